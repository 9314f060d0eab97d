/*
 * A dated, named entry with flags for half-day and for counting as Fehlzeit.
 */
using System;

namespace ZeiterfassungSDK.Models
{
    public class Feiertag
    {
        public DateTime Datum { get; set; }
        public string Bezeichnung { get; set; }
        public Boolean Halbtags { get; set; }
        public Boolean IsFehlzeit { get; set; }
    }
}
