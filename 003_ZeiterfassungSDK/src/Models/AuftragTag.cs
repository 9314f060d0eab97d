/*
 * Two data holders for one day. AuftragTag flattens an employee's order on a date into plain
 * fields. AuftragTagMitarbeiters collects MinimalMitarbeiter entries for a date and reports how
 * many there are.
 */
using System;
using System.Collections.Generic;
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities;
using ZeiterfassungSDK.Extentions;

namespace ZeiterfassungSDK.Models
{
    public class AuftragTag
    {
        public DateTime Datum { get; set; }
        public int? MitarbeiterID { get; set; }
        public string MitarbeiterMatchCode { get; set; }
        public string MitarbeiterAbteilung { get; set; }
        public int AuftragID { get; set; }
        public string AuftragBezeichnung { get; set; }
        public string Auftragsnummer { get; set; }
        public DateTime AuftragStart { get; set; }
        public DateTime? AuftragEnde { get; set; }
    }
    public class AuftragTagMitarbeiters
    {
        public AuftragTagMitarbeiters(DateTime Datum)
        {
            
            // Starts with an empty list so that Add works right after construction.
            MinimalMitarbeiters = new List<MinimalMitarbeiter> { };
            this.Datum = Datum;
        }
        public DateTime Datum { get; set; }
        public List<MinimalMitarbeiter> MinimalMitarbeiters { get; set; }
        public int Count { 
            get
            {
                // The list has a public setter and can be replaced by null; Count then reports 0
                // instead of throwing.
                if (MinimalMitarbeiters == null)
                    return 0;
                return MinimalMitarbeiters.Count;
            }
        }
    }
}
