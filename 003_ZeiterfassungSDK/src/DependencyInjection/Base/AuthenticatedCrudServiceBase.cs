/*
 * Gives each derived service list, create, modify and delete calls over REST through the shared
 * authenticated client, routed to the endpoint named after the entity type unless GetEndpointName
 * is overridden. Reads and writes return null, and delete returns false, when the response is not
 * successful.
 */
using RestSharp;

namespace ZeiterfassungSDK.DependencyInjection.Base;

/// <summary>
/// CRUD over {Entity}[/{key}] below the API address; null (false) when the server does not answer
/// with success.
/// </summary>
public class AuthenticatedCrudServiceBase<TEntity, TKey> : AuthenticatedServiceBase where TEntity : class
{
    public AuthenticatedCrudServiceBase(AuthenticatedRestClient client) : base(client)
    {
    }

    protected string ENDPOINT => GetEndpointName();

    /// <summary>
    /// For example, Abteilung gives the route Abteilung. ENDPOINT calls this on every request, so
    /// an override changes every route.
    /// </summary>
    protected virtual string GetEndpointName() => typeof(TEntity).Name;

    public virtual async Task<List<TEntity>?> GetAsync()
    {
        var response = await RestClient.ExecuteAsync<List<TEntity>>(new RestRequest(ENDPOINT));
        return response.IsSuccessful ? response.Data : null;
    }

    public virtual async Task<TEntity?> CreateAsync(TEntity entity)
    {
        var response = await RestClient.ExecuteAsync<TEntity>(new RestRequest(ENDPOINT, Method.Post).AddJsonBody(entity));
        return response.IsSuccessful ? response.Data : null;
    }

    public virtual async Task<TEntity?> ModifyAsync(TEntity entity, TKey key)
    {
        // The key is formatted into the path, so key 5 on Abteilung gives Abteilung/5.
        var response = await RestClient.ExecuteAsync<TEntity>(new RestRequest($"{ENDPOINT}/{key}", Method.Put).AddJsonBody(entity));
        return response.IsSuccessful ? response.Data : null;
    }

    /// <summary>
    /// The entity is also sent as a JSON body on delete, and only the success flag comes back.
    /// </summary>
    public virtual async Task<bool> DeleteAsync(TEntity entity, TKey key)
        => (await RestClient.ExecuteAsync(new RestRequest($"{ENDPOINT}/{key}", Method.Delete).AddJsonBody(entity))).IsSuccessful;
}
