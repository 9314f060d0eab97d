/*
 * Job kinds starting at 1; Report is the only member.
 */
namespace ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Enums;

public enum JobType
{
    Report = 1,
}
