/*
 * Seven notification kinds, implicitly numbered 0 to 6 in declared order.
 */
namespace ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Enums;

public enum NotificationType
{
    Wartung,
    Urlaubsantrag,
    Monatsabschluss,
    FehlerhafteZeit,
    Update,
    Anwesenheit,
    IstWarnung
}
