/*
 * Reads and writes Personalzeit records and their views over REST: create, modify, week overview,
 * open entries, export, and views by date, by employee or by rated date. Every method builds one
 * RestObject, hands it to RequestHandler.SendRequest, then polls Processed every loopDelay. Only
 * after that is RestResponse read, and a null response yields null. Several routes are written out
 * with their own "/api/" prefix instead of Configuration.API_ROUTE, so a change to that setting
 * does not reach them.
 */
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using ZeiterfassungSDK.Classes;
using ZeiterfassungSDK.Core.Classes;
using ZeiterfassungSDK.DTOs;
using ZeiterfassungSDK.Enums;
using PersonalzeitVerlaufEintragFunktion = ZeiterfassungSDK.Enums.PersonalzeitVerlaufEintragFunktion;
using ZeiterfassungSDK.Extentions;
using ZeiterfassungSDK.Handler;
using ZeiterfassungSDK.Models;
using RestSharp;
using Newtonsoft.Json;

namespace ZeiterfassungSDK.Repositories
{
    public class PersonalzeitRepository : RepositoryBase<PersonalzeitRepository, int, Personalzeit>
    {
        public async Task<Personalzeit> Create(Personalzeit obj, PersonalzeitVerlaufEintragFunktion funktion)
        {
            // nameof(Personalzeit) gives the literal "Personalzeit", so the route is API_ROUTE
            // followed by "Personalzeit".
            RestObject rObj = new RestObject(new RestRequest(Configuration.API_ROUTE + nameof(Personalzeit), Method.Post), logRequests: false);
            rObj.RestRequest.AddJsonBody(obj);
            // The enum is sent as its integer value in a "funktion" header, so a member with value
            // 2 is sent as "2".
            rObj.RestRequest.AddHeader("funktion", ((int) funktion).ToString());
            RequestHandler.SendRequest(rObj);
            while (!rObj.Processed)
                await Task.Delay(loopDelay);

            if (rObj.RestResponse != null)
            {
                return JsonConvert.DeserializeObject<Personalzeit>(rObj.RestResponse.Content);
            }
            return null;
        }

        public async Task<Personalzeit> Modify(int id, Personalzeit obj, PersonalzeitVerlaufEintragFunktion funktion)
        {
            // Same header scheme as Create, but PUT to the record's ID, so id 15 gives
            // "Personalzeit/15".
            RestObject rObj = new RestObject(new RestRequest($"{Configuration.API_ROUTE}{nameof(Personalzeit)}/{id}", Method.Put), logRequests: false);
            rObj.RestRequest.AddJsonBody(obj);
            rObj.RestRequest.AddHeader("funktion", ((int)funktion).ToString());
            RequestHandler.SendRequest(rObj);
            while (!rObj.Processed)
                await Task.Delay(loopDelay);

            if (rObj.RestResponse != null)
            {
                return JsonConvert.DeserializeObject<Personalzeit>(rObj.RestResponse.Content);
            }
            return null;
        }

        public async Task<List<MobilePersonalzeitOverviewDTO>> GetKWOverviewAsync(int kw, int year)
        {
            // This path is fixed and does not use Configuration.API_ROUTE.
            RestObject rObj = new RestObject(new RestRequest($"/api/Personalzeit/view/mobile/Overview/", Method.Get), logRequests: false);
            // On this GET both values are added with RestSharp's default parameter type, so they
            // go into the query string, for example kw=12.
            rObj.RestRequest.AddParameter("kw", kw);
            rObj.RestRequest.AddParameter("year", year);
            RequestHandler.SendRequest(rObj);
            while (!rObj.Processed)
                await Task.Delay(loopDelay);

            if (rObj.RestResponse != null)
            {
                return JsonConvert.DeserializeObject<List<MobilePersonalzeitOverviewDTO>>(rObj.RestResponse.Content);
            }
            return null;
        }

        public async Task<List<MinimalPersonalzeitDTO>> GetPersonalzeitsAsync(int tage)
        {
            // tage is the last path segment, so 30 gives "view/minimal/tage/30".
            RestObject rObj = new RestObject(new RestRequest($"/api/Personalzeit/view/minimal/tage/{tage}", Method.Get));
            RequestHandler.SendRequest(rObj);
            while (!rObj.Processed)
                await Task.Delay(loopDelay);

            if (rObj.RestResponse != null)
            {
                return JsonConvert.DeserializeObject<List<MinimalPersonalzeitDTO>>(rObj.RestResponse.Content);
            }
            return null;
        }

        public async Task<List<VerwaltungPersonalzeitDTO>> GetViewModel(string filter, string value)
        {
            // filter and value are joined into the path as given, so each must be one path
            // segment; a slash in value would add a further segment.
            RestObject rObj = new RestObject(new RestRequest("/api/Personalzeit/view/verwaltung/" + filter + "/" + value, Method.Get), true);
            RequestHandler.SendRequest(rObj);
            while (!rObj.Processed)
                await Task.Delay(loopDelay);

            if (rObj.RestResponse != null)
            {
                return JsonConvert.DeserializeObject<List<VerwaltungPersonalzeitDTO>>(rObj.RestResponse.Content);
            }
            return null;
        }

