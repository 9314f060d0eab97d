/*
 * Plain mutable record for one employee entry: date, month and year, source and target strings,
 * decimal day and time amounts, and an automatic flag.
 */
namespace ZenraRo.Zeiterfassung.SharedKernel.Domain.DTOs.Auswertung.Tagesergebnis;

public record MonatsumbuchungAuswertung
{
    public int MitarbeiterID { get; set; }
    public DateTime Datum { get; set; }
    public int Monat { get; set; }
    public int Jahr { get; set; }

    public string Quelle { get; set; }
    public string Ziel { get; set; }
    public decimal Tage { get; set; }
    public decimal Zeit { get; set; }
    public bool Automatisch { get; set; }
}
