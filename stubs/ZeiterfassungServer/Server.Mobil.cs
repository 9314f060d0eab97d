// Part of the server stand-in: the time logic of the mobile and web clients, over the same personal times the
// desktop books. A time belongs to the day it starts on; a day's worked time is each time's start to its end (an open
// one: to now) less its breaks; weeks are ISO weeks (Monday first, week 1 holds the year's first Thursday).
using System.Globalization;
using System.Net;
using Newtonsoft.Json.Linq;

namespace ZeiterfassungServer;

public partial class Server
{
    partial void MapMobil()
    {
        Map("GET", "Start/userinfo", call =>
        {
            var heute = Zeiten(call, call.UserId).Where(x => ((DateTime)x["Start"]!).Date == DateTime.Today).ToList();
            var offen = Offen(call);
            var mandant = Store.Find("Mandant", call.Mandant, call.Mandant);
            return new JObject
            {
                ["GesammtStempelZeit"] = TimeSpan.FromMinutes(heute.Sum(x => ((DateTime?)x["Ende"] ?? DateTime.Now).Subtract((DateTime)x["Start"]!).TotalMinutes - Pausen(x).Sum(p => (int)p["Dauer"]!))),
                ["GesammtUnterbrechungszeit"] = heute.Sum(x => Pausen(x).Sum(p => (int)p["Dauer"]!)),
                ["OpenBooking"] = offen,
                ["IsPauseActive"] = offen != null && Pausen(offen).Any(p => (DateTime)p["Start"]! <= DateTime.Now && DateTime.Now < ((DateTime?)p["Ende"] ?? DateTime.MaxValue)),
                ["PausenTyp"] = mandant?["ClientConfiguration"]?["UnterbrechungIcon"]
            };
        });

        Map("GET", "Personalzeit/ByMitarbeiter", call => new JArray(Zeiten(call, call.UserId)));
        // A day's times: the caller's, or those of the employee the path names; the breaks of the caller's times of a
        // day; the caller's faulty days (as on the start page).
        Map("GET", @"Personalzeit/view/Personalzeit/ByDate/(?<date>[^/]+)", call => new JArray(AmTag(call, call.UserId)));
        Map("GET", @"Personalzeit/ByDatum/(?<id>\d+)/(?<date>[^/]+)", call => new JArray(AmTag(call, (int)Existing(call, "Mitarbeiter")["Id"]!)));
        Map("GET", @"PersonalzeitUnterbrechung/ByDay/(?<date>[^/]+)", call => new JArray(AmTag(call, call.UserId).SelectMany(Pausen)));
        Map("GET", "FehlerhafteZeiten", call => FehlerhafteTage(call, DateTime.Today));
        // The history entries of the caller's times of the month.
        Map("GET", @"PersonalzeitVerlaufEintrag/GetDTOByMonth/(?<date>[^/]+)", call =>
        {
            var monat = Datum(call);
            var zeiten = Zeiten(call, call.UserId).Where(x => Tag(x).Year == monat.Year && Tag(x).Month == monat.Month).Select(x => (int?)x["Id"]).ToList();
            return new JArray(Store.Of("PersonalzeitVerlaufEintrag", call.Mandant).Where(x => zeiten.Contains((int?)x["PersonalzeitID"])));
        });
        Map("GET", @"Fehlzeit/ByYear/(?<year>\d+)", call => new JArray(Fehlzeiten(call, call.UserId).Where(x => ((DateTime)x["Datum"]!).Year == int.Parse(call["year"]))));

        Map("GET", @"Personalzeit/overview/(?<kw>\d+)/(?<year>\d+)", call =>
        {
            int kw = int.Parse(call["kw"]), year = int.Parse(call["year"]);
            var neujahr = new DateTime(year, 1, 1);
            var montag = neujahr.AddDays(((int)DayOfWeek.Thursday - (int)neujahr.DayOfWeek + 7) % 7 - 3 + (kw - 1) * 7);
            var woche = new JObject { ["CalendarWeek"] = kw, ["FirstDayOfWeek"] = montag };
            for (int i = 0; i < 7; i++)
            {
                var tag = montag.AddDays(i);
                var zeiten = Zeiten(call, call.UserId).Where(x => ((DateTime)x["Start"]!).Date == tag).ToList();
                woche[tag.DayOfWeek.ToString()] = new JObject
                {
                    ["Date"] = tag,
                    ["Ist"] = zeiten.Sum(x => (decimal?)x["GewertetDauer"] ?? 0) / 60,
                    ["Personalzeits"] = new JArray(zeiten),
                    ["PersonalzeitUnterbrechungs"] = new JArray(zeiten.SelectMany(Pausen)),
                    ["Fehlzeits"] = new JArray(Fehlzeiten(call, call.UserId).Where(x => ((DateTime)x["Datum"]!).Date == tag))
                };
            }
            return woche;
        });

        // Every user of the tenant with the absences of each day of the month; vacation left is the year's
        // days less the year's absences under a key that counts against the vacation account (a half day as 0.5).
        Map("GET", @"Fehlzeit/view/verwaltung/(?<date>[^/]+)", call =>
        {
            var monat = DateTime.Parse(call["date"], CultureInfo.InvariantCulture);
            var urlaub = Store.Of("FehlzeitenSchluessel", call.Mandant).Where(x => (bool?)x["Urlaubskonto"] == true).Select(x => (int?)x["Id"]).ToList();
            return new JArray(Store.Of("Mitarbeiter", call.Mandant).Select(user =>
            {
                var fehlzeiten = Fehlzeiten(call, (int)user["Id"]!).ToList();
                return new JObject
                {
                    ["Personalnummer"] = user["Personalnummer"],
                    ["MitarbeiterMatchCode"] = $"{user["Nachname"]}, {user["Vorname"]}",
                    ["UrlaubstageVerbleibend"] = ((int?)user["Urlaubstage"] ?? 0) - fehlzeiten.Where(x => ((DateTime)x["Datum"]!).Year == monat.Year && urlaub.Contains((int?)x["FehlzeitenSchluesselID"]))
                        .Sum(x => (bool?)x["Halbtags"] == true ? 0.5m : 1m),
                    ["MitarbeiterFehlzeitenTags"] = new JArray(Enumerable.Range(1, DateTime.DaysInMonth(monat.Year, monat.Month)).Select(tag => new JObject
                    {
                        ["Fehlzeits"] = new JArray(fehlzeiten.Where(x => ((DateTime)x["Datum"]!).Date == new DateTime(monat.Year, monat.Month, tag)))
                    }))
                };
            }));
        });
    }

    private IEnumerable<JObject> Zeiten(Call call, int user)
        => Store.Of("Personalzeit", call.Mandant).Where(x => (int?)x["MitarbeiterID"] == user).OrderBy(x => (DateTime)x["Start"]!);

    private IEnumerable<JObject> AmTag(Call call, int user) => Zeiten(call, user).Where(x => Tag(x) == Datum(call));

    private IEnumerable<JObject> Pausen(JObject personalzeit)
        => Store.Set("PersonalzeitUnterbrechung").OfType<JObject>().Where(x => (int?)x["PersonalzeitID"] == (int)personalzeit["Id"]!);

    private IEnumerable<JObject> Fehlzeiten(Call call, int user)
        => Store.Of("Fehlzeit", call.Mandant).Where(x => (int?)x["MitarbeiterID"] == user);
}
