using ZeiterfassungSDK.Classes;

namespace ZeiterfassungSDK.Authentication;

public delegate Task<Tuple<bool, AuthenticateResponse>> TokenReceivingEventHandler(object sender, TokenCachingEventArgs args);

/// <summary>
/// The program keeps the token between starts; the SDK hands it over and asks for it here.
/// </summary>
public static class CacheHelper
{
    public static event EventHandler<TokenCachingEventArgs>? OnTokenCaching;
    public static event LogoutEventHandler? OnTokenDeleting;
    public static event TokenReceivingEventHandler? OnTokenReceiving;

    public static void CacheToken(AuthenticateResponse token)
        => OnTokenCaching?.Invoke(null, new TokenCachingEventArgs { Token = token });

    public static async Task<bool> DeleteToken()
        => OnTokenDeleting == null || await OnTokenDeleting(null, EventArgs.Empty);

    /// <summary>
    /// The cached token, or null when the program has none.
    /// </summary>
    public static async Task<AuthenticateResponse?> ReceiveToken()
    {
        if (OnTokenReceiving == null)
            return null;
        var (found, token) = await OnTokenReceiving(null, new TokenCachingEventArgs());
        return found ? token : null;
    }
}
