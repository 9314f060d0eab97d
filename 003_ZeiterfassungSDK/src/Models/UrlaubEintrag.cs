using System.Globalization;

namespace ZeiterfassungSDK.Models
{
    /// <summary>
    /// One requested or booked leave day; Fehlzeitstatus is kept as a number (the calendar compares it
    /// with 0 and 1).
    /// </summary>
    public class UrlaubEintrag
    {
        public DateTime Datum { get; set; }
        public int MitarbeiterID { get; set; }
        public string MitarbeiterMatchCode { get; set; }
        public int FehlzeitenSchluesselID { get; set; }
        public bool Halbtags { get; set; }
        public int Fehlzeitstatus { get; set; }

        // German weekday name for the grid, e.g. "Montag".
        public string Wochentag => Datum.ToString("dddd", CultureInfo.GetCultureInfo("de-DE"));
    }
}
