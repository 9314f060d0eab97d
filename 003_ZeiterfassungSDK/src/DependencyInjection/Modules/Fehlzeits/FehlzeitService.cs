using RestSharp;
using ZeiterfassungSDK.DependencyInjection.Base;
using ZeiterfassungSDK.DTOs;
using ZeiterfassungSDK.Extentions;

namespace ZeiterfassungSDK.DependencyInjection.Modules.Fehlzeits;

/// <summary>
/// Absences of all employees for the administration.
/// </summary>
public class FehlzeitService : AuthenticatedServiceBase
{
    public FehlzeitService(AuthenticatedRestClient client) : base(client)
    {
    }

    /// <summary>
    /// The absences of every employee in the month of the date; null on failure.
    /// </summary>
    public async Task<List<MitarbeiterFehlzeitenDTO>?> GetMonatsergebnisViewVerwaltung(DateTime date)
    {
        var response = await RestClient.ExecuteAsync<List<MitarbeiterFehlzeitenDTO>>(new RestRequest($"Fehlzeit/view/verwaltung/{date.ToZeiterfassungString(false)}"));
        return response.IsSuccessful ? response.Data : null;
    }
}
