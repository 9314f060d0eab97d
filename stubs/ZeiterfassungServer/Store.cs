// Part of the server stand-in: what the server holds, in memory.
using Newtonsoft.Json.Linq;

namespace ZeiterfassungServer;

/// <summary>
/// Entities by their type name as JSON objects; each holds its tenant in MandantID. Users are the
/// Mitarbeiter with UserName, Password and Rollen.
/// </summary>
public class Store
{
    public Store(JObject data) => Data = data;

    public JObject Data { get; }
    /// <summary>Live access tokens and refresh tokens, each to its user's id.</summary>
    public Dictionary<string, int> AccessTokens { get; } = new();
    public Dictionary<string, int> RefreshTokens { get; } = new();
    /// <summary>The last id given per entity: an id is never given twice, not even after a delete.</summary>
    private readonly Dictionary<string, int> _ids = new(StringComparer.OrdinalIgnoreCase);

    public static Store Load(string path) => new(JObject.Parse(File.ReadAllText(path)));

    /// <summary>Back to what the data file holds; under the lock the server answers under.</summary>
    public void Reset(string path)
    {
        var data = JObject.Parse(File.ReadAllText(path));
        lock (this)
        {
            Data.RemoveAll();
            _ids.Clear();
            foreach (var property in data.Properties().ToList())
                Data.Add(property.Name, property.Value);
        }
    }

    /// <summary>
    /// Values a personal time the plainest way: from its start to its end, less its breaks.
    /// </summary>
    public void Werten(JObject personalzeit)
    {
        var ende = (DateTime?)personalzeit["Ende"];
        var pausen = Set("PersonalzeitUnterbrechung").Where(x => (int?)x["PersonalzeitID"] == (int?)personalzeit["Id"]).Sum(x => (int?)x["Dauer"] ?? 0);
        personalzeit["GewertetStart"] = personalzeit["Start"];
        personalzeit["GewertetEnde"] = ende;
        personalzeit["GewertetDauer"] = ende == null ? null : (int)(ende.Value - (DateTime)personalzeit["Start"]!).TotalMinutes - pausen;
    }

    /// <summary>An entity's records; its name in any case, as routes take it.</summary>
    public JArray Set(string entity) => (JArray)(Data.GetValue(entity, StringComparison.OrdinalIgnoreCase) ?? (Data[entity] = new JArray()));

    public IEnumerable<JObject> Of(string entity, int mandant)
        => Set(entity).OfType<JObject>().Where(x => (int?)x["MandantID"] == mandant);

    public JObject? Find(string entity, int id, int mandant) => Of(entity, mandant).FirstOrDefault(x => (int?)x["Id"] == id);

    public JObject Add(string entity, JObject obj, int mandant)
    {
        var set = Set(entity);
        _ids.TryGetValue(entity, out var last);
        obj["Id"] = _ids[entity] = set.Select(x => (int?)x["Id"] ?? 0).Append(last).Max() + 1;
        obj["MandantID"] = mandant;
        set.Add(obj);
        return obj;
    }
}
