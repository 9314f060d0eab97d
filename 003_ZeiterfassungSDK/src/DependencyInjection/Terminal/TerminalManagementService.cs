/*
 * Registers terminal devices and sends terminal bookings, interruptions and configuration requests
 * to the API. Registration runs in two steps on fresh clients. Credentials are posted to
 * Configuration.AuthURI, and the returned JWT is sent as a Bearer header to Terminal/v2/register
 * on Configuration.ApiURI, which raises OnDeviceRegistered. The remaining calls go through the
 * injected AuthenticatedRestClient's Client. CreateTerminalBuchung maps each HTTP status to a
 * result or exception. When no response arrives, it hands the booking back flagged as offline.
 */
using System.Collections.Concurrent;
using System.Drawing;
using System.Net;
using Newtonsoft.Json;
using RestSharp;
using RestSharp.Authenticators;
using ZeiterfassungSDK.Classes;
using ZeiterfassungSDK.Core.Classes;
using ZeiterfassungSDK.DependencyInjection.Conf;
using ZeiterfassungSDK.DTOs;
using ZeiterfassungSDK.Models;

namespace ZeiterfassungSDK.DependencyInjection.Terminal
{
    public class TerminalManagementService
    {
        AuthenticatedRestClient _client;
        public ConcurrentQueue<TerminalBuchenDTO> FailedBookings = new ConcurrentQueue<TerminalBuchenDTO>();
        /// <summary>
        /// Static, so subscribers get registrations completed by any instance of this service.
        /// </summary>
        public static event EventHandler<TerminalRegistrationDTO> OnDeviceRegistered;

        public TerminalManagementService(AuthenticatedRestClient client)
        {
            _client = client;
        }

        public async Task<TerminalRegistrationDTO> RegisterAuthorizedTerminal(AuthenticateRequest auth)
        {
            // A new plain client is used instead of the injected one, so this request carries only
            // the supplied credentials.
            var client = new RestClient(Configuration.AuthURI);
            var request = new RestRequest("authenticate", Method.Post);
            request.AddJsonBody(auth);
            var response = await client.ExecuteAsync<AuthenticateResponse>(request);

            if (!response.IsSuccessful)
            {
                // Every unsuccessful login, including one that got no response, is reported as
                // this exception.
                throw new System.AccessViolationException("Bitte Anmeldedaten prüfen.");
            }

            return await RegisterTerminalV2(response.Data);
        }

        private async Task<TerminalRegistrationDTO> RegisterTerminalV2(AuthenticateResponse auth)
        {
            var client = new RestClient(Configuration.ApiURI);
            var request = new RestRequest("Terminal/v2/register", Method.Post);
            // The header is set by hand because this client has no authenticator; the token comes
            // from the login step above.
            request.AddParameter("Authorization", $"Bearer {auth?.JwtToken}", ParameterType.HttpHeader, true);

            var response = await client.ExecuteAsync<TerminalRegistrationDTO>(request);
            if (response.IsSuccessful)
            {
                OnDeviceRegistered?.Invoke(this, response?.Data);
                return response?.Data;
            }

            // RestSharp reports 0 when no HTTP response was received, so this case is turned into
            // a timeout. Any other failed status becomes an access exception.
            if (response.StatusCode == 0)
            {
                throw new TimeoutException("Das Backend ist nicht verfügbar.");
            }

            throw new System.AccessViolationException("Sie Sind nicht berechtigt Terminals zu registrieren.");
        }

        [Obsolete]
        public async Task<Buchungsstatus> TerminalUnterbrechung(string terminal, string NFCTagID)
        {

            var request = new RestRequest("Terminal/unterbrechung", Method.Post);
            try
            {
                request.AddJsonBody(new TerminalUnterbrechungDTO() { Seriennummer = terminal, Ausweisnummer = NFCTagID });
                // Returns the deserialized body as is; the response status is not checked.
                var response = await _client.Client.ExecuteAsync<Buchungsstatus>(request);

                return response.Data;
            }
            catch (Exception)
            {
                throw;
            }
        }

        [Obsolete]
        public async Task<Buchungsstatus> TerminalStopUnterbrechungCustom(string terminal, string NFCTagID, int dauer)
        {

            var request = new RestRequest("Terminal/StopUnterbrechungCustom", Method.Post);
            try
            {
                // Same DTO as the interruption call, with Dauer added.
                request.AddJsonBody(new TerminalUnterbrechungDTO() { Seriennummer = terminal, Ausweisnummer = NFCTagID, Dauer = dauer });
                var response = await _client.Client.ExecuteAsync<Buchungsstatus>(request);

                return response.Data;
            }
            catch (Exception)
            {
                throw;
            }
        }

        [Obsolete]
        public async Task<TerminalBuchenDTO> CreateTerminalBuchung(TerminalBuchenDTO buchenDTO)
        {
            var request = new RestRequest("Terminal/buchen", Method.Post);
            // A request that exceeds 2.5 seconds ends without an HTTP status, which leads to the
            // status-0 offline branch below.
            request.Timeout = TimeSpan.FromMilliseconds(2500);

            try
            {
                request.AddJsonBody(buchenDTO);
                request.RequestFormat = DataFormat.Json;

                // Non-generic execution, so the body is deserialized by hand only for 200 or 201.
                var response = await _client.Client.ExecuteAsync(request);

                if (response.StatusCode == HttpStatusCode.Forbidden)
                {
                    throw new System.AccessViolationException("Resource not Accessable");
                }
                else if (response.StatusCode == HttpStatusCode.Created || response.StatusCode == HttpStatusCode.OK)
                {
                    return JsonConvert.DeserializeObject<TerminalBuchenDTO>(response.Content);
                }
                else if (response.StatusCode == HttpStatusCode.NotFound)
                {
                    return null;
                }
                else if (response.StatusCode == HttpStatusCode.NoContent)
                {
                    return null;
                }
                else if ((int)response.StatusCode == 0 )
                {
                    // With no response, the caller's own DTO comes back with Online set to false
                    // and a yellow, unsuccessful status labelled for offline storage, instead of
                    // an exception.
                    buchenDTO.Online = false;

                    Buchungsstatus status = new Buchungsstatus()
                    {
                        Farbe = Color.Yellow.ToArgb(),
                        Meldung = "Offline Speicherung",
                        Name = "Ausweis",
                        Erfolgreich = false,
                    };
                    buchenDTO.Buchungsstatus = status;

                    return buchenDTO;
                }
                else if (response.StatusCode == HttpStatusCode.BadRequest)
                {
                    // A 400 is reported as the server not supporting this function.
                    throw new NotImplementedException("Der Server Controller unterstützt diese Funktion nicht");
                }
                else
                {
                    // Any unmapped status, for example 500, ends here with RestSharp's error
                    // message appended.
                    throw new Exception("Ungültige Antwort erhalten. " + response.ErrorMessage);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        public async Task<TerminalConfiguration> GetConfig(string serial)
        {
            var request = new RestRequest("Terminal/config");
            // On this GET request the parameter is sent in the query string as seriennummer,
            // encoded.
            request.AddParameter("seriennummer", serial, true);

            var response = await _client.Client.ExecuteAsync<TerminalConfiguration>(request);
            if (response.IsSuccessful)
            {
                // Returns the deserialized configuration; any failed call yields null instead.
                return response?.Data;
            }

            return null;
        }
    }
}
