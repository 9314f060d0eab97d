using RestSharp;
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities;
using ZeiterfassungSDK.DependencyInjection.Base;

namespace ZeiterfassungSDK.DependencyInjection.Modules.Terminal;

public class FehlzeitService : AuthenticatedServiceBase
{
    public FehlzeitService(AuthenticatedRestClient client) : base(client)
    {
    }

    /// <summary>
    /// The absences from one day to another, read year by year; a year that fails adds none.
    /// </summary>
    public async Task<List<Fehlzeit>> GetFehlzeiten(DateTime from, DateTime to)
    {
        var fehlzeiten = new List<Fehlzeit>();
        for (int year = from.Year; year <= to.Year; year++)
        {
            var response = await RestClient.ExecuteAsync<List<Fehlzeit>>(new RestRequest($"{nameof(Fehlzeit)}/ByYear/{year}"));
            if (response.IsSuccessful && response.Data != null)
                fehlzeiten.AddRange(response.Data);
        }
        return fehlzeiten.Where(x => x.Datum.Date >= from.Date && x.Datum.Date <= to.Date).ToList();
    }
}
