/*
 * Three modes: Keine (zero, the default), Rundung and Kappung.
 */
namespace ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Enums;

public enum RundungsTyp
{
    Keine,
    Rundung,
    Kappung,
}
