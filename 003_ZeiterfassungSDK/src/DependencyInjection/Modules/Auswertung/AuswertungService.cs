/*
 * Reads year-based account histories from the authenticated API: one call for the vacation account
 * and one for an account chosen by KontoTyp. Each method builds a GET request with query
 * parameters and runs it through the RestClient from the base class. It returns the deserialized
 * list, or null when the response is not successful.
 */
using ZenraRo.Zeiterfassung.SharedKernel.Domain.DTOs.Auswertung.Kontobuchung;
using ZenraRo.Zeiterfassung.SharedKernel.Domain.DTOs.Auswertung.Kontobuchung.Konto;
using ZenraRo.Zeiterfassung.SharedKernel.Domain.DTOs.Auswertung.Kontobuchung.Urlaub;
using RestSharp;
using ZeiterfassungSDK.DependencyInjection.Base;
using ZeiterfassungSDK.DependencyInjection.Conf;

namespace ZeiterfassungSDK.DependencyInjection.Modules.Auswertung;

public class AuswertungService(AuthenticatedRestClient client)
    : AuthenticatedServiceBase(client)
{
    public async Task<List<UrlaubKontoBuchungDto>?> GetUrlaubskontoHistory(int year, CancellationToken cancellationToken = default)
    {
        var request = new RestRequest("Auswertung/UrlaubskontoHistory", Method.Get);
        request.AddQueryParameter("year", year);

        var response =
            await RestClient
                .ExecuteAsync<List<UrlaubKontoBuchungDto>>(request,
                                                           cancellationToken);

        // A null result covers both a failed request and a successful one whose body deserialized
        // to nothing, so callers cannot tell these apart.
        return response.IsSuccessful ? response.Data : null;
    }

    public async Task<List<KontoBuchungDto>?> GetKontoHistory(int year, KontoTyp typ, CancellationToken cancellationToken = default)
    {
        var request = new RestRequest("Auswertung/KontoHistory", Method.Get);
        request.AddQueryParameter("year", year);
        // RestSharp writes the KontoTyp value into the query string as text, next to the year.
        request.AddQueryParameter("typ", typ);

        var response = await RestClient.ExecuteAsync<List<KontoBuchungDto>>(request, cancellationToken);

        return response.IsSuccessful ? response.Data : null;
    }
}
