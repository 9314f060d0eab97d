/*
 * Wraps the report-definition endpoints in async calls over the Client inherited from
 * AuthenticatedRestClient. The two reads, one definition by id and the manager overview list,
 * return the deserialized body, or null on a non-2xx status. The writes are activate, set note,
 * create version and reset by report type. Each sends a JSON body or a query parameter and returns
 * only whether the status was successful. The methods share no state beyond the inherited client,
 * and the code imposes no order on calling them.
 */
using ZenraRo.Zeiterfassung.SharedKernel.Domain.DTOs.Reporting;
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities;
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Enums;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using ZeiterfassungSDK.DependencyInjection.Conf;
using ZeiterfassungSDK.DependencyInjection.Interfaces;

namespace ZeiterfassungSDK.DependencyInjection.Modules.Reporting
{
    public class ReportDefinitionService : AuthenticatedRestClient
    {
        /// <summary>
        /// All three dependencies are passed straight to the base class, which supplies the Client
        /// that every method here uses.
        /// </summary>
        public ReportDefinitionService(BaseUriConfiguration uriConfiguration, JWTAuthService jwtAuthService, AuthenticationStateService authenticationStateService) : base(uriConfiguration, jwtAuthService, authenticationStateService)
        {

        }

        public async Task<ReportDefinition> GetById(int Id)
        {
            var request = new RestRequest("ReportDefinition", Method.Get);
            request.AddQueryParameter("Id", Id);

            // With CancellationToken.None the caller cannot cancel the request. A failed
            // connection also gives a non-success status, so it ends in null rather than an
            // exception.
            var result = await Client.ExecuteAsync<ReportDefinition>(request, CancellationToken.None);
            if (!result.IsSuccessStatusCode)
            {
                return null;
            }

            return result.Data;
        }


        public async Task<List<ReportDefinitionManagerDto>> GetManagerOverview()
        {
            var request = new RestRequest("ReportDefinition/view/manager", Method.Get);

            var result = await Client.ExecuteAsync<List<ReportDefinitionManagerDto>>(request, CancellationToken.None);
            if (!result.IsSuccessStatusCode)
            {
                return null;
            }

            return result.Data;

        }

        public async Task<bool> SetActive(ReportDefinition reportDefinition)
        {
            var request = new RestRequest("ReportDefinition/set-active", Method.Post);
            request.AddJsonBody(reportDefinition);

            var result = await Client.ExecuteAsync(request, CancellationToken.None);

            return result.IsSuccessStatusCode;
        }


        public async Task<bool> SetNote(ReportDefinition reportDefinition, string notiz = null)
        {
            // The note is written into the caller's object before it is serialized, so the object
            // stays changed after the call. Omitting notiz sends null and leaves null in the
            // object.
            reportDefinition.VersionNotiz = notiz;

            var request = new RestRequest("ReportDefinition/set-note", Method.Post);
            request.AddJsonBody(reportDefinition);

            var result = await Client.ExecuteAsync(request, CancellationToken.None);

            return result.IsSuccessStatusCode;
        }

        public async Task<bool> CreateVersionAsync(ReportDefinition reportDefinition)
        {
            var request = new RestRequest("ReportDefinition", Method.Post);
            request.AddJsonBody(reportDefinition);

            var result = await Client.ExecuteAsync(request, CancellationToken.None);

            return result.IsSuccessStatusCode;
        }

        public async Task<bool> Reset(ReportTyp reportTyp)
        {
            var request = new RestRequest("ReportDefinition/reset", Method.Post);
            request.AddQueryParameter("reportTyp", reportTyp);

            var result = await Client.ExecuteAsync(request, CancellationToken.None);

            return result.IsSuccessStatusCode;
        }
    }
}
