/*
 * Mutable record for one per-day row with a labeled start time and a decimal Dauer. Year, month,
 * day and week are read-only values taken from Datum.
 */
using ZenraRo.Zeiterfassung.SharedKernel.Extentions;

namespace ZenraRo.Zeiterfassung.SharedKernel.Domain.DTOs.Auswertung.Tagesergebnis;

public record TagesergebnisUnterbrechungsAuswertung
{
    public int MitarbeiterID { get; set; }
    public int TagesergebnisID { get; set; }
    public DateTime Datum { get; set; }
    public int Jahr => Datum.Year;
    public int Monat => Datum.Month;
    public int Tag => Datum.Day;
    public int Kalenderwoche => Datum.GetIso8601WeekOfYear();
    public string? Bezeichnung { get; set; }
    public DateTime Start { get; set; }
    public decimal Dauer { get; set; }
}
