// Part of the server stand-in: quick entry. A day holds the minutes of the caller's valued personal times,
// the caller's favourite orders and the caller's order times starting on it; processMany creates (Id 0),
// deletes (status other than valid) or changes (else) each order time sent.
using System.Globalization;
using System.Net;
using Newtonsoft.Json.Linq;

namespace ZeiterfassungServer;

public partial class Server
{
    partial void MapSchnellerfassung()
    {
        Map("GET", @"Mitarbeiter/MinimumVerteilen/(?<id>\d+)", call => (int?)Existing(call, "Mitarbeiter")["MinimumVerteilen"] ?? 0);

        Map("GET", @"Schnellerfassung/(?<date>[^/]+)", call =>
        {
            var day = DateTime.ParseExact(call["date"], "yyyy-MM-dd", CultureInfo.InvariantCulture);
            bool Eigen(JObject x) => (int?)x["MitarbeiterID"] == call.UserId;
            bool AmTag(JObject x) => ((DateTime?)x["Start"])?.Date == day;
            return new JObject
            {
                ["SumPersonalzeits"] = Store.Of("Personalzeit", call.Mandant).Where(x => Eigen(x) && AmTag(x)).Sum(x => (int?)x["GewertetDauer"] ?? 0),
                ["Auftrags"] = new JArray(Store.Of("Favorit", call.Mandant).Where(Eigen)
                    .Select(x => Store.Find("Auftrag", (int)x["AuftragID"]!, call.Mandant)).Where(x => x != null)),
                ["Auftragszeits"] = new JArray(Store.Of("Auftragszeit", call.Mandant).Where(x => Eigen(x) && AmTag(x)).Select(x =>
                {
                    var aze = (JObject)x.DeepClone();
                    aze["Auftrag"] = Store.Find("Auftrag", (int)x["AuftragID"]!, call.Mandant);
                    return aze;
                }))
            };
        });

        Map("PUT", "Auftragszeit/processMany", call =>
        {
            var stored = new JArray();
            foreach (var aze in ((JArray)call.Body!).OfType<JObject>())
            {
                foreach (var navigation in new[] { "Auftrag", "Mitarbeiter", "Mandant" })
                    aze.Remove(navigation);
                int id = (int?)aze["Id"] ?? 0;
                var existing = id == 0 ? null : Store.Find("Auftragszeit", id, call.Mandant)
                    ?? throw new HttpError(HttpStatusCode.NotFound, $"Auftragszeit {id} nicht gefunden");
                if (existing == null)
                    stored.Add(Store.Add("Auftragszeit", aze, call.Mandant));
                else if (((int?)aze["StatusID"] ?? 0) != 0)
                    Store.Set("Auftragszeit").Remove(existing);
                else
                {
                    existing.Merge(aze);
                    existing["MandantID"] = call.Mandant;
                    stored.Add(existing);
                }
            }
            return stored;
        });

        Map("DELETE", @"Favorit/(?<mitarbeiter>\d+)/(?<auftrag>\d+)", call =>
        {
            var favorits = Store.Of("Favorit", call.Mandant).Where(x => (string?)x["MitarbeiterID"] == call["mitarbeiter"] && (string?)x["AuftragID"] == call["auftrag"]).ToList();
            if (favorits.Count == 0)
                throw new HttpError(HttpStatusCode.NotFound, "Favorit nicht gefunden");
            favorits.ForEach(x => Store.Set("Favorit").Remove(x));
            return true;
        });
    }
}
