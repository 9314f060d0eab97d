namespace ZenraRo.Zeiterfassung.SharedKernel.Commons.Enums;

/// <summary>
/// Label-Schlüssel der Termine im Urlaubskalender
/// </summary>
public enum UrlaubskalenderLabel
{
    Feiertag = 4
}
