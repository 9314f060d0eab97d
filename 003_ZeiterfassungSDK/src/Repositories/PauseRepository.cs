/*
 * Adds to the inherited Pause repository a lookup of all pauses in one pause group. It sends a
 * GET, polls until processing ends, and turns the JSON reply into a list.
 */
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities;
using System.Collections.Generic;
using System.Threading.Tasks;
using ZeiterfassungSDK.Classes;
using ZeiterfassungSDK.Core.Classes;
using ZeiterfassungSDK.Handler;
using RestSharp;
using Newtonsoft.Json;

namespace ZeiterfassungSDK.Repositories
{
    public class PauseRepository : RepositoryBase<PauseRepository, int, Pause>
    {
        public async Task<List<Pause>> GetAllByPausenGruppe(int PausenGruppeID)
        {
            // The group ID is the last path segment, so ID 7 gives "Pause/ByPausenGruppe/7".
            RestObject rObj = new RestObject(new RestRequest($"{Configuration.API_ROUTE}Pause/ByPausenGruppe/{PausenGruppeID}", Method.Get));
            RequestHandler.SendRequest(rObj);
            while (!rObj.Processed)
                await Task.Delay(loopDelay);

            if (rObj.RestResponse != null)
            {
                return JsonConvert.DeserializeObject<List<Pause>>(rObj.RestResponse.Content);
            }
            // null means no response at all, which is not the same as an empty group.
            return null;
        }
    }
}
