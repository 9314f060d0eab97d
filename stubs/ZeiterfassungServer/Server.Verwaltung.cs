// Part of the server stand-in: what is sent to a route other than the entity routes is kept under that route (per tenant); a read answers what was last kept there, or the entity list the route names; nothing is made up.
using System.Net;
using Newtonsoft.Json.Linq;

namespace ZeiterfassungServer;

public partial class Server
{
    partial void MapVerwaltung()
    {
        // A report version is read by the Id in its query.
        Map("GET", "(?<entity>ReportDefinition)", call => call.Request.QueryString["Id"] is { } id
            ? Store.Find(call["entity"], int.Parse(id), call.Mandant) ?? throw new HttpError(HttpStatusCode.NotFound, $"ReportDefinition {id} nicht gefunden")
            : new JArray(Store.Of(call["entity"], call.Mandant)));

        // Last among the routes before the entity routes, and never in their shape.
        Map("GET", @"(?!\w+(/\d+)?/?$)(?<route>.+?)", Kept);
        Map("POST", @"(?!\w+/?$)(?<route>.+?)", Kept);
        Map("PUT", @"(?!\w+/\d+/?$)(?<route>.+?)", Kept);
        Map("DELETE", @"(?!\w+/\d+/?$)(?<route>.+?)", Kept);
    }

    private object? Kept(Call call)
    {
        string key = $"{call.Mandant}/{call["route"].ToLowerInvariant()}", entity = call["route"].Split('/')[0];
        if (call.Request.HttpMethod != "GET" && call.Body != null)
            Store.Data[key] = call.Body;
        if (Store.Data[key] != null || call.Request.HttpMethod != "GET")
            return Store.Data[key];
        return Store.Data[entity] is JArray ? new JArray(Store.Of(entity, call.Mandant).Select(Public)) : null;
    }
}
