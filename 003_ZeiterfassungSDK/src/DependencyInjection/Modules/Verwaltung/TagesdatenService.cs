/*
 * Adds the Mehrarbeitfreigabe call to the inherited int-keyed CRUD operations for Tagesdaten.
 */
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities;
using RestSharp;
using System;
using System.Threading.Tasks;
using ZeiterfassungSDK.DependencyInjection.Base;
using ZeiterfassungSDK.RequestObjects;

namespace ZeiterfassungSDK.DependencyInjection.Modules.Verwaltung
{
    public class TagesdatenService : AuthenticatedCrudServiceBase<Tagesdaten, int>
    {
        public TagesdatenService(AuthenticatedRestClient client) : base(client)
        {

        }

        /// <summary>
        /// Posts the request object as JSON to Tagesdaten/mehrarbeitfreigabe and reports only
        /// whether the call succeeded. No reply body is read.
        /// </summary>
        public async Task<bool> Mehrarbeitfreigabe(MehrarbeitfreigabeRequest obj)
        {
            var restRequest = new RestRequest($"{nameof(Tagesdaten)}/mehrarbeitfreigabe", Method.Post);
            restRequest.AddJsonBody(obj);
            var response = await RestClient.ExecuteAsync(restRequest);
            return response.IsSuccessful;
        }
    }
}
