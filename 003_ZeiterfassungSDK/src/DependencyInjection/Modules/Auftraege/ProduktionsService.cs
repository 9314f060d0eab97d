using ZeiterfassungSDK.DependencyInjection.Base;

namespace ZeiterfassungSDK.DependencyInjection.Modules.Auftraege;

/// <summary>
/// Production calls; the container provides it, no call is made through it yet.
/// </summary>
public class ProduktionsService : AuthenticatedServiceBase
{
    public ProduktionsService(AuthenticatedRestClient client) : base(client)
    {
    }
}
