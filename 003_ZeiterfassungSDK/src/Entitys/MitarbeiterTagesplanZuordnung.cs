/*
 * Ties one Mitarbeiter to one Tagesplan on the day in Datum. Both links are required ints and
 * virtual navigations, so every row must name both a Mitarbeiter and a Tagesplan.
 */
using System;
using System.ComponentModel.DataAnnotations;
using ZeiterfassungSDK.Entitys;

namespace ZeiterfassungSDK.Entitys
{
    public class MitarbeiterTagesplanZuordnung
    {
        public int MitarbeiterTagesplanZuordnungID { get; set; }
        public int MitarbeiterID { get; set; }
        public virtual Mitarbeiter Mitarbeiter { get; set; }
        public int TagesplanID { get; set; }
        public virtual Tagesplan Tagesplan { get; set; }
        /// <summary>
        /// Datum is a full DateTime, so any time part assigned here is stored as given.
        /// </summary>
        public DateTime Datum { get; set; }
        [Timestamp]
        public byte[] Timestamp { get; set; }
        public DateTime AngelegtAm { get; set; }
        public string AngelegtDurch { get; set; }
        public DateTime? BearbeitetAm { get; set; }
        public string BearbeitetVon { get; set; }
    }
}
