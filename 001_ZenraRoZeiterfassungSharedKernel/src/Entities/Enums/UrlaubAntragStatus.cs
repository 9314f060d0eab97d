namespace ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Enums;

/// <summary>
/// Beantragt is 0 and is the default. Declaration order sets the numeric values.
/// </summary>
public enum UrlaubAntragStatus
{
    Beantragt,
    Abgelehnt,
    TeilweiseAkzeptiert,
    Akzeptiert,

    // Nummerierung der Antragsliste (0 offen, 1 abgelehnt, 2 genehmigt, 3 storniert)
    Genehmigt = 2,
    Storniert = 3
}
