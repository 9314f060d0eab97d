/*
 * Holds a data record linking a Quelle string to a Ziel string with a decimal Faktor, an optional
 * Lohnart and an owning Mandant, with no logic.
 */
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Base;
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Interfaces.Authorize;
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Interfaces.Identifier;

namespace ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities;

public record UmbuchungSchluessel(): ArchiveableEntityBase, IIdentifiable<int>, ITendantAuthorizable
{
    public int Id { get; set; }
    public string Quelle { get; set; }
    public string Ziel { get; set; }
    /// <summary>
    /// Nullable, so a record may have no Lohnart link at all.
    /// </summary>
    public int? LohnartID { get; set; }
    public Lohnart Lohnart { get; set; } 
    public decimal Faktor { get; set; }
    public string Bezeichnung { get; set; }
    public int MandantID { get; set; }
    public Mandant Mandant { get; set; }
    
}
