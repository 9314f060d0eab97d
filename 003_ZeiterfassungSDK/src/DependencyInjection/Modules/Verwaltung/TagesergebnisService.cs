/*
 * Fetches and recalculates Tagesergebnis rows per MitarbeiterID and date, on top of the inherited
 * int-keyed CRUD calls. The calculation, the verwaltung view and the druck view each come as a
 * blocking and an async method that build the same route string. A route change must therefore be
 * made in both copies. Every list method returns null on an unsuccessful response, and the PDF
 * method returns raw bytes from DownloadDataAsync.
 */
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities;
using ZenraRo.Zeiterfassung.SharedKernel.Domain.States;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using ZeiterfassungSDK.DependencyInjection.Base;
using ZeiterfassungSDK.DTOs;
using ZeiterfassungSDK.Extentions;

namespace ZeiterfassungSDK.DependencyInjection.Modules.Verwaltung
{
    public class TagesergebnisService : AuthenticatedCrudServiceBase<Tagesergebnis, int>
    {
        public TagesergebnisService(AuthenticatedRestClient client) : base(client)
        {
        }

        /// <summary>
        /// POST to BerechneTagesergebnis/{MitarbeiterID}/{date} and returns the rows from the
        /// reply. For employee 12 the path is Tagesergebnis/BerechneTagesergebnis/12/ followed by
        /// the formatted date.
        /// </summary>
        public async Task<List<VerwaltungTagesergebnisDTO>?> BerechneTagesergebnisAsync(int MitarbeiterID, DateTime date, CancellationToken cancellationToken = default)
        {
            var restRequest = new RestRequest($"{nameof(Tagesergebnis)}/BerechneTagesergebnis/{MitarbeiterID}/{date.ToZeiterfassungString()}", Method.Post);
            var response = await RestClient.ExecuteAsync<List<VerwaltungTagesergebnisDTO>>(restRequest, cancellationToken);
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
        /// Blocking twin of BerechneTagesergebnisAsync with the same route and null-on-failure
        /// result, but without a cancellation token.
        /// </summary>
        public List<VerwaltungTagesergebnisDTO>? BerechneTagesergebnis(int MitarbeiterID, DateTime date)
        {

            var restRequest = new RestRequest($"{nameof(Tagesergebnis)}/BerechneTagesergebnis/{MitarbeiterID}/{date.ToZeiterfassungString()}", Method.Post);
            var response = RestClient.Execute<List<VerwaltungTagesergebnisDTO>>(restRequest);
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
        /// GET of the verwaltung view for one employee and date. The cancellation token lets a
        /// caller abandon the wait.
        /// </summary>
        public async Task<List<VerwaltungTagesergebnisDTO>?> GetTagesergebnisViewVerwaltungAsync(int MitarbeiterID, DateTime date, CancellationToken cancellationToken = default)
        {
            var restRequest = new RestRequest($"{nameof(Tagesergebnis)}/view/verwaltung/{MitarbeiterID}/{date.ToZeiterfassungString()}", Method.Get);
            var response = await RestClient.ExecuteAsync<List<VerwaltungTagesergebnisDTO>>(restRequest, cancellationToken);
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
        /// Blocking twin of GetTagesergebnisViewVerwaltungAsync, with no cancellation token.
        /// </summary>
        public List<VerwaltungTagesergebnisDTO>? GetTagesergebnisViewVerwaltung(int MitarbeiterID, DateTime date)
        {
            var restRequest = new RestRequest($"{nameof(Tagesergebnis)}/view/verwaltung/{MitarbeiterID}/{date.ToZeiterfassungString()}", Method.Get);
            var response = RestClient.Execute<List<VerwaltungTagesergebnisDTO>>(restRequest);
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
        /// Reads the druck route, whose rows are deserialized as VerwaltungTagesergebnisDruckDTO
        /// rather than the verwaltung DTO.
        /// </summary>
        public List<VerwaltungTagesergebnisDruckDTO>? GetTagesergebnisViewDruckVerwaltung(int MitarbeiterID, DateTime date)
        {
            var restRequest = new RestRequest($"{nameof(Tagesergebnis)}/view/druck/{MitarbeiterID}/{date.ToZeiterfassungString()}", Method.Get);
            var response = RestClient.Execute<List<VerwaltungTagesergebnisDruckDTO>>(restRequest);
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
        /// Async twin of the druck read. Unlike the other async reads in this class, it takes no
        /// cancellation token.
        /// </summary>
        public async Task<List<VerwaltungTagesergebnisDruckDTO>?> GetTagesergebnisViewDruckVerwaltungAsync(int MitarbeiterID, DateTime date)
        {
            var restRequest = new RestRequest($"{nameof(Tagesergebnis)}/view/druck/{MitarbeiterID}/{date.ToZeiterfassungString()}", Method.Get);
            var response = await RestClient.ExecuteAsync<List<VerwaltungTagesergebnisDruckDTO>>(restRequest);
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
        /// Downloads from Tagesergebnis/view/pdf/{MitarbeiterID}/{date}. No status check is made
        /// here, so the result is whatever DownloadDataAsync returns.
        /// </summary>
        public async Task<byte[]?> GetPdfByMitarbeiterAsync(int MitarbeiterID,DateTime date)
        {
            var restRequest = new RestRequest($"{nameof(Tagesergebnis)}/view/pdf/{MitarbeiterID}/{date.ToZeiterfassungString()}", Method.Get);
            return await RestClient.DownloadDataAsync(restRequest);
        }

    }
}
