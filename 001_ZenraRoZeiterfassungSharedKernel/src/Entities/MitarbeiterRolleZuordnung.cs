using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Base;
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Interfaces.Identifier;

namespace ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities;

public record MitarbeiterRolleZuordnung : EntityBase, IIdentifiable<int>
{
    public int Id { get; set; }
    public int MitarbeiterID { get; set; }
    public Mitarbeiter? Mitarbeiter { get; set; }
    public int RolleID { get; set; }
    public Rolle? Rolle { get; set; }
}
