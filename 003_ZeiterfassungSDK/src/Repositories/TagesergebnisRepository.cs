/*
 * Requests daily results for one employee and date from the Tagesergebnis endpoints: a POST to the
 * BerechneTagesergebnis route and two GET views, one under verwaltung and one under druck. Each
 * call builds the route from MitarbeiterID and the date text from ToZeiterfassungString() and
 * hands the RestObject to RequestHandler.SendRequest. It then polls Processed every loopDelay and
 * deserializes a list, or returns null when no response was set.
 */
using Newtonsoft.Json;
using RestSharp;
using ZeiterfassungSDK.Classes;
using ZeiterfassungSDK.Core.Classes;
using ZeiterfassungSDK.DTOs;
using ZeiterfassungSDK.Extentions;
using ZeiterfassungSDK.Handler;
using Tagesergebnis = ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Tagesergebnis;
using LegacyTagesergebnisEintrag = ZeiterfassungSDK.Models.TagesergebnisEintrag;
namespace ZeiterfassungSDK.Repositories
{
    public class TagesergebnisRepository : RepositoryBase<TagesergebnisRepository, int, Tagesergebnis>
    {
        public async Task<List<VerwaltungTagesergebnisDTO>> PostBerechneTagesergebnis(int MitarbeiterID, DateTime date)
        {
            // The POST has no body; both inputs travel in the path, so employee 7 gives
            // Tagesergebnis/BerechneTagesergebnis/7/ followed by the date text.
            var rObj = new RestObject(new RestRequest($"{Configuration.API_ROUTE}Tagesergebnis/BerechneTagesergebnis/{MitarbeiterID}/{date.ToZeiterfassungString()}", Method.Post));
            RequestHandler.SendRequest(rObj);
            while (!rObj.Processed)
            {
                await Task.Delay(loopDelay);
            };

            if (rObj.RestResponse != null)
            {
                return JsonConvert.DeserializeObject<List<VerwaltungTagesergebnisDTO>>(rObj.RestResponse.Content);
            }

            return null;
        }
        public async Task<List<VerwaltungTagesergebnisDTO>> GetTagesergebnisViewVerwaltung(int MitarbeiterID, DateTime date)
        {
            // Returns the same VerwaltungTagesergebnisDTO list type as the POST above, but fetches
            // it with a GET on view/verwaltung.
            var rObj = new RestObject(new RestRequest($"{Configuration.API_ROUTE}Tagesergebnis/view/verwaltung/{MitarbeiterID}/{date.ToZeiterfassungString()}"));
            RequestHandler.SendRequest(rObj);
            while (!rObj.Processed)
            {
                await Task.Delay(loopDelay);
            };

            if (rObj.RestResponse != null)
            {
                return JsonConvert.DeserializeObject<List<VerwaltungTagesergebnisDTO>>(rObj.RestResponse.Content);
            }

            return null;
        }
        public async Task<List<VerwaltungTagesergebnisDruckDTO>> GetTagesergebnisDruckVerwaltung(int MitarbeiterID, DateTime date)
        {
            // Only this request sets RequestTimeout; the other two calls in this class keep
            // whatever RestObject uses by default.
            var rObj = new RestObject(new RestRequest($"{Configuration.API_ROUTE}Tagesergebnis/view/druck/{MitarbeiterID}/{date.ToZeiterfassungString()}"))
            {
                RequestTimeout = 120000 // 120 Sekunden
            };
            RequestHandler.SendRequest(rObj);
            while (!rObj.Processed)
            {
                await Task.Delay(loopDelay);
            };

            if (rObj.RestResponse != null)
            {
                return JsonConvert.DeserializeObject<List<VerwaltungTagesergebnisDruckDTO>>(rObj.RestResponse.Content);
            }

            return null;
        }
    }
}
