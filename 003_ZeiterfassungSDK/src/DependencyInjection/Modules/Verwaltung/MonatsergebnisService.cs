/*
 * Reads and triggers Monatsergebnis data on the server, on top of the inherited int-keyed CRUD
 * calls. Each method puts the date into the route via ToZeiterfassungString and sends the request
 * through the authenticated RestClient. An unsuccessful reply maps to null or false. The two
 * GetMonatsergebnisViewVerwaltung overloads return either a list or a single DTO for one
 * MitarbeiterID. The PDF method returns raw bytes from the report route.
 */
using ZenraRo.Zeiterfassung.SharedKernel.Domain.DTOs.KontoInfo;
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
    public class MonatsergebnisService : AuthenticatedCrudServiceBase<Monatsergebnis, int>
    {   
        public MonatsergebnisService(AuthenticatedRestClient client) : base(client)
        {
        }

        /// <summary>
        /// Takes no parameters, so the KontoInformationen route alone decides whose data is
        /// returned. Null means the call failed.
        /// </summary>
        public async Task<KontoInfoDto?> GetMitarbeiterKontoInfos()
        {
            var restRequest = new RestRequest($"{nameof(Monatsergebnis)}/KontoInformationen", Method.Get);
            var response = await RestClient.ExecuteAsync<KontoInfoDto>(restRequest);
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
        /// List form of the verwaltung view for one date. It returns null on failure, and the
        /// cancellation token is passed on to RestSharp.
        /// </summary>
        public async Task<List<VerwaltungMonatsergebnisDTO>?> GetMonatsergebnisViewVerwaltung(DateTime date, CancellationToken cancellationToken = default)
        {
            var restRequest = new RestRequest($"{nameof(Monatsergebnis)}/view/verwaltung/{date.ToZeiterfassungString()}", Method.Get);
            var response = await RestClient.ExecuteAsync<List<VerwaltungMonatsergebnisDTO>>(restRequest, cancellationToken);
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
        /// A null MitarbeiterID returns an empty DTO without sending any request, so null here only
        /// ever signals a failed call. With ID 7 the route is Monatsergebnis/view/verwaltung/7/
        /// followed by the date string.
        /// </summary>
        public async Task<VerwaltungMonatsergebnisDTO?> GetMonatsergebnisViewVerwaltung(int? MitarbeiterID, DateTime date, CancellationToken cancellationToken = default)
        {
            if (MitarbeiterID == null)
            {
                return new VerwaltungMonatsergebnisDTO();
            }
            var restRequest = new RestRequest($"{nameof(Monatsergebnis)}/view/verwaltung/{MitarbeiterID}/{date.ToZeiterfassungString()}", Method.Get);
            var response = await RestClient.ExecuteAsync<VerwaltungMonatsergebnisDTO>(restRequest, cancellationToken);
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
        /// Asks the server to run BerechneMonatsergebnis for the date. Only HTTP success is
        /// returned; the bool body is ignored.
        /// </summary>
        public async Task<bool> PostBerechneMonatsergebnis(DateTime date)
        {
            var restRequest = new RestRequest($"{nameof(Monatsergebnis)}/BerechneMonatsergebnis/{date.ToZeiterfassungString()}", Method.Post);
            var response = await RestClient.ExecuteAsync<bool>(restRequest);
            return response.IsSuccessful;
        }
        
		/// <summary>
		/// Returns whatever DownloadDataAsync yields for the report route. No status check is made
		/// here.
		/// </summary>
		public async Task<byte[]?> GetMonatsergebnisViewVerwaltungPDF(DateTime date)
        {
            var restRequest = new RestRequest($"{nameof(Monatsergebnis)}/view/report/{date.ToZeiterfassungString()}", Method.Get);
            return await RestClient.DownloadDataAsync(restRequest);
        }
    }
}
