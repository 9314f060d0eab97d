/*
 * Talks to the LohnartExportKonfiguration endpoints: one GET filtered by export system and one
 * POST that stores a list of DTOs. Both send through RequestHandler and wait for the RestObject's
 * Processed flag before looking at the response.
 */
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities;
using Newtonsoft.Json;
using RestSharp;
using ZeiterfassungSDK.Classes;
using ZeiterfassungSDK.Core.Classes;
using ZeiterfassungSDK.DTOs;
using ZeiterfassungSDK.Enums;
using ZeiterfassungSDK.Handler;

namespace ZeiterfassungSDK.Repositories
{
    public class LohnartExportKonfigurationRepository : RepositoryBase<LohnartExportKonfigurationRepository, int, LohnartExportKonfiguration>
    {
        public async Task<List<LohnartExportKonfiguration>?> GetAllBySystem(ExportSystem system)
        {
            // The enum is cast to int, so its numeric value, not its name, forms the last path
            // segment; a member with value 2 gives BySystem/2.
            var rObj = new RestObject(new RestRequest($"{Configuration.API_ROUTE}{nameof(LohnartExportKonfiguration)}/BySystem/{(int)system}", Method.Get));

            RequestHandler.SendRequest(rObj);
            while (rObj.Processed == false)
                await Task.Delay(loopDelay);

            if (rObj.RestResponse != null)
            {
                return JsonConvert.DeserializeObject<List<LohnartExportKonfiguration>>(rObj.RestResponse.Content);
            }

            return null;
        }

        public async Task<bool> Set(List<LohnartExportKonfigurationDTO> objs)
        {
            var rObj = new RestObject(new RestRequest(Configuration.API_ROUTE + nameof(LohnartExportKonfiguration) + "/set", Method.Post));
            rObj.RestRequest.AddJsonBody(objs);

            RequestHandler.SendRequest(rObj);
            while (rObj.Processed == false)
                await Task.Delay(loopDelay);

            // True only signals that a response object was set; its status and body are not
            // inspected.
            if (rObj.RestResponse != null)
            {
                return true;
            }

            return false;
        }
    }
}
