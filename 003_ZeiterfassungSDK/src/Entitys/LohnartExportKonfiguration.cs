/*
 * Decides, per Lohnart, Abteilung and ExportSystem number, whether that Lohnart is exported.
 * Lohnart reaches these rows through its LohnartExportKonfigurations collection, which is left out
 * of JSON.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using ZeiterfassungSDK.Interfaces;

namespace ZeiterfassungSDK.Entitys
{
    public class LohnartExportKonfiguration : IDataInfo
    {
        public int LohnartExportKonfigurationID { get; set; }
        public int LohnartID { get; set; }
        public Lohnart Lohnart { get; set; }
        public int AbteilungID { get; set; }
        public Abteilung Abteilung { get; set; }
        public int ExportSystem { get; set; }
        public bool Export { get; set; }
        /// <summary>
        /// Entity Framework treats this as a concurrency token, so saving a row whose value changed
        /// since it was read fails instead of overwriting the other change.
        /// </summary>
        [Timestamp]
        public byte[] Timestamp { get; set; }
        public DateTime AngelegtAm { get; set; }
        public string AngelegtDurch { get; set; }
        public DateTime? BearbeitetAm { get; set; }
        public string BearbeitetVon { get; set; }
    }
}
