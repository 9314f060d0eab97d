/*
 * Absence request states, KeinAntrag (zero) through PersonalzeitVorhanden (four), in order.
 */
namespace ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Enums;

public enum FehlzeitStatus
    {
        KeinAntrag,
        Beantragt,
        Abgelehnt,
        Akzeptiert,
        PersonalzeitVorhanden    }
