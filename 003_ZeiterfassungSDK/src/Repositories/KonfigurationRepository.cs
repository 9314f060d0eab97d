/*
 * Wraps three Konfiguration endpoints of the REST API: two reads that return KonfigurationDTO
 * lists and one POST that submits a single entry. Each method builds a RestObject around a
 * RestRequest and passes it to RequestHandler.SendRequest. It then awaits Task.Delay(loopDelay) in
 * a loop until the object's Processed flag is true, and only then reads RestResponse. A null
 * RestResponse becomes a null result; otherwise the response body is deserialized with
 * Newtonsoft.Json.
 */
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities;
using Newtonsoft.Json;
using RestSharp;
using ZeiterfassungSDK.Classes;
using ZeiterfassungSDK.Core.Classes;
using ZeiterfassungSDK.DTOs;
using ZeiterfassungSDK.Entitys.Abstract;
using ZeiterfassungSDK.Extentions;
using ZeiterfassungSDK.Handler;
using ZeiterfassungSDK.Models;
using ZeiterfassungSDK.RequestObjects;
using ZeiterfassungSDK.ResponseObjects;
using ZeiterfassungSDK.ViewObjects;

namespace ZeiterfassungSDK.Repositories
{
    public class KonfigurationRepository : RepositoryBase<KonfigurationRepository, int, Konfiguration>
    {
        public async Task<List<KonfigurationDTO>?> GetAllViewComplete()
        {
            var rObj = new RestObject(new RestRequest(Configuration.API_ROUTE + "Konfiguration/view/complete", Method.Get));

            RequestHandler.SendRequest(rObj);
            // Processed must be true before RestResponse is read. The loop yields between checks
            // instead of blocking the calling thread.
            while (rObj.Processed == false)
                await Task.Delay(loopDelay);

            if (rObj.RestResponse != null)
            {
                return JsonConvert.DeserializeObject<List<KonfigurationDTO>>(rObj.RestResponse.Content);
            }

            return null;
        }

        public async Task<List<KonfigurationDTO>?> GetAllViewCategory(int KonfigurationOptionKategorieID)
        {
            // The category ID goes straight into the path, so 7 gives
            // Konfiguration/view/category/7 after API_ROUTE.
            var rObj = new RestObject(new RestRequest($"{Configuration.API_ROUTE}Konfiguration/view/category/{KonfigurationOptionKategorieID}", Method.Get));

            RequestHandler.SendRequest(rObj);
            while (rObj.Processed == false)
                await Task.Delay(loopDelay);

            if (rObj.RestResponse != null)
            {
                return JsonConvert.DeserializeObject<List<KonfigurationDTO>>(rObj.RestResponse.Content);
            }

            return null;
        }

        public async Task<KonfigurationDTO?> ChangeConfig(KonfigurationDTO obj)
        {
            var rObj = new RestObject(new RestRequest(Configuration.API_ROUTE + "Konfiguration/change", Method.Post));
            // The DTO is serialized as the JSON body, and the reply body is deserialized back as a
            // single KonfigurationDTO.
            rObj.RestRequest.AddJsonBody(obj);

            RequestHandler.SendRequest(rObj);
            while (rObj.Processed == false)
                await Task.Delay(loopDelay);

            if (rObj.RestResponse != null)
            {
                return JsonConvert.DeserializeObject<KonfigurationDTO>(rObj.RestResponse.Content);
            }

            return null;
        }

    }
}
