/*
 * Fetches the LizenzLog entries for one month from the REST API. It sends the request through
 * RequestHandler and polls the RestObject's Processed flag before deserializing the JSON reply.
 */
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities;
using Newtonsoft.Json;
using RestSharp;
using RestSharp.Authenticators;
using RestSharp.Serializers.NewtonsoftJson;
using Zeiterfassung.Core.Classes;
using ZeiterfassungSDK.Classes;
using ZeiterfassungSDK.Core.Classes;
using ZeiterfassungSDK.Entitys.Abstract;
using ZeiterfassungSDK.Extentions;
using ZeiterfassungSDK.Handler;
using ZeiterfassungSDK.Models;
using ZeiterfassungSDK.RequestObjects;
using ZeiterfassungSDK.ResponseObjects;

namespace ZeiterfassungSDK.Repositories
{
    public class LizenzLogRepository : RepositoryBase<LizenzLogRepository, int, LizenzLog>
    {
        public async Task<List<LizenzLog>?> GetAll(DateTime month)
        {
            // The ToZeiterfassungString extension turns the month into a path segment, so the
            // segment's exact format depends on that helper.
            var rObj = new RestObject(new RestRequest(Configuration.API_ROUTE + "LizenzLog/all/" + month.ToZeiterfassungString(), Method.Get));

            RequestHandler.SendRequest(rObj);
            while (rObj.Processed == false)
                await Task.Delay(loopDelay);

            // A missing response object yields null, which callers must tell apart from an empty
            // list.
            if (rObj.RestResponse != null)
            {
                return JsonConvert.DeserializeObject<List<LizenzLog>>(rObj.RestResponse.Content);
            }

            return null;
        }
    }
}
