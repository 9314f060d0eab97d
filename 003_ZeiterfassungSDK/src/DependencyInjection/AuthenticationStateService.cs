/*
 * Tracks the SDK's login state on top of a JWTAuthService. Every session read goes to the token
 * stored in that service, and its token, logout and login-error events are passed on as static
 * events so the host app can store, delete or report session data. Initialize and InitializeBlazor
 * pick a path from Configuration.AuthMode: Api mode asks the host for a stored API key, and the
 * JWT modes ask for stored session data and hand it to the auth service. The host must register
 * the static data-store handlers before either call, or it throws NotImplementedException. The
 * feature flags read the session's ClientConfiguration and fall back to a default when no one is
 * logged in.
 */
namespace ZeiterfassungSDK.DependencyInjection
{
    using RestSharp;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;
    using ZeiterfassungSDK;
    using ZeiterfassungSDK.APIClient;
    using ZeiterfassungSDK.Classes;
    using ZeiterfassungSDK.Enums;

    public class AuthenticationStateService
    {
        #region Privates
        private JWTAuthService _jWTAuthService;

        #endregion
        /// <summary>
        /// Set only in Api mode, by Initialize, from the value the OnObtainStoredApiKey handler
        /// returns.
        /// </summary>
        public string ApiKey;

        #region EventHandler
        public event EventHandler<EventArgs> OnLogin;

        /// <summary>
        /// These delegates return Task, so the host can load stored data asynchronously. The events
        /// are static, so handlers are shared by every instance.
        /// </summary>
        public delegate Task<string> ApiKeyEventHandler(object sender, EventArgs args);
        public static event ApiKeyEventHandler OnObtainStoredApiKey;
        public delegate Task<SessionDataStore> ObtainSessionDataEventHandler(object sender, EventArgs args);
        public static event ObtainSessionDataEventHandler OnObtainStoredSessionDataRequest; 

        /// <summary>
        /// Raised with the new session after a token is obtained, but only when the auth service's
        /// StoreInStorage is true.
        /// </summary>
        public static event EventHandler<SessionDataStore> OnStoreSessionDataRequest;
        public static event EventHandler<EventArgs> OnStoreDeleteSessionDataRequest;
        public static event EventHandler<string> OnLoginException;
        #endregion
        /// <summary>
        /// Each flag is false when there is no session, no ClientConfiguration or the setting is
        /// absent.
        /// </summary>
        public bool IsStartStopumAllowed
        {
            get => Session?.ClientConfiguration?.StartStopUm ?? false;
        }
        public bool IsKorrekturAllowed
        {
            get => Session?.ClientConfiguration?.PzeKorrektur ?? false;
        }
        public bool IsGleitzeitDisplay
        {
            get => Session?.ClientConfiguration?.GleitzeitStart ?? false;
        }
        public bool IsPauseAllowed
        {
            get => Session?.ClientConfiguration?.Unterbrechung ?? false;
        }
        public bool IsAuftragszeiterfassung
        {
            get => Session?.Modules?.Contains("Auftragszeiterfassung") ?? false;
        }
        public bool NurZugewieseneAuftraege
        {
            get => Session?.ClientConfiguration?.NurZugewieseneAufträge ?? false;
        }
        public bool IsDatevNormalstunden
        {
            get => Session?.ClientConfiguration?.DatevNormalstunden ?? false;
        }
        public UnterbrechungIcon SetUnterbrechungIcon
        {
            // Falls back to Cigarette when no session or configuration is present.
            get => Session?.ClientConfiguration?.UnterbrechungIcon ?? UnterbrechungIcon.Cigarette;
        }
        /// <summary>
        /// Calls GetStoredToken on every read, so it reflects logins and logouts at once.
        /// </summary>
        public bool IsAuthenticated { get => _jWTAuthService.GetStoredToken() != null; }
        public AuthenticateResponse Session { get => _jWTAuthService.GetStoredToken(); }

