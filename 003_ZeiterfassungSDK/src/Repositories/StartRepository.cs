/*
 * Loads the start data for a date in two response shapes: StartDTO from the Start route and
 * StartV2DTO from Start/V2. Both methods format the date with ToZeiterfassungString(true), send a
 * GET and poll Processed every loopDelay. They then deserialize the content, or return null when
 * no response was set.
 */
using ZeiterfassungSDK.Classes;
using ZeiterfassungSDK.Handler;
using RestSharp;
using Newtonsoft.Json;
using ZeiterfassungSDK.Core.Classes;
using ZeiterfassungSDK.DTOs;
using ZeiterfassungSDK.Extentions;
namespace ZeiterfassungSDK.Repositories
{
    public class StartRepository : RepositoryBase<StartRepository, int, StartDTO>
    {
        public async Task<StartDTO> GetDto(DateTime date)
        {
            var rObj = new RestObject(new RestRequest($"{Configuration.API_ROUTE}Start/{date.ToZeiterfassungString(true)}"));
            RequestHandler.SendRequest(rObj);
            while (!rObj.Processed)
            {
                await Task.Delay(loopDelay);
            };

            if (rObj.RestResponse != null)
            {
                return JsonConvert.DeserializeObject<StartDTO>(rObj.RestResponse.Content);
            }

            return null;
        }

        public async Task<StartV2DTO> GetDtoV2(DateTime date)
        {
            // Differs from GetDto only in the V2 route segment and the target type; the date text
            // is identical.
            var rObj = new RestObject(new RestRequest($"{Configuration.API_ROUTE}Start/V2/{date.ToZeiterfassungString(true)}"));
            RequestHandler.SendRequest(rObj);
            while (!rObj.Processed)
            {
                await Task.Delay(loopDelay);
            };

            if (rObj.RestResponse != null)
            {
                return JsonConvert.DeserializeObject<StartV2DTO>(rObj.RestResponse.Content);
            }

            return null;
        }
    }
}
