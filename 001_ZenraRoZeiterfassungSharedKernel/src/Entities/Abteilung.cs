using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Base;
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Interfaces.Authorize;
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Interfaces.Identifier;

namespace ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities;

/// <summary>
/// Abteilung eines Mandanten
/// </summary>
public record Abteilung : ArchiveableEntityBase, IIdentifiable<int>, ITendantAuthorizable
{
    public int Id { get; set; }
    public string? Name { get; set; }

    public int MandantID { get; set; }
    public Mandant Mandant { get; set; } = null!;
}
