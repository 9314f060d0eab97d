/*
 * Holds one employee's daily figures as settable values. The unproductive, productive and
 * attendance times and the working-day flag are not stored; they are recomputed from those values
 * on each read.
 */
namespace ZenraRo.Zeiterfassung.SharedKernel.Domain.DTOs.Auswertung.Tagesergebnis;

public record TagesergebnisAuswertung
{
    public int MitarbeiterID { get; set; }
    public int TagesergebnisID { get; set; }
    public DateTime Datum { get; set; }
    /// <summary>
    /// Year, month, day and week are set separately here rather than derived from Datum.
    /// </summary>
    public int Jahr { get; set; }
    public int Monat { get; set; }
    public int Tag { get; set; }
    public int Kalenderwoche { get; set; }

    public decimal Soll { get; set; }
    public decimal Ist { get; set; }
    public decimal Gleitzeit { get; set; }

    public decimal Auftragszeit { get; set; }

    public decimal Normalzeit { get; set; }
    public decimal FehlzeitenZeit { get; set; }

    /// <summary>
    /// ProduktiveZeit works out to Auftragszeit. With Ist 8 and Auftragszeit 5, UnproduktiveZeit is
    /// 3 and ProduktiveZeit is 8 - 3 = 5.
    /// </summary>
    public decimal UnproduktiveZeit => Ist - Auftragszeit;
    public decimal ProduktiveZeit => Ist - UnproduktiveZeit;
    public decimal AnwesenheitsZeit => Ist - FehlzeitenZeit;

    public decimal AuswirkungUrlaubskonto { get; set; }
    public decimal AuswirkungKonto1 { get; set; }
    public decimal AuswirkungKonto2 { get; set; }
    public decimal AuswirkungKonto3 { get; set; }

    public int KrankheitsTage { get; set; }

    public int Feiertag { get; set; }
    /// <summary>
    /// Gives 1 only when Soll is positive and Feiertag is zero. Soll 8 with Feiertag 1 gives 0, and
    /// so does Soll 0.
    /// </summary>
    public int Arbeitstag => Soll > 0 && Feiertag == 0 ? 1 : 0;
}
