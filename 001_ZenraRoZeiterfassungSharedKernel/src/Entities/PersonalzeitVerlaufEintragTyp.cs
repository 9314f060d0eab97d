/*
 * Named record for a PersonalzeitVerlaufEintrag type, whose nullable list holds the entries
 * pointing back via PersonalzeitVerlaufEintragTypID.
 */
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Base;
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Interfaces.Identifier;

namespace ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities;

public record PersonalzeitVerlaufEintragTyp : EntityBase, IIdentifiable<int>
{
    public int Id { get; set; }
    public string Bezeichnung { get; set; }
    public List<PersonalzeitVerlaufEintrag>? PersonalzeitVerlaufEintrags { get; set; }
}
