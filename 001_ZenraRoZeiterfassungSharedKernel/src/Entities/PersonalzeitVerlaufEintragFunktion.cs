/*
 * Named record for a PersonalzeitVerlaufEintrag function, with a list of the entries that point
 * back to it through PersonalzeitVerlaufEintragFunktionID.
 */
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Base;
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Interfaces.Identifier;

namespace ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities;

public record PersonalzeitVerlaufEintragFunktion : EntityBase, IIdentifiable<int>
{
    public int Id { get; set; }
    public string Bezeichnung { get; set; }
    public List<PersonalzeitVerlaufEintrag> PersonalzeitVerlaufEintrags { get; set; }
}
