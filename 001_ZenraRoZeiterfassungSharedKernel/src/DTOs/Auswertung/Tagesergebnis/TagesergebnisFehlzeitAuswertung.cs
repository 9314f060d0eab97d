/*
 * Describes one absence entry for an employee's day. Only Datum is stored; year, month, day and
 * week are computed from it on each read.
 */
using ZenraRo.Zeiterfassung.SharedKernel.Extentions;

namespace ZenraRo.Zeiterfassung.SharedKernel.Domain.DTOs.Auswertung.Tagesergebnis;

public record TagesergebnisFehlzeitAuswertung
{
    public int MitarbeiterID { get; set; }
    public int TagesergebnisID { get; set; }
    public DateTime Datum { get; set; }

    /// <summary>
    /// These four follow Datum, so changing Datum changes all of them, and none can be set on its
    /// own.
    /// </summary>
    public int Jahr => Datum.Year;
    public int Monat => Datum.Month;
    public int Tag => Datum.Day;
    public int Kalenderwoche => Datum.GetIso8601WeekOfYear();

    public bool Generiert { get; set; }
    public string Bezeichnung { get; set; }
    public string Kategorie { get; set; }

    public string LohnartNummer { get; set; }
    public string LohnartBezeichnung { get; set; }
}
