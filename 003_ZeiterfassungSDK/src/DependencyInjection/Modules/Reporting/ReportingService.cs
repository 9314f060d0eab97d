/*
 * Serves report data by passing requests straight through to TagesergebnisService. The one report
 * here is the administration print list of daily results, fetched for one employee id and one date
 * and returned unchanged.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using ZeiterfassungSDK.DependencyInjection.Base;
using ZeiterfassungSDK.DependencyInjection.Interfaces;
using ZeiterfassungSDK.DependencyInjection.Modules.Terminal;
using ZeiterfassungSDK.DependencyInjection.Modules.Verwaltung;
using ZeiterfassungSDK.DTOs;
using RestSharp;

namespace ZeiterfassungSDK.DependencyInjection.Modules.Reporting
{
    public class ReportingService : AuthenticatedServiceBase
    {
        
        /// <summary>
        /// Set once in the constructor, and every report call here goes through it.
        /// </summary>
        private TagesergebnisService _tagesergebnisService;

        public ReportingService(AuthenticatedRestClient client, TagesergebnisService tagesergebnisService) : base(client)
        {

            _tagesergebnisService = tagesergebnisService;
        }

        #region PDF Reports

        public async Task<List<VerwaltungTagesergebnisDruckDTO>> GetTagesergebnisViewVerwaltungReportAsync(int MitarbeiterID, DateTime date)
        {
            return await _tagesergebnisService.GetTagesergebnisViewDruckVerwaltungAsync(MitarbeiterID, date);
        }

        #endregion
    }
}
