/*
 * Reads the faulty times from the FehlerhafteZeiten endpoint through the shared authenticated
 * client.
 */
using RestSharp;
using ZeiterfassungSDK.DependencyInjection.Base;
using ZeiterfassungSDK.DTOs;

namespace ZeiterfassungSDK.DependencyInjection.Modules.Fehlzeits;

public class FehlerhafteZeitenService : AuthenticatedServiceBase
{
    public FehlerhafteZeitenService(AuthenticatedRestClient client) : base(client)
    {
    }

    /// <summary>
    /// The faulty times; an empty list when the call fails.
    /// </summary>
    public async Task<List<FehlerhafteZeitenDTO>> Get()
    {
        var response = await RestClient.ExecuteAsync<List<FehlerhafteZeitenDTO>>(new RestRequest("FehlerhafteZeiten"));
        // A failed call and a successful one without a body both become an empty list, so callers
        // never get null.
        return (response.IsSuccessful ? response.Data : null) ?? new();
    }
}
