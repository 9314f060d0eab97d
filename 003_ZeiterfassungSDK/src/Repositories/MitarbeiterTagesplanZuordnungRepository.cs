/*
 * Reads and changes Tagesplan assignments. GetByDate returns the plan for one date as
 * SchichtplanDTO entries, while Assign and Remove each post a whole list of SchichtplanRequest in
 * a single call. All three wait by polling Processed.
 */
using Newtonsoft.Json;
using RestSharp;
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities;
using ZeiterfassungSDK.Classes;
using ZeiterfassungSDK.Core.Classes;
using ZeiterfassungSDK.DTOs;
using ZeiterfassungSDK.Extentions;
using ZeiterfassungSDK.Handler;
using ZeiterfassungSDK.RequestObjects;

namespace ZeiterfassungSDK.Repositories;

public class MitarbeiterTagesplanZuordnungRepository : RepositoryBase<
    MitarbeiterTagesplanZuordnungRepository, int,
    MitarbeiterTagesplanZuordnung>
{
    public async Task<List<SchichtplanDTO>?> GetByDate(DateTime datum)
    {
        RestObject rObj = new(new RestRequest(Configuration.API_ROUTE + "MitarbeiterTagesplanZuordnung/ByDate/" + datum.ToZeiterfassungString(), Method.Get));
        RequestHandler.SendRequest(rObj);

        while (!rObj.Processed)
            await Task.Delay(loopDelay);

        // With no response the result is null; otherwise the body is read as a list of
        // SchichtplanDTO.
        return rObj.RestResponse != null ? JsonConvert.DeserializeObject<List<SchichtplanDTO>>(rObj.RestResponse.Content) : null;
    }

    /// <summary>
    /// No result is returned, and an empty list is still posted as one request.
    /// </summary>
    public async Task Assign(List<SchichtplanRequest> requests)
    {
        RestObject rObj = new(new RestRequest(Configuration.API_ROUTE + "MitarbeiterTagesplanZuordnung/Assign", Method.Post));
        rObj.RestRequest.AddJsonBody(requests);
        RequestHandler.SendRequest(rObj);

        while (!rObj.Processed)
            await Task.Delay(loopDelay);
    }

    /// <summary>
    /// Removal also uses POST with the same list body as Assign; only the route segment differs.
    /// </summary>
    public async Task Remove(List<SchichtplanRequest> requests)
    {
        RestObject rObj = new(new RestRequest(Configuration.API_ROUTE + "MitarbeiterTagesplanZuordnung/Remove", Method.Post));
        rObj.RestRequest.AddJsonBody(requests);
        RequestHandler.SendRequest(rObj);

        while (!rObj.Processed)
            await Task.Delay(loopDelay);
    }
}
