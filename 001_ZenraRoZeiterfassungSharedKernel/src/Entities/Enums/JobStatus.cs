/*
 * Job lifecycle states numbered 0 to 4; a default JobStatus is Pending.
 */
namespace ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Enums;

public enum JobStatus
{
    Pending,
    Running,
    Success,
    Failed,
    Error
}
