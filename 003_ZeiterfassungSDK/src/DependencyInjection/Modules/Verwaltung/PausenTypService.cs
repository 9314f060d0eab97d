/*
 * Exposes only the inherited authenticated CRUD operations for PausenTyp entities with int keys.
 */
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities;
using RestSharp;
using ZeiterfassungSDK.DependencyInjection.Base;

namespace ZeiterfassungSDK.DependencyInjection.Modules.Verwaltung
{
    public class PausenTypService : AuthenticatedCrudServiceBase<PausenTyp, int>
    {
        public PausenTypService(AuthenticatedRestClient client) : base(client)
        {
        }
    }
}
