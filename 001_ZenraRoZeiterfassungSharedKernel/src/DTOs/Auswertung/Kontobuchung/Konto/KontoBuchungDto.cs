/*
 * Carries one account posting: date, account name, effect, balances before and after, info text
 * and an optional month reclassification type.
 */
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Enums;

namespace ZenraRo.Zeiterfassung.SharedKernel.Domain.DTOs.Auswertung.Kontobuchung.Konto;

public record KontoBuchungDto
{
    public DateTime Datum { get; set; }
    public string Konto { get; set; } = null!;
    public decimal Auswirkung { get; set; }
    public decimal KontoStandVorBuchung { get; set; }
    public decimal KontoStandNachBuchung { get; set; }
    public string Info { get; set; } = null!;

    /// <summary>
    /// Null means no type was set, which is distinct from None.
    /// </summary>
    public MonatsUmbuchungsTyp? BuchungsTyp { get; set; }
}
