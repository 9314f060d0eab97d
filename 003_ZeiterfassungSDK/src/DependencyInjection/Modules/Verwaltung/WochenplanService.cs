/*
 * Creates and changes Wochenplan records through request routes that take a WochenplanRequest,
 * next to the inherited int-keyed CRUD calls. Both methods return the Wochenplan from the reply,
 * or null when the call is unsuccessful.
 */
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities;
using RestSharp;
using System;
using System.Threading.Tasks;
using ZeiterfassungSDK.DependencyInjection.Base;
using ZeiterfassungSDK.RequestObjects;

namespace ZeiterfassungSDK.DependencyInjection.Modules.Verwaltung
{   
    public class WochenplanService : AuthenticatedCrudServiceBase<Wochenplan, int>
    {
        public WochenplanService(AuthenticatedRestClient client) : base(client)
        {
        }

        /// <summary>
        /// PUT to Wochenplan/request/{key}. The body is attached with AddBody rather than
        /// AddJsonBody, which leaves its format to RestSharp's default handling.
        /// </summary>
        public async Task<Wochenplan?> Modify(int key, WochenplanRequest req)
        {
            var restRequest = new RestRequest($"{nameof(Wochenplan)}/request/{key}", Method.Put);
            restRequest.AddBody(req);
            var response = await RestClient.ExecuteAsync<Wochenplan>(restRequest);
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
        /// POST to Wochenplan/request with no key in the path. It returns the entity deserialized
        /// from the reply.
        /// </summary>
        public async Task<Wochenplan?> Create(WochenplanRequest req)
        {
            var restRequest = new RestRequest($"{nameof(Wochenplan)}/request", Method.Post);
            restRequest.AddBody(req);
            var response = await RestClient.ExecuteAsync<Wochenplan>(restRequest);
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
