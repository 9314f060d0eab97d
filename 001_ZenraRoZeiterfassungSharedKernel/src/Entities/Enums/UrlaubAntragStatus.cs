namespace ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Enums;

/// <summary>
/// Beantragt is 0 and is the default. Declaration order sets the numeric values.
/// </summary>
public enum UrlaubAntragStatus
{
    Beantragt,
    Abgelehnt,
    TeilweiseAkzeptiert,
    Akzeptiert
}
