using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities;
using ZeiterfassungSDK.DependencyInjection.Base;

namespace ZeiterfassungSDK.DependencyInjection.Modules.Verwaltung;

/// <summary>
/// Plain CRUD client for week days with no extra endpoints.
/// </summary>
public class WochentagService : AuthenticatedCrudServiceBase<Wochentag, int>
{
    public WochentagService(AuthenticatedRestClient client) : base(client)
    {
    }
}
