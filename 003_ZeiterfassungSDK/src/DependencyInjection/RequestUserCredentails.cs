/*
 * Holds what the host's credentials handler returns: either a user name, password and mandant id
 * for a fresh login, or an existing AuthenticateResponse. Each constructor fills only its own
 * fields and leaves the rest null.
 */
using ZeiterfassungSDK.Classes;

namespace ZeiterfassungSDK.DependencyInjection
{
    public class RequestUserCredentails
    {
        public string? UserName;
        public string? Password;
        public int? MandantID;
        public AuthenticateResponse? Token;

        public RequestUserCredentails()
        {

        }
        public RequestUserCredentails(string userName, string password, int mandantID)
        {
            UserName = userName;
            Password = password;
            MandantID = mandantID;
        }
        public RequestUserCredentails(AuthenticateResponse authenticateResponse)
        {
            Token = authenticateResponse;
        }

    }
}
