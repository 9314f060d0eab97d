// Part of the server stand-in: who is present. Every user of the caller's tenant, present since the start of an open
// personal time (no end) with its booking reason; otherwise absent, with the name of a non-declined absence of today.
using Newtonsoft.Json.Linq;

namespace ZeiterfassungServer;

public partial class Server
{
    partial void MapAnwesenheit()
    {
        Map("GET", "Anwesenheitsanzeige/anwesenheit", call => new JArray(Store.Of("Mitarbeiter", call.Mandant).Select(user =>
        {
            var offen = Store.Of("Personalzeit", call.Mandant).Where(x => (int?)x["MitarbeiterID"] == (int?)user["Id"] && (DateTime?)x["Ende"] == null)
                .OrderByDescending(x => (DateTime)x["Start"]!).FirstOrDefault();
            var fehlzeit = offen != null ? null : Fehlzeiten(call.Mandant, (int)user["Id"]!).FirstOrDefault(x => ((DateTime)x["Datum"]!).Date == DateTime.Today);
            return new JObject
            {
                ["MitarbeiterMatchCode"] = MatchCode(user), ["Anwesend"] = offen != null, ["Beginn"] = offen?["Start"],
                ["Buchungsgrund"] = offen == null ? null : Store.Find("Buchungsgrund", (int?)offen["BuchungsgrundID"] ?? 0, call.Mandant)?["Bezeichnung"],
                ["FehlzeitVorhanden"] = fehlzeit != null,
                ["FehlzeitBezeichnungs"] = fehlzeit == null ? null : Store.Find("FehlzeitenSchluessel", (int)fehlzeit["FehlzeitenSchluesselID"]!, call.Mandant)?["Name"]
            };
        })));
    }
}
