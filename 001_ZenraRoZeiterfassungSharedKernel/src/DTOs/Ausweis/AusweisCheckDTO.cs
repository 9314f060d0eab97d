/*
 * Result of a check on an Ausweis: lock and internal-use flags, plus optional last use and
 * employee.
 */
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities;

namespace ZenraRo.Zeiterfassung.SharedKernel.Domain.DTOs.Ausweis;

public class AusweisCheckDTO
{
    public bool IsLocked { get; set; }
    public bool IsUsedInternal { get; set; }

    public DateTime? LastUsed { get; set; }
    public Mitarbeiter? Mitarbeiter { get; set; }
}
