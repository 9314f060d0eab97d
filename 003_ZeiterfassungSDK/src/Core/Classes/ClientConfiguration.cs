using ZeiterfassungSDK.Enums;

namespace ZeiterfassungSDK.Core.Classes;

/// <summary>
/// Settings of the tenant that come with the login.
/// </summary>
public class ClientConfiguration
{
    public bool Unterbrechung { get; set; }
    public UnterbrechungIcon UnterbrechungIcon { get; set; }
    public bool StartStopUm { get; set; }
    public bool PzeKorrektur { get; set; }
    public bool GleitzeitStart { get; set; }
    public bool NurZugewieseneAufträge { get; set; }
    public bool DatevNormalstunden { get; set; }
}
