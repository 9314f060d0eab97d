/*
 * Exposes only the inherited authenticated CRUD operations for UmbuchungSchluessel entities keyed
 * by int, adding no calls of its own.
 */
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities;
using RestSharp;
using ZeiterfassungSDK.DependencyInjection.Base;

namespace ZeiterfassungSDK.DependencyInjection.Modules.Umbuchungschluesels
{
    public class UmbuchungsSchluesselService : AuthenticatedCrudServiceBase<UmbuchungSchluessel, int>
    {
        public UmbuchungsSchluesselService(AuthenticatedRestClient client) : base(client)
        {
        }
    }
}
