/*
 * Creates and deletes Mandant records over the REST API. The two creation methods post the same
 * MandantRequest body to different routes, Mandant/request and Mandant/MandatenAnlage, and
 * deserialize the reply as a Mandant. Deletion sends a DELETE with the ID in the path. All three
 * pass the RestObject to RequestHandler and poll Processed before reading the outcome.
 */
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities;
using Newtonsoft.Json;
using RestSharp;
using System.Net;
using Zeiterfassung.Core.Classes;
using ZeiterfassungSDK.Classes;
using ZeiterfassungSDK.Core.Classes;
using ZeiterfassungSDK.DTOs;
using ZeiterfassungSDK.Entitys.Abstract;
using ZeiterfassungSDK.Extentions;
using ZeiterfassungSDK.Handler;
using ZeiterfassungSDK.RequestObjects;
using ZeiterfassungSDK.ResponseObjects;
using ZeiterfassungSDK.ViewObjects;

namespace ZeiterfassungSDK.Repositories
{
    public class MandantRepository : RepositoryBase<MandantRepository, int, Mandant>
    {
        public async Task<Mandant?> Create(MandantRequest obj)
        {
            var rObj = new RestObject(new RestRequest(Configuration.API_ROUTE + "Mandant/request", Method.Post));
            rObj.RestRequest.AddJsonBody(obj);

            RequestHandler.SendRequest(rObj);
            while (rObj.Processed == false)
                await Task.Delay(loopDelay);

            if (rObj.RestResponse != null)
            {
                return JsonConvert.DeserializeObject<Mandant>(rObj.RestResponse.Content);
            }

            return null;
        }

        public async Task<Mandant?> MantantenAnlage(MandantRequest obj)
        {
            // Only the route differs from Create; the body, waiting and deserialization steps are
            // the same.
            var rObj = new RestObject(new RestRequest(Configuration.API_ROUTE + "Mandant/MandatenAnlage", Method.Post));
            rObj.RestRequest.AddJsonBody(obj);

            RequestHandler.SendRequest(rObj);
            while (rObj.Processed == false)
                await Task.Delay(loopDelay);

            if (rObj.RestResponse != null)
            {
                return JsonConvert.DeserializeObject<Mandant>(rObj.RestResponse.Content);
            }

            return null;
        }


        public async Task<bool> MantantenDelete(int mandantID)
        {
            // The ID is placed straight in the path, so ID 12 gives Mandant/12 after API_ROUTE.
            var rObj = new RestObject(new RestRequest($"{Configuration.API_ROUTE}Mandant/{mandantID}", Method.Delete));

            RequestHandler.SendRequest(rObj);
            while (rObj.Processed == false)
                await Task.Delay(loopDelay);

            // Success requires exactly status 200. Any other code, such as 204 NoContent, returns
            // false.
            if (rObj.HttpStatusCode == HttpStatusCode.OK)
                return true;

            return false;
        }

    }
}
