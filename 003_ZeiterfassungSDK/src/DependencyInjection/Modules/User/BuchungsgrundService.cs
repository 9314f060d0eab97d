/*
 * A plain CRUD client for Buchungsgrund entities that only sets the fixed endpoint name the
 * generic base class asks for.
 */
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities;
using ZeiterfassungSDK.DependencyInjection.Base;
using ZeiterfassungSDK.DependencyInjection.Conf;

namespace ZeiterfassungSDK.DependencyInjection.Modules.User;

public class BuchungsgrundService : AuthenticatedCrudServiceBase<Buchungsgrund, int>
{
    public BuchungsgrundService(AuthenticatedRestClient client) : base(client)
    {
    }

    protected override string GetEndpointName()
    {
        return "Buchungsgrund";
    }
}
