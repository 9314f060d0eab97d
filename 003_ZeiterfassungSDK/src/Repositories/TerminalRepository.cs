/*
 * Talks to the Terminal API for bookings, keep-alive pings and the admin log view. Both booking
 * methods call client directly with a 2.5-second timeout and map each HTTP status themselves.
 * CreateTerminalBuchung returns a DTO and turns a missing response into an offline status, while
 * CreateBuchung reports only true or false. KeepAlive is fire-and-forget. GetLogViewVerwaltung
 * goes through RequestHandler and polls until the request is processed.
 */
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities;
using Newtonsoft.Json;
using RestSharp;
using System.Drawing;
using System.Net;
using ZeiterfassungSDK.Classes;
using ZeiterfassungSDK.Core.Classes;
using ZeiterfassungSDK.DTOs;
using ZeiterfassungSDK.Extentions;
using ZeiterfassungSDK.Handler;
using ZeiterfassungSDK.Models;

namespace ZeiterfassungSDK.Repositories
{
    public class TerminalRepository : RepositoryBase<TerminalRepository, int, Terminal>
    {
        /// <summary>
        /// Erstellt eine Terminalbuchung.
        /// </summary>
        /// <param name="buchenDTO">Das TerminalBuchenDTO.</param>
        /// <returns>Das TerminalBuchenDTO mit Buchungsstatus; null, wenn keine Buchung zurückgegeben wurde</returns>
        /// <exception cref="AccessViolationException">Die gesendete API Anfrage hat nicht die erforderlichen Berechtigungen.</exception>
        public async Task<TerminalBuchenDTO> CreateTerminalBuchung(TerminalBuchenDTO buchenDTO)
        {

            RestRequest request = new RestRequest($"{Configuration.API_ROUTE}Terminal/buchen", Method.Post);
            // When this timeout expires, RestSharp returns status code 0 rather than throwing,
            // which leads into the offline branch below.
            request.Timeout = TimeSpan.FromMilliseconds(2500);
            try
            {
                request.AddJsonBody(buchenDTO);
                request.RequestFormat = DataFormat.Json;
                RestResponse response = await client.ExecuteAsync(request);

                // A 403 throws; 200 and 201 deserialize the returned DTO; 404 and 204 give null.
                if (response.StatusCode == HttpStatusCode.Forbidden)
                    throw new AccessViolationException("Resource not Accessable");
                else if (response.StatusCode == HttpStatusCode.Created ||
                    response.StatusCode == HttpStatusCode.OK)
                    return JsonConvert.DeserializeObject<TerminalBuchenDTO>(response.Content);
                else if (response.StatusCode == HttpStatusCode.NotFound)
                    return null;
                else if (response.StatusCode == HttpStatusCode.NoContent)
                    return null;
                else if ((int)response.StatusCode == 0)
                {
                    // Status 0 means no HTTP answer arrived. The caller's own DTO is changed in
                    // place and returned with Online false and a yellow, unsuccessful status.
                    // Callers can therefore tell an offline result from a server answer by Online
                    // or Erfolgreich.
                    buchenDTO.Online = false;
                    var status = new Buchungsstatus
                    {
                        Farbe = Color.Yellow.ToArgb(),
                        Meldung = "Offline Speicherung",
                        Name = "Ausweis",
                        Erfolgreich = false
                    };
                    buchenDTO.Buchungsstatus = status;
                    return buchenDTO;
                }
                else if (response.StatusCode == System.Net.HttpStatusCode.BadRequest)
                {
                    // A 400 is reported as an unsupported controller function. Any other status
                    // throws a general exception carrying RestSharp's error message.
                    throw new NotImplementedException($"Der {typeof(Terminal).Name} Controller unterstützt diese Funktion nicht");
                }
                else
                    throw new Exception("Ungültige Antwort erhalten. " + response.ErrorMessage);
            }
            catch (Exception) { throw; }
        }
        /// <summary>
        /// Being async void, it cannot be awaited and callers never see failures; every exception
        /// is swallowed. The serial goes out as the guid parameter, which RestSharp places in the
        /// query string of a GET.
        /// </summary>
        public async void KeepAlive(string serial)
        {
            RestRequest request = new RestRequest($"{Configuration.API_ROUTE}Terminal/KeepAlive", Method.Get);
            request.AddParameter("guid", serial);
            try
            {
                await client.ExecuteAsync(request);
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Sends the same request as CreateTerminalBuchung but returns yes or no. 200, 201 and also
        /// 500 count as true; 404, 401, 204 and status 0 count as false; 403 and 400 throw as
        /// above. The DTO is never modified and the response body is not read.
        /// </summary>
        public async Task<bool> CreateBuchung(TerminalBuchenDTO buchenDTO)
        {
            RestRequest request = new RestRequest($"{Configuration.API_ROUTE}Terminal/buchen", Method.Post);
            request.Timeout = TimeSpan.FromMilliseconds(2500);
            try
            {
                request.AddJsonBody(buchenDTO);
                request.RequestFormat = DataFormat.Json;
                var response = await client.ExecuteAsync(request);

                if (response.StatusCode == HttpStatusCode.Forbidden)
                    throw new AccessViolationException("Resource not Accessable");
                else if (response.StatusCode == HttpStatusCode.Created ||
                    response.StatusCode == HttpStatusCode.OK)
                    return true;
                else if (response.StatusCode == HttpStatusCode.NotFound)
                    return false;
                else if (response.StatusCode == HttpStatusCode.Unauthorized)
                    return false;
                else if (response.StatusCode == HttpStatusCode.NoContent)
                    return false;
                else if (response.StatusCode == HttpStatusCode.InternalServerError)
                    return true;
                else if ((int)response.StatusCode == 0)
                {
                    // A missing response gives false here, without the offline status that
                    // CreateTerminalBuchung builds.
                    return false;
                }
                else if (response.StatusCode == System.Net.HttpStatusCode.BadRequest)
                {
                    throw new NotImplementedException($"Der {typeof(Terminal).Name} Controller unterstützt diese Funktion nicht");
                }
                else
                    throw new Exception("Ungültige Antwort erhalten. " + response.ErrorMessage);
            }
            catch (Exception) { throw; }
        }

        /// <summary>
        /// The date goes into the route via ToZeiterfassungString(true). It polls like the other
        /// RequestHandler calls and returns null when no response was stored.
        /// </summary>
        public async Task<List<VerwaltungLogTerminalDTO>> GetLogViewVerwaltung(DateTime date)
        {
            RestObject rObj = new RestObject(new RestRequest($"{Configuration.API_ROUTE}Terminal/view/verwaltung/log/{date.ToZeiterfassungString(true)}", Method.Get));
            RequestHandler.SendRequest(rObj);
            while (rObj.Processed == false)
            {
                await Task.Delay(loopDelay);
            }
            if (rObj.RestResponse != null)
                return JsonConvert.DeserializeObject<List<VerwaltungLogTerminalDTO>>(rObj.RestResponse.Content);
            return null;
        }
    }

}
