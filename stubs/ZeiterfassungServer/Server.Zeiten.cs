// Part of the server stand-in: the caller's times by day, and the current orders. A day per date (valued start of a
// personal time, start of an order time) with times of the caller; StartZeit/EndZeit = first valued start/last valued
// end, SumPZE = Istzeit = sum of the valued minutes, SumAze = sum of the order minutes, Verteilt = SumAze in whole
// percent of SumPZE, VerteiltAusreichend = SumAze covers SumPZE.
using Newtonsoft.Json.Linq;

namespace ZeiterfassungServer;

public partial class Server
{
    partial void MapZeiten()
    {
        Map("GET", "Auftrag/current", call => new JArray(Store.Of("Auftrag", call.Mandant).Where(x => ((int?)x["StatusID"] ?? 0) == 0)));

        Map("GET", "Auftragszeit/zeiten", call =>
        {
            IEnumerable<JObject> Own(string entity) => Store.Of(entity, call.Mandant).Where(x => (int?)x["MitarbeiterID"] == call.UserId);
            var pzes = Own("Personalzeit").ToLookup(x => ((DateTime?)x["GewertetStart"] ?? (DateTime)x["Start"]!).Date);
            var azes = Own("Auftragszeit").ToLookup(x => ((DateTime)x["Start"]!).Date);
            var fehlzeiten = Own("Fehlzeit").ToLookup(x => ((DateTime)x["Datum"]!).Date);
            return new JObject
            {
                ["MitarbeiterID"] = call.UserId,
                ["MitarbeiterPersonalnummer"] = call.User["Personalnummer"],
                ["PzeAzeDTOs"] = new JArray(pzes.Select(x => x.Key).Union(azes.Select(x => x.Key)).OrderBy(x => x)
                    .Select(tag => Tag(tag, pzes[tag].OrderBy(x => (DateTime)x["Start"]!).ToList(), azes[tag].OrderBy(x => (DateTime)x["Start"]!).ToList(), fehlzeiten[tag], call.Mandant)))
            };
        });
    }

    private JObject Tag(DateTime tag, List<JObject> pzes, List<JObject> azes, IEnumerable<JObject> fehlzeiten, int mandant)
    {
        int sumPze = pzes.Sum(x => (int?)x["GewertetDauer"] ?? 0), sumAze = azes.Sum(x => (int?)x["Dauer"] ?? 0);
        var ids = pzes.Select(x => (int?)x["Id"]).ToList();
        return new JObject
        {
            ["Datum"] = tag,
            ["StartZeit"] = pzes.Select(x => (DateTime?)x["GewertetStart"]).Min(),
            ["EndZeit"] = pzes.Select(x => (DateTime?)x["GewertetEnde"]).Max(),
            ["MinimalPersonalzeitDTOs"] = new JArray(pzes.Select(x => new JObject
            {
                ["PersonalzeitID"] = x["Id"],
                ["GewertetStart"] = x["GewertetStart"],
                ["GewertetEnde"] = x["GewertetEnde"],
                ["GewertetDauer"] = x["GewertetDauer"],
                ["Exportdatum"] = x["Exportdatum"],
                ["Bemerkung"] = x["Bemerkung"],
                ["BuchungsgrundBezeichnung"] = (x["BuchungsgrundID"]?.Type == JTokenType.Integer ? Store.Find("Buchungsgrund", (int)x["BuchungsgrundID"]!, mandant) : null)?["Bezeichnung"]
            })),
            ["MinimalAuftragszeitDTOs"] = new JArray(azes.Select(x =>
            {
                var auftrag = Store.Find("Auftrag", (int?)x["AuftragID"] ?? 0, mandant);
                return new JObject
                {
                    ["AuftragszeitID"] = x["Id"],
                    ["Start"] = x["Start"],
                    ["Ende"] = x["Ende"],
                    ["Dauer"] = x["Dauer"] ?? 0,
                    ["Exportdatum"] = x["Exportdatum"],
                    ["AuftragAuftragsnummer"] = auftrag?["Auftragsnummer"],
                    ["AuftragBezeichnung"] = auftrag?["Bezeichnung"],
                    ["AuftragBezeichnung2"] = auftrag?["Bezeichnung2"]
                };
            })),
            ["PersonalzeitUnterbrechungens"] = new JArray(Store.Of("PersonalzeitUnterbrechung", mandant).Where(x => ids.Contains((int?)x["PersonalzeitID"]))),
            ["Fehlzeits"] = new JArray(fehlzeiten.Select(x =>
            {
                var fehlzeit = (JObject)x.DeepClone();
                fehlzeit["FehlzeitenSchluessel"] = Store.Find("FehlzeitenSchluessel", (int?)x["FehlzeitenSchluesselID"] ?? 0, mandant);
                return fehlzeit;
            })),
            ["SumPZE"] = sumPze,
            ["Istzeit"] = sumPze,
            ["SumAze"] = sumAze,
            ["Verteilt"] = sumPze == 0 ? 0 : Math.Round(sumAze * 100m / sumPze),
            ["VerteiltAusreichend"] = sumAze >= sumPze
        };
    }
}
