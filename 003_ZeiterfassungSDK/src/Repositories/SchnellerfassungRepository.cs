/*
 * Fetches the Schnellerfassung data for one date as a SchnellerfassungDTO, using the DTO itself as
 * the entity type of RepositoryBase. GetDto sends a GET, polls Processed every loopDelay, and then
 * deserializes the content or returns null when no response was set.
 */
using Newtonsoft.Json;
using RestSharp;
using ZeiterfassungSDK.Classes;
using ZeiterfassungSDK.Core.Classes;
using ZeiterfassungSDK.DTOs;
using ZeiterfassungSDK.Extentions;
using ZeiterfassungSDK.Handler;

namespace ZeiterfassungSDK.Repositories
{
    public class SchnellerfassungRepository : RepositoryBase<SchnellerfassungRepository, int, SchnellerfassungDTO>
    {
        public async Task<SchnellerfassungDTO> GetDto(DateTime date)
        {
            // The date is formatted with ToZeiterfassungString(true), the same form
            // StartRepository uses for its day routes.
            var rObj = new RestObject(new RestRequest($"{Configuration.API_ROUTE}Schnellerfassung/{date.ToZeiterfassungString(true)}"));
            RequestHandler.SendRequest(rObj);
            while (!rObj.Processed)
            {
                await Task.Delay(loopDelay);
            };

            if (rObj.RestResponse != null)
            {
                return JsonConvert.DeserializeObject<SchnellerfassungDTO>(rObj.RestResponse.Content);
            }

            return null;
        }
    }
}
