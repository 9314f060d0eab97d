/*
 * Reads and writes the InitialSetupDTO through the InitialSetup route, using GET to read and POST
 * to write. Each call goes through RequestHandler, waits on Processed in loopDelay steps, and maps
 * a null RestResponse to null or false.
 */
using System;
using System.Threading.Tasks;
using ZeiterfassungSDK.Classes;
using ZeiterfassungSDK.Core.Classes;
using ZeiterfassungSDK.DTOs;
using ZeiterfassungSDK.Handler;
using Newtonsoft.Json;
using RestSharp;

namespace ZeiterfassungSDK.Repositories
{
    [Obsolete("Use InitialSetupRepository instead")]
    public class InitialSetupRepository : SingletonBase<InitialSetupRepository>
    {
        public async Task<InitialSetupDTO?> Get()
        {
            RestObject rObj = new RestObject(new RestRequest(Configuration.API_ROUTE + $"InitialSetup"), false);

            RequestHandler.SendRequest(rObj);
            while (!rObj.Processed)
            {
                await Task.Delay(loopDelay);
            }

            if (rObj.RestResponse is not null)
            {
                return JsonConvert.DeserializeObject<InitialSetupDTO>(rObj.RestResponse.Content);
            }

            return null;
        }

        public async Task<bool> Set(InitialSetupDTO obj)
        {
            RestObject rObj = new RestObject(new RestRequest(Configuration.API_ROUTE + $"InitialSetup", Method.Post),
                false);
            rObj.RestRequest.AddJsonBody(obj);

            RequestHandler.SendRequest(rObj);
            while (!rObj.Processed)
            {
                await Task.Delay(loopDelay);
            }

            // Set returns true whenever a response object exists; the response status is not
            // examined.
            return rObj.RestResponse is not null;
        }
    }
}
