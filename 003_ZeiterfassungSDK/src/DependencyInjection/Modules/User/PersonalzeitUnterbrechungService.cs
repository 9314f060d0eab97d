/*
 * Adds two PersonalzeitUnterbrechung calls to the inherited authenticated CRUD service, both
 * through the shared RestClient. A response without a success status becomes null, so callers must
 * check for null.
 */
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities;
using RestSharp;
using System.Threading.Tasks;
using ZeiterfassungSDK.DependencyInjection.Base;
using ZeiterfassungSDK.Extentions;

namespace ZeiterfassungSDK.DependencyInjection.Modules.User;

public class PersonalzeitUnterbrechungService : AuthenticatedCrudServiceBase<PersonalzeitUnterbrechung, int>
{
    public PersonalzeitUnterbrechungService(AuthenticatedRestClient client) : base(client)
    {
    }

    protected override string GetEndpointName() => "PersonalzeitUnterbrechung";

    public async Task<List<PersonalzeitUnterbrechung>?> GetUnterbrechungByDate(DateTime dateTime)
    {
        // The date goes into the path through ToZeiterfassungString with forURL set, the same
        // formatting the other date routes use.
        var request = new RestRequest($"PersonalzeitUnterbrechung/ByDay/{dateTime.ToZeiterfassungString(forURL: true)}");
        var response = await RestClient.ExecuteAsync<List<PersonalzeitUnterbrechung>>(request);
        return (response.IsSuccessful) ? (response.Data) : null;
    }

    public async Task<PersonalzeitUnterbrechung?> AutoPause()
    {
        // Posts without a body, so every value of the returned record comes from the server and
        // the authenticated session.
        var request = new RestRequest("PersonalzeitUnterbrechung/auto", Method.Post);
        var response = await RestClient.ExecuteAsync<PersonalzeitUnterbrechung>(request);
        return (response.IsSuccessful) ? (response.Data) : null;
    }
}
