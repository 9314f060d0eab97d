/*
 * Mutable record for one per-day row. It pairs a raw Start/Ende span with optional adjusted
 * copies, free text and source identifiers. The date parts are computed from Datum on every read.
 */
using ZenraRo.Zeiterfassung.SharedKernel.Extentions;

namespace ZenraRo.Zeiterfassung.SharedKernel.Domain.DTOs.Auswertung.Tagesergebnis;

public record TagesergebnisPersonalzeitAuswertung
{
    public int MitarbeiterID { get; set; }
    public int TagesergebnisID { get; set; }
    public DateTime Datum { get; set; }
    public int Jahr => Datum.Year;
    public int Monat => Datum.Month;
    public int Tag => Datum.Day;
    public int Kalenderwoche => Datum.GetIso8601WeekOfYear();
    public string? Bemerkung { get; set; }
    public DateTime Start { get; set; }
    /// <summary>
    /// Nullable, so the span can stay open. Nothing here checks that Ende comes after Start.
    /// </summary>
    public DateTime? Ende { get; set; }
    public DateTime? GewertetDatum { get; set; }
    public DateTime? GewertetStart { get; set; }
    public DateTime? GewertetEnde { get; set; }
    public string? Device { get; set; }
    public string? FremdID { get; set; }
}
