/*
 * Signs in and refreshes tokens by posting JSON to Configuration.AuthURI, with a new RestClient
 * for each call. Success in either path replaces the shared AuthenticationHelper.JWTToken, but
 * only a refresh also caches the token and raises TokenRefreshed. Failures come back as null, and
 * a failed sign-in also returns a message.
 */
using Newtonsoft.Json;
using RestSharp;
using RestSharp.Serializers.NewtonsoftJson;
using ZeiterfassungSDK.Classes;

namespace ZeiterfassungSDK.Authentication;

/// <summary>
/// Sign-in and token refresh against Configuration.AuthURI.
/// </summary>
public static class AuthenticationService
{
    /// <summary>
    /// Lets one refresh run at a time; a caller that waited then reads the refresh token that the
    /// previous refresh stored.
    /// </summary>
    private static readonly SemaphoreSlim _refreshLock = new(1, 1);

    public static event EventHandler<AuthenticationSuccessfullEventArgs>? TokenRefreshed;

    /// <summary>
    /// Signs in and makes the user the signed-in one; on failure the answer is null and the message
    /// is the server's.
    /// </summary>
    public static async Task<(AuthenticateResponse? response, string? message)> Authenticate(string username, string password, int mandantID)
    {
        var request = new RestRequest("authenticate", Method.Post);
        request.AddJsonBody(new AuthenticateRequest { Username = username, Password = password, MandantID = mandantID });
        var response = await Post(request);
        // The deserialized answer is stored as the signed-in token and returned in one step.
        if (response.IsSuccessful)
            return (AuthenticationHelper.JWTToken = JsonConvert.DeserializeObject<AuthenticateResponse>(response.Content!), null);

        string? message = null;
        try
        {
            // StatusCode 0 means no answer came back, so nothing is parsed; a body that is not
            // JSON, or has no message, leaves it null.
            message = response.StatusCode == 0 ? null : JsonConvert.DeserializeAnonymousType(response.Content ?? string.Empty, new { message = string.Empty })?.message;
        }
        catch (JsonException)
        {
        }
        // A null or empty message gives the fixed German fallback text.
        return (null, string.IsNullOrEmpty(message) ? "Die Anmeldung ist leider fehlgeschlagen, bitte versuchen Sie es später erneut." : message);
    }

    /// <summary>
    /// Swaps the refresh token for a new pair; null when the server refuses it.
    /// </summary>
    public static async Task<AuthenticateResponse?> RefreshToken()
    {
        await _refreshLock.WaitAsync();
        try
        {
            // With no token or no refresh token there is nothing to send.
            if (AuthenticationHelper.JWTToken?.RefreshToken is not { } refreshToken)
                return null;
            var request = new RestRequest("refresh-token-body", Method.Post);
            request.AddJsonBody(new { Token = refreshToken });
            var response = await Post(request);
            if (!response.IsSuccessful || JsonConvert.DeserializeObject<AuthenticateResponse>(response.Content!) is not { } token)
                return null;

            AuthenticationHelper.JWTToken = token;
            CacheHelper.CacheToken(token);
            TokenRefreshed?.Invoke(null, new AuthenticationSuccessfullEventArgs(token));
            return token;
        }
        finally
        {
            // Runs in finally so that a throwing request still frees the lock for later callers.
            _refreshLock.Release();
        }
    }

    private static async Task<RestResponse> Post(RestRequest request)
    {
        using var client = new RestClient(new RestClientOptions(Configuration.AuthURI), configureSerialization: x => x.UseNewtonsoftJson());
        return await client.ExecuteAsync(request);
    }
}
