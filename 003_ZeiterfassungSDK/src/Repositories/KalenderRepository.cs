/*
 * Adds calendar generation and a holiday query to the generic Kalender repository. Generate posts
 * a holiday list for one year. GenerateDefaultV2 passes year, country and state as query
 * parameters, and GetFeiertagsByMonth reads an int array for a month. All three send through
 * RequestHandler, await Processed in loopDelay steps, and treat a null RestResponse as failure.
 */
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities;
using ZeiterfassungSDK.Classes;
using System.Collections.Generic;
using System.Threading.Tasks;
using ZeiterfassungSDK.Core.Classes;
using ZeiterfassungSDK.Enums;
using ZeiterfassungSDK.Extentions;
using ZeiterfassungSDK.Handler;
using ZeiterfassungSDK.Models;
using Newtonsoft.Json;
using RestSharp;

namespace ZeiterfassungSDK.Repositories;

public class KalenderRepository : RepositoryBase<KalenderRepository, int, Kalender>
{
    /// <summary>
    /// Generiert den Kalender
    /// </summary>
    /// <param name="obj">Liste der Feiertage die nicht erlaubt sind die generiert werden soll</param>
    /// <param name="year">Das Jahr indem die Feiertage generiert werden soll</param>
    public async Task<List<Kalender>?> Generate(List<Feiertag> obj, int year)
    {
        // The year becomes a path segment, while the holiday list travels separately as the JSON
        // body.
        RestObject rObj = new RestObject(
            new RestRequest(Configuration.API_ROUTE +
                            $"Kalender/generate/{year}", Method.Post),
            false);
        rObj.RestRequest.AddJsonBody(obj);

        RequestHandler.SendRequest(rObj);
        while (!rObj.Processed)
        {
            await Task.Delay(loopDelay);
        }

        if (rObj.RestResponse is not null)
        {
            return JsonConvert.DeserializeObject<List<Kalender>>(rObj.RestResponse.Content);
        }

        return null;
    }

    /// <summary>
    /// Generiert Kalenbereinträge
    /// </summary>
    public async Task<bool> GenerateDefaultV2(int year, string country, string state)
    {
        // The query keys come from nameof, so renaming a parameter also renames its key; as
        // written the keys are year, country and state.
        RestObject rObj = new RestObject(
            new RestRequest(Configuration.API_ROUTE + $"Kalender/v2/generate", Method.Post)
                .AddQueryParameter(nameof(year), year.ToString())
                .AddQueryParameter(nameof(country), country)
                .AddQueryParameter(nameof(state), state),
            false);

        RequestHandler.SendRequest(rObj);
        while (!rObj.Processed)
        {
            await Task.Delay(loopDelay);
        }

        // Only this method also requires IsSuccessful, so an error status counts as failure here
        // and not only a missing response.
        return rObj.RestResponse is not null && rObj.RestResponse.IsSuccessful;
    }

    public async Task<int[]?> GetFeiertagsByMonth(System.DateTime month)
    {
        string datstring = month.ToZeiterfassungString(false);
        // typeof(Kalender).Name yields Kalender, giving API_ROUTE plus Kalender/Feiertags/byMonth/
        // followed by the month string from ToZeiterfassungString(false).
        RestObject rObj = new RestObject(
            new RestRequest(Configuration.API_ROUTE + typeof(Kalender).Name + "/Feiertags/byMonth/" + datstring),
            false);

        RequestHandler.SendRequest(rObj);
        while (!rObj.Processed)
        {
            await Task.Delay(loopDelay);
        }

        if (rObj.RestResponse is not null)
        {
            return JsonConvert.DeserializeObject<int[]>(rObj.RestResponse.Content);
        }

        return null;
    }
}
