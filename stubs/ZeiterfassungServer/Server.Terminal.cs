// Part of the server stand-in: clock-in terminals. A caller with an admin role registers a terminal; a badge
// (Ausweis) books for its user: with no open personal time it opens one (Kommen), else it closes it (Gehen).
using System.Drawing;
using System.Net;
using Newtonsoft.Json.Linq;

namespace ZeiterfassungServer;

public partial class Server
{
    partial void MapTerminal()
    {
        Map("POST", "Terminal/v2/register", call =>
        {
            if (!(call.User["Rollen"] ?? new JArray()).Any(x => ((string?)x ?? "").IndexOf("admin", StringComparison.OrdinalIgnoreCase) >= 0))
                throw new HttpError(HttpStatusCode.Forbidden, "Keine Berechtigung, Terminals zu registrieren");
            var terminal = Store.Add("Terminal", new JObject { ["Seriennummer"] = Guid.NewGuid().ToString() }, call.Mandant);
            terminal["Bezeichnung"] = $"Terminal {terminal["Id"]}";
            return TerminalConfig(terminal, "Id");
        });
        Map("GET", "Terminal/v2/config", call => new JArray(TerminalConfig(Terminal(call, "seriennummer"))));
        Map("GET", "Terminal/config", call => TerminalConfig(Terminal(call, "seriennummer")));
        Map("GET", "Terminal/KeepAlive", call => { Terminal(call, "guid")["LastSeen"] = DateTime.Now; return null; });

        Map("POST", "Terminal/buchen", call => Buchen(call));
        Map("POST", "Terminal/v2/buchen", call =>
        {
            var key = call.Request.Headers["Idempotency-Key"];
            var gebucht = Store.Of("TerminalBuchung", call.Mandant).FirstOrDefault(x => key != null && (string?)x["IdempotencyKey"] == key);
            return gebucht != null ? Antwort(call.Body!, gebucht) : Buchen(call, key);
        });

        // A break on the open time: the first starts it, the next ends it; the custom stop ends it with the given minutes.
        Map("POST", "Terminal/unterbrechung", call => Unterbrechung(call, null));
        Map("POST", "Terminal/StopUnterbrechungCustom", call => Unterbrechung(call, (int?)call.Body?["Dauer"] ?? 0));
    }

    private JObject Terminal(Call call, string parameter)
        => Store.Of("Terminal", call.Mandant).FirstOrDefault(x => (string?)x["Seriennummer"] == call.Request.QueryString[parameter])
           ?? throw new HttpError(HttpStatusCode.NotFound, "Terminal nicht registriert");

    private static JObject TerminalConfig(JObject terminal, params string[] more)
        => new(new[] { "Seriennummer", "Bezeichnung" }.Concat(more).Select(x => new JProperty(x, terminal[x])));

    /// <summary>The badge's user and the user's open personal time, if any.</summary>
    private (JObject User, JObject? Offen) Ausweis(Call call)
    {
        var ausweis = Store.Of("Ausweis", call.Mandant).FirstOrDefault(x => (string?)x["Ausweisnummer"] == (string?)call.Body?["Ausweisnummer"]);
        var user = Store.Of("Mitarbeiter", call.Mandant).FirstOrDefault(x => (int)x["Id"]! == (int?)ausweis?["MitarbeiterID"])
                   ?? throw new HttpError(HttpStatusCode.NotFound, "Ausweis nicht erkannt");
        return (user, Store.Of("Personalzeit", call.Mandant).FirstOrDefault(x => (int?)x["MitarbeiterID"] == (int)user["Id"]! && x["Ende"]?.Type is null or JTokenType.Null));
    }

    private object Buchen(Call call, string? key = null)
    {
        var (user, offen) = Ausweis(call);
        var uhrzeit = (DateTime?)call.Body!["Uhrzeit"] ?? DateTime.Now;
        if (offen == null)
            offen = Store.Add("Personalzeit", new JObject { ["MitarbeiterID"] = user["Id"], ["Start"] = uhrzeit, ["Ende"] = null }, call.Mandant);
        else
            offen["Ende"] = uhrzeit;
        Store.Werten(offen);
        bool kommt = offen["Ende"]!.Type == JTokenType.Null;
        var buchung = Store.Add("TerminalBuchung", new JObject
        {
            ["MitarbeiterID"] = user["Id"], ["Ausweisnummer"] = call.Body["Ausweisnummer"], ["Kommt"] = kommt, ["Uhrzeit"] = uhrzeit,
            ["Online"] = call.Body["Online"], ["Erfolgreich"] = true, ["Name"] = $"{user["Vorname"]} {user["Nachname"]}",
            ["Meldung"] = kommt ? "Kommen" : "Gehen", ["Farbe"] = (kommt ? Color.Green : Color.Red).ToArgb(), ["IdempotencyKey"] = key
        }, call.Mandant);
        return Antwort(call.Body, buchung);
    }

    /// <summary>The booking sent, with the status of how it was booked.</summary>
    private static JToken Antwort(JToken body, JObject buchung)
    {
        var antwort = body.DeepClone();
        antwort["Buchungsstatus"] = Status(buchung);
        return antwort;
    }

    private static JObject Status(JObject buchung)
        => new(new[] { "Erfolgreich", "Name", "Meldung", "Farbe" }.Select(x => new JProperty(x, buchung[x])));

    private object Unterbrechung(Call call, int? dauer)
    {
        var (user, offen) = Ausweis(call);
        var status = new JObject { ["Erfolgreich"] = offen != null, ["Name"] = $"{user["Vorname"]} {user["Nachname"]}", ["Farbe"] = Color.Yellow.ToArgb() };
        if (offen == null)
            return Meldung(status, "Nicht angemeldet");
        var laufend = Store.Set("PersonalzeitUnterbrechung").OfType<JObject>()
            .FirstOrDefault(x => (int?)x["PersonalzeitID"] == (int)offen["Id"]! && x["Ende"]?.Type is null or JTokenType.Null);
        if (laufend == null && dauer == null)
        {
            Store.Add("PersonalzeitUnterbrechung", new JObject { ["PersonalzeitID"] = offen["Id"], ["Start"] = DateTime.Now, ["Ende"] = null, ["Dauer"] = 0 }, call.Mandant);
            return Meldung(status, "Unterbrechung");
        }
        if (laufend == null)
            return Meldung(status, "Keine laufende Unterbrechung", false);
        var start = (DateTime)laufend["Start"]!;
        laufend["Dauer"] = dauer ?? (int)(DateTime.Now - start).TotalMinutes;
        laufend["Ende"] = start.AddMinutes((int)laufend["Dauer"]!);
        Store.Werten(offen);
        return Meldung(status, "Unterbrechung beendet");
    }

    private static JObject Meldung(JObject status, string meldung, bool erfolgreich = true)
    {
        status["Meldung"] = meldung;
        status["Erfolgreich"] = (bool)status["Erfolgreich"]! && erfolgreich;
        return status;
    }
}
