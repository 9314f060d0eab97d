/*
 * Fetches the list of FehlerhafteZeitenDTO records with one GET to the FehlerhafteZeiten route.
 * The request goes through RequestHandler, the method awaits the Processed flag in loopDelay
 * steps, and a null RestResponse yields null instead of a list.
 */
using ZeiterfassungSDK.Core.Classes;
using ZeiterfassungSDK.DTOs;
using System.Collections.Generic;
using System.Threading.Tasks;
using ZeiterfassungSDK.Classes;
using ZeiterfassungSDK.Handler;
using Newtonsoft.Json;
using RestSharp;

namespace ZeiterfassungSDK.Repositories;

public class FehlerhafteZeitenRepository : SingletonBase<FehlerhafteZeitenRepository>
{
    public async Task<List<FehlerhafteZeitenDTO>?> Get()
    {
        RestObject rObj = new RestObject(new RestRequest(Configuration.API_ROUTE + $"FehlerhafteZeiten"), false);

        RequestHandler.SendRequest(rObj);
        while (!rObj.Processed)
        {
            await Task.Delay(loopDelay);
        }

        if (rObj.RestResponse is not null)
        {
            return JsonConvert.DeserializeObject<List<FehlerhafteZeitenDTO>>(rObj.RestResponse.Content);
        }

        return null;
    }
}
