/*
 * Month reclassification kinds; None is zero, so default values read as None.
 */
namespace ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Enums;

public enum MonatsUmbuchungsTyp
{
    None,
    Manuell,
    Schwellenwert,
    Tagesergebnis,
    Abgegolten,
    Zulage,
    Jahresurlaub,
    Fehlzeit,
}
