/*
 * Creates and modifies TagesplanParameterGruppe entities by sending a
 * TagesplanParameterGruppeRequest instead of the entity itself. Create posts to the request route,
 * and Modify puts to the same route with the key appended. Both serialize the request as JSON and
 * poll Processed every loopDelay. They then deserialize the entity from the response, or return
 * null when no response was set.
 */
using Newtonsoft.Json;
using RestSharp;
using ZeiterfassungSDK.Classes;
using ZeiterfassungSDK.Core.Classes;
using ZeiterfassungSDK.Handler;
using ZeiterfassungSDK.RequestObjects;
using TagesplanParameterGruppe = ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.TagesplanParameterGruppe;
namespace ZeiterfassungSDK.Repositories
{
    public class TagesplanParameterGruppeRepository : RepositoryBase<TagesplanParameterGruppeRepository, int, TagesplanParameterGruppe>
    {
        public async Task<TagesplanParameterGruppe> Create(TagesplanParameterGruppeRequest req)
        {
            var rObj = new RestObject(new RestRequest($"{Configuration.API_ROUTE}TagesplanParameterGruppe/request",Method.Post));

            rObj.RestRequest.AddJsonBody(req);
            RequestHandler.SendRequest(rObj);
            while (!rObj.Processed)
            {
                await Task.Delay(loopDelay);
            };

            if (rObj.RestResponse != null)
            {
                return JsonConvert.DeserializeObject<TagesplanParameterGruppe>(rObj.RestResponse.Content);
            }

            return null;
        }
        public async Task<TagesplanParameterGruppe> Modify(int key, TagesplanParameterGruppeRequest req)
        {
            // The key goes only in the path, so key 5 targets TagesplanParameterGruppe/request/5,
            // while the body carries the values.
            var rObj = new RestObject(new RestRequest($"{Configuration.API_ROUTE}TagesplanParameterGruppe/request/{key}", Method.Put));

            rObj.RestRequest.AddJsonBody(req);
            RequestHandler.SendRequest(rObj);
            while (!rObj.Processed)
            {
                await Task.Delay(loopDelay);
            };

            if (rObj.RestResponse != null)
            {
                return JsonConvert.DeserializeObject<TagesplanParameterGruppe>(rObj.RestResponse.Content);
            }

            return null;
        }
    }
}
