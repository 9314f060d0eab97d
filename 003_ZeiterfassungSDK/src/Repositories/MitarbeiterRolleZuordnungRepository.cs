/*
 * Fetches the role assignments of one Mitarbeiter with a single GET, using the same send-then-poll
 * pattern as the other repositories, and returns null when no response arrives.
 */
using Newtonsoft.Json;
using RestSharp;
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities;
using ZeiterfassungSDK.Classes;
using ZeiterfassungSDK.Core.Classes;
using ZeiterfassungSDK.Handler;

namespace ZeiterfassungSDK.Repositories;

public class MitarbeiterRolleZuordnungRepository : RepositoryBase<
    MitarbeiterRolleZuordnungRepository,
    int,
    MitarbeiterRolleZuordnung>
{
    public async Task<List<MitarbeiterRolleZuordnung>?> GetAllByMitarbeiter(int MitarbeiterID)
    {
        // This route is a fixed "/api/…" path and is not built from Configuration.API_ROUTE, so
        // changing that setting does not move this call.
        RestObject rObj = new(new RestRequest($"/api/MitarbeiterRolleZuordnung/ByMitarbeiter/{MitarbeiterID}", Method.Get));

        RequestHandler.SendRequest(rObj);

        while (!rObj.Processed)
            await Task.Delay(loopDelay);

        if (rObj.RestResponse != null)
            return JsonConvert.DeserializeObject<List<MitarbeiterRolleZuordnung>>(rObj.RestResponse.Content);

        return null;
    }
}
