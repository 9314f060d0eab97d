/*
 * A CRUD client for absence keys with a fixed endpoint name and one extra read for the keys that
 * can be requested.
 */
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities;
using RestSharp;
using ZeiterfassungSDK.DependencyInjection.Base;
using ZeiterfassungSDK.DependencyInjection.Conf;

namespace ZeiterfassungSDK.DependencyInjection.Modules.User;

public class FehlzeitenSchluesselService : AuthenticatedCrudServiceBase<FehlzeitenSchluessel, int>
{
    public FehlzeitenSchluesselService(AuthenticatedRestClient client) : base(client)
    {
    }

    protected override string GetEndpointName()
    {
        return "FehlzeitenSchluessel";
    }

    public async Task<List<FehlzeitenSchluessel>?> GetBeantragbar()
    {
        // Sends a GET to {ENDPOINT}/beantragbar. Null marks an unsuccessful response, so it stays
        // distinct from an empty list.
        var request = new RestRequest($"{ENDPOINT}/beantragbar");
        var response = await RestClient.ExecuteAsync<List<FehlzeitenSchluessel>>(request);

        return response.IsSuccessful ? response.Data : null;
    }
}
