/*
 * Describes one result row that ties a Tagesergebnis to a Lohnart within a Mandant, with an
 * integer Zeit and a fractional Tage value; each link is an integer key paired with a navigation
 * property.
 */
namespace ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities;

using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Base;
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Interfaces.Authorize;
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Interfaces.Identifier;

public record TagesergebnisKonto : ArchiveableEntityBase, IIdentifiable<int>, ITendantAuthorizable
{
    public int Id { get; set; }
    public int TagesergebnisID { get; set; }
    public Tagesergebnis Tagesergebnis { get; set; }
    public int LohnartID { get; set; }
    public Lohnart Lohnart { get; set; }
    public int Zeit { get; set; }
    public double Tage { get; set; }
    /// <summary>
    /// TagesergebnisTypID stands alone, with no navigation property beside it.
    /// </summary>
    public int TagesergebnisTypID { get; set; }
    public int MandantID { get; set; }
    public Mandant Mandant { get; set; }
}