        public async Task<List<Personalzeit>> GetOffen()
        {
            // "UserOffen" returns a list of entities, while GetOffenDTO below calls "offen" and
            // returns a single DTO.
            RestObject rObj = new RestObject(new RestRequest("/api/Personalzeit/UserOffen", Method.Get));
            RequestHandler.SendRequest(rObj);
            while (!rObj.Processed)
                await Task.Delay(loopDelay);

            if (rObj.RestResponse != null)
            {
                return JsonConvert.DeserializeObject<List<Personalzeit>>(rObj.RestResponse.Content);
            }
            return null;
        }

        public async Task<PersonalzeitOffenDTO> GetOffenDTO()
        {
            RestObject rObj = new RestObject(new RestRequest("/api/Personalzeit/offen", Method.Get));
            RequestHandler.SendRequest(rObj);
            while (!rObj.Processed)
                await Task.Delay(loopDelay);

            if (rObj.RestResponse != null)
            {
                return JsonConvert.DeserializeObject<PersonalzeitOffenDTO>(rObj.RestResponse.Content);
            }
            return null;
        }

        public async Task<List<Personalzeit>> GetExportView()
        {
            RestObject rObj = new RestObject(new RestRequest(Configuration.API_ROUTE + "Personalzeit/ExportView", Method.Get), logRequests: false);
            RequestHandler.SendRequest(rObj);
            while (!rObj.Processed)
                await Task.Delay(loopDelay);

            if (rObj.RestResponse != null)
            {
                return JsonConvert.DeserializeObject<List<Personalzeit>>(rObj.RestResponse.Content);
            }
            return null;
        }

        public async Task<List<PZEMobileOverview>> GetPersonalzeitbyDate(DateTime date)
        {
            // The ByDate routes in this class pass true to ToZeiterfassungString, while the
            // Monatsergebnis routes pass false, so the date text can differ between the two.
            RestObject rObj = new RestObject(new RestRequest(Configuration.API_ROUTE + "Personalzeit/view/Personalzeit/ByDate/" + date.ToZeiterfassungString(true), Method.Get));
            RequestHandler.SendRequest(rObj);
            while (!rObj.Processed)
                await Task.Delay(loopDelay);

            if (rObj.RestResponse != null)
            {
                return JsonConvert.DeserializeObject<List<PZEMobileOverview>>(rObj.RestResponse.Content);
            }
            return null;
        }

        public async Task<List<VerwaltungAuswertungDTO>> GetPersonalzeitViewModelVerwaltungAuswertungByDate(DateTime date)
        {
            RestObject rObj = new RestObject(new RestRequest(Configuration.API_ROUTE + "Personalzeit/view/verwaltung/auswertung/ByDate/" + date.ToZeiterfassungString(true), Method.Get));
            RequestHandler.SendRequest(rObj);
            while (!rObj.Processed)
                await Task.Delay(loopDelay);

            if (rObj.RestResponse != null)
            {
                return JsonConvert.DeserializeObject<List<VerwaltungAuswertungDTO>>(rObj.RestResponse.Content);
            }
            return null;
        }

        public async Task<List<VerwaltungAuswertungDTO>> GetPersonalzeitViewModelVerwaltungAuswertungByMitarbeiter(int MitarbeiterID)
        {
            // This is the same DTO type as the ByDate variant, filtered by employee ID instead of
            // by date.
            RestObject rObj = new RestObject(new RestRequest($"{Configuration.API_ROUTE}Personalzeit/view/verwaltung/auswertung/ByMitarbeiter/{MitarbeiterID}", Method.Get));
            RequestHandler.SendRequest(rObj);
            while (!rObj.Processed)
                await Task.Delay(loopDelay);

            if (rObj.RestResponse != null)
            {
                return JsonConvert.DeserializeObject<List<VerwaltungAuswertungDTO>>(rObj.RestResponse.Content);
            }
            return null;
        }

        public async Task<Personalzeit> ModifyWithoutReset(int key, Personalzeit obj)
        {
            // This PUT goes to the "noreset" sub-route and, unlike Modify, sends no "funktion"
            // header.
            RestObject rObj = new RestObject(new RestRequest($"{Configuration.API_ROUTE}Personalzeit/noreset/{key}", Method.Put), logRequests: false);
            rObj.RestRequest.AddJsonBody(obj);
            RequestHandler.SendRequest(rObj);
            while (!rObj.Processed)
                await Task.Delay(loopDelay);

            if (rObj.RestResponse != null)
            {
                return JsonConvert.DeserializeObject<Personalzeit>(rObj.RestResponse.Content);
            }
            return null;
        }

        public async Task<List<Personalzeit>> GetAllForMitarbeiterByGewertetDatum(int mitarbeiterId, DateTime date)
        {
            // The employee ID comes before the date string, so the segment order must stay
            // "byGewertetDatum/{id}/{date}".
            RestObject rObj = new RestObject(new RestRequest($"{Configuration.API_ROUTE}{nameof(Personalzeit)}/byGewertetDatum/{mitarbeiterId}/{date.ToZeiterfassungString(true)}", Method.Get), logRequests: false);
            RequestHandler.SendRequest(rObj);
            while (!rObj.Processed)
                await Task.Delay(loopDelay);

            if (rObj.RestResponse != null)
            {
                return JsonConvert.DeserializeObject<List<Personalzeit>>(rObj.RestResponse.Content);
            }
            return null;
        }
    }
}
