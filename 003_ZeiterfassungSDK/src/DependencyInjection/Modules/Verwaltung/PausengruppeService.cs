/*
 * Creates and changes PausenGruppe records through dedicated request routes, next to the inherited
 * CRUD calls. These routes take a PausenGruppeRequest body instead of the entity itself. Both
 * methods return the PausenGruppe from the reply, or null when the call is unsuccessful.
 */
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities;
using RestSharp;
using System;
using System.Threading.Tasks;
using ZeiterfassungSDK.DependencyInjection.Base;
using ZeiterfassungSDK.RequestObjects;

namespace ZeiterfassungSDK.DependencyInjection.Modules.Verwaltung
{
    public class PausengruppeService : AuthenticatedCrudServiceBase<PausenGruppe, int>
    {
        public PausengruppeService(AuthenticatedRestClient client) : base(client)
        {
        }

        /// <summary>
        /// POST to PausenGruppe/request with the request serialized as JSON and no key in the path.
        /// </summary>
        public async Task<PausenGruppe?> Create(PausenGruppeRequest req)
        {
            var restRequest = new RestRequest($"{nameof(PausenGruppe)}/request", Method.Post);
            restRequest.AddJsonBody(req);
            var response = await RestClient.ExecuteAsync<PausenGruppe>(restRequest);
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
        /// PUT to PausenGruppe/request/{key}: the key in the path selects the record and the JSON
        /// body carries the values.
        /// </summary>
        public async Task<PausenGruppe?> Modify(int key, PausenGruppeRequest req)
        {
            var restRequest = new RestRequest($"{nameof(PausenGruppe)}/request/{key}", Method.Put);
            restRequest.AddJsonBody(req);
            var response = await RestClient.ExecuteAsync<PausenGruppe>(restRequest);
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
