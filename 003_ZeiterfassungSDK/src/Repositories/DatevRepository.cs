/*
 * Wraps the Datev config and monthly-export calls of the API. Each method builds a RestRequest,
 * wraps it in a RestObject and passes it to RequestHandler.SendRequest. It then polls the object's
 * Processed flag, awaiting loopDelay between checks, and reports a null RestResponse as null or
 * false. The export method also writes the returned raw bytes to a file in the temp folder and
 * returns that file's path.
 */
using System;
using System.Threading.Tasks;
using ZeiterfassungSDK.Classes;
using ZeiterfassungSDK.Core.Classes;
using ZeiterfassungSDK.Enums;
using ZeiterfassungSDK.Extentions;
using ZeiterfassungSDK.Handler;
using ZeiterfassungSDK.Models;
using RestSharp;
using Newtonsoft.Json;
using System.IO;

namespace ZeiterfassungSDK.Repositories;

public class DatevRepository : SingletonBase<DatevRepository>
{
    public async Task<KonfigurationExportDatevSettings?> GetConfig()
    {
        RestObject rObj = new RestObject(new RestRequest(Configuration.API_ROUTE + "Datev/config"), false);

        RequestHandler.SendRequest(rObj);
        // The loop ends only when Processed becomes true, so the method does not return until the
        // handler has marked the object; awaiting Task.Delay keeps the caller's thread free
        // meanwhile.
        while (!rObj.Processed)
        {
            await Task.Delay(loopDelay);
        }

        if (rObj.RestResponse is not null)
        {
            return JsonConvert.DeserializeObject<KonfigurationExportDatevSettings>(rObj.RestResponse.Content);
        }

        return null;
    }
    
    public async Task<bool> SetConfig(KonfigurationExportDatevSettings obj)
    {
        RestObject rObj = new RestObject(new RestRequest(Configuration.API_ROUTE + "Datev/config", Method.Post), false);
        rObj.RestRequest.AddJsonBody(obj);

        RequestHandler.SendRequest(rObj);
        while (!rObj.Processed)
        {
            await Task.Delay(loopDelay);
        }

        // True only means that a response object exists; its status is not checked here.
        return rObj.RestResponse is not null;
    }
    
    public async Task<string?> ExportMonatsergebnis(DateTime monat, ExportSystem system)
    {
        string requestString = monat.ToZeiterfassungString(false);
        // Unlike the other calls in this file, this request sets RequestTimeout explicitly for the
        // export.
        RestObject rObj = new RestObject(
            new RestRequest(Configuration.API_ROUTE + $"Datev/export/monatsergebnis/{(int)system}/{requestString}"),
            false)
        {
            RequestTimeout = 1200000
        };

        RequestHandler.SendRequest(rObj);
        while (!rObj.Processed)
        {
            await Task.Delay(loopDelay);
        }

        if (rObj.RestResponse is not null)
        {
            string tempPath = Path.GetTempPath();
            // The file name is built from the formatted month, so repeated exports of the same
            // month go to the same path; Lexware gets .csv and every other system gets .dat.
            string tempFile = Path.Combine(tempPath, "Zeiterfassung_Export_" + requestString + ".dat");

            if (ExportSystem.Lexware == system)
            {
                tempFile = Path.Combine(tempPath, "Zeiterfassung_Export_" + requestString + ".csv");
            }

            // File.OpenWrite does not truncate an existing file, so without this delete a shorter
            // export would keep the trailing bytes of an older, longer one.
            if (File.Exists(tempFile))
            {
                File.Delete(tempFile);
            }

            using FileStream writer = File.OpenWrite(tempFile);
            // The using declaration closes the stream when the method returns, so the file is
            // complete before the caller gets its path; this code never deletes the file
            // afterwards.
            await writer.WriteAsync(rObj.RestResponse.RawBytes, 0, rObj.RestResponse.RawBytes.Length);
            return tempFile;
        }

        return null;
    }
}
