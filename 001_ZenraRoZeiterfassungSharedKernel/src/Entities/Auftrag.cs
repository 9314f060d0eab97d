using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Base;
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Interfaces.Authorize;
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Interfaces.Identifier;

namespace ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities;

/// <summary>
/// Auftrag, auf den Auftragszeiten gebucht werden
/// </summary>
public record Auftrag : ArchiveableEntityBase, IIdentifiable<int>, ITendantAuthorizable
{
    public int Id { get; set; }
    public string? Auftragsnummer { get; set; }
    public string? Bezeichnung { get; set; }
    public string? Bezeichnung2 { get; set; }

    public int MandantID { get; set; }
    public Mandant Mandant { get; set; } = null!;
}
