/*
 * Adds calls for DatevProfilRequest objects and profile Lohnarten to the inherited RepositoryBase,
 * which is keyed by int. Each call queues a RestObject with RequestHandler and polls Processed.
 * The get, create and update calls deserialize the response into a DatevProfilRequest or return
 * null. Both deletes return true whenever any response object was attached.
 */
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities;
using Newtonsoft.Json;
using RestSharp;
using System;
using System.Threading.Tasks;
using ZeiterfassungSDK.Classes;
using ZeiterfassungSDK.Core.Classes;
using ZeiterfassungSDK.Handler;
using ZeiterfassungSDK.RequestObjects;

namespace ZeiterfassungSDK.Repositories
{
    public class DatevProfilRepository : RepositoryBase<DatevProfilRepository, int, DatevProfil>
    {
        /// <summary>
        /// Reads through the requestDTO route, while create, update and delete share the request
        /// route and differ by verb and by whether an id follows.
        /// </summary>
        public async Task<DatevProfilRequest?> GetRequestDTOByProfilIDAsync(int datevprofilid)
        {
            RestObject rObj = new(new RestRequest($"{Configuration.API_ROUTE}{nameof(DatevProfil)}/requestDTO/{datevprofilid}"));
            RequestHandler.SendRequest(rObj);
            while (!rObj.Processed)
                await Task.Delay(loopDelay);
            if (rObj.RestResponse != null)
                return JsonConvert.DeserializeObject<DatevProfilRequest>(rObj.RestResponse.Content);
            return null;
        }

        public async Task<DatevProfilRequest?> CreateDatevProfilRequestAsync(DatevProfilRequest request)
        {
            RestObject rObj = new(new RestRequest(Configuration.API_ROUTE + nameof(DatevProfil) + "/request", Method.Post));
            rObj.RestRequest.AddJsonBody(request);
            RequestHandler.SendRequest(rObj);
            while (!rObj.Processed)
                await Task.Delay(loopDelay);
            if (rObj.RestResponse != null)
                return JsonConvert.DeserializeObject<DatevProfilRequest>(rObj.RestResponse.Content);
            return null;
        }

        public async Task<DatevProfilRequest?> UpdateDatevProfilRequestAsync(int id, DatevProfilRequest profilRequest)
        {
            // id goes in the path and profilRequest in the body; the result is the deserialized
            // response, not profilRequest itself.
            RestObject rObj = new(new RestRequest($"{Configuration.API_ROUTE}{nameof(DatevProfil)}/request/{id}", Method.Put));
            rObj.RestRequest.AddJsonBody(profilRequest);
            RequestHandler.SendRequest(rObj);
            while (!rObj.Processed)
                await Task.Delay(loopDelay);
            if (rObj.RestResponse != null)
                return JsonConvert.DeserializeObject<DatevProfilRequest>(rObj.RestResponse.Content);

            return null;
        }

        public async Task<bool> DeleteDatevProfilRequestByProfilAsync(int datevprofilid, DatevProfil? obj)
        {
            // A DELETE that carries a JSON body: datevprofilid selects the route, and obj, which
            // the signature allows to be null, is sent as the body.
            RestObject rObj = new(new RestRequest($"{Configuration.API_ROUTE}{nameof(DatevProfil)}/request/{datevprofilid}", Method.Delete));
            rObj.RestRequest.AddJsonBody(obj);
            RequestHandler.SendRequest(rObj);
            while (!rObj.Processed)
                await Task.Delay(loopDelay);
            if (rObj.RestResponse != null)
                return true;
            return false;
        }

        public async Task<bool> DeleteProfilLohnartenAsync(DatevProfilLohnarten obj)
        {
            // The route has no id, so the DatevProfilLohnarten object in the body is the only data
            // sent with this DELETE.
            RestObject rObj = new(new RestRequest(Configuration.API_ROUTE + $"{nameof(DatevProfil)}/lohnart", Method.Delete));
            rObj.RestRequest.AddJsonBody(obj);
            RequestHandler.SendRequest(rObj);
            while (!rObj.Processed)
                await Task.Delay(loopDelay);
            if (rObj.RestResponse != null)
                return true;
            return false;
        }
    }
}
