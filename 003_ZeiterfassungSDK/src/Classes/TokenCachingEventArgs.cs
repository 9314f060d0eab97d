/*
 * Carries a token between the SDK and the program's cache handlers.
 */
namespace ZeiterfassungSDK.Classes;

public class TokenCachingEventArgs : EventArgs
{
    public AuthenticateResponse? Token { get; set; }
}
