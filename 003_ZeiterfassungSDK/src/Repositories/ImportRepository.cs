/*
 * Posts import lists to the Import routes and returns what the server sends back. Both methods
 * send a JSON body through RequestHandler, await Processed in loopDelay steps, and return null
 * when no RestResponse exists.
 */
using System.Collections.Generic;
using ZeiterfassungSDK.Classes;
using ZeiterfassungSDK.Core.Classes;
using ZeiterfassungSDK.Handler;
using ZeiterfassungSDK.Models;
using System.Threading.Tasks;
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities;
using Newtonsoft.Json;
using RestSharp;

namespace ZeiterfassungSDK.Repositories;

public class ImportRepository : SingletonBase<ImportRepository>
{
    public async Task<List<Personalzeit>?> ImportPersonalzeitData(List<ImportBookings> importdata)
    {
        RestObject rObj = new RestObject(new RestRequest(Configuration.API_ROUTE + "Import", Method.Post), false);
        rObj.RestRequest.AddJsonBody(importdata);

        RequestHandler.SendRequest(rObj);
        while (!rObj.Processed)
        {
            await Task.Delay(loopDelay);
        }

        if (rObj.RestResponse is not null)
        {
            // The reply is read as Personalzeit entries, a different type from the ImportBookings
            // sent, so the result is never the input list itself.
            return JsonConvert.DeserializeObject<List<Personalzeit>>(rObj.RestResponse.Content);
        }

        return null;
    }

    public async Task<List<ImportPausen>?> ImportPauseData(List<ImportPausen> importdata)
    {
        RestObject rObj = new RestObject(new RestRequest(Configuration.API_ROUTE + "Import/Pause", Method.Post),
            false);
        rObj.RestRequest.AddJsonBody(importdata);

        RequestHandler.SendRequest(rObj);
        while (!rObj.Processed)
        {
            await Task.Delay(loopDelay);
        }

        if (rObj.RestResponse is not null)
        {
            // Here the reply has the same type as the input, but it is a newly deserialized list,
            // separate from importdata.
            return JsonConvert.DeserializeObject<List<ImportPausen>>(rObj.RestResponse.Content);
        }

        return null;
    }
}
