/*
 * Four account kinds, Urlaub through K3, implicitly numbered 0 to 3.
 */
namespace ZenraRo.Zeiterfassung.SharedKernel.Domain.DTOs.Auswertung.Kontobuchung;

public enum KontoTyp
{
    Urlaub,
    K1,
    K2,
    K3,
}
