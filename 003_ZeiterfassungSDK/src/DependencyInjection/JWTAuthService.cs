/*
 * Logs users in against the authentication endpoint, keeps the resulting token responses and
 * refreshes them. AuthenticateAsync posts the credentials, applies a role check for web devices,
 * and passes the result to AddStoredToken. AddStoredToken caches the token under its username and
 * raises OnTokenObtained. RefreshAccessTokenAsync takes a cached token from GetStoredToken, posts
 * its refresh token and stores the new response in the same way. Logout empties the cache. The
 * cache is static, so every instance of the service reads and writes the same entries.
 */
using System.Collections.Concurrent;
using System.Net;
using Newtonsoft.Json;
using RestSharp;
using RestSharp.Serializers;
using RestSharp.Serializers.NewtonsoftJson;
using ZeiterfassungSDK.Classes;
using ZeiterfassungSDK.DependencyInjection.Conf;
using ZeiterfassungSDK.Enums;

namespace ZeiterfassungSDK.DependencyInjection
{
    public class JWTAuthService
    {
        /// <summary>
        /// Created from the configured AuthUri with Newtonsoft JSON serialization, so request and
        /// response bodies follow Newtonsoft's rules.
        /// </summary>
        RestClient _client;
        
        public event EventHandler<SessionDataStore> OnTokenObtained;
        public event EventHandler<EventArgs> OnLogout;
        public event EventHandler<EventArgs> OnLogin;
        public event EventHandler<string> OnLoginException;
        public event EventHandler<string> OnLicenceException;

        public bool StoreInStorage = true;
        private readonly object _lockObject = new object();

        /// <summary>
        /// Keyed by username, so each user has at most one cached response; storing again for the
        /// same username replaces the old entry.
        /// </summary>
        private static ConcurrentDictionary<string, AuthenticateResponse> _authCache = new ConcurrentDictionary<string, AuthenticateResponse>();

        public JWTAuthService(BaseUriConfiguration baseUriConfiguration)
        {
            _client = new RestClient(new RestClientOptions(baseUriConfiguration.AuthUri),
                configureSerialization: x => x.UseNewtonsoftJson());
        }

        public AuthenticateResponse AddStoredToken(AuthenticateResponse storedToken)
        {
            // Username is the key, so a later login or refresh for the same user overwrites the
            // earlier response.
            _authCache.AddOrUpdate(storedToken.Username, storedToken, (key, oldValue) => storedToken);

            // The event payload is built from the entry read back out of the cache, which is the
            // response that was just stored.
            OnTokenObtained?.Invoke(this, new(_authCache[storedToken.Username]));

            return _authCache[storedToken.Username];
        }

        public AuthenticateResponse GetStoredToken()
        {
            lock (_lockObject)
            {
                // The dictionary has no defined order, so when several users are cached the
                // returned entry is not tied to any particular user; with an empty cache this
                // returns null.
                return _authCache.Values.FirstOrDefault();
            }
        }

        public async void Logout()
        {
            _authCache.Clear();
            // Subscribers receive a null sender and null event arguments.
            OnLogout?.Invoke(null, null);
        }

        public async Task<AuthenticateResponse> AuthenticateAsync(string username, string password, int mandantID)
        {
            try
            {
                AuthenticateRequest postData = new AuthenticateRequest { Username = username, Password = password, MandantID = mandantID };
                var request = new RestRequest("authenticate", Method.Post);
                request.AddJsonBody(postData);
                var response = await _client.ExecuteAsync<AuthenticateResponse>(request);

                if (response.IsSuccessful)
                {
                    if (Configuration.CurrentDeviceType == Devices.Web)
                    {
                        // Matching is case-insensitive and by substring, so a role such as
                        // "WebUser" or "Administrator" passes; if the response data or its role
                        // list is null, the check defaults to true and login continues.
                        var hasRole = response?.Data?.Roles?.Any(x => x.ToLower().Contains("web") || x.ToLower().Contains("admin")) ?? true;
                        if(!hasRole) 
                        {
                            OnLicenceException?.Invoke(null, "Leider haben Sie kein Rechte die Internetseite zu nutzen");
                            return null;
                        }
                    }

                    return AddStoredToken(response?.Data);
                }

                // Anonymous-type template that gives DeserializeAnonymousType the shape to read;
                // it stays empty if parsing fails.
                var message = new { message = string.Empty };
                try
                {
                    // Reads the server's "message" field from the error body; a body that is not
                    // JSON throws JsonException, which is ignored so the fixed fallback text is
                    // used below.
                    message = JsonConvert.DeserializeAnonymousType(response?.Content ?? string.Empty, new { message = string.Empty });
                }
                catch (JsonException)
                {
                }

                OnLoginException?.Invoke(response, string.IsNullOrEmpty(message?.message) ? "Die Anmeldung ist leider fehlgeschalgen, bitte versuchen Sie es später erneut." : message.message);
                return null;
            }
            catch (Exception)
            {
                throw;
            }
        }

        public async Task<(HttpStatusCode,AuthenticateResponse)> RefreshAccessTokenAsync()
        {
            try
            {
                var request = new RestRequest("refresh-token-body", Method.Post);
                var auth = GetStoredToken();
                if (auth == null)
                {
                    // A status of 0 with null signals that no token was cached to refresh, which
                    // callers can tell apart from a 401.
                    return (0, null);
                }

                request.AddJsonBody(new JWTRefreshRequest() { Token = auth?.RefreshToken });
                var response = await _client.ExecuteAsync<AuthenticateResponse>(request);

                // A 401 is passed back with a null token so the caller can treat the refresh token
                // as rejected.
                if (response.StatusCode == HttpStatusCode.Unauthorized)
                {
                    return (response.StatusCode, null);
                }

                if (response.IsSuccessful && response != null && response.Data?.RefreshToken != null)
                {
                    return (response.StatusCode, AddStoredToken(response?.Data));
                }

                // Any other failure, or a success without a refresh token in the body, gives the
                // same (0, null) as having no cached token.
                return (0, null);
            }
            catch (Exception)
            {
                throw;
            }
        }
    }


    /// <summary>
    /// JSON body for the refresh-token-body request, carrying the cached refresh token in Token.
    /// </summary>
    public class JWTRefreshRequest
    {
        public string Token { get; set; }
    }
}
