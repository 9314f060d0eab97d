/*
 * Sends contact requests through its own RestClient, built without an authenticator, that
 * serializes with Newtonsoft.Json.
 */
using RestSharp;
using RestSharp.Serializers.NewtonsoftJson;

using ZeiterfassungSDK.DependencyInjection.Conf;
using ZeiterfassungSDK.DTOs;

namespace ZeiterfassungSDK.DependencyInjection.Modules.User;

public class KontaktService
{
    private RestClient _client;

    public KontaktService(BaseUriConfiguration baseUriConfiguration)
    {
        _client = new RestClient(new RestClientOptions(baseUriConfiguration.ApiUri),
                                 configureSerialization: x => x.UseNewtonsoftJson());
    }

    public async Task<KontaktAnfrageDTO?> Post(KontaktAnfrageDTO anfrage)
    {
        var request = new RestRequest("KontaktAnfrage", Method.Post);
        request.AddBody(anfrage);

        var response = await _client.ExecuteAsync(request);

        // On success it returns the same anfrage object that was sent, not data from the response
        // body; otherwise it returns null.
        return response.IsSuccessful ? anfrage : null;
    }
}
