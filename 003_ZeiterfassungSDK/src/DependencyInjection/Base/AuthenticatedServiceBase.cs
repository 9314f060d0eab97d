using RestSharp;

namespace ZeiterfassungSDK.DependencyInjection.Base;

/// <summary>
/// Services that send through the shared authenticated client.
/// </summary>
public abstract class AuthenticatedServiceBase
{
    protected RestClient RestClient { get; }

    protected AuthenticatedServiceBase(AuthenticatedRestClient client)
    {
        RestClient = client.Client;
    }
}
