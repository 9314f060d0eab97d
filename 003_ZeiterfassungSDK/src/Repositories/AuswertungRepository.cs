/*
 * Fetches a single AuswertungDTO for a date range. The class derives from SingletonBase rather
 * than from a repository base, but uses the same send-then-poll request pattern.
 */
using Newtonsoft.Json;
using RestSharp;
using System;
using System.Threading.Tasks;
using ZeiterfassungSDK.Classes;
using ZeiterfassungSDK.Core.Classes;
using ZeiterfassungSDK.DTOs.Administration;
using ZeiterfassungSDK.Extentions;
using ZeiterfassungSDK.Handler;

namespace ZeiterfassungSDK.Repositories
{
    public class AuswertungRepository : SingletonBase<AuswertungRepository>
    {
        public async Task<AuswertungDTO?> Get(DateTime start, DateTime end)
        {
            // Both bounds pass through .Date first, so the time of day is dropped; a start of
            // 14:30 becomes midnight of the same day.
            RestObject rObj = new(new RestRequest($"{Configuration.API_ROUTE}Auswertung/{start.Date.ToZeiterfassungString(true)}/{end.Date.ToZeiterfassungString(true)}"));
            RequestHandler.SendRequest(rObj);
            while (!rObj.Processed)
                await Task.Delay(loopDelay);
            if (rObj.RestResponse != null)
                return JsonConvert.DeserializeObject<AuswertungDTO>(rObj.RestResponse.Content);
            return null;
        }
    }
}
