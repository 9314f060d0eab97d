/*
 * Mutable record for a PersonalzeitUnterbrechung, tied to its Personalzeit by PersonalzeitID plus
 * an optional loaded reference.
 */
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Base;
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Interfaces.Identifier;

namespace ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities;

public partial record PersonalzeitUnterbrechung : ArchiveableEntityBase, IIdentifiable<int>
{
    public int Id { get; set; }
    public int PersonalzeitID { get; set; }
    public Personalzeit? Personalzeit { get; set; }
    public string? Bezeichnung { get; set; }
    public DateTime Start { get; set; }
    /// <summary>
    /// Plain int; this record enforces no unit or range on it.
    /// </summary>
    public int Dauer { get; set; }
}
