/*
 * Report kinds starting at 1; Monatsbericht is the only member.
 */
namespace ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Enums;

public enum ReportTyp
{
    Monatsbericht = 1,
}
