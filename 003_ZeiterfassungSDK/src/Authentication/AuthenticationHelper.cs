using ZeiterfassungSDK.Classes;
using ZeiterfassungSDK.Core.Classes;
using ZeiterfassungSDK.Helper;

namespace ZeiterfassungSDK.Authentication;

public delegate Task<Tuple<bool, AuthenticateResponse?>> LoginEventHandler(object sender, TokenCachingEventArgs args);
public delegate Task<bool> LogoutEventHandler(object sender, EventArgs args);

/// <summary>
/// The signed-in user. The program hands in the login mask (OnMobileLoginAsync) and is told of a
/// sign-in (OnSuccessfull) and a sign-out (OnLogout).
/// </summary>
public class AuthenticationHelper : SingletonBase<AuthenticationHelper>
{
    public static AuthenticateResponse? JWTToken { get; set; }

    public static event LoginEventHandler? OnMobileLoginAsync;
    public static event LogoutEventHandler? OnLogout;
    public static event EventHandler<AuthenticationSuccessfullEventArgs>? OnSuccessfull;

    /// <summary>
    /// Takes the cached token when the program has one, else asks for a login.
    /// </summary>
    public static async Task Initialize()
    {
        var cached = await CacheHelper.ReceiveToken();
        if (cached != null)
        {
            JWTToken = cached;
            OnSuccessfull?.Invoke(Instance, new AuthenticationSuccessfullEventArgs(cached));
        }
        else
            await Instance.RaiseAuthenticationMask();
    }

    public async Task RaiseAuthenticationMask()
    {
        if (OnMobileLoginAsync == null)
            return;
        var (ok, response) = await OnMobileLoginAsync(this, new TokenCachingEventArgs { Token = JWTToken });
        if (ok && response != null)
        {
            JWTToken = response;
            CacheHelper.CacheToken(response);
            OnSuccessfull?.Invoke(this, new AuthenticationSuccessfullEventArgs(response));
        }
    }

    public async Task Deauthenticate()
    {
        JWTToken = null;
        PZEHelper.Reset();
        await CacheHelper.DeleteToken();
        if (OnLogout != null)
            await OnLogout(this, EventArgs.Empty);
    }
}
