/*
 * Record for a named pause group scoped to one Mandant. Its generated partial adds lists of Pause,
 * Tagesdaten, Tagesergebnis and Tagesplan entries.
 */
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Base;
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Interfaces.Authorize;
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Interfaces.Identifier;

namespace ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities;

public partial record PausenGruppe : ArchiveableEntityBase, IIdentifiable<int>, ITendantAuthorizable
{
    public int Id { get; set; }

    public string Name { get; set; }

    /// <summary>
    /// May be null, unlike Name.
    /// </summary>
    public string? Beschreibung { get; set; }
    
    #region TendantAuthorizable
    public int MandantID { get; set; }
    
    public Mandant Mandant { get; set; }
    #endregion
}
