/*
 * Calls the vacation-request endpoints to fetch, create, delete, list, approve and decline
 * requests. Reads return the deserialized body, or null when the call is not successful, and
 * writes return only the success flag. Accept and Decline build on two other calls here: they
 * first load the request by id, then send all of its Fehlzeits to the selection endpoint with the
 * decline flag set. Several operations come in both a blocking and an async form.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using ZeiterfassungSDK.DependencyInjection.Base;
using ZeiterfassungSDK.DTOs;
using RestSharp;
using ZeiterfassungSDK.RequestObjects;
using ZeiterfassungSDK.Models;

namespace ZeiterfassungSDK.DependencyInjection.Modules.Terminal
{

    public class UrlaubsantragService : AuthenticatedServiceBase
    {
        public UrlaubsantragService(AuthenticatedRestClient client) : base(client)
        {
        }

        public UrlaubsAntragDTO GetUrlaubsantrag(int id)
        {
            var request = new RestRequest($"urlaubsantrag/antrag", Method.Get);
            request.AddQueryParameter("ID", id);

            var result = RestClient.Execute<UrlaubsAntragDTO>(request);

            // IsSuccessful also requires RestSharp's transfer to have completed, so a missing
            // connection returns null just like an error status.
            if (!result.IsSuccessful)
            {
                return null;
            }

            return result.Data;
        }

        public async Task<UrlaubsAntragDTO> GetUrlaubsantragAsync(int id)
        {
            var request = new RestRequest($"urlaubsantrag/antrag", Method.Get);
            request.AddQueryParameter("ID", id);

            var result = await RestClient.ExecuteAsync<UrlaubsAntragDTO>(request);

            return result.IsSuccessful ? result.Data : null;
        }

        public bool DeleteUrlaubsantrag(int id)
        {
            var request = new RestRequest($"urlaubsantrag/antrag", Method.Delete);
            request.AddQueryParameter("ID", id);

            var result = RestClient.Execute<UrlaubsAntragDTO>(request);

            return result.IsSuccessful;
        }

        public async Task<bool> Antrag(UrlaubsantragRequest obj)
        {
            var request = new RestRequest($"Urlaubsantrag/antrag", Method.Post);
            request.AddJsonBody(obj);

            var res = await RestClient.ExecuteAsync(request);

            return res.IsSuccessful;
        }

        public async Task<bool> DeleteUrlaubsantragAsync(int id)
        {
            var request = new RestRequest($"urlaubsantrag/antrag", Method.Delete);
            request.AddQueryParameter("ID", id);

            var result = await RestClient.ExecuteAsync(request);

            return result.IsSuccessful;
        }


        public bool PostUrlaubsAntrag(UrlaubsantragRequest urlaubsantragRequest, String ausweis)
        {
            var request = new RestRequest($"urlaubsantrag/antragterminal", Method.Post);
            // ausweis goes in the query string, while the request data travels as the JSON body.
            request.AddQueryParameter("ausweis", ausweis);
            request.AddJsonBody(urlaubsantragRequest);

            var result = RestClient.Execute(request);

            return result.IsSuccessful;
        }

        public async Task<bool> PostUrlaubsAntragAsync(UrlaubsantragRequest urlaubsantragRequest, String ausweis)
        {
            var request = new RestRequest($"urlaubsantrag/antrag/terminal", Method.Post);
            request.AddQueryParameter("ausweis", ausweis);
            request.AddJsonBody(urlaubsantragRequest);

            var result = await RestClient.ExecuteAsync(request);

            return result.IsSuccessful;
        }
        public async Task<List<NotificationUrlaubsantrag>> GetByUserAndYear(DateTime year)
        {
            // Only the year part of the date goes into the path, so every date within one year
            // produces the same request.
            var request = new RestRequest($"Urlaubsantrag/ByUser/{year.Year}", Method.Get);

            var result = await RestClient.ExecuteAsync<List<NotificationUrlaubsantrag>>(request);

            return result.IsSuccessful ? result.Data : null;
        }

        public async Task<List<NotificationUrlaubsantrag>> GetByYear(int year)
        {
            var request = new RestRequest($"Urlaubsantrag/ByYear/{year}", Method.Get);

            var result = await RestClient.ExecuteAsync<List<NotificationUrlaubsantrag>>(request);

            return result.IsSuccessful ? result.Data : null;
        }


        public async Task<List<NotificationUrlaubsantrag>> GetAllByYearAndStatus(DateTime year, int status)
        {
            // Both values become path segments, year first and then status. For example, year 2023
            // with status 1 gives Urlaubsantrag/2023/1.
            var request = new RestRequest($"Urlaubsantrag/{year.Year}/{status}", Method.Get);

            var result = await RestClient.ExecuteAsync<List<NotificationUrlaubsantrag>>(request);

            return result.IsSuccessful ? result.Data : null;
        }

        public async Task<List<NotificationUrlaubsantrag>> GetAllAntrags()
        {
            var request = new RestRequest($"Urlaubsantrag/Urlaubsantrag", Method.Get);

            var result = await RestClient.ExecuteAsync<List<NotificationUrlaubsantrag>>(request);

            return result.IsSuccessful ? result.Data : null;
        }

        public async Task<Boolean> Accept(int urlaubsantragID)
        {
            // Loading the request first supplies its Fehlzeits. If that load fails, false is
            // returned and nothing is posted.
            var antrag = await GetUrlaubsantragAsync(urlaubsantragID);
            if (antrag == null)
            {
                return false;
            }

            // With LimitToSelection = false and Decline = false, the whole Fehlzeits list of the
            // request goes out in one approve call.
            var req = new UrlaubsantragConfirmRequest
            {
                Fehlzeits = antrag.Fehlzeits,
                Decline = false,
                LimitToSelection = false
            };


            return await SelectionConfirmOrDecline(req);
        }

        public async Task<Boolean> Decline(int id)
        {
            var antrag = await GetUrlaubsantragAsync(id);
            if (antrag == null)
            {
                return false;
            }

            // Same as Accept, except that Decline is true.
            var req = new UrlaubsantragConfirmRequest
            {
                Fehlzeits = antrag.Fehlzeits,
                Decline = true,
                LimitToSelection = false
            };


            return await SelectionConfirmOrDecline(req);
        }

        /// <summary>
        /// Used by Accept and Decline, but it can also be called directly with a request the caller
        /// built, such as one with a subset of Fehlzeits. The result is only whether the post
        /// succeeded.
        /// </summary>
        public async Task<Boolean> SelectionConfirmOrDecline(UrlaubsantragConfirmRequest req)
        {

            var request = new RestRequest($"Urlaubsantrag/selection", Method.Post);
            request.AddJsonBody(req);

            var res = await RestClient.ExecuteAsync(request);

            return res.IsSuccessful;
        }

    }
}
