// Part of the server stand-in: HTTP, sign-in with opaque tokens, and the entity routes.
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace ZeiterfassungServer;

public class HttpError(HttpStatusCode status, string message) : Exception(message)
{
    public HttpStatusCode Status { get; } = status;
}

/// <summary>
/// One request: the route's groups, the body, and the signed-in user.
/// </summary>
public class Call
{
    public Match Match { get; init; } = null!;
    public JToken? Body { get; init; }
    public HttpListenerRequest Request { get; init; } = null!;
    public JObject User { get; set; } = null!;
    public int Mandant => (int)User["MandantID"]!;
    public int UserId => (int)User["Id"]!;
    public string this[string group] => Match.Groups[group].Value;
}

public partial class Server : IDisposable
{
    public const string DefaultAddress = "http://127.0.0.1:5080/";

    private readonly HttpListener _listener = new();
    private readonly List<(string Method, Regex Path, Func<Call, object?> Handle, bool Anonymous)> _routes = new();

    public Server(Store store)
    {
        Store = store;
        MapAuthentication();
        MapEntities();
        MapPersonalzeiten();
        MapStart();
        MapZeiten();
        MapSchnellerfassung();
        MapUrlaub();
        MapAnwesenheit();
        MapKonto();
        MapTerminal();
        MapMobil();
        MapVerwaltung();
    }

    // The routes of each job, in a file of their own.
    partial void MapPersonalzeiten();
    partial void MapStart();
    partial void MapZeiten();
    partial void MapSchnellerfassung();
    partial void MapUrlaub();
    partial void MapAnwesenheit();
    partial void MapKonto();
    partial void MapTerminal();
    partial void MapMobil();
    partial void MapVerwaltung();

    public Store Store { get; }
    public string Address { get; private set; } = string.Empty;

    /// <summary>
    /// Adds a route; the first route whose method and path fit answers, so specific routes come
    /// before the entity routes.
    /// </summary>
    public void Map(string method, string pattern, Func<Call, object?> handle, bool anonymous = false)
        => _routes.Insert(_routes.Count - _entityRoutes, (method, new Regex("^/api/" + pattern + "/?$", RegexOptions.IgnoreCase), handle, anonymous));

    private int _entityRoutes;

    public void Start(string address)
    {
        if (!new Uri(address).IsLoopback)
            throw new ArgumentException("The stand-in listens on loopback addresses only.", nameof(address));
        Address = address;
        _listener.Prefixes.Add(address);
        _listener.Start();
        Task.Run(async () =>
        {
            while (_listener.IsListening)
            {
                var context = await _listener.GetContextAsync();
                _ = Task.Run(() => Answer(context));
            }
        });
    }

    public void Dispose() => _listener.Close();

