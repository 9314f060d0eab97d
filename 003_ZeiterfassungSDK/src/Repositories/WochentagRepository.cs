/*
 * Fetches the Wochentag entries that belong to one Wochenplan.
 */
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities;
using Newtonsoft.Json;
using RestSharp;
using ZeiterfassungSDK.Classes;
using ZeiterfassungSDK.Core.Classes;

namespace ZeiterfassungSDK.Repositories
{
    public class WochentagRepository : RepositoryBase<WochentagRepository, int, Wochentag>
    {
        /// <summary>
        /// Despite its name, the method takes a WochenplanID and calls the ByWochenplan route. It
        /// polls RequestHandler and returns null when no response was stored.
        /// </summary>
        public async Task<List<Wochentag>> GetAllByWochentag(int WochenplanID)
        {
            RestObject rObj = new RestObject(new RestRequest($"{Configuration.API_ROUTE}Wochentag/ByWochenplan/{WochenplanID}", Method.Get));
            Handler.RequestHandler.SendRequest(rObj);
            while (rObj.Processed == false)
            {
                await Task.Delay(loopDelay);
            }
            if (rObj.RestResponse != null)
                return JsonConvert.DeserializeObject<List<Wochentag>>(rObj.RestResponse.Content);
            return null;
        }
    }
}
