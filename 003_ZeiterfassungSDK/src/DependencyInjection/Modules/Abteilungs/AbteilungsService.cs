using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities;
using ZeiterfassungSDK.DependencyInjection.Base;

namespace ZeiterfassungSDK.DependencyInjection.Modules.Abteilungs;

/// <summary>
/// Plain CRUD client for departments with no extra endpoints.
/// </summary>
public class AbteilungsService : AuthenticatedCrudServiceBase<Abteilung, int>
{
    public AbteilungsService(AuthenticatedRestClient client) : base(client)
    {
    }
}
