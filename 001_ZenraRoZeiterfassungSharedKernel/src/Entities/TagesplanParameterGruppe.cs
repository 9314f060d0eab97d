/*
 * Mutable record naming a group of parameters for one Mandant, with lists of the Tagesplan and
 * TagesplanParameter entries linked to it.
 */
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Base;
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Interfaces.Authorize;
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Interfaces.Identifier;

namespace ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities;

public record TagesplanParameterGruppe : ArchiveableEntityBase, IIdentifiable<int>, ITendantAuthorizable
{
    public int Id { get; set; }

    public string Bezeichnung { get; set; } = null!;

    public int MandantID { get; set; }
    public Mandant Mandant { get; set; } = null!;

    /// <summary>
    /// Record equality compares these lists by reference, not by content.
    /// </summary>
    public List<Tagesplan> Tagesplans { get; set; } = null!;
    public List<TagesplanParameter> TagesplanParameters { get; set; } = null!;
}
