/*
 * Holds DATEV LODAS export settings for one Lohnart. It has no ID of its own and refers to its
 * Lohnart through LohnartID, while Lohnart points back through its single LohnartDatevLodas
 * reference, which is left out of JSON.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using ZeiterfassungSDK.Interfaces;

namespace ZeiterfassungSDK.Entitys
{
    public class LohnartDatevLodas : IDataInfo
    {
        public int LohnartID { get; set; }
        public Lohnart Lohnart { get; set; }
        public string NummerOverride { get; set; }
        public string NormalstundenAbzug { get; set; }
        [Timestamp]
        public byte[] Timestamp { get; set; }
        public DateTime AngelegtAm { get; set; }
        public string AngelegtDurch { get; set; }
        public DateTime? BearbeitetAm { get; set; }
        public string BearbeitetVon { get; set; }
    }
}
