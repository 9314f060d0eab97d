/*
 * Plain data holders for a booking location, which is a named point given by latitude and
 * longitude, with a radius, a description and an optional postal address.
 */
namespace ZeiterfassungSDK.DependencyInjection.Logic
{
    public class Adresse
    {
        public int HausNummer { get; set; }
        public string Straße { get; set; }
        public int PLZ { get; set; }
        public string Ort { get; set; }

        public override string ToString()
        {
            // Builds street, number, comma, postal code and place, e.g. "Hauptstraße 5, 1010
            // Wien"; a null string part becomes empty.
            return Straße + " " + HausNummer + ", " + PLZ + " " + Ort;
        }
    }

    public class Buchungsort
    {
        public int ID { get; set; }
        public string Name { get; set; }
        public double Umkreis { get; set; }
        public string Beschreibung { get; set; }
        public double Longitude { get; set; }
        public double Latitude { get; set; }
        public Adresse Adresse { get; set; }

    }
}
