/*
 * Client access to order time records (Auftragszeit) on top of the generic CRUD base. It adds
 * views by year and by date, a combined zeiten query, an update on a separate noreset route, and
 * quick start and stop calls for the running record. Reads return deserialized data, or null on an
 * unsuccessful response. Writes only report whether the request succeeded.
 */
using System.Net.Http.Json;
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities;
using RestSharp;
using ZeiterfassungSDK.DependencyInjection.Base;
using ZeiterfassungSDK.DependencyInjection.Conf;
using ZeiterfassungSDK.DTOs;
using ZeiterfassungSDK.Extentions;
using ZeiterfassungSDK.Models;
namespace ZeiterfassungSDK.DependencyInjection.Modules.User;

public class AuftragszeitService : AuthenticatedCrudServiceBase<Auftragszeit, int>
{
    public AuftragszeitService(AuthenticatedRestClient client) : base(client)
    {
    }

    public async Task<List<VerwaltungAuftragszeitDTO>?> GetViewModel(DateTime year,
                                                                     CancellationToken cancellationToken = default)
    {
        // Only the Year part of the date is used, so 2023-07-15 and 2023-01-01 both request
        // .../view/verwaltung/2023.
        return await GetViewModel(year.Year, cancellationToken);
    }

    public async Task<List<VerwaltungAuftragszeitDTO>?> GetViewModel(int year,
                                                                     CancellationToken cancellationToken = default)
    {
        // No method is given, so RestSharp sends GET.
        var request = new RestRequest($"{ENDPOINT}/view/verwaltung/{year}");
        var response = await RestClient.ExecuteAsync<List<VerwaltungAuftragszeitDTO>>(request, cancellationToken);

        return response.IsSuccessful ? response.Data : null;
    }

    public async Task<PzeAzeDataDTO?> GetZeiten(DateTime? dateTime = null)
    {
        // This uses the literal route Auftragszeit/zeiten, so it does not depend on ENDPOINT.
        var request = new RestRequest($"Auftragszeit/zeiten");
        // DateTime.Today is read at call time, so leaving out the argument sends the local current
        // date at midnight.
        request.AddQueryParameter("date", dateTime ?? DateTime.Today);
        var response = await RestClient.ExecuteAsync<PzeAzeDataDTO>(request);

        return response.IsSuccessful ? response.Data : null;
    }

    public async Task<List<AZEMobileOverview>?> GetAuftragszeitByDateAsync(DateTime date)
    {
        // ENDPOINT appears twice in the route, as {ENDPOINT}/view/{ENDPOINT}/ByDate/. The date
        // segment comes from the ToZeiterfassungString extension with true passed.
        var request = new RestRequest($"{ENDPOINT}/view/{ENDPOINT}/ByDate/{date.ToZeiterfassungString(true)}");
        var response = await RestClient.ExecuteAsync<List<AZEMobileOverview>>(request);

        return response.IsSuccessful ? response.Data : null;
    }

    public async Task<bool> ModifyWithoutReset(int key, Auftragszeit obj)
    {
        // Sends a PUT to the noreset route with the key in the path, and only the response's
        // success flag is returned.
        var request = new RestRequest($"{ENDPOINT}/noreset/{key}", Method.Put);
        request.AddBody(obj);

        var response = await RestClient.ExecuteAsync<List<AZEMobileOverview>>(request);

        return response.IsSuccessful;
    }

    public async Task<Auftragszeit?> GetCurrentAuftragszeitAsync(
        CancellationToken cancellationToken = default)
    {
        // Null means either that nothing came back for the current record or that the request
        // failed.
        var request = new RestRequest($"{ENDPOINT}/quick/current");

        var response = await RestClient.ExecuteAsync<Auftragszeit>(request, cancellationToken);

        return response.IsSuccessful ? response.Data : null;
    }

    public async Task<bool> QuickStartNewAuftragszeitAsync(Auftragszeit obj,
                                                           CancellationToken cancellationToken = default)
    {
        // Start and stop both POST the given record and report success only, without reading the
        // reply body.
        var request = new RestRequest($"{ENDPOINT}/quick/startnew", Method.Post);
        request.AddBody(obj);

        var response = await RestClient.ExecuteAsync(request, cancellationToken);

        return response.IsSuccessful;
    }

    public async Task<bool> QuickStopAuftragszeitAsync(Auftragszeit obj, CancellationToken cancellationToken = default)
    {
        var request = new RestRequest($"{ENDPOINT}/quick/stop", Method.Post);
        request.AddBody(obj);

        var response = await RestClient.ExecuteAsync(request, cancellationToken);

        return response.IsSuccessful;
    }
}