        public AuthenticationStateService(JWTAuthService authService)
        {
            _jWTAuthService = authService;
            _jWTAuthService.OnTokenObtained += _jWTAuthService_OnTokenObtained;
            _jWTAuthService.OnLogout += _jWTAuthService_OnLogout;
            _jWTAuthService.OnLoginException += _jWTAuthService_OnLoginException;
        }

        private void _jWTAuthService_OnLoginException(object sender, string e)
        {
            OnLoginException?.Invoke(sender, e);
        }

        private void _jWTAuthService_OnLogout(object sender, EventArgs e)
        {
            // Passes null as the event args.
            OnStoreDeleteSessionDataRequest?.Invoke(this, null);
        }


        public List<string> Access
        {
            // With Modules ["A"] and Roles ["R"], this gives a new list ["A","R"]. With only
            // Modules, it returns the session's own Modules list, not a copy. With only Roles, it
            // returns a copy of Roles. With neither, it returns a new empty list.
            get => Session?.Modules?.Any() == true && Session?.Roles?.Any() == true ? Session.Modules.Concat(Session?.Roles ?? new List<string>()).ToList() : Session?.Modules?.Any() == true ? Session?.Modules : Session?.Roles?.Any() == true ? new List<string>(Session?.Roles ?? new List<string>()) : new List<string>();
        }

        public async void Initialize()
        {

            // Anonymous and any other mode do nothing and leave IsAuthenticatorInitialized
            // unsignaled.
            switch (Configuration.AuthMode)
            {
                case AuthenticationMode.Api:
                    // Checked before any state changes, so a missing handler leaves the service
                    // untouched.
                    if (OnObtainStoredApiKey is null)
                        throw new NotImplementedException($"The {nameof(AuthenticationStateService)}s DataStore is not attached please register {nameof(OnObtainStoredApiKey)} event");

                    ApiKey = await OnObtainStoredApiKey?.Invoke(this, new EventArgs());
                    // Releases any thread waiting on this event, then tells subscribers a login
                    // state is available.
                    IsAuthenticatorInitialized.Set();
                    OnLogin?.Invoke(this, new EventArgs());
                    break;
                case AuthenticationMode.JWT:
                    if (OnObtainStoredSessionDataRequest is null || OnStoreSessionDataRequest is null)
                        throw new NotImplementedException($"The {nameof(AuthenticationStateService)}s DataStore is not attached please register {nameof(OnObtainStoredSessionDataRequest)} & {nameof(OnStoreSessionDataRequest)} events");

                    // ObtainStoredUserData is not awaited, so the lines below can run before the
                    // stored token has been added.
                    ObtainStoredUserData();
                    IsAuthenticatorInitialized.Set();
                    OnLogin?.Invoke(this, new EventArgs());
                    break;

                case AuthenticationMode.BlazorJWT:
                    if (OnObtainStoredSessionDataRequest is null || OnStoreSessionDataRequest is null)
                        throw new NotImplementedException($"The {nameof(AuthenticationStateService)}s DataStore is not attached please register {nameof(OnObtainStoredSessionDataRequest)} & {nameof(OnStoreSessionDataRequest)} events");

                    ObtainStoredUserData();
                    IsAuthenticatorInitialized.Set();
                    OnLogin?.Invoke(this, new EventArgs());
                    break;
                case AuthenticationMode.Anonymous:
                    break;
                default:
                    break;
            }
        }


