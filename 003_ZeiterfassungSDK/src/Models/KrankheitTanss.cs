/*
 * One day entry that links a local or external employee id to an external Fehlzeit id, optionally
 * for half a day.
 */
using System;

namespace ZeiterfassungSDK.Models
{
    public class KrankheitTanss
    {
        public int? MitarbeiterID { get; set; }
        public string MitarbeiterFremdId { get; set; }
        public string FehlzeitFremdId { get; set; }
        public DateTime Datum { get; set; }
        public bool Halbtags { get; set; }
    }
}
