/*
 * Holds one PersonalzeitVerlaufEintrag for a Personalzeit as old and new string values. Each entry
 * is tagged with a type, a function, a Device and optionally a Genehmiger Mitarbeiter. Every link
 * is an id paired with an object reference.
 */
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Base;
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Interfaces.Identifier;

namespace ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities;

public partial record PersonalzeitVerlaufEintrag : EntityBase, IIdentifiable<int>
{
    public int Id { get; set; }
    /// <summary>
    /// Both values are nullable strings, so non-text values have to be turned into text before they
    /// are stored here.
    /// </summary>
    public string? WertAlt { get; set; }
    public string? WertNeu { get; set; }
    public bool FullClientSupport { get; set; }

    public int PersonalzeitID { get; set; }
    public Personalzeit? Personalzeit { get; set; }

    public int PersonalzeitVerlaufEintragTypID { get; set; }
    public PersonalzeitVerlaufEintragTyp? PersonalzeitVerlaufEintragTyp { get; set; }

    public int PersonalzeitVerlaufEintragFunktionID { get; set; }
    public PersonalzeitVerlaufEintragFunktion? PersonalzeitVerlaufEintragFunktion { get; set; }

    public int DeviceID { get; set; }
    public Device Device { get; set; }

    public int? GenehmigerID { get; set; }
    public Mitarbeiter Genehmiger { get; set; }
}
