/*
 * Record linking one Mitarbeiter to one Auftrag by ID and navigation property; it implements
 * IUserAuthorizable instead of the tenant interface and holds no MandantID.
 */
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Base;
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Interfaces.Authorize;
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Interfaces.Identifier;


namespace ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities;

public record Favorit
    : EntityBase, IIdentifiable<int>, IUserAuthorizable
{
    public int Id { get; set; }
    public int MitarbeiterID { get; set; }
    public Mitarbeiter Mitarbeiter { get; set; }
    public int AuftragID { get; set; }
    public Auftrag Auftrag { get; set; }
}
