using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities;
using ZeiterfassungSDK.DependencyInjection.Base;

namespace ZeiterfassungSDK.DependencyInjection.Modules.User;

/// <summary>
/// Plain CRUD client for the roles assigned to employees with no extra endpoints.
/// </summary>
public class MitarbeiterRolleZuordnungService : AuthenticatedCrudServiceBase<MitarbeiterRolleZuordnung, int>
{
    public MitarbeiterRolleZuordnungService(AuthenticatedRestClient client) : base(client)
    {
    }
}
