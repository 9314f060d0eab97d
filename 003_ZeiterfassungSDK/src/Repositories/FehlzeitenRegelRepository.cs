/*
 * Creates and modifies FehlzeitenRegel entries by sending a FehlzeitenRegelRequest rather than the
 * entity itself, then returns the entity deserialized from the reply. Both calls send a JSON body
 * through RequestHandler and await Processed in loopDelay steps. Each yields null when
 * RestResponse is null.
 */
using ZeiterfassungSDK.Classes;
using ZeiterfassungSDK.Core.Classes;
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities;
using ZeiterfassungSDK.RequestObjects;
using RestSharp;
using System.Threading.Tasks;
using ZeiterfassungSDK.Handler;
using Newtonsoft.Json;

namespace ZeiterfassungSDK.Repositories;

public class FehlzeitenRegelRepository : RepositoryBase<FehlzeitenRegelRepository, int, FehlzeitenRegel>
{
    public async Task<FehlzeitenRegel?> Create(FehlzeitenRegelRequest req)
    {
        RestObject rObj = new RestObject(
            new RestRequest(Configuration.API_ROUTE + $"FehlzeitenRegel/request", Method.Post), false);
        rObj.RestRequest.AddJsonBody(req);

        RequestHandler.SendRequest(rObj);
        while (!rObj.Processed)
        {
            await Task.Delay(loopDelay);
        }

        if (rObj.RestResponse is not null)
        {
            return JsonConvert.DeserializeObject<FehlzeitenRegel>(rObj.RestResponse.Content);
        }

        return null;
    }

    public async Task<FehlzeitenRegel?> Modify(int key, FehlzeitenRegelRequest req)
    {
        // The key goes into the path, so key 7 targets FehlzeitenRegel/request/7, while the
        // changes travel in the PUT body.
        RestObject rObj = new RestObject(
            new RestRequest(Configuration.API_ROUTE + $"FehlzeitenRegel/request/{key}", Method.Put), false);
        rObj.RestRequest.AddJsonBody(req);

        RequestHandler.SendRequest(rObj);
        while (!rObj.Processed)
        {
            await Task.Delay(loopDelay);
        }

        if (rObj.RestResponse is not null)
        {
            return JsonConvert.DeserializeObject<FehlzeitenRegel>(rObj.RestResponse.Content);
        }

        return null;
    }
}
