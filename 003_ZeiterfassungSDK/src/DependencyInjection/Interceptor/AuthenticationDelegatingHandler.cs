/*
 * Wraps the HTTP pipeline so each request carries the current session's bearer token. On a 401 it
 * asks JWTAuthService for a new token and sends the same request once more with it. If the refresh
 * yields no token, the caller gets the original 401 response. The session is ended only when the
 * refresh call itself was answered with 401.
 */
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;

namespace ZeiterfassungSDK.DependencyInjection.Interceptor;

/// <summary>
/// Puts the session's token on each request; a 401 refreshes the token once and sends again. A
/// refresh token the server rejects ends the session.
/// </summary>
public class AuthenticationDelegatingHandler : DelegatingHandler
{
    private readonly JWTAuthService _jwtAuthService;
    private readonly AuthenticationStateService _authenticationStateService;

    public AuthenticationDelegatingHandler(HttpMessageHandler innerHandler, JWTAuthService jwtAuthService, AuthenticationStateService authenticationStateService) : base(innerHandler)
    {
        _jwtAuthService = jwtAuthService;
        _authenticationStateService = authenticationStateService;
    }

    protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
    {
        // Without a session no token is sent, and a 401 then leads into the refresh path.
        var response = await Send(request, _authenticationStateService.Session?.JwtToken, cancellationToken);
        if (response.StatusCode != HttpStatusCode.Unauthorized)
            return response;

        var (status, token) = await _jwtAuthService.RefreshAccessTokenAsync();
        if (token == null)
        {
            if (status == HttpStatusCode.Unauthorized)
                _authenticationStateService.Logout();
            return response;
        }
        // The first response is disposed only when a retry follows; otherwise it is returned to
        // the caller.
        response.Dispose();
        return await Send(request, token.JwtToken, cancellationToken);
    }

    private Task<HttpResponseMessage> Send(HttpRequestMessage request, string? token, CancellationToken cancellationToken)
    {
        // Setting null removes any Authorization header already on the request.
        request.Headers.Authorization = token == null ? null : new AuthenticationHeaderValue("Bearer", token);
        return base.SendAsync(request, cancellationToken);
    }
}
