/*
 * Exposes an entity's EntityStatus as a read-only StatusID to implementers.
 */
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Enums;

namespace ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Interfaces.Functions;

public interface IArchiveableEntityBase
{
    EntityStatus StatusID { get; }
}
