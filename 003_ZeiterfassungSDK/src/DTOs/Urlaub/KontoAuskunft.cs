/*
 * Carries one decimal Wert of a KontoTyp at a Datum, for a MitarbeiterID and MandantID, without
 * behaviour.
 */
using ZenraRo.Zeiterfassung.SharedKernel.Domain.DTOs.Auswertung.Kontobuchung;
namespace ZeiterfassungSDK.DTOs.Urlaub;

public sealed class KontoAuskunft
{
    public DateTime Datum { get; set; }
    public KontoTyp Typ { get; set; }
    public int MitarbeiterID { get; set; }
    public int MandantID { get; set; }
    public decimal Wert { get; set; }
}
