using ZeiterfassungSDK.DependencyInjection.Base;

namespace ZeiterfassungSDK.DependencyInjection.Terminal;

/// <summary>
/// Calls for the users a terminal has authorized; the container provides it, no call is made through it yet.
/// </summary>
public class AuthorizedUserService : AuthenticatedServiceBase
{
    public AuthorizedUserService(AuthenticatedRestClient client) : base(client)
    {
    }
}
