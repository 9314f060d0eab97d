// Part of the server stand-in: clocking in and out. A user's open personal time is the one without end; a start or stop
// is stored with the funktion it came with; an automatic break books the tenant's break on the open time.
using System.Net;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace ZeiterfassungServer;

public partial class Server
{
    partial void MapPersonalzeiten()
    {
        Map("GET", "Personalzeit/offen", call => Offen(call) is { } offen
            ? new JObject
            {
                ["Personalzeit"] = offen,
                ["PersonalzeitUnterbrechungs"] = new JArray(Pausen(offen))
            }
            : null);

        Map("POST", "Personalzeit", call => Verlauf(call, Stored("Personalzeit", Store.Add("Personalzeit", (JObject)call.Body!, call.Mandant))));

        Map("PUT", @"Personalzeit/(?<id>\d+)", call =>
        {
            var stored = Existing(call, "Personalzeit");
            stored.Merge(call.Body, new JsonMergeSettings { MergeArrayHandling = MergeArrayHandling.Replace });
            stored["Id"] = int.Parse(call["id"]);
            stored["MandantID"] = call.Mandant;
            return Verlauf(call, Stored("Personalzeit", stored));
        });

        Map("POST", "PersonalzeitUnterbrechung/auto", call =>
        {
            var offen = Offen(call) ?? throw new HttpError(HttpStatusCode.BadRequest, "Es ist keine Personalzeit offen.");
            var pause = Store.Of("Pause", call.Mandant).FirstOrDefault() ?? throw new HttpError(HttpStatusCode.BadRequest, "Es ist keine Pause hinterlegt.");
            var start = DateTime.Now;
            return Store.Add("PersonalzeitUnterbrechung", new JObject
            {
                ["PersonalzeitID"] = offen["Id"],
                ["Bezeichnung"] = pause["Bezeichnung"],
                ["Start"] = start,
                ["Ende"] = start.AddMinutes((int)pause["Dauer"]!),
                ["Dauer"] = pause["Dauer"],
                ["Gewertet"] = true
            }, call.Mandant);
        });
    }

    private JObject? Offen(Call call)
        => Store.Of("Personalzeit", call.Mandant).FirstOrDefault(x => (int?)x["MitarbeiterID"] == call.UserId && x["Ende"]?.Type is null or JTokenType.Null);

    /// <summary>The funktion header of a start or stop, kept as an entry of the time's history.</summary>
    private JObject Verlauf(Call call, JObject personalzeit)
    {
        if (int.TryParse(call.Request.Headers["funktion"], out var funktion))
            Store.Add("PersonalzeitVerlaufEintrag", new JObject
            {
                ["PersonalzeitID"] = personalzeit["Id"],
                ["PersonalzeitVerlaufEintragFunktionID"] = funktion,
                ["DeviceID"] = personalzeit["DeviceID"],
                ["Zeitpunkt"] = DateTime.UtcNow
            }, call.Mandant);
        return personalzeit;
    }
}
