/*
 * Loads all licence options from the API's lizenzoption endpoint through its own client on ApiUri,
 * which carries no authentication header of its own.
 */
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities;
using RestSharp;
using RestSharp.Serializers.NewtonsoftJson;
using ZeiterfassungSDK.DependencyInjection.Conf;

namespace ZeiterfassungSDK.DependencyInjection.Modules.Verwaltung;

public class LizenzOptionService
{
    private RestClient _client;

    public LizenzOptionService(BaseUriConfiguration baseUriConfiguration)
    {
        _client = new RestClient(new RestClientOptions(baseUriConfiguration.ApiUri),
            configureSerialization: x => x.UseNewtonsoftJson());
    }

    public async Task<List<LizenzOption>> GetAll()
    {
        RestRequest? request = new RestRequest("lizenzoption", Method.Get);
        var response = await _client.ExecuteAsync<List<LizenzOption>>(request);

        // Null on failure lets callers tell a failed call apart from a successful empty list.
        return response.IsSuccessful ? response.Data : null;
    }
}
