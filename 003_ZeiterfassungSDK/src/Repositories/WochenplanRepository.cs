/*
 * Creates and updates Wochenplan entries from WochenplanRequest objects sent as JSON. Each call is
 * queued through RequestHandler, polled every loopDelay until processed, and answered with the
 * deserialized Wochenplan or null.
 */
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities;
using Newtonsoft.Json;
using RestSharp;
using ZeiterfassungSDK.Classes;
using ZeiterfassungSDK.Core.Classes;
using ZeiterfassungSDK.RequestObjects;

namespace ZeiterfassungSDK.Repositories
{
    public class WochenplanRepository : RepositoryBase<WochenplanRepository, int, Wochenplan>
    {
        /// <summary>
        /// POSTs to Wochenplan/request and returns the Wochenplan from the response body, or null
        /// when no response was stored.
        /// </summary>
        public async Task<Wochenplan> Create(WochenplanRequest req)
        {
            RestObject rObj = new RestObject(new RestRequest($"{Configuration.API_ROUTE}Wochenplan/request", Method.Post));
            rObj.RestRequest.AddJsonBody(req);
            Handler.RequestHandler.SendRequest(rObj);
            while (rObj.Processed == false)
            {
                await Task.Delay(loopDelay);
            }
            if (rObj.RestResponse != null)
                return JsonConvert.DeserializeObject<Wochenplan>(rObj.RestResponse.Content);
            return null;
        }
        /// <summary>
        /// Same flow as Create, but sends a PUT with the key appended as a route segment.
        /// </summary>
        public async Task<Wochenplan> Modify(int key, WochenplanRequest req)
        {
            RestObject rObj = new RestObject(new RestRequest($"{Configuration.API_ROUTE}Wochenplan/request/{key}", Method.Put));
            rObj.RestRequest.AddJsonBody(req);
            Handler.RequestHandler.SendRequest(rObj);
            while (rObj.Processed == false)
            {
                await Task.Delay(loopDelay);
            }
            if (rObj.RestResponse != null)
                return JsonConvert.DeserializeObject<Wochenplan>(rObj.RestResponse.Content);
            return null;
        }
    }
}
