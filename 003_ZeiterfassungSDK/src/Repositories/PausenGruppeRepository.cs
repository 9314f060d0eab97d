/*
 * Creates and modifies pause groups from a PausenGruppeRequest instead of the entity itself,
 * posting to the "request" sub-route. Both calls send the request body as JSON with logRequests
 * off. They then poll Processed every loopDelay and deserialize the group the server returns, or
 * give null when there is no response.
 */
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities;
using System.Threading.Tasks;
using ZeiterfassungSDK.Classes;
using ZeiterfassungSDK.Core.Classes;
using ZeiterfassungSDK.Handler;
using ZeiterfassungSDK.RequestObjects;
using RestSharp;
using Newtonsoft.Json;

namespace ZeiterfassungSDK.Repositories
{
    public class PausenGruppeRepository : RepositoryBase<PausenGruppeRepository, int, PausenGruppe>
    {
        public async Task<PausenGruppe> Create(PausenGruppeRequest req)
        {
            // POST without a key creates a group; Modify below uses PUT with the key in the path.
            RestObject rObj = new RestObject(new RestRequest(Configuration.API_ROUTE + "PausenGruppe/request", Method.Post), logRequests: false);
            rObj.RestRequest.AddJsonBody(req);
            RequestHandler.SendRequest(rObj);
            while (!rObj.Processed)
                await Task.Delay(loopDelay);

            if (rObj.RestResponse != null)
            {
                return JsonConvert.DeserializeObject<PausenGruppe>(rObj.RestResponse.Content);
            }
            return null;
        }

        public async Task<PausenGruppe> Modify(int key, PausenGruppeRequest req)
        {
            // The key is a path segment, so key 3 gives "PausenGruppe/request/3".
            RestObject rObj = new RestObject(new RestRequest($"{Configuration.API_ROUTE}PausenGruppe/request/{key}", Method.Put), logRequests: false);
            rObj.RestRequest.AddJsonBody(req);
            RequestHandler.SendRequest(rObj);
            while (!rObj.Processed)
                await Task.Delay(loopDelay);

            if (rObj.RestResponse != null)
            {
                return JsonConvert.DeserializeObject<PausenGruppe>(rObj.RestResponse.Content);
            }
            return null;
        }
    }
}
