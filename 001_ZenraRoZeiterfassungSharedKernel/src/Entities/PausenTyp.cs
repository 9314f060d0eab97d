/*
 * Record for a named pause type. Unlike Pause, it is not archiveable and carries no Mandant link.
 */
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Base;
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Interfaces.Identifier;

namespace ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities;

public partial record PausenTyp : EntityBase, IIdentifiable<int>
{
    public int Id { get; set; }

    public string Name { get; set; }

    public string? Beschreibung { get; set; }
}
