// Part of the server stand-in: the start page. A faulty day is a past day with a personal time that has no end.
// The month's balance is the valued minutes of the month's personal times less the user's daily target
// (Sollminuten) for each day worked, recomputed by BerechneMonatsergebnis (and worked out the same way when the month
// has no result yet) and stamped with the time it ran; the flexitime account carries the earlier months' balances.
// The leave days are the user's entitlement (Urlaubstage) less the approved (Akzeptiert) absences of the year on a
// leave key. Today's orders are those of today's order times.
using System.Globalization;
using System.Net;
using Newtonsoft.Json.Linq;

namespace ZeiterfassungServer;

public partial class Server
{
    private const int Akzeptiert = 3;

    partial void MapStart()
    {
        Map("GET", @"Start/V2/(?<date>[^/]+)", call =>
        {
            var date = Datum(call);
            var monat = new DateTime(date.Year, date.Month, 1);
            var ergebnisse = Of(call, "Monatsergebnis", call.UserId).Where(x => (DateTime)x["Monat"]! <= monat).ToList();
            var aktuell = ergebnisse.FirstOrDefault(x => (DateTime)x["Monat"]! == monat) ?? Berechne(call, call.User, date);
            decimal vormonat = ergebnisse.Where(x => x != aktuell).Sum(x => (int)x["Gleitzeit"]!) / 60m, bewegung = (int)aktuell["Gleitzeit"]! / 60m;
            var urlaub = Store.Of("FehlzeitenSchluessel", call.Mandant).Where(x => (bool?)x["Urlaubskonto"] == true).Select(x => (int)x["Id"]!).ToList();
            int genommen = Of(call, "Fehlzeit", call.UserId).Count(x => ((DateTime)x["Datum"]!).Year == date.Year
                && (int?)x["Fehlzeitstatus"] == Akzeptiert && urlaub.Contains((int)x["FehlzeitenSchluesselID"]!));
            var auftragszeiten = Of(call, "Auftragszeit", call.UserId).ToList();
            var dto = new JObject
            {
                ["Auftrags"] = new JArray(auftragszeiten.Where(x => Tag(x) == date).Select(x => (int)x["AuftragID"]!).Distinct()
                    .Select(id => Store.Find("Auftrag", id, call.Mandant)).Where(x => x != null)),
                ["FehlerhafterTags"] = FehlerhafteTage(call, date),
                ["GleitzeitAktuellerMonat"] = aktuell["Gleitzeit"],
                ["UrlaubstageGesamt"] = call.User["Urlaubstage"] ?? 0,
                ["UrlaubstageVerbleibend"] = ((decimal?)call.User["Urlaubstage"] ?? 0) - genommen,
                ["Konten"] = new JArray(new JObject { ["Konto"] = "Gleitzeit", ["Vormonat"] = vormonat, ["Bewegung"] = bewegung, ["Aktuell"] = vormonat + bewegung }),
                ["LastUpdated"] = aktuell["BearbeitetAm"]
            };
            return dto;
        });

        Map("POST", @"Monatsergebnis/BerechneMonatsergebnis/(?<id>\d+)/(?<date>[^/]+)", call =>
        {
            Berechne(call, Existing(call, "Mitarbeiter"), Datum(call));
            return true;
        });
    }

    /// <summary>The user's result of the date's month, worked out anew and stamped with the time it ran.</summary>
    private JObject Berechne(Call call, JObject mitarbeiter, DateTime date)
    {
        int id = (int)mitarbeiter["Id"]!;
        var monat = new DateTime(date.Year, date.Month, 1);
        var gewertet = Of(call, "Personalzeit", id).Where(x => Tag(x).Year == date.Year && Tag(x).Month == date.Month && (int?)x["GewertetDauer"] != null).ToList();
        int ist = gewertet.Sum(x => (int)x["GewertetDauer"]!), soll = gewertet.Select(Tag).Distinct().Count() * ((int?)mitarbeiter["Sollminuten"] ?? 0);
        var ergebnis = Of(call, "Monatsergebnis", id).FirstOrDefault(x => (DateTime)x["Monat"]! == monat)
            ?? Store.Add("Monatsergebnis", new JObject { ["MitarbeiterID"] = id, ["Monat"] = monat }, call.Mandant);
        ergebnis["Sollzeit"] = soll;
        ergebnis["Istzeit"] = ist;
        ergebnis["Gleitzeit"] = ist - soll;
        ergebnis["BearbeitetAm"] = DateTime.Now;
        return ergebnis;
    }

    /// <summary>The caller's faulty days before the date, each with its personal and order times.</summary>
    private JArray FehlerhafteTage(Call call, DateTime date)
    {
        var personalzeiten = Of(call, "Personalzeit", call.UserId).ToList();
        var auftragszeiten = Of(call, "Auftragszeit", call.UserId).ToList();
        return new JArray(personalzeiten.Where(x => (DateTime?)x["Ende"] == null && Tag(x) < date).Select(Tag).Distinct().OrderBy(x => x)
            .Select(tag => new JObject
            {
                ["Datum"] = tag,
                ["Beschreibung"] = "Personalzeit ohne Ende",
                ["Personalzeits"] = new JArray(personalzeiten.Where(x => Tag(x) == tag).Select(x => Mit(x, "Buchungsgrund", call.Mandant))),
                ["Auftragszeits"] = new JArray(auftragszeiten.Where(x => Tag(x) == tag).Select(x => Mit(x, "Auftrag", call.Mandant)))
            }));
    }

    private IEnumerable<JObject> Of(Call call, string entity, int mitarbeiter)
        => Store.Of(entity, call.Mandant).Where(x => (int?)x["MitarbeiterID"] == mitarbeiter);

    private static DateTime Tag(JObject zeit) => ((DateTime)zeit["Start"]!).Date;

    private static DateTime Datum(Call call)
        => DateTime.TryParse(Uri.UnescapeDataString(call["date"]), CultureInfo.InvariantCulture, DateTimeStyles.None, out var date)
            ? date.Date : throw new HttpError(HttpStatusCode.BadRequest, $"Ungültiges Datum {call["date"]}");

    /// <summary>A copy of the entity with its referenced entity, as the grids show it.</summary>
    private JObject Mit(JObject entity, string referenz, int mandant)
    {
        var copy = (JObject)entity.DeepClone();
        if ((int?)entity[referenz + "ID"] is int id)
            copy[referenz] = Store.Find(referenz, id, mandant);
        return copy;
    }
}
