/*
 * Flat view row for an order entry on a day, with a favourite flag, order texts, times and a
 * duration in Dauer.
 */
using System;
using ZeiterfassungSDK.Core.Classes;

namespace ZeiterfassungSDK.Models
{
    public class FavView
    {
        public Boolean IsFavorite { get; set; }
        public DateTime Tag { get; set; }
        public int FavoritID { get; set; }
        public int MitarbeiterID { get; set; }
        public int AuftragsID { get; set; }
        public string Auftragsnummer { get; set; }
        public string Auftragsbezeichnung { get; set; }
        public string Auftragsbezeichnung2 { get; set; }
        public int? AuftragszeitID { get; set; }
        public decimal PZE { get; set; }
        public string Auftrag { get; set; }
        public Decimal AZE { get; set; }
        public Decimal? Prozent { get; set; }
        public DateTime? Start { get; set; }
        public DateTime? Ende { get; set; }
        public int Dauer { get; set; }
        /// <summary>
        /// Both duration views are built fresh from Dauer on every read. Their setters discard
        /// assigned values, so change Dauer to change them.
        /// </summary>
        public IndustrieTimespan DauerIndustrie { get { return new IndustrieTimespan(Dauer); }set { } }
        public Zeitspanne DauerZeitspanne { get { return new Zeitspanne(Dauer); }set { } }
    }
}
