/*
 * Adds Ausweis lookups to the inherited RepositoryBase, which is keyed by int. Each call sends its
 * request through RequestHandler and polls Processed, then deserializes the response or returns
 * null.
 */
using ZenraRo.Zeiterfassung.SharedKernel.Domain.DTOs.Ausweis;
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities;
using Newtonsoft.Json;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using ZeiterfassungSDK.Classes;
using ZeiterfassungSDK.Core.Classes;
using ZeiterfassungSDK.Handler;


namespace ZeiterfassungSDK.Repositories
{
    public class AusweisRepository : RepositoryBase<AusweisRepository, int, Ausweis>
    {
        /// <summary>
        /// MitarbeiterID goes into the path, so the result is the list for that one id, or null
        /// when no response is attached.
        /// </summary>
        public async Task <List<Ausweis>> GetAllByMitarbeiter(int MitarbeiterID)
        {
            RestObject rObj = new(new RestRequest($"{Configuration.API_ROUTE}{nameof(Ausweis)}/ByMitarbeiter/{MitarbeiterID}"));
            RequestHandler.SendRequest(rObj);
            while (!rObj.Processed)
                await Task.Delay(loopDelay);
            if (rObj.RestResponse != null)
                return JsonConvert.DeserializeObject<List<Ausweis>>(rObj.RestResponse.Content);
            return null;
        }

        public async Task<AusweisCheckDTO> GetAusweisCheckAsync(string ausweisnummer)
        {
            RestRequest request = new(Configuration.API_ROUTE + "Ausweis/check");
            // The number is sent as a query parameter, which RestSharp encodes, rather than as a
            // path segment, so characters such as slashes cannot change the route.
            request.AddQueryParameter("ausweisnummer", ausweisnummer);

            RestObject rObj = new(request);
            RequestHandler.SendRequest(rObj);
            while (!rObj.Processed)
                await Task.Delay(loopDelay);
            if (rObj.RestResponse != null)
                return JsonConvert.DeserializeObject<AusweisCheckDTO>(rObj.RestResponse.Content);
            return null;
        }
    }
}