        public bool InitCompleted = false;
        /// <summary>
        /// The awaited BlazorJWT path. It returns the stored data, or null when nothing is stored.
        /// OnLogin fires only when data was found, and InitCompleted is set in both cases. Other
        /// modes return null and leave InitCompleted false.
        /// </summary>
        public async Task<SessionDataStore> InitializeBlazor()
        {
            if (Configuration.AuthMode == AuthenticationMode.BlazorJWT)
            {
                if (OnObtainStoredSessionDataRequest is null || OnStoreSessionDataRequest is null)
                    throw new NotImplementedException($"The {nameof(AuthenticationStateService)}s DataStore is not attached please register {nameof(OnObtainStoredSessionDataRequest)} & {nameof(OnStoreSessionDataRequest)} events");

                var data = await ObtainStoredUserDataSync();
                if (data != null)
                {
                    OnLogin?.Invoke(this, new EventArgs());
                }
                InitCompleted = true;
                return data;
            }

            return null;
        }
        private void _jWTAuthService_OnTokenObtained(object? sender, SessionDataStore e)
        {
            // Persists first, so OnLogin subscribers run after the storage request has been
            // raised.
            StoreUserToken(e);
            OnLogin?.Invoke(this, new EventArgs());
        }


        public void CallAndroidRFTIntializeUpdate()
        {
            // Raises OnLogin without touching the stored token or the initialization event.
            OnLogin?.Invoke(this, new EventArgs());
        }

        #region Operations
        private async void ObtainStoredUserData()
        {
            // Its callers confirm a handler is registered before calling this.
            SessionDataStore? data = await OnObtainStoredSessionDataRequest?.Invoke(this, new EventArgs());

            // A null store or a store with null SessionData leaves the auth service's token
            // unchanged.
            if (data?.SessionData is not null)
            {
                _jWTAuthService.AddStoredToken(data.SessionData);
            }
        }

        private async Task<SessionDataStore?> ObtainStoredUserDataSync()
        {
            // Unlike ObtainStoredUserData, this returns the data only when it was applied, so
            // callers can tell whether a stored session was restored.
            SessionDataStore? data = await OnObtainStoredSessionDataRequest?.Invoke(this, new EventArgs());

            if (data?.SessionData is not null)
            {
                _jWTAuthService.AddStoredToken(data.SessionData);
                return data;
            }
            return null;
        }
        public void Logout()
        {
            _jWTAuthService.Logout();
        }

        private void StoreUserToken(SessionDataStore e)
        {
            // Skipped entirely when StoreInStorage is false, so the session lives only in the auth
            // service.
            if (_jWTAuthService.StoreInStorage) OnStoreSessionDataRequest?.Invoke(this, e);
        }

        #endregion
        #region EventHandlers

        public delegate Task<RequestUserCredentails> RequestUserCredentailsEventHandler(object sender, EventArgs args);
        /// <summary>
        /// The host supplies login input through this handler when ObtainUserCredentials runs.
        /// </summary>
        public static event RequestUserCredentailsEventHandler OnObtainAuthenticationInput;

        #endregion
        #region insecure dependent functions
        public async Task ObtainUserCredentials()
        {

            // With no handler, it returns at once and no login is attempted.
            if (OnObtainAuthenticationInput is null)
                return;

            RequestUserCredentails cred = await OnObtainAuthenticationInput?.Invoke(this, new EventArgs());

            // Missing fields become an empty user name, an empty password and mandant 0. Any Token
            // in the credentials is not used here.
            await _jWTAuthService.AuthenticateAsync(cred.UserName ?? "", cred.Password ?? "", cred.MandantID ?? 0);

        }

        #endregion
        /// <summary>
        /// Starts unsignaled and is set only by Initialize in the Api, JWT and BlazorJWT modes.
        /// </summary>
        public ManualResetEvent IsAuthenticatorInitialized = new(false);
        public bool IsObtainingCredentials = false;

    }
    /// <summary>
    /// Wraps the session so the storage events can pass it to and from the host. SessionData may be
    /// null when nothing is stored.
    /// </summary>
    public class SessionDataStore
    {
        public AuthenticateResponse? SessionData;

        public SessionDataStore(AuthenticateResponse sessionData)
        {
            SessionData = sessionData;
        }
    }

    public class ApiKeyEventArgs
    {
        public string ApiKey;

        public ApiKeyEventArgs(string key)
        {
            ApiKey = key;
        }
    }
}
