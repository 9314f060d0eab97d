/*
 * Posts a MehrarbeitfreigabeRequest as JSON to the Tagesdaten/mehrarbeitfreigabe route, then waits
 * by polling Processed every loopDelay.
 */
using Newtonsoft.Json;
using RestSharp;
using ZeiterfassungSDK.Classes;
using ZeiterfassungSDK.Core.Classes;
using ZeiterfassungSDK.Handler;
using ZeiterfassungSDK.RequestObjects;
using Tagesdaten = ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Tagesdaten;
namespace ZeiterfassungSDK.Repositories
{
    public class TagesdatenRepository : RepositoryBase<TagesdatenRepository, int, Tagesdaten>
    {
        public async Task<bool> Mehrarbeitfreigabe(MehrarbeitfreigabeRequest obj)
        {
            var rObj = new RestObject(new RestRequest($"{Configuration.API_ROUTE}Tagesdaten/mehrarbeitfreigabe", Method.Post));
            rObj.RestRequest.AddJsonBody(obj);
            RequestHandler.SendRequest(rObj);
            while (!rObj.Processed)
            {
                await Task.Delay(loopDelay);
            };
            // The result reflects only whether a response was set; no status code or body is read.
            return rObj.RestResponse != null;
        }
    }
}
