/*
 * Extends the generic Fehlzeit repository with view, bulk and period queries on routes under
 * Fehlzeit. All five methods follow one pattern: build the request, send it through
 * RequestHandler, and await Processed in loopDelay steps. They then deserialize the content, or
 * report a null RestResponse as null or false. Dates enter the path through ToZeiterfassungString,
 * with the flag false for the month view and true for the calendar range.
 */
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities;
using ZeiterfassungSDK.Classes;
using ZeiterfassungSDK.Core.Classes;
using ZeiterfassungSDK.Handler;
using System.Collections.Generic;
using System.Threading.Tasks;
using ZeiterfassungSDK.DTOs;
using Newtonsoft.Json;
using RestSharp;
using ZeiterfassungSDK.Extentions;
using System;

namespace ZeiterfassungSDK.Repositories;

public class FehlzeitRepository : RepositoryBase<FehlzeitRepository, int, Fehlzeit>
{
    public async Task<List<MitarbeiterFehlzeitenDTO>?> GetMonatsergebnisViewVerwaltung(DateTime date)
    {
        RestObject rObj = new RestObject(
            new RestRequest(Configuration.API_ROUTE + $"Fehlzeit/view/verwaltung/" + date.ToZeiterfassungString(false)),
            false);

        RequestHandler.SendRequest(rObj);
        while (!rObj.Processed)
        {
            await Task.Delay(loopDelay);
        }

        if (rObj.RestResponse is not null)
        {
            return JsonConvert.DeserializeObject<List<MitarbeiterFehlzeitenDTO>>(rObj.RestResponse.Content);
        }

        return null;
    }

    /// <summary>
    /// The deserialized reply is returned, not the list passed in; the two are separate objects, so
    /// callers must use the returned list.
    /// </summary>
    public async Task<List<Fehlzeit>?> CreateMany(List<Fehlzeit> obj)
    {
        RestObject rObj = new RestObject(new RestRequest(Configuration.API_ROUTE + "Fehlzeit/many", Method.Post),
            false);
        rObj.RestRequest.AddJsonBody(obj);

        RequestHandler.SendRequest(rObj);
        while (!rObj.Processed)
        {
            await Task.Delay(loopDelay);
        }

        if (rObj.RestResponse is not null)
        {
            return JsonConvert.DeserializeObject<List<Fehlzeit>>(rObj.RestResponse.Content);
        }

        return null;
    }

    public async Task<bool> DeleteMany(List<Fehlzeit> Fehlzeits)
    {
        RestObject rObj = new RestObject(
            new RestRequest(Configuration.API_ROUTE + $"{nameof(Fehlzeit)}/many", Method.Delete), false);
        // The list travels as a JSON body on a DELETE request, and the result only reports that a
        // response arrived.
        rObj.RestRequest.AddJsonBody(Fehlzeits);

        RequestHandler.SendRequest(rObj);
        while (!rObj.Processed)
        {
            await Task.Delay(loopDelay);
        }

        return rObj.RestResponse is not null;
    }

    public async Task<UrlaubDTO?> GetUrlaubData(DateTime Start, DateTime End)
    {
        // Both bounds are formatted with the flag true and sent as two path segments, Start first
        // and End second.
        RestObject rObj = new RestObject(
            new RestRequest(Configuration.API_ROUTE +
                            $"{nameof(Fehlzeit)}/view/calendar/{Start.ToZeiterfassungString(true)}/{End.ToZeiterfassungString(true)}",
                Method.Get),
            false);

        RequestHandler.SendRequest(rObj);
        while (!rObj.Processed)
        {
            await Task.Delay(loopDelay);
        }

        if (rObj.RestResponse is not null)
        {
            return JsonConvert.DeserializeObject<UrlaubDTO>(rObj.RestResponse.Content);
        }

        return null;
    }

    public async Task<List<Fehlzeit>?> GetAllByYear(int year)
    {
        // The year is inserted in its default string form, and no range check happens here.
        RestObject rObj = new RestObject(
            new RestRequest(Configuration.API_ROUTE +
                            $"{nameof(Fehlzeit)}/ByYear/{year}",
                Method.Get),
            false);

        RequestHandler.SendRequest(rObj);
        while (!rObj.Processed)
        {
            await Task.Delay(loopDelay);
        }

        if (rObj.RestResponse is not null)
        {
            return JsonConvert.DeserializeObject<List<Fehlzeit>>(rObj.RestResponse.Content);
        }

        return null;
    }
}
