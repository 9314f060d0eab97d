/*
 * Adds Favorit calls beyond the generic RepositoryBase: reading and posting FavView lists, reading
 * Favorit entries, and deleting by two ids. Each method sends its RestObject through
 * RequestHandler and polls Processed with loopDelay pauses. A null RestResponse becomes null or
 * false; otherwise the content is deserialized with Newtonsoft.Json.
 */
using Newtonsoft.Json;
using RestSharp;
using System.Collections.Generic;
using System.Threading.Tasks;
using System;
using ZeiterfassungSDK.Handler;
using ZeiterfassungSDK.Classes;
using ZeiterfassungSDK.Core.Classes;
using ZeiterfassungSDK.Models;
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities;

namespace ZeiterfassungSDK.Repositories;

public class FavoritRepository: RepositoryBase<FavoritRepository, int, Favorit>
{
    public async Task<List<FavView>?> GetFavoritViewAsync(DateTime datum)
    {
        // The date travels as its tick count, so DateTime.MinValue gives the path
        // Favorit/FavoritView/0; the Kind is not part of Ticks and does not reach the server.
        long date = datum.Ticks;
        RestObject rObj = new RestObject(new RestRequest(Configuration.API_ROUTE + $"Favorit/FavoritView/{date}"),
            false);

        RequestHandler.SendRequest(rObj);
        while (!rObj.Processed)
        {
            await Task.Delay(loopDelay);
        }

        if (rObj.RestResponse is not null)
        {
            return JsonConvert.DeserializeObject<List<FavView>>(rObj.RestResponse.Content);
        }

        return null;
    }
    public async Task<List<FavView>?> PostFavView(List<FavView> muserObjekt)
    {
        // This path is written out in full rather than built from Configuration.API_ROUTE, so
        // changing that setting does not move this call; the same is true of GetFavoritsAsync.
        RestObject rObj = new RestObject(new RestRequest("api/Favorit/FavoritView", Method.Post), false);
        rObj.RestRequest.AddJsonBody(muserObjekt);

        RequestHandler.SendRequest(rObj);
        while (!rObj.Processed)
        {
            await Task.Delay(loopDelay);
        }

        if (rObj.RestResponse is not null)
        {
            return JsonConvert.DeserializeObject<List<FavView>>(rObj.RestResponse.Content);
        }

        return null;
    }

    public async Task<List<Favorit>?> GetFavoritsAsync()
    {
        RestObject rObj = new RestObject(new RestRequest("/api/Favorit/UserView", Method.Get), false);

        RequestHandler.SendRequest(rObj);
        while (!rObj.Processed)
        {
            await Task.Delay(loopDelay);
        }

        if (rObj.RestResponse is not null)
        {
            return JsonConvert.DeserializeObject<List<Favorit>>(rObj.RestResponse.Content);
        }

        return null;
    }

    public async Task<bool> FindAndDelete(int mitarbeiterId, int auftragId)
    {
        // nameof yields Favorit, so ids 5 and 12 give API_ROUTE followed by Favorit/5/12;
        // mitarbeiterId must come first.
        RestObject rObj = new RestObject(
            new RestRequest(Configuration.API_ROUTE + $"{nameof(Favorit)}/{mitarbeiterId}/{auftragId}",
                Method.Delete), false);
        RequestHandler.SendRequest(rObj);
        while (!rObj.Processed)
        {
            await Task.Delay(loopDelay);
        }

        // True only says that a response arrived, not that an entry was removed.
        return rObj.RestResponse is not null;
    }
}
