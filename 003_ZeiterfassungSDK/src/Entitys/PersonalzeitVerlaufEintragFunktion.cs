/*
 * Lookup of functions for Personalzeit history entries, each with a Bezeichnung. Entries point
 * here through their required PersonalzeitVerlaufEintragFunktionID.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;

namespace ZeiterfassungSDK.Entitys
{
    public class PersonalzeitVerlaufEintragFunktion
    {
        public int PersonalzeitVerlaufEintragFunktionID { get; set; }
        public string Bezeichnung { get; set; }
        [Timestamp]
        public byte[] Timestamp { get; set; }
        public DateTime AngelegtAm { get; set; }
        public string AngelegtDurch { get; set; }
        public DateTime? BearbeitetAm { get; set; }
        public string BearbeitetVon { get; set; }
        /// <summary>
        /// This collection is left out of JSON, so serializing a function does not pull in its
        /// entries, which point back here.
        /// </summary>
        [JsonIgnore]
        public ICollection<PersonalzeitVerlaufEintrag> PersonalzeitVerlaufEintrags { get; set; }
    }
}
