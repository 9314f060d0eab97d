/*
 * Reads the attendance list and reads or writes the attendance display settings through the
 * authenticated REST client from the base class. Each endpoint has a blocking and an async variant
 * that send the same request. The read methods return null when the call fails. The write methods
 * return only whether the call succeeded.
 */
using RestSharp;
using ZeiterfassungSDK.Classes;
using ZeiterfassungSDK.DependencyInjection.Base;
using ZeiterfassungSDK.Models;

namespace ZeiterfassungSDK.DependencyInjection.Modules.Views;

public class AnwesenheitsAnzeigeService : AuthenticatedServiceBase
{
    /// <summary>
    /// The client is handed to the base class, which exposes it as RestClient for every request
    /// below.
    /// </summary>
    public AnwesenheitsAnzeigeService(AuthenticatedRestClient client) : base(client)
    {
    }

    public List<Anwesenheit> GetAnwesenheit()
    {
        // No method is given, so RestSharp sends a GET.
        var request = new RestRequest("Anwesenheitsanzeige/anwesenheit");
        var result = RestClient.Execute<List<Anwesenheit>>(request);
        // Null here means the call failed, while an empty list means no attendance entries were
        // returned.
        if (!result.IsSuccessful)
        {
            return null;
        }

        return result.Data;
    }

    public async Task<List<Anwesenheit>> GetAnwesenheitAsync()
    {
        var request = new RestRequest("Anwesenheitsanzeige/anwesenheit");
        var result = await RestClient.ExecuteAsync<List<Anwesenheit>>(request);

        return result.IsSuccessful ? result.Data : null;
    }

    public AnwesenheitsanzeigeSettings GetConfig()
    {
        var request = new RestRequest("Anwesenheitsanzeige/config");
        var result = RestClient.Execute<AnwesenheitsanzeigeSettings>(request);
        if (!result.IsSuccessful)
        {
            return null;
        }

        return result.Data;
    }

    public async Task<AnwesenheitsanzeigeSettings> GetConfigAsync()
    {
        var request = new RestRequest("Anwesenheitsanzeige/config");
        var result = await RestClient.ExecuteAsync<AnwesenheitsanzeigeSettings>(request);

        return result.IsSuccessful ? result.Data : null;
    }

    /// <summary>
    /// The whole settings object is posted as the JSON body. The response body is ignored and only
    /// the success flag is returned.
    /// </summary>
    public bool SetConfig(AnwesenheitsanzeigeSettings config)
    {
        var request = new RestRequest("Anwesenheitsanzeige/config", Method.Post);
        request.AddJsonBody(config);
        var result = RestClient.Execute(request);

        return result.IsSuccessful;
    }

    public async Task<bool> SetConfigAsync(AnwesenheitsanzeigeSettings config)
    {
        var request = new RestRequest("Anwesenheitsanzeige/config", Method.Post);
        request.AddJsonBody(config);
        var result = await RestClient.ExecuteAsync(request);

        return result.IsSuccessful;
    }
}
