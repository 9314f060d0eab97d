/*
 * Kinds of timeline entry, numbered zero to seven in declared order.
 */
namespace ZenraRo.Zeiterfassung.SharedKernel.Domain.DTOs.Timeline;

public enum TimelineEntryType
{
    Personalzeit,
    Unterbrechung,
    Gewertet,
    Pflichtpause,
    Fehler,
    NichtGewertet,
    Offen,
    Auftragszeit,
}
