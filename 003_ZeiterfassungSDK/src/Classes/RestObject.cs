using System.Net;
using RestSharp;

namespace ZeiterfassungSDK.Classes;

/// <summary>
/// One request for the RequestHandler and, once Processed is set, its answer. RestResponse stays
/// null when no answer arrived.
/// </summary>
public class RestObject
{
    private volatile bool _processed;

    public RestObject(RestRequest restRequest, bool logRequests = true)
    {
        RestRequest = restRequest;
        LogRequests = logRequests;
    }

    public RestRequest RestRequest { get; }
    public bool LogRequests { get; }
    /// <summary>Timeout in ms; 0 takes the handler's default.</summary>
    public int RequestTimeout { get; set; }
    public RestResponse? RestResponse { get; set; }
    public HttpStatusCode? HttpStatusCode { get; set; }
    public bool Processed { get => _processed; set => _processed = value; }
}
