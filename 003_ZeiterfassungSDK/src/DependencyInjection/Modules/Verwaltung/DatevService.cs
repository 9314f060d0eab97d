using ZeiterfassungSDK.DependencyInjection.Base;

namespace ZeiterfassungSDK.DependencyInjection.Modules.Verwaltung;

/// <summary>
/// Payroll export calls; the container provides it, no call is made through it yet.
/// </summary>
public class DatevService : AuthenticatedServiceBase
{
    public DatevService(AuthenticatedRestClient client) : base(client)
    {
    }
}
