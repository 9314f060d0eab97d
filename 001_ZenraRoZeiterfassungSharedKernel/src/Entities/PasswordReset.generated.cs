namespace ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities;

public partial record PasswordReset
{
}
