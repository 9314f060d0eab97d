/*
 * Offers only the inherited authenticated CRUD operations for Tagesplan entities with int keys.
 */
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities;
using RestSharp;
using ZeiterfassungSDK.DependencyInjection.Base;

namespace ZeiterfassungSDK.DependencyInjection.Modules.Verwaltung
{
    public class TagesplanService : AuthenticatedCrudServiceBase<Tagesplan, int>
    {
        public TagesplanService(AuthenticatedRestClient client) : base(client)
        {
        }
    }
}
