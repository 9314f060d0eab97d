/*
 * Adds one read to the inherited int-keyed Pause CRUD calls: the Pause entries belonging to a
 * given PausenGruppe.
 */
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using ZeiterfassungSDK.DependencyInjection.Base;

namespace ZeiterfassungSDK.DependencyInjection.Modules.Verwaltung
{
    public class PauseService : AuthenticatedCrudServiceBase<Pause, int>
    {
        public PauseService(AuthenticatedRestClient client) : base(client)
        {
        }

        /// <summary>
        /// Builds the path Pause/ByPausenGruppe/{id}, for example Pause/ByPausenGruppe/3. Returns
        /// null instead of throwing when the call is unsuccessful.
        /// </summary>
        public async Task<List<Pause>?> GetAllByPausenGruppe(int PausenGruppeID)
        {
            var restRequest = new RestRequest($"{nameof(Pause)}/ByPausenGruppe/{PausenGruppeID}", Method.Get);
            var response = await RestClient.ExecuteAsync<List<Pause>>(restRequest);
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
