using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Base;
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Interfaces.Identifier;

namespace ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities;

public record AbteilungMitarbeiterZuordnung : EntityBase, IIdentifiable<int>
{
    public int Id { get; set; }
    public int AbteilungID { get; set; }
    public Abteilung? Abteilung { get; set; }
    public int MitarbeiterID { get; set; }
    public Mitarbeiter? Mitarbeiter { get; set; }
}
