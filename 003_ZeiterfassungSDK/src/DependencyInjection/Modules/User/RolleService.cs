/*
 * Adds a lookup of Rolle records by Mitarbeiter ID to the inherited authenticated CRUD service.
 */
using RestSharp;
using System.Threading.Tasks;
using ZeiterfassungSDK.DependencyInjection.Base;
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities;

namespace ZeiterfassungSDK.DependencyInjection.Modules.User;

public class RolleService : AuthenticatedCrudServiceBase<Rolle, int> {
    public RolleService(AuthenticatedRestClient client) : base(client) {
    }

    public async Task<List<Rolle>> GetAllByMitarbeiter(int? ID) {
        // A null ID skips the request and gives an empty list.
        if (ID is null) {
            return new List<Rolle>();
        }

        RestRequest request = new RestRequest($"Rolle/ByMitarbeiter/{ID}");
        RestResponse<List<Rolle>> response = await RestClient.ExecuteAsync<List<Rolle>>(request);
        // A failed request also gives an empty list, so failure and having no roles look the same.
        return (response.IsSuccessful) ? response.Data : new List<Rolle>();
    }
}
