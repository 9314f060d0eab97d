/*
 * Creates and changes TagesplanParameterGruppe records through request routes that take a
 * TagesplanParameterGruppeRequest body, next to the inherited int-keyed CRUD calls. Both methods
 * return the entity from the reply, or null when the call is unsuccessful.
 */
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities;
using RestSharp;
using System;
using System.Threading.Tasks;
using ZeiterfassungSDK.DependencyInjection.Base;
using ZeiterfassungSDK.RequestObjects;

namespace ZeiterfassungSDK.DependencyInjection.Modules.Verwaltung
{
    public class TagesplanParameterGruppeService : AuthenticatedCrudServiceBase<TagesplanParameterGruppe, int>
    {
        public TagesplanParameterGruppeService(AuthenticatedRestClient client) : base(client)
        {
        }

        /// <summary>
        /// POST to TagesplanParameterGruppe/request with the request as JSON and no key in the
        /// path.
        /// </summary>
        public async Task<TagesplanParameterGruppe?> Create(TagesplanParameterGruppeRequest req)
        {
            var restRequest = new RestRequest($"{nameof(TagesplanParameterGruppe)}/request", Method.Post);
            restRequest.AddJsonBody(req);
            var response = await RestClient.ExecuteAsync<TagesplanParameterGruppe>(restRequest);
            if (response.IsSuccessful)
            {
                return response.Data;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Sends the change as POST, not PUT, to TagesplanParameterGruppe/request/{key}, so the
        /// server route must accept POST. With key 5 the path ends in request/5.
        /// </summary>
        public async Task<TagesplanParameterGruppe?> Modify(int key, TagesplanParameterGruppeRequest req)
        {
            var restRequest = new RestRequest($"{nameof(TagesplanParameterGruppe)}/request/{key}", Method.Post);
            restRequest.AddJsonBody(req);
            var response = await RestClient.ExecuteAsync<TagesplanParameterGruppe>(restRequest);
            if (response.IsSuccessful)
            {
                return response.Data;
            }
            else
            {
                return null;
            }
        }
    }
}
