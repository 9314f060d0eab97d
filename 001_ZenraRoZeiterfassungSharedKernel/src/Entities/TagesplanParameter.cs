/*
 * Mutable record holding one parameter of a TagesplanParameterGruppe: an optional time window with
 * day-shift flags, weights and limits, holiday and weekday switches, and ID/reference pairs to its
 * group, Lohnart and Mandant. Nothing here checks ranges or keeps each ID matching its reference.
 */
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Base;
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Interfaces.Authorize;
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Interfaces.Identifier;

namespace ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities;

public record TagesplanParameter : ArchiveableEntityBase, IIdentifiable<int>, ITendantAuthorizable
{
    public int Id { get; set; }

    public int TagesplanParameterGruppeID { get; set; }
    /// <summary>
    /// null! only silences the nullable warning; the reference stays null until something assigns
    /// it.
    /// </summary>
    public TagesplanParameterGruppe TagesplanParameterGruppe { get; set; } = null!;

    public string? Bemerkung { get; set; }

    public int? AbMinuten { get; set; }

    /// <summary>
    /// Null means no time is set; the Vortag and Folgetag flags are separate bools, so both may be
    /// true at once.
    /// </summary>
    public DateTime? StartZeit { get; set; }
    public bool StartVortag { get; set; }
    public bool StartFolgetag { get; set; }

    public DateTime? EndeZeit { get; set; }
    public bool EndeVortag { get; set; }
    public bool EndeFolgetag { get; set; }

    public int Mindestzeit { get; set; }
    public decimal Faktor { get; set; }
    public string? Ziel { get; set; }

    public int? LohnartID { get; set; }
    public Lohnart? Lohnart { get; set; } = null!;

    public int Kappung { get; set; }
    public bool Feiertags { get; set; }

    public int MandantID { get; set; }
    public Mandant Mandant { get; set; } = null!;

    public bool Montag { get; set; }
    public bool Dienstag { get; set; }
    public bool Mittwoch { get; set; }
    public bool Donnerstag { get; set; }
    public bool Freitag { get; set; }
    public bool Samstag { get; set; }
    public bool Sonntag { get; set; }
}
