/*
 * Adds Auftrag-specific REST calls to the inherited archivable repository, which is keyed by int.
 * Every method follows the same path. It builds a RestRequest under Configuration.API_ROUTE, wraps
 * it in a RestObject and hands it to RequestHandler.SendRequest. It then polls the object's
 * Processed flag, awaiting loopDelay between checks. The read methods deserialize
 * RestResponse.Content with Newtonsoft.Json, or return null when no response was attached, and the
 * Zuordnung writes report only whether a response arrived.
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
using ZeiterfassungSDK.RequestObjects;

namespace ZeiterfassungSDK.Repositories
{
    public class AuftragRepository : RepositoryArchivable<AuftragRepository, int, Auftrag>
    {
        /// <summary>
        /// aufnum is concatenated into the path unchanged, so it must form a valid segment; only a
        /// null RestResponse gives null, and any attached Content is deserialized.
        /// </summary>
        public async Task<Auftrag> GetSingleByAuftragsnummer(string aufnum)
        {
            RestObject rObj = new(new RestRequest(Configuration.API_ROUTE + "Auftrag/ByAuftragsnummer/" + aufnum));
            RequestHandler.SendRequest(rObj);
            // The method waits on Processed rather than on the return of SendRequest, yielding
            // with Task.Delay between checks; this loop has no timeout.
            while (!rObj.Processed)
                await Task.Delay(loopDelay);
            if (rObj.RestResponse != null)
                return JsonConvert.DeserializeObject<Auftrag>(rObj.RestResponse.Content);
            return null;
        }

        public async Task<List<AuftragTag>?> GetZuordnungOverview(DateTime Monat)
        {
            // The month is formatted with ToZeiterfassungString(false), as in the month overload
            // of GetViewAuswertungAuftrag, while GetDto passes true.
            RestObject rObj = new(new RestRequest(Configuration.API_ROUTE + nameof(Auftrag) + $"/GetZuordnung/{Monat.ToZeiterfassungString(false)}"));
            RequestHandler.SendRequest(rObj);
            while (!rObj.Processed)
                await Task.Delay(loopDelay);
            if (rObj.RestResponse != null)
                return JsonConvert.DeserializeObject<List<AuftragTag>>(rObj.RestResponse.Content);
            return null;
        }

        /// <summary>
        /// Posts the whole list as one JSON body; true means only that a response object was
        /// attached, and its content is never read.
        /// </summary>
        public async Task<bool> SetZuordnung(List<AuftragTagRequest> obj)
        {
            RestObject rObj = new(new RestRequest(Configuration.API_ROUTE + nameof(Auftrag) + "/SetZuordnung", Method.Post));
            rObj.RestRequest.AddJsonBody(obj);
            RequestHandler.SendRequest(rObj);
            while (!rObj.Processed)
                await Task.Delay(loopDelay);
            return rObj.RestResponse != null;
        }

        /// <summary>
        /// Mirrors SetZuordnung, but removal also goes out as a POST with a body rather than as a
        /// DELETE.
        /// </summary>
        public async Task<bool> DeleteZuordnung(List<AuftragTagRequest> obj)
        {
            RestObject rObj = new(new RestRequest(Configuration.API_ROUTE + nameof(Auftrag) + "/DeleteZuordnung", Method.Post));
            rObj.RestRequest.AddJsonBody(obj);
            RequestHandler.SendRequest(rObj);
            while (!rObj.Processed)
                await Task.Delay(loopDelay);
            return rObj.RestResponse != null;
        }

        public async Task<ICollection<AuswertungAuftragDTO>> GetViewAuswertungAuftrag(int AuftragID)
        {
            RestObject rObj = new(new RestRequest($"{Configuration.API_ROUTE}{nameof(Auftrag)}/view/auswertung/{AuftragID}"));
            RequestHandler.SendRequest(rObj);
            while (!rObj.Processed)
                await Task.Delay(loopDelay);
            if (rObj.RestResponse != null)
                return JsonConvert.DeserializeObject<List<AuswertungAuftragDTO>>(rObj.RestResponse.Content);
            return null;
        }

        /// <summary>
        /// Narrows the evaluation to one month by adding the formatted month as a path segment
        /// after the id.
        /// </summary>
        public async Task<ICollection<AuswertungAuftragDTO>> GetViewAuswertungAuftrag(int AuftragID, DateTime month)
        {
            RestObject rObj = new(new RestRequest($"{Configuration.API_ROUTE}{nameof(Auftrag)}/view/auswertung/{AuftragID}/{month.ToZeiterfassungString(false)}"));
            RequestHandler.SendRequest(rObj);
            while (!rObj.Processed)
                await Task.Delay(loopDelay);
            if (rObj.RestResponse != null)
                return JsonConvert.DeserializeObject<List<AuswertungAuftragDTO>>(rObj.RestResponse.Content);
            return null;
        }

        public async Task<List<Auftrag>?> GetCurrent()
        {
            RestObject rObj = new(new RestRequest(Configuration.API_ROUTE + nameof(Auftrag) + "/current"));
            RequestHandler.SendRequest(rObj);
            while (!rObj.Processed)
                await Task.Delay(loopDelay);
            if (rObj.RestResponse != null)
                return JsonConvert.DeserializeObject<List<Auftrag>>(rObj.RestResponse.Content);
            return null;
        }

        public async Task<AuftragsDTO?> GetDto(DateTime date)
        {
            // This route and the one in GetSingleByAuftragsnummer use the literal "Auftrag/"
            // rather than nameof(Auftrag), so renaming the entity type does not change them.
            RestObject rObj = new(new RestRequest(Configuration.API_ROUTE + "Auftrag/dto/" + date.ToZeiterfassungString(true)));
            RequestHandler.SendRequest(rObj);
            while (!rObj.Processed)
                await Task.Delay(loopDelay);
            if (rObj.RestResponse != null)
                return JsonConvert.DeserializeObject<AuftragsDTO>(rObj.RestResponse.Content);
            return null;
        }
    }
}
