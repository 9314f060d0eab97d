/*
 * Mutable record for one per-day row that gives a time value both in minutes and in days. The
 * year, month, day and week properties are read-only views of Datum.
 */
using ZenraRo.Zeiterfassung.SharedKernel.Extentions;

namespace ZenraRo.Zeiterfassung.SharedKernel.Domain.DTOs.Auswertung.Tagesergebnis;

public record TagesergebnisKontoAuswertung
{
    public int MitarbeiterID { get; set; }
    public int TagesergebnisID { get; set; }
    public DateTime Datum { get; set; }
    /// <summary>
    /// These are computed on every read and not stored, so they always follow Datum and are left
    /// out of record equality.
    /// </summary>
    public int Jahr => Datum.Year;
    public int Monat => Datum.Month;
    public int Tag => Datum.Day;
    public int Kalenderwoche => Datum.GetIso8601WeekOfYear();
    public string? LohnartNummer { get; set; }
    public string? LohnartBezeichnung { get; set; }
    public decimal ZeitMinuten { get; set; }
    public decimal ZeitTage { get; set; }
}
