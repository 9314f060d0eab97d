// Part of the server stand-in: leave. A request is stored as "Urlaubsantrag" (open) with one "Fehlzeit" per day
// (requested); the calendar lists the caller's absences that are not declined, the tenant's holidays (fixed dates,
// every year), the work days of the caller's week plan and the leave entitlement less the leave days of that year.
using System.Globalization;
using System.Net;
using Newtonsoft.Json.Linq;

namespace ZeiterfassungServer;

public partial class Server
{
    // UrlaubAntragStatus.Beantragt; FehlzeitStatus.Beantragt and .Abgelehnt
    const int AntragOffen = 0, FehlzeitBeantragt = 1, FehlzeitAbgelehnt = 2;

    partial void MapUrlaub()
    {
        Map("GET", "FehlzeitenSchluessel/beantragbar", call => new JArray(Beantragbar(call.Mandant)));

        Map("GET", "Fehlzeit/view/calendar/(?<start>[^/]+)/(?<end>[^/]+)", call =>
        {
            DateTime start = Tag(call["start"]), end = Tag(call["end"]);
            var schluessel = Store.Of("FehlzeitenSchluessel", call.Mandant).ToList();
            var fehlzeiten = Fehlzeiten(call.Mandant, call.UserId).ToList();
            var plan = Store.Of("Wochenplan", call.Mandant).OrderBy(x => (int?)x["Id"] == (int?)call.User["WochenplanID"] ? 0 : 1).FirstOrDefault();
            return new JObject
            {
                ["UrlaubstageGesamt"] = call.User["Urlaubstage"] ?? 0,
                ["UrlaubstageVerbleibend"] = Zahl(((decimal?)call.User["Urlaubstage"] ?? 0) - fehlzeiten
                    .Where(x => ((DateTime)x["Datum"]!).Year == start.Year && schluessel.Any(s => (int?)s["Id"] == (int?)x["FehlzeitenSchluesselID"] && (bool?)s["Urlaubskonto"] == true))
                    .Sum(x => (bool?)x["Halbtags"] == true ? 0.5m : 1m)),
                ["UrlaubEintrags"] = new JArray(fehlzeiten.Where(x => ((DateTime)x["Datum"]!).Date >= start && ((DateTime)x["Datum"]!).Date <= end).Select(x => new JObject
                {
                    ["Datum"] = x["Datum"], ["MitarbeiterID"] = x["MitarbeiterID"], ["MitarbeiterMatchCode"] = MatchCode(call.User),
                    ["FehlzeitenSchluesselID"] = x["FehlzeitenSchluesselID"], ["Halbtags"] = x["Halbtags"] ?? false, ["Fehlzeitstatus"] = x["Fehlzeitstatus"]
                })),
                ["Feiertags"] = new JArray(Store.Of("Feiertag", call.Mandant)
                    .SelectMany(f => Enumerable.Range(start.Year, end.Year - start.Year + 1).Select(jahr => new JObject
                    {
                        ["Datum"] = new DateTime(jahr, (int)f["Monat"]!, (int)f["Tag"]!), ["Bezeichnung"] = f["Bezeichnung"], ["Halbtags"] = f["Halbtags"] ?? false
                    }))
                    .Where(x => (DateTime)x["Datum"]! >= start && (DateTime)x["Datum"]! <= end)),
                ["UsersWorkDays"] = new JArray(plan?["Wochentags"]?.Select(x => x["Tag"]) ?? Enumerable.Empty<JToken>())
            };
        });

        Map("POST", "Urlaubsantrag/antrag", call =>
        {
            var beantragbar = Beantragbar(call.Mandant).ToList();
            var tage = (call.Body?["UrlaubEintrags"] as JArray)?.OfType<JObject>().Select(x => (tag: x,
                // A day without a key is leave: the requestable key that counts on the leave account.
                schluessel: (int?)x["FehlzeitenSchluesselID"] is > 0 and var id
                    ? beantragbar.FirstOrDefault(s => (int?)s["Id"] == id)
                    : beantragbar.FirstOrDefault(s => (bool?)s["Urlaubskonto"] == true))).ToList();
            if (tage == null || tage.Count == 0)
                throw new HttpError(HttpStatusCode.BadRequest, "Keine Tage beantragt");
            if (tage.Any(x => x.schluessel == null))
                throw new HttpError(HttpStatusCode.BadRequest, "Diese Fehlzeit kann nicht beantragt werden");
            var antrag = Store.Add("Urlaubsantrag", new JObject
            {
                ["Notiz"] = call.Body!["Notiz"], ["Antragstatus"] = AntragOffen, ["MitarbeiterID"] = call.UserId
            }, call.Mandant);
            foreach (var (tag, schluessel) in tage)
                Store.Add("Fehlzeit", new JObject
                {
                    ["Datum"] = ((DateTime)tag["Datum"]!).Date, ["MitarbeiterID"] = call.UserId, ["FehlzeitenSchluesselID"] = schluessel!["Id"],
                    ["UrlaubsantragID"] = antrag["Id"], ["Fehlzeitstatus"] = FehlzeitBeantragt, ["Halbtags"] = tag["Halbtags"] ?? false
                }, call.Mandant);
            return true;
        });

        Map("GET", @"Urlaubsantrag/ByUser/(?<year>\d+)", call => new JArray(Store.Of("Urlaubsantrag", call.Mandant)
            .Where(x => (int?)x["MitarbeiterID"] == call.UserId)
            .Select(x => (antrag: x, tage: Tage(x).ToList()))
            .Where(x => x.tage.Any(t => ((DateTime)t["Datum"]!).Year == int.Parse(call["year"])))
            .Select(x => new JObject
            {
                ["UrlaubsantragID"] = x.antrag["Id"], ["Status"] = x.antrag["Antragstatus"], ["Von"] = x.tage[0]["Datum"], ["Notiz"] = x.antrag["Notiz"],
                ["ValueStr"] = string.Format(CultureInfo.GetCultureInfo("de-DE"), "{0}: {1:dd.MM.yyyy} - {2:dd.MM.yyyy}, {3:0.#} Tage",
                    Store.Find("FehlzeitenSchluessel", (int)x.tage[0]["FehlzeitenSchluesselID"]!, call.Mandant)?["Name"],
                    (DateTime)x.tage[0]["Datum"]!, (DateTime)x.tage[x.tage.Count - 1]["Datum"]!, x.tage.Sum(t => (bool?)t["Halbtags"] == true ? 0.5m : 1m))
            })));

        // Withdrawing: only the caller's own open request, with its days.
        Map("DELETE", @"Urlaubsantrag/(?<id>\d+)", call =>
        {
            var antrag = Existing(call, "Urlaubsantrag");
            if ((int?)antrag["MitarbeiterID"] != call.UserId || (int?)antrag["Antragstatus"] != AntragOffen)
                throw new HttpError(HttpStatusCode.BadRequest, "Nur eigene offene Anträge können zurückgezogen werden");
            foreach (var tag in Tage(antrag).ToList())
                Store.Set("Fehlzeit").Remove(tag);
            return Store.Set("Urlaubsantrag").Remove(antrag);
        });
    }

