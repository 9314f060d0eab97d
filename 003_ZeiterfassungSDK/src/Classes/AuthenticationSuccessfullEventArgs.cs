/*
 * Hands the new sign-in to the OnSuccessfull and TokenRefreshed handlers.
 */
namespace ZeiterfassungSDK.Classes;

public class AuthenticationSuccessfullEventArgs : EventArgs
{
    public AuthenticationSuccessfullEventArgs(AuthenticateResponse? activeLogin) => this.activeLogin = activeLogin;

    public AuthenticateResponse? activeLogin { get; }
}
