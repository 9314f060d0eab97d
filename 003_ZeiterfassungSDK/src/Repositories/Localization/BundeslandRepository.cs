/*
 * Loads the Bundesland entries of one Land from the API through the shared RequestHandler flow.
 */
using Newtonsoft.Json;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using ZeiterfassungSDK.Enums.Localization;
using ZeiterfassungSDK.Repositories;
using ZeiterfassungSDK.Classes;
using ZeiterfassungSDK.Core.Classes;
using ZeiterfassungSDK.Handler;
using ZeiterfassungSDK.Entitys.Localization;

namespace ZeiterfassungSDK.Repositories.Localization
{
    public class BundeslandRepository : RepositoryBase<BundeslandRepository,int,Bundesland>
    {
        /// <summary>
        /// Uses the enum constant's name as the route segment and hands the request to
        /// RequestHandler. It then polls Processed every loopDelay and deserializes the body. With
        /// no RestResponse it returns null.
        /// </summary>
        public async Task<List<Bundesland>> GetByLand(Land land)
        {
            RestObject rObj = new RestObject(new RestRequest($"{Configuration.API_ROUTE}Bundesland/byLand/{Enum.GetName(typeof(Land), land)}", Method.Get));
            RequestHandler.SendRequest(rObj);
            while (rObj.Processed == false)
            {
                await Task.Delay(loopDelay);
            }
            if (rObj.RestResponse != null)
                return JsonConvert.DeserializeObject<List<Bundesland>>(rObj.RestResponse.Content);
            return null;
        }
    }
}
