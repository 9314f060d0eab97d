/*
 * One interruption of a Personalzeit, given as a Start time and a Dauer. Personalzeit collects
 * these in PersonalzeitUnterbrechungs. The two wrapper properties and DauerString are all computed
 * from Dauer.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;
using ZeiterfassungSDK.Core.Classes;

namespace ZeiterfassungSDK.Entitys 
{ 
    public class PersonalzeitUnterbrechung
    {
        public int PersonalzeitUnterbrechungID { get; set; }
        public int PersonalzeitID { get; set; }
        public Personalzeit Personalzeit { get; set; }
        public string Bezeichnung { get; set; }
        public DateTime Start { get; set; }
        public int Dauer { get; set; }
        /// <summary>
        /// Built anew from Dauer on every read, and the empty setter drops any value assigned to
        /// it. Here the flag is always false, while Monatsumbuchung passes true only for "U".
        /// </summary>
        public IndustrieTimespan DauerIndustrie
        {
            get { return new IndustrieTimespan(Dauer, false); }
            set {  }
        }
        public Zeitspanne DauerZeitspanne
        {
            get { return new Zeitspanne(Dauer, false); }
            set { }
        }
        public string DauerString
        {
            // Uses the current culture's short time pattern followed by Dauer. For example, Start
            // 08:15 with Dauer 30 gives "08:15 - 30 min" under a 24-hour culture.
            get { return string.Format("{0} - {1} min", Start.ToShortTimeString(),  Dauer); }
        }
        [Timestamp]
        public byte[] Timestamp { get; set; }
        public DateTime AngelegtAm { get; set; }
        public string AngelegtDurch { get; set; }
        public DateTime? BearbeitetAm { get; set; }
        public string BearbeitetVon { get; set; }
    }
}
