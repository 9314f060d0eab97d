/*
 * Wraps the server's PersonalzeitVerlaufEintrag endpoints as async calls: two reads and two POST
 * actions. Every method builds a RestObject, hands it to RequestHandler.SendRequest, then polls
 * its Processed flag every loopDelay until it is set. Reads deserialize the response content with
 * Newtonsoft.Json and yield null when no response was attached, while the actions report only
 * whether a response exists. The route segment comes from nameof of the entity alias, so renaming
 * that alias changes the URL.
 */
using Newtonsoft.Json;
using RestSharp;
using ZeiterfassungSDK.Classes;
using ZeiterfassungSDK.Core.Classes;
using ZeiterfassungSDK.Core.Interfaces;
using ZeiterfassungSDK.DTOs;
using ZeiterfassungSDK.Extentions;
using ZeiterfassungSDK.Handler;
using PersonalzeitVerlaufEintrag = ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.PersonalzeitVerlaufEintrag;
namespace ZeiterfassungSDK.Repositories
{
    public class PersonalzeitVerlaufEintragRepository : RepositoryBase<PersonalzeitVerlaufEintragRepository, int, PersonalzeitVerlaufEintrag>
    {
        public async Task<PersonalzeitVerlaufDTO> GetDTOByPersonalzeit(int PersonalzeitID)
        {
            var rObj = new RestObject(new RestRequest($"{Configuration.API_ROUTE}{nameof(PersonalzeitVerlaufEintrag)}/dto/{PersonalzeitID}"));
            RequestHandler.SendRequest(rObj);
            // The loop has no timeout of its own and ends only when Processed becomes true, so a
            // request that never completes keeps this task waiting.
            while (!rObj.Processed)
            {
                await Task.Delay(loopDelay);
            };

            // Only the presence of a response is checked, not its status code, so whatever content
            // came back is passed to the deserializer.
            if (rObj.RestResponse != null)
            {
                return JsonConvert.DeserializeObject<PersonalzeitVerlaufDTO>(rObj.RestResponse.Content);
            }

            return null;
        }
        public async Task<List<PersonalzeitVerlaufEintragV2DTO>> GetDTOByMonth(DateTime date)
        {

            // The month is sent as the text from ToZeiterfassungString without the true flag,
            // while the day-based routes in the other repositories pass true.
            var rObj = new RestObject(new RestRequest($"{Configuration.API_ROUTE}{nameof(PersonalzeitVerlaufEintrag)}/GetDTOByMonth/{date.ToZeiterfassungString()}"));
            RequestHandler.SendRequest(rObj);
            while (!rObj.Processed)
            {
                await Task.Delay(loopDelay);
            };

            if (rObj.RestResponse != null)
            {
                return JsonConvert.DeserializeObject<List<PersonalzeitVerlaufEintragV2DTO>>(rObj.RestResponse.Content);
            }

            return null;
        }

        public async Task<bool> Accept(int PersonalzeitVerlaufEintragID)
        {
            var rObj = new RestObject(new RestRequest($"{Configuration.API_ROUTE}{nameof(PersonalzeitVerlaufEintrag)}/accept", Method.Post));
            // The ID travels as a bare JSON number in the body, so ID 42 is sent as 42 rather than
            // inside an object.
            rObj.RestRequest.AddBody(PersonalzeitVerlaufEintragID, ContentType.Json);
            RequestHandler.SendRequest(rObj);
            while (!rObj.Processed)
            {
                await Task.Delay(loopDelay);
            };

            // True means only that a response object was attached; the status code and body are
            // not read.
            return rObj.RestResponse != null;
        }

        /// <summary>
        /// Has the same request shape as Accept, and only the route ends in decline instead.
        /// </summary>
        public async Task<bool> Decline(int PersonalzeitVerlaufEintragID)
        {
            var rObj = new RestObject(new RestRequest($"{Configuration.API_ROUTE}{nameof(PersonalzeitVerlaufEintrag)}/decline", Method.Post));
            rObj.RestRequest.AddBody(PersonalzeitVerlaufEintragID, ContentType.Json);
            RequestHandler.SendRequest(rObj);
            while (!rObj.Processed)
            {
                await Task.Delay(loopDelay);
            };

            return rObj.RestResponse != null;
        }
    }
}
