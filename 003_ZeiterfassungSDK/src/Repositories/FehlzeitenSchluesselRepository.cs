/*
 * Adds one query to the generic FehlzeitenSchluessel repository: a GET on
 * FehlzeitenSchluessel/beantragbar that returns a deserialized list. The RestObject is sent
 * through RequestHandler and its Processed flag is awaited in loopDelay steps; a null RestResponse
 * gives null.
 */
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities;
using ZeiterfassungSDK.Classes;
using ZeiterfassungSDK.Core.Classes;
using ZeiterfassungSDK.Handler;
using System.Collections.Generic;
using System.Threading.Tasks;
using Newtonsoft.Json;
using RestSharp;

namespace ZeiterfassungSDK.Repositories;

public class FehlzeitenSchluesselRepository : RepositoryBase<FehlzeitenSchluesselRepository, int, FehlzeitenSchluessel>
{
    public async Task<List<FehlzeitenSchluessel>?> GetBeantragbar()
    {
        RestObject rObj = new RestObject(
            new RestRequest(Configuration.API_ROUTE + $"FehlzeitenSchluessel/beantragbar"), false);

        RequestHandler.SendRequest(rObj);
        while (!rObj.Processed)
        {
            await Task.Delay(loopDelay);
        }

        if (rObj.RestResponse is not null)
        {
            return JsonConvert.DeserializeObject<List<FehlzeitenSchluessel>>(rObj.RestResponse.Content);
        }

        return null;
    }
}
