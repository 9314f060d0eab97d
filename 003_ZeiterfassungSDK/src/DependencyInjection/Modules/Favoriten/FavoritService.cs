/*
 * Adds favorite-view calls on top of the generic CRUD base for Favorit. Each operation has a
 * blocking twin and an async twin that build the same request under the base class's ENDPOINT. The
 * operations read views for a date, post a list of views and get the server's list back, or delete
 * by an employee and order id pair. An unsuccessful response maps to null or false.
 */
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities;
using RestSharp;
using ZeiterfassungSDK.DependencyInjection.Base;
using ZeiterfassungSDK.DependencyInjection.Conf;
using ZeiterfassungSDK.Models;
namespace ZeiterfassungSDK.DependencyInjection.Modules.Favoriten;

public class FavoritService : AuthenticatedCrudServiceBase<Favorit, int>
{
    public FavoritService(AuthenticatedRestClient client) : base(client)
    {
    }

    public List<FavView>? GetFavoritView(DateTime datum)
    {
        // The date is sent as its Ticks count of 100-nanosecond units since 0001-01-01. Time of
        // day is included, but DateTimeKind is not, and each later day adds 864000000000 to the
        // path value.
        var request = new RestRequest($"{ENDPOINT}/FavoritView/{datum.Ticks}", Method.Get);

        var response = RestClient.Execute<List<FavView>>(request);

        return response.IsSuccessful ? response.Data : null;
    }

    public async Task<List<FavView>?> GetFavoritViewAsync(DateTime datum)
    {
        var request = new RestRequest($"{ENDPOINT}/FavoritView/{datum.Ticks}", Method.Get);

        var response = await RestClient.ExecuteAsync<List<FavView>>(request);

        return response.IsSuccessful ? response.Data : null;
    }

    public List<FavView>? PostFavoritView(List<FavView> favViewList)
    {
        var request = new RestRequest($"{ENDPOINT}/FavoritView", Method.Post);
        // The whole list goes out as one JSON array, and the list returned is the server's
        // response, not the input list.
        request.AddJsonBody(favViewList);

        var response = RestClient.Execute<List<FavView>>(request);

        return response.IsSuccessful ? response.Data : null;
    }

    public async Task<List<FavView>?> PostFavoritViewAsync(List<FavView> favViewList)
    {
        var request = new RestRequest($"{ENDPOINT}/FavoritView", Method.Post);
        request.AddJsonBody(favViewList);

        var response = await RestClient.ExecuteAsync<List<FavView>>(request);

        return response.IsSuccessful ? response.Data : null;
    }

    public bool FindAndDelete(int mitarbeiterId, int auftragId)
    {
        // Deletes by the employee and order pair in the path rather than by a single key.
        var request = new RestRequest($"{ENDPOINT}/{mitarbeiterId}/{auftragId}", Method.Delete);

        var response = RestClient.Execute(request);

        return response.IsSuccessful;
    }

    public async Task<bool> FindAndDeleteAsync(int mitarbeiterId, int auftragId)
    {
        var request = new RestRequest($"{ENDPOINT}/{mitarbeiterId}/{auftragId}", Method.Delete);

        var response = await RestClient.ExecuteAsync(request);

        return response.IsSuccessful;
    }
}