    /// <summary>The keys the tenant lets users request.</summary>
    IEnumerable<JObject> Beantragbar(int mandant)
        => Store.Of("FehlzeitenSchluessel", mandant).Where(x => (int?)x["Fehlzeitenantragswesen"] > 0);

    /// <summary>A user's absences that are not declined.</summary>
    IEnumerable<JObject> Fehlzeiten(int mandant, int mitarbeiter)
        => Store.Of("Fehlzeit", mandant).Where(x => (int?)x["MitarbeiterID"] == mitarbeiter && (int?)x["Fehlzeitstatus"] != FehlzeitAbgelehnt);

    IEnumerable<JObject> Tage(JObject antrag)
        => Store.Of("Fehlzeit", (int)antrag["MandantID"]!).Where(x => (int?)x["UrlaubsantragID"] == (int?)antrag["Id"]).OrderBy(x => (DateTime)x["Datum"]!);

    static DateTime Tag(string text) => DateTime.ParseExact(text, "yyyy-MM-dd", CultureInfo.InvariantCulture);

    // Whole days as whole numbers ("30", not "30.0").
    static JToken Zahl(decimal tage) => tage % 1 == 0 ? (JToken)(int)tage : tage;

    static string MatchCode(JObject user) => $"{user["Nachname"]}, {user["Vorname"]}";
}
