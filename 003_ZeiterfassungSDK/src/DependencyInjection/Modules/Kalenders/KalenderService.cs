using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities;
using ZeiterfassungSDK.DependencyInjection.Base;

namespace ZeiterfassungSDK.DependencyInjection.Modules.Kalenders;

/// <summary>
/// Plain CRUD client for calendars with no extra endpoints.
/// </summary>
public class KalenderService : AuthenticatedCrudServiceBase<Kalender, int>
{
    public KalenderService(AuthenticatedRestClient client) : base(client)
    {
    }
}
