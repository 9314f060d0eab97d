/*
 * Holds a data record for a named Wochenplan of one Mandant, grouping its Mitarbeiter,
 * SchichtplanPosition and Wochentag lists, with no logic.
 */
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Base;
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Interfaces.Authorize;
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Interfaces.Identifier;

namespace ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities;

public record Wochenplan() : ArchiveableEntityBase, IIdentifiable<int>, ITendantAuthorizable
{
    public int Id { get; set; }

    public string Name { get; set; }

    public string Beschreibung { get; set; }

    public int MandantID { get; set; }

    public Mandant Mandant { get; set; }

    /// <summary>
    /// None of these lists is initialised, so each stays null until set and readers must check for
    /// null.
    /// </summary>
    public List<Mitarbeiter> Mitarbeiters { get; set; }

    public List<SchichtplanPosition> SchichtplanPositions { get; set; }

    public List<Wochentag> Wochentags { get; set; }
}
