/*
 * Mutable record for one dated booking row holding the amount applied and the balance before and
 * after it. The type does not compute or check that these three values agree.
 */
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Enums;

namespace ZenraRo.Zeiterfassung.SharedKernel.Domain.DTOs.Auswertung.Kontobuchung.Urlaub;

public record UrlaubKontoBuchungDto
{
    public DateTime Datum { get; set; }
    public string? Konto { get; set; }
    public decimal Auswirkung { get; set; }
    public decimal KontoStandVorBuchung { get; set; }
    public decimal KontoStandNachBuchung { get; set; }
    public UrlaubsBuchungsArt BuchungsArt { get; set; }
    public FehlzeitStatus? FehlzeitStatus { get; set; }
    public string? Info { get; set; }
}
