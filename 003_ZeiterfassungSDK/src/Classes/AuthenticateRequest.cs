/*
 * Body that Authenticate posts to the authenticate endpoint.
 */
namespace ZeiterfassungSDK.Classes;

public class AuthenticateRequest
{
    public string Username { get; set; }
    public string Password { get; set; }
    public int MandantID { get; set; }
}
