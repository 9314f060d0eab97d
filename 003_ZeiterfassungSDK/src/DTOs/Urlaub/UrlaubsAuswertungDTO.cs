using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities;

namespace ZeiterfassungSDK.DTOs.Urlaub;

/// <summary>
/// Leave evaluation for one month. The lists have no initializer and can be null when not filled.
/// </summary>
public class UrlaubsAuswertungDTO
{
    public DateTime Monat { get; set; }
    public decimal UrlaubsKonto { get; set; }
    public List<Monatsumbuchung> Monatsumbuchung { get; set; }
    public List<Fehlzeit> Fehlzeiten { get; set; }
    public List<Urlaubsantrag> Urlaubsantraege { get; set; }

    /// <summary>
    /// Wenn der Monat bereits abgeschlosen ist, so bleiben auch auswertung und Summe unverändert.
    /// </summary>
    public bool IstAbgeschlossen { get; set; }
}
