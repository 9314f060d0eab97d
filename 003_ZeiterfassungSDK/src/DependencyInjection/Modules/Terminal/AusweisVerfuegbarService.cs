/*
 * Wraps the terminal card routes under AusweiseVerfuegbar. Each method builds a POST request,
 * passes the card as the ausweis query parameter and runs it through the RestClient inherited from
 * AuthenticatedServiceBase. The two Post methods send an AusweiseVerfuegbar body as JSON, return
 * the deserialized reply and throw AccessViolationException on failure. The check method sends no
 * body and reports the outcome as a flag plus message instead of throwing.
 */
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities;
using RestSharp;
using System;
using System.Net;
using System.Threading.Tasks;
using ZeiterfassungSDK.DependencyInjection.Base;

namespace ZeiterfassungSDK.DependencyInjection.Modules.Terminal
{
    public class AusweisVerfuegbarService : AuthenticatedServiceBase
    {
        public AusweisVerfuegbarService(AuthenticatedRestClient client) : base(client)
        {
        }

        /// <summary>
        /// Blocking variant. Any unsuccessful response becomes an AccessViolationException carrying
        /// RestSharp's ErrorMessage. Unlike the async variant, a 400 reply's body is not used as
        /// the message.
        /// </summary>
        public AusweiseVerfuegbar PostAusweiseVerfuegbar(AusweiseVerfuegbar ausweiseVerfuegbar, string ausweis)
        {

            // nameof yields the literal type name, so the route is AusweiseVerfuegbar/terminal.
            var restRequest = new RestRequest($"{nameof(AusweiseVerfuegbar)}/terminal", Method.Post);

            restRequest.AddQueryParameter("ausweis", ausweis);
            restRequest.AddJsonBody(ausweiseVerfuegbar);

            var response = RestClient.Execute<AusweiseVerfuegbar>(restRequest);

            if (response.IsSuccessful == false)
            {
                throw new System.AccessViolationException(response.ErrorMessage);
            }

            return response.Data;
        }

        public async Task<AusweiseVerfuegbar> PostAusweiseVerfuegbarAsync(AusweiseVerfuegbar ausweiseVerfuegbar, string ausweis)
        {

            var restRequest = new RestRequest($"{nameof(AusweiseVerfuegbar)}/terminal", Method.Post);

            restRequest.AddQueryParameter("ausweis", ausweis);
            restRequest.AddJsonBody(ausweiseVerfuegbar);

            var response = await RestClient.ExecuteAsync<AusweiseVerfuegbar>(restRequest);

            if (response.IsSuccessful == false)
            {
                // A 400 reply carries the server's text in the body. Double quotes are stripped,
                // so a JSON string body of "abc" becomes abc. Other failures fall through to
                // ErrorMessage.
                if (response.StatusCode == HttpStatusCode.BadRequest)
                {
                    throw new System.AccessViolationException(response.Content.Replace("\"",""));
                }

                throw new System.AccessViolationException(response.ErrorMessage);
            }

            return response.Data;
        }

        /// <summary>
        /// Returns (true, "") when the server accepts the card and (false, message) otherwise, so
        /// callers can show the message without catching. The deserialized body is never read.
        /// </summary>
        public async Task<(bool, string)> CheckAusweiseVerfuegbarAsync(string ausweis)
        {
            var restRequest = new RestRequest($"{nameof(AusweiseVerfuegbar)}/ausweisecheck", Method.Post);
            restRequest.AddQueryParameter("ausweis", ausweis);

            var response = await RestClient.ExecuteAsync<AusweiseVerfuegbar>(restRequest);

            if (response.IsSuccessful == false)
            {
                if (response.StatusCode == HttpStatusCode.BadRequest)
                {
                    return (false, response.Content.Replace("\"", ""));
                }

                return (false, response.ErrorMessage);
            }


            return (true, "");
        }
    }
}
