/*
 * Reads the Rolle entities linked to one employee by sending a GET to Rolle/ByMitarbeiter with the
 * ID, then polling Processed every loopDelay until the request is done. The response content is
 * deserialized into a list, and null is returned when no response was set.
 */
using RestSharp;
using ZeiterfassungSDK.Classes;
using ZeiterfassungSDK.Core.Classes;
using ZeiterfassungSDK.DTOs;
using ZeiterfassungSDK.Extentions;
using ZeiterfassungSDK.Handler;
using Rolle = ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Rolle;
using Newtonsoft.Json;
namespace ZeiterfassungSDK.Repositories
{
    public class RolleRepository : RepositoryBase<RolleRepository, int, Rolle>
    {
        public async Task<List<Rolle>> GetAllByMitarbeiter(int MitarbeiterID)
        {
            // The route uses the literal Rolle rather than nameof, so renaming the alias leaves
            // this URL unchanged.
            var rObj = new RestObject(new RestRequest($"{Configuration.API_ROUTE}Rolle/ByMitarbeiter/{MitarbeiterID}"));
            RequestHandler.SendRequest(rObj);
            while (!rObj.Processed)
            {
                await Task.Delay(loopDelay);
            };

            if (rObj.RestResponse != null)
            {
                return JsonConvert.DeserializeObject<List<Rolle>>(rObj.RestResponse.Content);
            }
            return null;
        }
    }
}