    private void Answer(HttpListenerContext context)
    {
        var request = context.Request;
        HttpStatusCode status = HttpStatusCode.OK;
        object? result;
        try
        {
            var body = new StreamReader(request.InputStream, Encoding.UTF8).ReadToEnd();
            var route = _routes.Select(r => (r, m: r.Path.Match(request.Url.AbsolutePath)))
                .FirstOrDefault(x => x.r.Method == request.HttpMethod && x.m.Success);
            if (route.m == null)
                throw new HttpError(HttpStatusCode.NotFound, $"Keine Route {request.HttpMethod} {request.Url.AbsolutePath}");
            var call = new Call { Match = route.m, Request = request, Body = body.Length > 0 ? JToken.Parse(body) : null };
            lock (Store)
            {
                if (!route.r.Anonymous)
                    call.User = SignedIn(request);
                result = route.r.Handle(call);
            }
            if (result == null)
                status = HttpStatusCode.NoContent;
        }
        catch (HttpError e)
        {
            status = e.Status;
            result = new { message = e.Message };
        }
        catch (Exception e)
        {
            status = HttpStatusCode.InternalServerError;
            result = new { message = e.Message };
        }

        context.Response.StatusCode = (int)status;
        if (result != null)
        {
            var bytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(result));
            context.Response.ContentType = "application/json; charset=utf-8";
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
        }
        context.Response.Close();
    }

    private JObject SignedIn(HttpListenerRequest request)
    {
        var header = request.Headers["Authorization"] ?? string.Empty;
        if (header.StartsWith("Bearer ") && Store.AccessTokens.TryGetValue(header.Substring(7), out var userId))
            return Store.Set("Mitarbeiter").OfType<JObject>().First(x => (int)x["Id"]! == userId);
        throw new HttpError(HttpStatusCode.Unauthorized, "Nicht angemeldet");
    }

    private void MapAuthentication()
    {
        Map("POST", "Mitarbeiter/authenticate", call =>
        {
            // Field names as a server binds them: in any case (a plain RestClient sends camelCase).
            JToken? Field(string name) => (call.Body as JObject)?.GetValue(name, StringComparison.OrdinalIgnoreCase);
            var user = Store.Set("Mitarbeiter").OfType<JObject>().FirstOrDefault(x =>
                string.Equals((string?)x["UserName"], (string?)Field("Username"), StringComparison.OrdinalIgnoreCase)
                && (int?)x["MandantID"] == (int?)Field("MandantID")
                && (string?)x["Password"] == (string?)Field("Password"));
            return Tokens(user ?? throw new HttpError(HttpStatusCode.BadRequest, "Benutzername oder Passwort ist falsch"));
        }, anonymous: true);

        Map("POST", "Mitarbeiter/refresh-token-body", call =>
        {
            var token = (string?)call.Body?["Token"] ?? string.Empty;
            if (!Store.RefreshTokens.TryGetValue(token, out var userId))
                throw new HttpError(HttpStatusCode.Unauthorized, "Refresh-Token ungültig");
            Store.RefreshTokens.Remove(token);
            return Tokens(Store.Set("Mitarbeiter").OfType<JObject>().First(x => (int)x["Id"]! == userId));
        }, anonymous: true);

        Map("POST", "Mitarbeiter/logoutall", call =>
        {
            foreach (var tokens in new[] { Store.AccessTokens, Store.RefreshTokens })
                foreach (var token in tokens.Where(x => x.Value == call.UserId).Select(x => x.Key).ToList())
                    tokens.Remove(token);
            return true;
        });
    }

    /// <summary>
    /// A fresh token pair and the user's data. Modules (the licensed modules) stay empty: the
    /// stand-in grants no licence.
    /// </summary>
    private JObject Tokens(JObject user)
    {
        string jwt = Guid.NewGuid().ToString("N"), refresh = Guid.NewGuid().ToString("N");
        Store.AccessTokens[jwt] = (int)user["Id"]!;
        Store.RefreshTokens[refresh] = (int)user["Id"]!;
        var mandant = Store.Set("Mandant").OfType<JObject>().First(x => (int)x["Id"]! == (int)user["MandantID"]!);
        string? vorname = (string?)user["Vorname"], nachname = (string?)user["Nachname"];
        return new JObject
        {
            ["MitarbeiterID"] = user["Id"],
            ["Username"] = user["UserName"],
            ["FirstName"] = vorname,
            ["LastName"] = nachname,
            ["MatchCode"] = string.IsNullOrEmpty(nachname) ? user["UserName"] : string.IsNullOrEmpty(vorname) ? nachname : $"{nachname}, {vorname}",
            ["MandantID"] = mandant["Id"],
            ["MandantName"] = mandant["Name"],
            ["Roles"] = user["Rollen"] ?? new JArray(),
            ["Modules"] = new JArray(),
            ["ClientConfiguration"] = mandant["ClientConfiguration"],
            ["ClientVersions"] = new JObject { ["Desktop"] = new JObject { ["MinVersion"] = Store.Data["MinDesktopVersion"] } },
            ["JwtToken"] = jwt,
            ["RefreshToken"] = refresh
        };
    }

    /// <summary>
    /// {Entity}[/{id}] for any entity name, over the caller's tenant.
    /// </summary>
    private void MapEntities()
    {
        const string list = @"(?<entity>\w+)", single = @"(?<entity>\w+)/(?<id>\d+)";
        Map("GET", list, call => new JArray(Store.Of(call["entity"], call.Mandant).Select(Public)));
        Map("GET", single, call => Public(Existing(call)));
        Map("POST", list, call => Public(Stored(call["entity"], Store.Add(call["entity"], (JObject)call.Body!, call.Mandant))));
        Map("PUT", single, call =>
        {
            var stored = Existing(call);
            stored.Merge(call.Body, new JsonMergeSettings { MergeArrayHandling = MergeArrayHandling.Replace });
            stored["Id"] = int.Parse(call["id"]);
            stored["MandantID"] = call.Mandant;
            return Public(Stored(call["entity"], stored));
        });
        Map("DELETE", single, call => Store.Set(call["entity"]).Remove(Existing(call)));
        _entityRoutes = 5;
    }

    /// <summary>A personal time is valued whenever it is stored.</summary>
    private JObject Stored(string entity, JObject stored)
    {
        if (entity.Equals("Personalzeit", StringComparison.OrdinalIgnoreCase))
            Store.Werten(stored);
        return stored;
    }

    public JObject Existing(Call call, string? entity = null)
        => Store.Find(entity ?? call["entity"], int.Parse(call["id"]), call.Mandant)
           ?? throw new HttpError(HttpStatusCode.NotFound, $"{entity ?? call["entity"]} {call["id"]} nicht gefunden");

    /// <summary>
    /// What leaves the server: a user's password stays inside.
    /// </summary>
    private static JObject Public(JObject entity)
    {
        if (entity["Password"] == null)
            return entity;
        var copy = (JObject)entity.DeepClone();
        copy.Remove("Password");
        return copy;
    }
}
