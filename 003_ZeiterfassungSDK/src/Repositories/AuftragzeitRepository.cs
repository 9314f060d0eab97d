/*
 * Adds Auftragszeit views, a modify variant and a bulk write to the inherited RepositoryBase,
 * which is keyed by int. Each call queues a RestObject with RequestHandler and waits for
 * Processed. It then deserializes RestResponse.Content, or returns null when no response is
 * attached. ModifyWithoutReset returns the updated Auftragszeit, and ProcessMany reports only
 * whether a response arrived.
 */
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities;
using Newtonsoft.Json;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using ZeiterfassungSDK.Classes;
using ZeiterfassungSDK.Core.Classes;
using ZeiterfassungSDK.DTOs;
using ZeiterfassungSDK.Extentions;
using ZeiterfassungSDK.Handler;
using ZeiterfassungSDK.Models;

namespace ZeiterfassungSDK.Repositories
{
    public class AuftragzeitRepository : RepositoryBase<AuftragzeitRepository, int, Auftragszeit>
    {
        public async Task<List<VerwaltungAuftragszeitDTO>> GetViewModel(string filter, string value)
        {
            // Filter and value are placed into the path unescaped, so an empty value leaves a blank
            // path segment.
            RestObject rObj = new(new RestRequest($"{Configuration.API_ROUTE}Auftragszeit/view/verwaltung/{filter}/{value}"), true);
            RequestHandler.SendRequest(rObj);
            while (!rObj.Processed)
                await Task.Delay(loopDelay);
            if (rObj.RestResponse != null)
                return JsonConvert.DeserializeObject<List<VerwaltungAuftragszeitDTO>>(rObj.RestResponse.Content);
            return null;
        }

        public async Task<List<Auftragszeit>> GetAuftragszeitViewAsync()
        {
            RestObject rObj = new(new RestRequest(Configuration.API_ROUTE + "Auftragszeit/UserView"));
            RequestHandler.SendRequest(rObj);
            while (!rObj.Processed)
                await Task.Delay(loopDelay);
            if (rObj.RestResponse != null)
                return JsonConvert.DeserializeObject<List<Auftragszeit>>(rObj.RestResponse.Content);
            return null;
        }

        public async Task<List<AZEMobileOverview>> GetAuftragszeitbyDate(DateTime date)
        {
            // The date is formatted with ToZeiterfassungString(true) and appended after the
            // literal route, so each call asks for one formatted date.
            RestObject rObj = new(new RestRequest(Configuration.API_ROUTE + "Auftragszeit" + "/view/Auftragszeit/ByDate/" + date.ToZeiterfassungString(true)));
            RequestHandler.SendRequest(rObj);

            while (!rObj.Processed)
                await Task.Delay(loopDelay);

            if (rObj.RestResponse != null)
                return JsonConvert.DeserializeObject<List<AZEMobileOverview>>(rObj.RestResponse.Content);
            return null;
        }

        /// <summary>
        /// Returns one PzeAzeDataDTO rather than a list, and the request carries no parameters.
        /// </summary>
        public async Task<PzeAzeDataDTO?> GetZeiten()
        {
            RestObject rObj = new(new RestRequest(Configuration.API_ROUTE + "Auftragszeit/zeiten"));
            RequestHandler.SendRequest(rObj);
            while (!rObj.Processed)
                await Task.Delay(loopDelay);
            if (rObj.RestResponse != null)
                return JsonConvert.DeserializeObject<PzeAzeDataDTO>(rObj.RestResponse.Content);
            return null;
        }

        public async Task<List<Auftragszeit>> GetExportView()
        {
            RestObject rObj = new(new RestRequest(Configuration.API_ROUTE + "Auftragszeit/ExportView"));
            RequestHandler.SendRequest(rObj);
            while (!rObj.Processed)
                await Task.Delay(loopDelay);
            if (rObj.RestResponse != null)
                return JsonConvert.DeserializeObject<List<Auftragszeit>>(rObj.RestResponse.Content);
            return null;
        }

        /// <summary>
        /// PUTs to a separate noreset route, with key in the path and obj as the body; a non-null
        /// response is deserialized into a new Auftragszeit rather than into obj.
        /// </summary>
        public async Task<Auftragszeit> ModifyWithoutReset(int key, Auftragszeit obj)
        {
            RestObject rObj = new(new RestRequest($"{Configuration.API_ROUTE}{nameof(Auftragszeit)}/noreset/{key}", Method.Put));
            rObj.RestRequest.AddJsonBody(obj);
            RequestHandler.SendRequest(rObj);
            while (!rObj.Processed)
                await Task.Delay(loopDelay);
            if (rObj.RestResponse != null)
                return JsonConvert.DeserializeObject<Auftragszeit>(rObj.RestResponse.Content);
            return null;
        }

        /// <summary>
        /// Sends the whole list in a single PUT; true means a response object was attached, and
        /// nothing in its content is checked.
        /// </summary>
        public async Task<bool> ProcessMany(List<Auftragszeit> auftragszeits)
        {
            RestObject rObj = new(new RestRequest(Configuration.API_ROUTE + $"{nameof(Auftragszeit)}/processMany", Method.Put));
            rObj.RestRequest.AddJsonBody(auftragszeits);
            RequestHandler.SendRequest(rObj);
            while (!rObj.Processed)
                await Task.Delay(loopDelay);
            return rObj.RestResponse != null;
        }
    }
}
