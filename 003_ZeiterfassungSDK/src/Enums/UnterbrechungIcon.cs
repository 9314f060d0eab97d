namespace ZeiterfassungSDK.Enums;

/// <summary>
/// Icon of the break button; the value is the key in the main window's image collection.
/// </summary>
public enum UnterbrechungIcon
{
    Pause,
    Cigarette,
    Coffee
}
