/*
 * Outcome of a booking, with a success flag, name, message and an integer colour.
 */
namespace ZeiterfassungSDK.Models
{
    public class Buchungsstatus
    {
        public bool Erfolgreich { get; set; }
        public string Name { get; set; }
        public string Meldung { get; set; }
        public int Farbe { get; set; }
    }
}
