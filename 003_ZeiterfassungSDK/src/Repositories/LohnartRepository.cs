/*
 * Loads the Lohnart entries that belong to one ExportSystem. It uses the same send-then-poll
 * pattern on RequestHandler as the neighbouring repositories and returns null when no response was
 * recorded.
 */
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities;
using Newtonsoft.Json;
using RestSharp;
using ZeiterfassungSDK.Classes;
using ZeiterfassungSDK.Core.Classes;
using ZeiterfassungSDK.Enums;
using ZeiterfassungSDK.Handler;
using ZeiterfassungSDK.ResponseObjects;

namespace ZeiterfassungSDK.Repositories
{
    public class LohnartRepository : RepositoryBase<LohnartRepository, int, Lohnart>
    {
        public async Task<List<Lohnart>?> GetAllBySystem(ExportSystem system)
        {
            // The system is sent as its integer value in the path, so value 1 gives
            // Lohnart/BySystem/1.
            var rObj = new RestObject(new RestRequest($"{Configuration.API_ROUTE}{nameof(Lohnart)}/BySystem/{(int)system}", Method.Get));

            RequestHandler.SendRequest(rObj);
            while (rObj.Processed == false)
                await Task.Delay(loopDelay);

            if (rObj.RestResponse != null)
            {
                return JsonConvert.DeserializeObject<List<Lohnart>>(rObj.RestResponse.Content);
            }

            return null;
        }
    }
}
