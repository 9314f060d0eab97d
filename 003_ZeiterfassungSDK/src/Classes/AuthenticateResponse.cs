using ZeiterfassungSDK.Core.Classes;

namespace ZeiterfassungSDK.Classes;

/// <summary>
/// Answer of the sign-in and of the token refresh. Modules are the licensed modules.
/// </summary>
public class AuthenticateResponse
{
    public int MitarbeiterID { get; set; }
    public string Username { get; set; }
    public string FirstName { get; set; }
    public string LastName { get; set; }
    public string MatchCode { get; set; }
    public int MandantID { get; set; }
    public string MandantName { get; set; }
    public List<string> Roles { get; set; } = new();
    public List<string> Modules { get; set; } = new();
    public ClientConfiguration ClientConfiguration { get; set; } = new();
    public ClientVersions ClientVersions { get; set; }
    public string JwtToken { get; set; }
    public string RefreshToken { get; set; }
}

/// <summary>
/// The lowest client versions the server still accepts.
/// </summary>
public class ClientVersions
{
    public ClientVersion Desktop { get; set; }
}

public class ClientVersion
{
    public int MinVersion { get; set; }
}
