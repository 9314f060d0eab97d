/*
 * Fetches the tenant's present employees. It queues a GET through RequestHandler, polls until the
 * handler marks the request processed, then deserializes the body.
 */
using Newtonsoft.Json;
using RestSharp;
using ZeiterfassungSDK.Classes;
using ZeiterfassungSDK.Core.Classes;
using ZeiterfassungSDK.Handler;
using ZeiterfassungSDK.Models;

namespace ZeiterfassungSDK.Repositories;

/// <summary>
/// Who of the tenant is present.
/// </summary>
public class AnwesenheitsanzeigeRepository : SingletonBase<AnwesenheitsanzeigeRepository>
{
    public async Task<List<Anwesenheit>> GetAnwesenheits()
    {
        RestObject rObj = new(new RestRequest($"{Configuration.API_ROUTE}Anwesenheitsanzeige/anwesenheit", Method.Get));
        RequestHandler.SendRequest(rObj);
        // RequestHandler sets Processed last, in its finally block, so this loop ends after
        // success, failure and exceptions alike.
        while (!rObj.Processed)
            await Task.Delay(loopDelay);

        // RestResponse stays null when no answer came, which gives null here. An answer with an
        // error status is still deserialized.
        if (rObj.RestResponse != null)
            return JsonConvert.DeserializeObject<List<Anwesenheit>>(rObj.RestResponse.Content);
        return null;
    }
}
