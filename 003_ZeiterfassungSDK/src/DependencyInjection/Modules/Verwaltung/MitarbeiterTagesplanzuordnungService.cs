/*
 * Client for the MitarbeiterTagesplanZuordnung routes, on top of the inherited int-keyed CRUD
 * calls. It reads SchichtplanDTO rows and a timeline view for a date, and posts SchichtplanRequest
 * lists to assign or remove entries. Dates enter the URL path through ToZeiterfassungString. Read
 * methods return null on an unsuccessful response rather than throwing.
 */
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using ZeiterfassungSDK.DependencyInjection.Base;
using ZeiterfassungSDK.DTOs;
using ZeiterfassungSDK.Extentions;
using ZeiterfassungSDK.RequestObjects;

namespace ZeiterfassungSDK.DependencyInjection.Modules.Verwaltung
{
    public class MitarbeiterTagesplanzuordnungService : AuthenticatedCrudServiceBase<MitarbeiterTagesplanZuordnung, int>
    {
        public MitarbeiterTagesplanzuordnungService(AuthenticatedRestClient client) : base(client)
        {
        }

        /// <summary>
        /// GET to MitarbeiterTagesplanZuordnung/ByDate/ followed by the formatted date. Null means
        /// the call failed, not that the day is empty.
        /// </summary>
        public async Task<List<SchichtplanDTO>?> GetByDate(DateTime datum)
        {
            var restRequest = new RestRequest($"{nameof(MitarbeiterTagesplanZuordnung)}/ByDate/{datum.ToZeiterfassungString()}", Method.Get);
            var response = await RestClient.ExecuteAsync<List<SchichtplanDTO>>(restRequest);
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
        /// The caller chooses the element type T, and it must match the JSON the timeline route
        /// returns. The cancellation token is handed to RestSharp so a caller can abandon the wait.
        /// </summary>
        public async Task<List<T>?> GetMonatsergebnisViewVerwaltungSpanV2<T>(DateTime date, CancellationToken cancellationToken = default)
        {
            var restRequest = new RestRequest($"{nameof(MitarbeiterTagesplanZuordnung)}/view/verwaltung/timeline/{date.ToZeiterfassungString()}", Method.Get);
            var response = await RestClient.ExecuteAsync<List<T>>(restRequest, cancellationToken);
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
        /// Forwards to AssignV2 and drops its success flag, so callers of this method cannot see
        /// whether the assignment was accepted.
        /// </summary>
        [Obsolete]
        public async Task Assign(List<SchichtplanRequest> requests)
        {
            await AssignV2(requests);
        }


        /// <summary>
        /// Posts the whole request list as one JSON body and returns only whether the HTTP call
        /// succeeded. The reply body is not deserialized.
        /// </summary>
        public async Task<bool> AssignV2(List<SchichtplanRequest> requests)
        {
            var restRequest = new RestRequest($"{nameof(MitarbeiterTagesplanZuordnung)}/Assign", Method.Post);
            restRequest.AddJsonBody(requests);
            var response = await RestClient.ExecuteAsync(restRequest);
            return response.IsSuccessful;
        }

        /// <summary>
        /// Posts the list as JSON to the Remove route. The reply is deserialized as a
        /// SchichtplanDTO list and then discarded, and nothing about the outcome is returned to the
        /// caller.
        /// </summary>
        public async Task Remove(List<SchichtplanRequest> requests)
        {
            var restRequest = new RestRequest($"{nameof(MitarbeiterTagesplanZuordnung)}/Remove", Method.Post);
            restRequest.AddJsonBody(requests);
            await RestClient.ExecuteAsync<List<SchichtplanDTO>>(restRequest);
        }
    }
}
