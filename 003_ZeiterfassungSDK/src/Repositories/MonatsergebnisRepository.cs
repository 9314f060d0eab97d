/*
 * Starts the server-side monthly result calculation and loads the monthly results view for
 * administration over REST. Each async method wraps a RestRequest in a RestObject and passes it to
 * RequestHandler.SendRequest. It then polls Processed, waiting loopDelay between checks, until the
 * handler marks the object done, so SendRequest must come before the loop. The only failure the
 * methods read is a null RestResponse.
 */
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using ZeiterfassungSDK.Classes;
using ZeiterfassungSDK.Core.Classes;
using ZeiterfassungSDK.DTOs;
using ZeiterfassungSDK.Extentions;
using ZeiterfassungSDK.Handler;
using RestSharp;
using Newtonsoft.Json;

namespace ZeiterfassungSDK.Repositories
{
    public class MonatsergebnisRepository : RepositoryBase<MonatsergebnisRepository, int, Monatsergebnis>
    {
        public async Task<bool> PostBerechneMonatsergebnis(int MitarbeiterID, DateTime date)
        {
            // The route puts MitarbeiterID before the date string; the other overload leaves out
            // the ID segment.
            RestObject rObj = new RestObject(new RestRequest($"{Configuration.API_ROUTE}Monatsergebnis/BerechneMonatsergebnis/{MitarbeiterID}/{date.ToZeiterfassungString(false)}", Method.Post));
            // Set before SendRequest so the wrapper carries this timeout when it is handed over.
            rObj.RequestTimeout = 1200000;
            RequestHandler.SendRequest(rObj);
            while (!rObj.Processed)
                await Task.Delay(loopDelay);

            // true only means a response object was set; neither its status nor its content is
            // read here.
            return rObj.RestResponse != null;
        }

        public async Task<bool> PostBerechneMonatsergebnis(DateTime date)
        {
            RestObject rObj = new RestObject(new RestRequest(Configuration.API_ROUTE + "Monatsergebnis/BerechneMonatsergebnis/" + date.ToZeiterfassungString(false), Method.Post));
            rObj.RequestTimeout = 1200000;
            RequestHandler.SendRequest(rObj);
            while (!rObj.Processed)
                await Task.Delay(loopDelay);

            return rObj.RestResponse != null;
        }

        public async Task<List<VerwaltungMonatsergebnisDTO>> GetMonatsergebnisViewVerwaltung(DateTime date)
        {
            RestObject rObj = new RestObject(new RestRequest(Configuration.API_ROUTE + "Monatsergebnis/view/verwaltung/" + date.ToZeiterfassungString(false), Method.Get));
            RequestHandler.SendRequest(rObj);
            while (!rObj.Processed)
                await Task.Delay(loopDelay);

            if (rObj.RestResponse != null)
            {
                // Content is parsed as a JSON array; an empty array gives an empty list, while no
                // response gives null below.
                return JsonConvert.DeserializeObject<List<VerwaltungMonatsergebnisDTO>>(rObj.RestResponse.Content);
            }
            return null;
        }
        /// <summary>
        /// Wait() blocks the calling thread until the async call finishes, and a failure surfaces
        /// as an AggregateException. The result is null when no response came.
        /// </summary>
        public List<VerwaltungMonatsergebnisDTO> GetMonatsergebnisViewVerwaltungReport(DateTime date)
        {
            var task = GetMonatsergebnisViewVerwaltung(date);
            task.Wait();
            return task.Result;
        }
    }
}
