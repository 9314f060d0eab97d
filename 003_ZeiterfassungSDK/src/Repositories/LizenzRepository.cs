/*
 * Reads and updates Lizenz data through the REST API: the full list, a bulk PUT, and several limit
 * queries under the Lizenz/limits route. Every method follows the same sequence: build a
 * RestObject, hand it to RequestHandler.SendRequest, wait in loopDelay steps until Processed is
 * true, then inspect RestResponse. Reads return null when no response object was set. Otherwise
 * they deserialize the body with Newtonsoft.Json into the method's return type.
 */
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities;
using Newtonsoft.Json;
using RestSharp;
using RestSharp.Authenticators;
using RestSharp.Serializers.NewtonsoftJson;
using Zeiterfassung.Core.Classes;
using ZeiterfassungSDK.Classes;
using ZeiterfassungSDK.Core.Classes;
using ZeiterfassungSDK.Entitys.Abstract;
using ZeiterfassungSDK.Handler;
using ZeiterfassungSDK.Models;
using ZeiterfassungSDK.RequestObjects;
using ZeiterfassungSDK.ResponseObjects;

namespace ZeiterfassungSDK.Repositories
{
    public class LizenzRepository : RepositoryBase<LizenzRepository, int, Lizenz>
    {
        public async Task<List<Lizenz>?> GetAllLizenzen()
        {
            // nameof(Lizenz) is fixed at compile time to "Lizenz", so the route is API_ROUTE
            // followed by Lizenz/GetAllLizenzen.
            var rObj = new RestObject(new RestRequest(Configuration.API_ROUTE + nameof(Lizenz) + "/GetAllLizenzen", Method.Get));

            RequestHandler.SendRequest(rObj);
            while (rObj.Processed == false)
                await Task.Delay(loopDelay);

            if (rObj.RestResponse != null)
            {
                return JsonConvert.DeserializeObject<List<Lizenz>>(rObj.RestResponse.Content);
            }

            return null;
        }

        public async Task<bool> Modify(List<Lizenz> list)
        {
            var rObj = new RestObject(new RestRequest(Configuration.API_ROUTE + nameof(Lizenz), Method.Put));
            // The whole list goes out in a single PUT body.
            rObj.RestRequest.AddJsonBody(list);

            RequestHandler.SendRequest(rObj);
            while (rObj.Processed == false)
                await Task.Delay(loopDelay);

            // The result only reports that a response object exists. The status code and body are
            // not examined, so any reply the handler records yields true.
            if (rObj.RestResponse != null)
            {
                return true;
            }

            return false;
        }

        public async Task<LizenzenAktuell?> GetLimits()
        {
            var rObj = new RestObject(new RestRequest(Configuration.API_ROUTE + nameof(Lizenz) + "/limits", Method.Get));

            RequestHandler.SendRequest(rObj);
            while (rObj.Processed == false)
                await Task.Delay(loopDelay);

            if (rObj.RestResponse != null)
            {
                return JsonConvert.DeserializeObject<LizenzenAktuell>(rObj.RestResponse.Content);
            }

            return null;
        }

        public async Task<int?> GetLimitsMitarbeiters()
        {
            // The return type is a nullable int, so a missing response (null) can be told apart
            // from a limit of zero.
            var rObj = new RestObject(new RestRequest(Configuration.API_ROUTE + nameof(Lizenz) + "/limits/ma", Method.Get));

            RequestHandler.SendRequest(rObj);
            while (rObj.Processed == false)
                await Task.Delay(loopDelay);

            if (rObj.RestResponse != null)
            {
                // The body must be a bare JSON number; for example, Newtonsoft.Json reads 25 as
                // the int 25.
                return JsonConvert.DeserializeObject<int>(rObj.RestResponse.Content);
            }

            return null;
        }
        public async Task<LizenzenMitarbeiterEgm?> GetLimitsMitarbeiterEgm()
        {
            var rObj = new RestObject(new RestRequest(Configuration.API_ROUTE + nameof(Lizenz) + "/limits/maegm", Method.Get));

            RequestHandler.SendRequest(rObj);
            while (rObj.Processed == false)
                await Task.Delay(loopDelay);

            if (rObj.RestResponse != null)
            {
                return JsonConvert.DeserializeObject<LizenzenMitarbeiterEgm>(rObj.RestResponse.Content);
            }

            return null;
        }

        public async Task<Dictionary<string, bool>?> GetLimitsModules()
        {
            var rObj = new RestObject(new RestRequest(Configuration.API_ROUTE + nameof(Lizenz) + "/limits/modules", Method.Get));

            RequestHandler.SendRequest(rObj);
            while (rObj.Processed == false)
                await Task.Delay(loopDelay);

            if (rObj.RestResponse != null)
            {
                // Each key of the JSON object maps to a boolean, so {"X": true} gives one
                // dictionary entry, X mapped to true.
                return JsonConvert.DeserializeObject<Dictionary<string, bool>>(rObj.RestResponse.Content);
            }

            return null;
        }
    }
}
