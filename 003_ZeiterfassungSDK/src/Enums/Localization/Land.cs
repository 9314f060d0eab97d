namespace ZeiterfassungSDK.Enums.Localization;

/// <summary>
/// The member's name goes into the route Bundesland/byLand/{Land}.
/// </summary>
public enum Land
{
    Deutschland,
    Oesterreich,
    Schweiz
}
