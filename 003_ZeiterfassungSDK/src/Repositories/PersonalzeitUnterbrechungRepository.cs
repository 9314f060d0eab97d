/*
 * Asks the server to create an automatic break for a Personalzeit, in addition to the inherited
 * repository behaviour. The request carries no body or parameters, so the server decides which
 * record the break belongs to.
 */
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities;
using System.Threading.Tasks;
using ZeiterfassungSDK.Classes;
using ZeiterfassungSDK.Core.Classes;
using ZeiterfassungSDK.Handler;
using RestSharp;
using Newtonsoft.Json;

namespace ZeiterfassungSDK.Repositories
{
    public class PersonalzeitUnterbrechungRepository : RepositoryBase<PersonalzeitUnterbrechungRepository, int, PersonalzeitUnterbrechung>
    {
        public async Task<PersonalzeitUnterbrechung> AutoPause()
        {
            // The POST has no body; the reply is parsed as the resulting
            // PersonalzeitUnterbrechung, or null when no response came.
            RestObject rObj = new RestObject(new RestRequest(Configuration.API_ROUTE + nameof(PersonalzeitUnterbrechung) + "/auto", Method.Post));
            RequestHandler.SendRequest(rObj);
            while (!rObj.Processed)
                await Task.Delay(loopDelay);

            if (rObj.RestResponse != null)
            {
                return JsonConvert.DeserializeObject<PersonalzeitUnterbrechung>(rObj.RestResponse.Content);
            }
            return null;
        }
    }
}
