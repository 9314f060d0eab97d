/*
 * Generic CRUD calls for one entity type. Each call builds a request whose path comes from the
 * entity's class name, queues it on the RequestHandler and polls until the handler marks it
 * processed. Bodies of successful answers are deserialized with Newtonsoft, while failed or
 * missing answers yield null.
 */
using Newtonsoft.Json;
using RestSharp;
using ZeiterfassungSDK.Classes;
using ZeiterfassungSDK.Handler;

namespace ZeiterfassungSDK.Core.Classes;

/// <summary>
/// CRUD over {API_ROUTE}{Entity}[/{id}] through the RequestHandler. Every call returns null (false)
/// when no answer arrived.
/// </summary>
public abstract class RepositoryBase<TSelf, TKey, TEntity> : SingletonBase<TSelf>
    where TSelf : RepositoryBase<TSelf, TKey, TEntity>, new()
    where TEntity : class
{
    /// <summary>
    /// Set once for each closed generic type; for Personalzeit the paths become /api/Personalzeit
    /// and /api/Personalzeit/{key}.
    /// </summary>
    private static readonly string Entity = typeof(TEntity).Name;

    /// <summary>
    /// Direct client for calls that handle the answer themselves (terminal); carries the bearer token.
    /// </summary>
    protected RestClient client => RequestHandler.CreateClient();

    public virtual async Task<List<TEntity>?> GetAll()
        => Read<List<TEntity>>(await Send(new RestObject(new RestRequest(Configuration.API_ROUTE + Entity, Method.Get))));

    public virtual async Task<TEntity?> GetSingle(TKey key)
        => Read<TEntity>(await Send(new RestObject(new RestRequest($"{Configuration.API_ROUTE}{Entity}/{key}", Method.Get))));

    public virtual async Task<TEntity?> Create(TEntity obj)
    {
        RestObject rObj = new(new RestRequest(Configuration.API_ROUTE + Entity, Method.Post));
        rObj.RestRequest.AddJsonBody(obj);
        return Read<TEntity>(await Send(rObj));
    }

    public virtual async Task<TEntity?> Modify(TKey key, TEntity obj)
    {
        RestObject rObj = new(new RestRequest($"{Configuration.API_ROUTE}{Entity}/{key}", Method.Put));
        rObj.RestRequest.AddJsonBody(obj);
        return Read<TEntity>(await Send(rObj));
    }

    public virtual async Task<bool> Delete(TKey key, TEntity obj)
    {
        RestObject rObj = new(new RestRequest($"{Configuration.API_ROUTE}{Entity}/{key}", Method.Delete));
        rObj.RestRequest.AddJsonBody(obj);
        // True whenever an answer arrived, whatever its status.
        return (await Send(rObj)).RestResponse != null;
    }

    private async Task<RestObject> Send(RestObject rObj)
    {
        RequestHandler.SendRequest(rObj);
        // Checks every loopDelay ms (20 by default) until Processed is set; the volatile flag
        // makes another thread's write visible here.
        while (!rObj.Processed)
            await Task.Delay(loopDelay);
        return rObj;
    }

    /// <summary>
    /// An empty body on a successful answer deserializes to null.
    /// </summary>
    private static T? Read<T>(RestObject rObj) where T : class
        => rObj.RestResponse?.IsSuccessful == true ? JsonConvert.DeserializeObject<T>(rObj.RestResponse.Content ?? string.Empty) : null;
}
