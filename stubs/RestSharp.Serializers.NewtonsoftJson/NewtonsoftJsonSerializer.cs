// Stand-in for the package RestSharp.Serializers.NewtonsoftJson, whose served version does not fit
// RestSharp 114: RestSharp's JSON bodies and answers through Newtonsoft.Json.
using Newtonsoft.Json;

namespace RestSharp.Serializers.NewtonsoftJson;

public class JsonNetSerializer : IRestSerializer, ISerializer, IDeserializer
{
    public ISerializer Serializer => this;
    public IDeserializer Deserializer => this;
    public string[] AcceptedContentTypes => ContentType.JsonAccept;
    public SupportsContentType SupportsContentType => contentType => contentType.Value.EndsWith("json", StringComparison.InvariantCultureIgnoreCase);
    public DataFormat DataFormat => DataFormat.Json;
    public ContentType ContentType { get; set; } = ContentType.Json;

    public string? Serialize(Parameter parameter) => Serialize(parameter.Value);
    /// <summary>
    /// This uses Json.NET without settings of its own, so names keep their declared case; the
    /// package's serializer writes camelCase names.
    /// </summary>
    public string? Serialize(object? obj) => obj == null ? null : JsonConvert.SerializeObject(obj);
    public T? Deserialize<T>(RestResponse response) => response.Content == null ? default : JsonConvert.DeserializeObject<T>(response.Content);
}

public static class RestClientExtensions
{
    public static SerializerConfig UseNewtonsoftJson(this SerializerConfig config) => config.UseSerializer(() => new JsonNetSerializer());
}
