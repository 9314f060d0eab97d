using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Enums;
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Interfaces.Functions;

namespace ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Base;

/// <summary>
/// An implementation of <see cref="EntityBase"/> and the <see cref="IArchiveableEntityBase"/> interface.
/// The base class for entityDTO with a status field.
/// </summary>
/// <seealso cref="IArchiveableEntityBase" />
public record ArchiveableEntityBase : EntityBase, IArchiveableEntityBase
{
    /// <summary>
    /// Gets or sets the Status of the record.
    /// </summary>
    /// <value>
    /// The Status.
    /// </value>
    public virtual EntityStatus StatusID { get; set; }
}
