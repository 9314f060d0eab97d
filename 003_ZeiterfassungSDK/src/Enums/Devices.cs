namespace ZeiterfassungSDK.Enums;

/// <summary>
/// Client kinds; the value is the Device.Id the server books with.
/// </summary>
public enum Devices
{
    Desktop = 1,
    Mobil = 2,
    Terminal = 3,
    Web = 4
}
