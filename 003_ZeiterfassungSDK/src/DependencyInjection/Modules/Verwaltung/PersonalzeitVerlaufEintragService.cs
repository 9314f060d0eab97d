/*
 * Reads the PersonalzeitVerlaufEintrag entries for one month. Unlike most services here, it
 * derives only from AuthenticatedServiceBase, so it has no inherited CRUD calls.
 */
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities;
using ZenraRo.Zeiterfassung.SharedKernel.Domain.States;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using ZeiterfassungSDK.DependencyInjection.Base;
using ZeiterfassungSDK.DTOs;
using ZeiterfassungSDK.Extentions;

namespace ZeiterfassungSDK.DependencyInjection.Modules.Verwaltung
{
    public class PersonalzeitVerlaufEintragService : AuthenticatedServiceBase
    {
        public PersonalzeitVerlaufEintragService(AuthenticatedRestClient client) : base(client)
        {
        }

        /// <summary>
        /// The route prefix is a literal string rather than nameof, so renaming a type will not
        /// change it. Null is returned when the call is unsuccessful.
        /// </summary>
        public async Task<List<PersonalzeitVerlaufEintragV2DTO>?> GetDTOByMonth(DateTime Date)
        {

            var restRequest = new RestRequest($"PersonalzeitVerlaufEintrag/GetDTOByMonth/{Date.ToZeiterfassungString()}", Method.Get);
            var response = await RestClient.ExecuteAsync<List<PersonalzeitVerlaufEintragV2DTO>>(restRequest);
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
