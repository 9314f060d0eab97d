using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Base;
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Interfaces.Identifier;

namespace ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities;

public record MitarbeiterTagesplanZuordnung : EntityBase, IIdentifiable<int>
{
    public int Id { get; set; }
    public int MitarbeiterID { get; set; }
    public Mitarbeiter? Mitarbeiter { get; set; }
    public int TagesplanID { get; set; }
    public Tagesplan? Tagesplan { get; set; }
    public DateTime Datum { get; set; }
}
