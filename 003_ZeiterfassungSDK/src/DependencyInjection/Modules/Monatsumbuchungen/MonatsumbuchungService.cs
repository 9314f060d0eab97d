using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities;
using ZeiterfassungSDK.DependencyInjection.Base;

namespace ZeiterfassungSDK.DependencyInjection.Modules.Monatsumbuchungen;

/// <summary>
/// Plain CRUD client for monthly rebookings with no extra endpoints.
/// </summary>
public class MonatsumbuchungService : AuthenticatedCrudServiceBase<Monatsumbuchung, int>
{
    public MonatsumbuchungService(AuthenticatedRestClient client) : base(client)
    {
    }
}
