using ZeiterfassungSDK.Enums;

namespace ZeiterfassungSDK.DependencyInjection.Conf;

/// <summary>
/// The addresses and the device the container's services work with.
/// </summary>
public class BaseUriConfiguration
{
    public string ApiUri { get; set; } = string.Empty;
    public string AuthUri { get; set; } = string.Empty;
    public string BaseUri { get; set; } = string.Empty;
    public Devices Device { get; set; }
}
