using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities;
using ZeiterfassungSDK.DependencyInjection.Base;

namespace ZeiterfassungSDK.DependencyInjection.Modules.Monatsabschluesse;

/// <summary>
/// Plain CRUD client for month-end closings with no extra endpoints.
/// </summary>
public class MonatsabschlussService : AuthenticatedCrudServiceBase<Monatsabschluss, int>
{
    public MonatsabschlussService(AuthenticatedRestClient client) : base(client)
    {
    }
}
