using ZeiterfassungSDK.Authentication;

namespace ZeiterfassungSDK.Helper;

public static class LoginHelper
{
    /// <summary>
    /// Renews the token of a signed-in user at the start (TokenRefreshed tells the program).
    /// </summary>
    public static async Task StartupTokenRefresh()
    {
        if (AuthenticationHelper.JWTToken != null)
            await AuthenticationService.RefreshToken();
    }
}
