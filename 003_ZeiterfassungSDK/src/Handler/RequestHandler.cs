using System.Net;
using RestSharp;
using RestSharp.Serializers.NewtonsoftJson;
using ZeiterfassungSDK.Authentication;
using ZeiterfassungSDK.Classes;

namespace ZeiterfassungSDK.Handler;

public delegate void RequestStateEventHandler();

/// <summary>
/// Runs the repositories' requests in the background against Configuration.API_ENDPOINT with the
/// signed-in user's token. A 401 refreshes the token once and sends again; a failed answer raises
/// RestException. A refused refresh signs the user out on the thread that sent the request, and a new
/// sign-in there sends the request again. RestResponse holds every answer of the server and stays null
/// when none came; Processed is set last, in every case.
/// </summary>
public static class RequestHandler
{
    private const int DefaultTimeout = 30000;
    private static int _running;
    private static readonly object _signOutLock = new();
    private static Task _signOut = Task.CompletedTask;

    public static event RestExceptionEventHandler? RestException;
    public static event RequestStateEventHandler? RequestPending;
    public static event RequestStateEventHandler? RequestFinished;

    public static RestClient CreateClient()
    {
        var client = new RestClient(new RestClientOptions(Configuration.API_ENDPOINT), configureSerialization: x => x.UseNewtonsoftJson());
        if (AuthenticationHelper.JWTToken?.JwtToken is { } token)
            client.AddDefaultHeader("Authorization", $"Bearer {token}");
        return client;
    }

    public static void SendRequest(RestObject rObj)
    {
        if (Interlocked.Increment(ref _running) == 1)
            RequestPending?.Invoke();
        var sender = SynchronizationContext.Current ?? new SynchronizationContext();
        Task.Run(async () =>
        {
            try
            {
                rObj.RestRequest.Timeout = TimeSpan.FromMilliseconds(rObj.RequestTimeout > 0 ? rObj.RequestTimeout : DefaultTimeout);
                var response = await Execute(rObj.RestRequest);
                if (response.StatusCode == HttpStatusCode.Unauthorized && await AuthenticationService.RefreshToken() != null)
                    response = await Execute(rObj.RestRequest);
                else if (response.StatusCode == HttpStatusCode.Unauthorized && await SignOut(sender))
                    response = await Execute(rObj.RestRequest);

                if (response.StatusCode != 0)
                {
                    rObj.HttpStatusCode = response.StatusCode;
                    rObj.RestResponse = response;
                }
                if (!response.IsSuccessful)
                    RaiseRestException(response, rObj.RestRequest.Resource);
            }
            catch (Exception ex)
            {
                RestException?.Invoke(new RestExceptionEventArgs { ErrorTitle = "Timeout", ErrorMessage = ex.Message, Resource = rObj.RestRequest.Resource });
            }
            finally
            {
                if (Interlocked.Decrement(ref _running) == 0)
                    RequestFinished?.Invoke();
                rObj.Processed = true;
            }
        });
    }

    /// <summary>
    /// Signs the user out on the sender's thread, where the program asks for a new sign-in, once for
    /// all requests refused meanwhile; true when a user is signed in again.
    /// </summary>
    private static async Task<bool> SignOut(SynchronizationContext sender)
    {
        lock (_signOutLock)
            if (_signOut.IsCompleted && AuthenticationHelper.JWTToken != null)
            {
                var done = new TaskCompletionSource<bool>();
                sender.Post(async _ =>
                {
                    // Mono runs a posted callback without the context, so the awaits below would leave the thread.
                    SynchronizationContext.SetSynchronizationContext(sender);
                    try
                    {
                        await AuthenticationHelper.Instance.Deauthenticate();
                    }
                    finally
                    {
                        done.SetResult(true);
                    }
                }, null);
                _signOut = done.Task;
            }
        await _signOut;
        return AuthenticationHelper.JWTToken != null;
    }

    private static async Task<RestResponse> Execute(RestRequest request)
    {
        using var client = CreateClient();
        return await client.ExecuteAsync(request);
    }

    private static void RaiseRestException(RestResponse response, string resource)
        => RestException?.Invoke(new RestExceptionEventArgs
        {
            HttpStatusCode = response.StatusCode == 0 ? null : response.StatusCode,
            Content = response.Content ?? string.Empty,
            ErrorTitle = response.StatusCode == 0 ? "Timeout" : response.StatusDescription ?? string.Empty,
            ErrorMessage = response.ErrorMessage,
            Resource = resource
        });
}
