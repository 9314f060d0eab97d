using ZeiterfassungSDK.Enums;

namespace ZeiterfassungSDK;

/// <summary>
/// Addresses of the server. The program's start sets API_ENDPOINT (e.g. "http://127.0.0.1:5080");
/// ApiURI ({API_ENDPOINT}/api/) and AuthURI ({ApiURI}Mitarbeiter/) follow from it unless set on their own.
/// </summary>
public static class Configuration
{
    public const string API_ROUTE = "/api/";

    private static string? _apiUri, _authUri;

    public static string API_ENDPOINT { get; set; } = string.Empty;
    public static string ApiURI { get => _apiUri ?? API_ENDPOINT.TrimEnd('/') + API_ROUTE; set => _apiUri = value; }
    public static string AuthURI { get => _authUri ?? ApiURI + "Mitarbeiter/"; set => _authUri = value; }

    public static AuthenticationMode AuthMode { get; set; } = AuthenticationMode.JWT;
    public static Devices CurrentDeviceType { get; set; } = Devices.Desktop;
}
