using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities;
using ZeiterfassungSDK.DependencyInjection.Base;

namespace ZeiterfassungSDK.DependencyInjection.Modules.Auftraege;

/// <summary>
/// Plain CRUD client for orders with no extra endpoints.
/// </summary>
public class AuftragService : AuthenticatedCrudServiceBase<Auftrag, int>
{
    public AuftragService(AuthenticatedRestClient client) : base(client)
    {
    }
}
