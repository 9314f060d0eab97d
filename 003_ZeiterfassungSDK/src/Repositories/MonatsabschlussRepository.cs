/*
 * Reads and sets the month-end closing date (Abschlussdatum) and asks whether a given month is
 * closed. The getter and setter return the date the server reports. The closed check returns a
 * plain bool.
 */
using Newtonsoft.Json;
using RestSharp;
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities;
using ZeiterfassungSDK.Classes;
using ZeiterfassungSDK.Core.Classes;
using ZeiterfassungSDK.Extentions;
using ZeiterfassungSDK.Handler;

namespace ZeiterfassungSDK.Repositories;

public class MonatsabschlussRepository : RepositoryBase<
    MonatsabschlussRepository,
    int,
    Monatsabschluss>
{
    public async Task<DateTime?> GetMonatsabschlussDatum()
    {
        var rObj = new RestObject(new RestRequest(Configuration.API_ROUTE + "Monatsabschluss/GetAbschlussdatum", Method.Get));
        // The two date calls raise RequestTimeout to 1200000, while IsMonatAbgeschlossen keeps the
        // RestObject's default.
        rObj.RequestTimeout = 1200000;

        RequestHandler.SendRequest(rObj);

        while (!rObj.Processed)
            await Task.Delay(loopDelay);

        // The server's reply is read as a non-nullable DateTime, so null here only means no
        // response.
        if (rObj.RestResponse != null)
            return JsonConvert.DeserializeObject<DateTime>(rObj.RestResponse.Content);

        return null;
    }

    public async Task<DateTime?> SetAbschlussDatum(DateTime date)
    {
        // The new date travels in the path through ToZeiterfassungString, and the returned date is
        // the server's answer rather than the input echoed back.
        var rObj = new RestObject(new RestRequest(Configuration.API_ROUTE + "Monatsabschluss/SetAbschlussdatum/" + date.ToZeiterfassungString(), Method.Post));
        rObj.RequestTimeout = 1200000;

        RequestHandler.SendRequest(rObj);

        while (!rObj.Processed)
            await Task.Delay(loopDelay);

        if (rObj.RestResponse != null)
            return JsonConvert.DeserializeObject<DateTime>(rObj.RestResponse.Content);

        return null;
    }

    /// <summary>
    /// This query is sent as a POST, with the date as a path segment.
    /// </summary>
    public async Task<bool> IsMonatAbgeschlossen(DateTime date)
    {
        var rObj = new RestObject(new RestRequest(Configuration.API_ROUTE + "Monatsabschluss/abgeschlossen/" + date.ToZeiterfassungString(), Method.Post));

        RequestHandler.SendRequest(rObj);

        while (!rObj.Processed)
            await Task.Delay(loopDelay);

        // Returns false both when no response arrives and when the server answers false, so
        // callers cannot tell the two apart.
        return rObj.RestResponse != null && JsonConvert.DeserializeObject<bool>(rObj.RestResponse.Content);
    }
}
