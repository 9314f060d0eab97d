/*
 * Looks up an employee by a code string through the Produktions endpoints and returns either the
 * Mitarbeiter entity or a MitarbeiterProduktionsDTO. Both methods send a GET, poll Processed every
 * loopDelay, and then deserialize the content, or return null when no response was set. The class
 * derives from SingletonBase instead of RepositoryBase, so it has no entity or key type parameter.
 */
using Newtonsoft.Json;
using RestSharp;
using ZeiterfassungSDK.Classes;
using ZeiterfassungSDK.Core.Classes;
using ZeiterfassungSDK.DTOs;
using ZeiterfassungSDK.Handler;
using Mitarbeiter = ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Mitarbeiter;
namespace ZeiterfassungSDK.Repositories
{
    public class ProduktionsRepository : SingletonBase<ProduktionsRepository>
    {
        public async Task<Mitarbeiter> GetMitarbeiterByCode(string code)
        {
            // The code goes into the query string as it is, and this method does no escaping.
            var rObj = new RestObject(new RestRequest($"{Configuration.API_ROUTE}Produktions/byCode?code={code}"));
            RequestHandler.SendRequest(rObj);
            while (!rObj.Processed)
            {
                await Task.Delay(loopDelay);
            };

            if (rObj.RestResponse != null)
            {
                return JsonConvert.DeserializeObject<Mitarbeiter>(rObj.RestResponse.Content);
            }
            return null;
        }

        public async Task<MitarbeiterProduktionsDTO> GetMitarbeiterInformation(string code)
        {
            // Performs the same code lookup as GetMitarbeiterByCode but against the info route,
            // which yields the DTO shape.
            var rObj = new RestObject(new RestRequest($"{Configuration.API_ROUTE}Produktions/info?code={code}"));
            RequestHandler.SendRequest(rObj);
            while (!rObj.Processed)
            {
                await Task.Delay(loopDelay);
            };

            if (rObj.RestResponse != null)
            {
                return JsonConvert.DeserializeObject<MitarbeiterProduktionsDTO>(rObj.RestResponse.Content);
            }
            return null;
        }
    }
}
