/*
 * Lookup type for breaks, with a Name and a Beschreibung. Every Pause carries a required
 * PausenTypID, and the type lists its breaks in Pauses. Unlike Pause, it has no MandantID.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using ZeiterfassungSDK.Interfaces;

namespace ZeiterfassungSDK.Entitys
{
    public class PausenTyp
    {
        public int PausenTypID { get; set; }
        public string Name { get; set; }
        public string Beschreibung { get; set; }
        [Timestamp]
        public byte[] Timestamp { get; set; }
        public DateTime AngelegtAm { get; set; }
        public string AngelegtDurch { get; set; }
        public DateTime? BearbeitetAm { get; set; }
        public string BearbeitetVon { get; set; }
        public ICollection<Pause> Pauses { get; set; }
    }
}
