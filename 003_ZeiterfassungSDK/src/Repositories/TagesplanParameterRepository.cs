/*
 * Lists the TagesplanParameter entries of one group with a GET on ByTagesplanParameterGruppe using
 * the group ID. The call polls Processed every loopDelay and then deserializes a list, or returns
 * null when no response was set.
 */
using Newtonsoft.Json;
using RestSharp;
using ZeiterfassungSDK.Classes;
using ZeiterfassungSDK.Core.Classes;
using ZeiterfassungSDK.Handler;
using TagesplanParameter = ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.TagesplanParameter;
namespace ZeiterfassungSDK.Repositories
{
    public class TagesplanParameterRepository : RepositoryBase<TagesplanParameterRepository, int, TagesplanParameter>
    {
        public async Task<List<TagesplanParameter>> GetAllByTagesplanParameterGruppe(int id)
        {
            // Here nameof yields the alias name TagesplanParameter, which becomes the first route
            // segment.
            var rObj = new RestObject(new RestRequest($"{Configuration.API_ROUTE}{nameof(TagesplanParameter)}/ByTagesplanParameterGruppe/{id}"));
            RequestHandler.SendRequest(rObj);
            while (!rObj.Processed)
            {
                await Task.Delay(loopDelay);
            };

            if (rObj.RestResponse != null)
            {
                return JsonConvert.DeserializeObject<List<TagesplanParameter>>(rObj.RestResponse.Content);
            }

            return null;
        }
    }
}
