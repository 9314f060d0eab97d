namespace ZeiterfassungSDK.Enums;

/// <summary>
/// Why a personal time counts as faulty.
/// </summary>
public enum PersonalzeitErrors
{
    OhneEnde,
    Ueberschneidung,
    ZuLang
}
