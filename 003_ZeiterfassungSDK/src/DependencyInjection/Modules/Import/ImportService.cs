using ZeiterfassungSDK.DependencyInjection.Base;

namespace ZeiterfassungSDK.DependencyInjection.Modules.Import;

/// <summary>
/// Import calls; the container provides it, no call is made through it yet.
/// </summary>
public class ImportService : AuthenticatedServiceBase
{
    public ImportService(AuthenticatedRestClient client) : base(client)
    {
    }
}
