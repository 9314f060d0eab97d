using System.Net;

namespace ZeiterfassungSDK.Classes;

/// <summary>
/// A failed request: the server's status and answer, or no status and ErrorTitle "Timeout" when the
/// server could not be reached.
/// </summary>
public class RestExceptionEventArgs : EventArgs
{
    public HttpStatusCode? HttpStatusCode { get; set; }
    public string Content { get; set; } = string.Empty;
    public string ErrorTitle { get; set; } = string.Empty;
    public string? ErrorMessage { get; set; }
    public string? Resource { get; set; }
}
