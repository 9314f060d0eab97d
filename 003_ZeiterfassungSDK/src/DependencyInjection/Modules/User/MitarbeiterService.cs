/*
 * Wraps the server's Mitarbeiter REST endpoints: password reset and change requests, creating and
 * modifying records, archiving and restoring them, and list queries by month, by department or as
 * master-data DTOs. It builds on the authenticated CRUD base for Mitarbeiter keyed by int, and
 * most methods send through that base's RestClient property. Some reset calls instead build their
 * own client from the configured ApiUri. Each method sends at most one request and reports failure
 * as null, false or an error status instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities;
using ZeiterfassungSDK.DependencyInjection.Base;
using ZeiterfassungSDK.DependencyInjection.Conf;
using ZeiterfassungSDK.DependencyInjection.Interfaces;
using ZeiterfassungSDK.DTOs;
using ZeiterfassungSDK.Entitys;
using ZeiterfassungSDK.Exceptions;
using RestSharp;
using ZeiterfassungSDK.Abfrage;
using ZeiterfassungSDK.RequestObjects;
using ZeiterfassungSDK.DTOs.PasswordReset;
using ZeiterfassungSDK.Models;
using ZenraRo.Zeiterfassung.SharedKernel.Exceptions;
using ZeiterfassungSDK.Helpers;
using ZeiterfassungSDK.Extentions;
using ZenraRo.Zeiterfassung.SharedKernel.Endpoints;

namespace ZeiterfassungSDK.DependencyInjection.Modules.User
{
    public class MitarbeiterService : AuthenticatedCrudServiceBase<Mitarbeiter, int> 
    {
        /// <summary>
        /// Supplies ApiUri for the calls that build their own RestClient rather than using the
        /// authenticated one from the base.
        /// </summary>
        private readonly BaseUriConfiguration _baseUriConfiguration;
        public MitarbeiterService(AuthenticatedRestClient client, BaseUriConfiguration uriConfiguration) : base(client)
        {
            this._baseUriConfiguration = uriConfiguration;
        }

        public async Task<bool> RequestPasswordReset(string email, string redirectURI)
        {
            // A new RestSharp client built only from ApiUri, so this request carries none of the
            // setup of the client passed to the constructor.
            var restClient = new RestClient(_baseUriConfiguration.ApiUri);


            // The redirect URI travels as a query parameter, while the e-mail goes in the JSON
            // body.
            var rs = new RestRequest($"Mitarbeiter/ResetPassword", Method.Post).AddQueryParameter("redirecturi", redirectURI);
            rs.AddJsonBody(new PasswordResetRequest { Email = email });

            var response = await restClient.ExecuteAsync(rs);

            // IsSuccessful needs both a completed transport and a 2xx status, so a connection
            // failure also yields false.
            return response.IsSuccessful;
        }

        public async Task<bool> RequestPasswordResetAdmin(PasswordChangeRequest requestobj)
        {
            var restClient = new RestClient(_baseUriConfiguration.ApiUri);


            var rs = new RestRequest($"Mitarbeiter/ResetPasswordV2", Method.Post);
            rs.AddJsonBody(requestobj);

            var response = await RestClient.ExecuteAsync(rs);

            return response.IsSuccessful;
        }

        public async Task<string> RequestPasswordResetLink(int mitarbeiterID)
        {
            // For example, ID 12 gives the path "Mitarbeiter/ResetLink/12".
            var rs = new RestRequest($"Mitarbeiter/ResetLink/{mitarbeiterID}", Method.Get);

            var response = await RestClient.ExecuteAsync<string>(rs);

            // Null stands for any failure, so callers cannot tell a refused request from a lost
            // connection.
            return response.IsSuccessful ? response.Data : null;
        }

        public async Task<bool> RequestPasswordReset(PasswortChangeRequest requestobj)
        {
            var restClient = new RestClient(_baseUriConfiguration.ApiUri);


            var rs = new RestRequest($"Mitarbeiter/TokenChangePassword", Method.Post);
            rs.AddJsonBody(requestobj);

            var response = await restClient.ExecuteAsync(rs);

            // IsSuccessStatusCode looks only at the 2xx status range, unlike the IsSuccessful
            // checks elsewhere in this class.
            return response.IsSuccessStatusCode;
        }

        public async Task<bool> RequestTokenPasswortChange(string token, string password)
        {
            var restClient = new RestClient(_baseUriConfiguration.ApiUri);


            // Same route as the PasswortChangeRequest overload above, with the request object
            // assembled here from token and password.
            var rs = new RestRequest($"Mitarbeiter/TokenChangePassword", Method.Post);
            rs.AddJsonBody(new PasswortChangeRequest { Password = password, Token = token });


            var response = await restClient.ExecuteAsync(rs);

            return response.IsSuccessStatusCode;
        }

        public async Task<PasswordChangeStatus> ChangePasswordAuthenticated(PasswordChangeRequest obj)
        {
            var rs = new RestRequest($"Mitarbeiter/ChangePassword", Method.Post);
            rs.AddJsonBody(obj);

            var response = await this.RestClient.ExecuteAsync<PasswordChangeStatus>(rs);

            // Any non-2xx answer is mapped to ERROR, so callers always receive a status value.
            return response.IsSuccessStatusCode ? response.Data : PasswordChangeStatus.ERROR;
        }

        public async Task<bool> ChangePasswordV2(PasswordChangeRequest obj)
        {
            var rs = new RestRequest($"Mitarbeiter/ResetPasswordV2", Method.Post);
            rs.AddJsonBody(obj);

            // The body is deserialized as PasswordChangeStatus, but only the success flag reaches
            // the caller.
            var response = await this.RestClient.ExecuteAsync<PasswordChangeStatus>(rs);

            return response.IsSuccessful;
        }

        public async Task<List<MitarbeiterStammdatenDTO>?> GetAllStammdatenDto(bool showHidden = false)
        {

            var request = new RestRequest("Mitarbeiter/sdmDto");

            // When false, the parameter is left out entirely and the server's default for hidden
            // records applies.
            if (showHidden)
            {
                request.AddQueryParameter("showhidden", true);
            }

            var response = await RestClient.ExecuteAsync<List<MitarbeiterStammdatenDTO>?>(request);


            return response.IsSuccessful ? response.Data : null;
        }

        public async Task<Mitarbeiter?> Modify(int? MitarbeiterID, MitarbeiterRequest req)
        {
            // Without an ID no request is sent, and the result looks the same as a failed call.
            if (!MitarbeiterID.HasValue)
            {
                return null;
            }

            // For example, ID 7 gives a PUT to "Mitarbeiter/request/7" with the request object as
            // JSON.
            var rs = new RestRequest($"Mitarbeiter/request/{MitarbeiterID}", Method.Put);
            rs.AddJsonBody(req);

            var response = await this.RestClient.ExecuteAsync<Mitarbeiter?>(rs);

            return response.IsSuccessful ? response.Data : null;
        }

        public async Task<Mitarbeiter?> Create(MitarbeiterRequest req)
        {
            var rs = new RestRequest($"Mitarbeiter/request", Method.Post);
            rs.AddJsonBody(req);

            var response = await this.RestClient.ExecuteAsync<Mitarbeiter?>(rs);

            return response.IsSuccessful ? response.Data : null;
        }

        public async Task<bool> LogoutAllSessions()
        {
            var rs = new RestRequest($"Mitarbeiter/logoutall", Method.Post);

            var response = await this.RestClient.ExecuteAsync(rs);

            return response.IsSuccessful;
        }

        public async Task<List<Mitarbeiter?>> GetAllByMonthAsync(DateTime month, CancellationToken cancellationToken = default)
        {
            // Uses the same route as the synchronous GetAllByMonth, with the month turned into a
            // path segment by ToZeiterfassungString.
            var rs = new RestRequest(nameof(Mitarbeiter) + "/byMonth/" + month.ToZeiterfassungString(), Method.Get);

            var response = await this.RestClient.ExecuteAsync<List<Mitarbeiter?>>(rs, cancellationToken);

            return response.IsSuccessful ? response.Data : null;
        }

        public List<Mitarbeiter?> GetAllByMonth(DateTime month)
        {
            var rs = new RestRequest(nameof(Mitarbeiter) + "/byMonth/" + month.ToZeiterfassungString(), Method.Get);

            // Blocks the calling thread until the response arrives and offers no cancellation.
            var response = this.RestClient.Execute<List<Mitarbeiter?>>(rs);

            if (!response.IsSuccessful)
            {
                return null;
            }

            return response.Data;
        }

        public async Task<Mitarbeiter?> Archive(int key, bool isInvisible)
        {
            // The bool is interpolated with its C# text, so key 5 with isInvisible true gives
            // "Mitarbeiter/archive/5/True".
            string path = $"{nameof(Mitarbeiter)}/archive/{key}/{isInvisible}";
            var response = await RestClient.ExecuteAsync<Mitarbeiter?>(new RestRequest(path, Method.Put));

            return response.IsSuccessful ? response.Data : null;
        }

        public async Task<Mitarbeiter?> Unarchive(int key)
        {
            // Restore takes only the key, so the flag set by Archive is not sent back here.
            string path = $"{nameof(Mitarbeiter)}/restore/{key}";
            var response = await RestClient.ExecuteAsync<Mitarbeiter?>(new RestRequest(path, Method.Put));

            return response.IsSuccessful ? response.Data : null;
        }

        public async Task<List<MitarbeiterAbteilungCheck>?> GetAllCheckByAbteilung(int AbteilungID)
        {
            string path = $"{"Mitarbeiter"}/ByAbteilung/{AbteilungID}";
            // Returns one check entry per employee as the server sends them, or null if the
            // request fails.
            var response = await RestClient.ExecuteAsync<List<MitarbeiterAbteilungCheck>?>(new RestRequest(path, Method.Get));

            return response.IsSuccessful ? response.Data : null;

        }
    }

}
