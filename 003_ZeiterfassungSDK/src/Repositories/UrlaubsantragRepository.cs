/*
 * Client for the Urlaubsantrag API: submits a request, lists requests by open state, user year or
 * status, loads one request, and confirms or declines it. Every call goes through RequestHandler
 * and polls Processed every loopDelay. Accept and Decline first load the request as
 * UrlaubsAntragDTO and then post all of its Fehlzeits to the selection endpoint, so each costs two
 * round trips. Routes start with the entity class name, so renaming Urlaubsantrag changes every
 * URL.
 */
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities;
using Newtonsoft.Json;
using RestSharp;
using ZeiterfassungSDK.Classes;
using ZeiterfassungSDK.Core.Classes;
using ZeiterfassungSDK.DTOs;
using ZeiterfassungSDK.Handler;
using ZeiterfassungSDK.Models;
using ZeiterfassungSDK.RequestObjects;

namespace ZeiterfassungSDK.Repositories
{
    public class UrlaubsantragRepository : RepositoryBase<UrlaubsantragRepository, int, Urlaubsantrag>
    {
        /// <summary>
        /// Returns true whenever a RestResponse was stored; the response body is not read here.
        /// </summary>
        public async Task<bool> Antrag(UrlaubsantragRequest obj)
        {
            RestObject rObj = new RestObject(new RestRequest($"{Configuration.API_ROUTE}{typeof(Urlaubsantrag).Name}/antrag", Method.Post));
            rObj.RestRequest.AddJsonBody(obj);
            RequestHandler.SendRequest(rObj);
            while (rObj.Processed == false)
            {
                await Task.Delay(loopDelay);
            }
            return rObj.RestResponse != null;
        }
        public async Task<List<NotificationUrlaubsantrag>> GetAllOffen()
        {
            // No method is given, so RestSharp sends a GET.
            RestObject rObj = new RestObject(new RestRequest($"{Configuration.API_ROUTE}{typeof(Urlaubsantrag).Name}/offen"));
            RequestHandler.SendRequest(rObj);
            while (rObj.Processed == false)
            {
                await Task.Delay(loopDelay);
            }
            // A null return means no response was stored; an empty JSON array yields an empty
            // list.
            if (rObj.RestResponse != null)
                return JsonConvert.DeserializeObject<List<NotificationUrlaubsantrag>>(rObj.RestResponse.Content);
            return null;
        }
        public async Task<List<NotificationUrlaubsantrag>> GetByUserAndYear(DateTime year)
        {
            // Only the Year part of the argument is used; month and day have no effect.
            RestObject rObj = new RestObject(new RestRequest($"{Configuration.API_ROUTE}{typeof(Urlaubsantrag).Name}/ByUser/{year.Year}"));
            RequestHandler.SendRequest(rObj);
            while (rObj.Processed == false)
            {
                await Task.Delay(loopDelay);
            }
            if (rObj.RestResponse != null)
                return JsonConvert.DeserializeObject<List<NotificationUrlaubsantrag>>(rObj.RestResponse.Content);
            return null;
        }
        public async Task<bool> Accept(int UrlaubsantragID)
        {
            // If the lookup returns null, nothing is posted and false is returned.
            UrlaubsAntragDTO antrag = await GetUrlaubsAntragDTO(UrlaubsantragID);
            if (antrag == null)
                return false;
            // Sends every Fehlzeit of the loaded request, with Decline false and LimitToSelection
            // false.
            UrlaubsantragConfirmRequest req = new UrlaubsantragConfirmRequest()
            {
                Fehlzeits = antrag.Fehlzeits,
                Decline = false,
                LimitToSelection = false,
            };
            return await SelectionConfirmOrDecline(req);
        }
        /// <summary>
        /// Mirrors Accept and differs only in setting Decline to true.
        /// </summary>
        public async Task<bool> Decline(int UrlaubsantragID)
        {
            UrlaubsAntragDTO antrag = await GetUrlaubsAntragDTO(UrlaubsantragID);
            if (antrag == null)
                return false;
            UrlaubsantragConfirmRequest req = new UrlaubsantragConfirmRequest()
            {
                Fehlzeits = antrag.Fehlzeits,
                Decline = true,
                LimitToSelection = false,
            };
            return await SelectionConfirmOrDecline(req);
        }
        public async Task<List<NotificationUrlaubsantrag>> GetAllByYearAndStatus(DateTime year, int status)
        {
            // The year and the raw status number become two route segments after the entity name.
            RestObject rObj = new RestObject(new RestRequest($"{Configuration.API_ROUTE}{typeof(Urlaubsantrag).Name}/{year.Year}/{status}"));
            RequestHandler.SendRequest(rObj);
            while (rObj.Processed == false)
            {
                await Task.Delay(loopDelay);
            }
            if (rObj.RestResponse != null)
                return JsonConvert.DeserializeObject<List<NotificationUrlaubsantrag>>(rObj.RestResponse.Content);
            return null;
        }
        public async Task<UrlaubsAntragDTO> GetUrlaubsAntragDTO(int AntragID)
        {
            // Uses the same path as the POST in Antrag, but here as a GET with the id in the ID
            // query parameter.
            RestRequest request = new RestRequest($"{Configuration.API_ROUTE}{typeof(Urlaubsantrag).Name}/antrag");
            request.AddQueryParameter("ID", $"{AntragID}");
            RestObject rObj = new RestObject(request);
            RequestHandler.SendRequest(rObj);
            while (rObj.Processed == false)
            {
                await Task.Delay(loopDelay);
            }
            if (rObj.RestResponse != null)
                return JsonConvert.DeserializeObject<UrlaubsAntragDTO>(rObj.RestResponse.Content);
            return null;
        }
        /// <summary>
        /// Posts the confirm request to the selection endpoint. Like Antrag, it reports only
        /// whether a RestResponse was stored.
        /// </summary>
        public async Task<bool> SelectionConfirmOrDecline(UrlaubsantragConfirmRequest req)
        {
            RestObject rObj = new RestObject(new RestRequest($"{Configuration.API_ROUTE}{typeof(Urlaubsantrag).Name}/selection", Method.Post));
            rObj.RestRequest.AddJsonBody(req);
            RequestHandler.SendRequest(rObj);
            while (rObj.Processed == false)
            {
                await Task.Delay(loopDelay);
            }
            return rObj.RestResponse != null;
        }
    }
}
