/*
 * Card (Ausweis) operations beyond the generic CRUD base: listing cards by employee, checking a
 * card number and replacing a card. Every request goes through the authenticated RestClient of the
 * base class on fixed Ausweis routes. An unsuccessful response returns null.
 */
using ZenraRo.Zeiterfassung.SharedKernel.Domain.DTOs.Ausweis;
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities;
using RestSharp;
using ZeiterfassungSDK.DependencyInjection.Base;
using ZeiterfassungSDK.DependencyInjection.Conf;

namespace ZeiterfassungSDK.DependencyInjection.Modules.User;

public class AusweisService : AuthenticatedCrudServiceBase<Ausweis, int>
{
    /// <summary>
    /// The configured API base URI, handed in next to the authenticated client.
    /// </summary>
    private readonly BaseUriConfiguration _baseUriConfiguration;

    public AusweisService(AuthenticatedRestClient client,
                          BaseUriConfiguration uriConfiguration) : base(client)
    {
        _baseUriConfiguration = uriConfiguration;
    }

    public async Task<List<Ausweis>?> GetAllByMitarbeiter(int? MitarbeiterID)
    {
        // A missing employee id returns null without any HTTP call, the same result a failed
        // request gives.
        if (MitarbeiterID == null)
        {
            return null;
        }

        var client =
            new RestClient(_baseUriConfiguration.ApiUri);

        var request = new RestRequest($"Ausweis/ByMitarbeiter/{MitarbeiterID}");

        var response = await RestClient.ExecuteAsync<List<Ausweis>>(request);

        return response.IsSuccessful ? response.Data : null;
    }

    /// <summary>
    /// Uses the same route as the int? overload, keyed by the card's MitarbeiterID. A null ausweis
    /// throws NullReferenceException while the path is built.
    /// </summary>
    public async Task<List<Ausweis>?> GetAllByMitarbeiter(Ausweis ausweis)
    {
        var client =
            new RestClient(_baseUriConfiguration.ApiUri);

        var request =
            new RestRequest($"Ausweis/ByMitarbeiter/{ausweis.MitarbeiterID}");

        var response =
            await RestClient.ExecuteAsync<List<Ausweis>>(request);

        return response.IsSuccessful ? response.Data : null;
    }

    public async Task<AusweisCheckDTO?> GetAusweisCheckAsync(string ausweisnummer)
    {
        var client =
            new RestClient(_baseUriConfiguration.ApiUri);

        // The card number goes in the query string, and RestSharp URL-encodes it.
        var request =
            new RestRequest("Ausweis/check")
                .AddQueryParameter("ausweisnummer", ausweisnummer);

        var response =
            await RestClient.ExecuteAsync<AusweisCheckDTO>(request);

        return response.IsSuccessful ? response.Data : null;
    }

    /// <summary>
    /// Virtual so a subclass can override it. It posts the card as JSON and returns the Ausweis the
    /// server sends back.
    /// </summary>
    public virtual async Task<Ausweis?> ReplaceAsync(Ausweis objectToCreate)
    {
        var request =
            new RestRequest("Ausweis/replace", Method.Post);

        request.AddJsonBody(objectToCreate);

        RestResponse<Ausweis?> response = await RestClient.ExecuteAsync<Ausweis?>(request);

        return response.IsSuccessful ? response.Data : null;
    }
}
