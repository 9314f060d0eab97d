namespace ZeiterfassungSDK.Enums;

/// <summary>
/// Payroll systems the monthly results are exported to; the value goes into the routes.
/// </summary>
public enum ExportSystem
{
    DatevLuG,
    DatevLodas,
    Lexware
}
