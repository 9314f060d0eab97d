/*
 * Four Urlaub booking kinds numbered 0 to 3; Gutschrift is default.
 */
namespace ZenraRo.Zeiterfassung.SharedKernel.Domain.DTOs.Auswertung.Kontobuchung.Urlaub
{
    public enum UrlaubsBuchungsArt
    {
        Gutschrift,
        Belastung,
        Geplant,
        Jahresurlaub,
    }
}
