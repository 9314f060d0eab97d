using System.Runtime.Serialization;

namespace ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Base;

/// <summary>
/// Empty base record; derived record copy constructors chain to its compiler-generated copy
/// constructor through base(original).
/// </summary>
[Serializable]
public partial record EntityBase
{
}
