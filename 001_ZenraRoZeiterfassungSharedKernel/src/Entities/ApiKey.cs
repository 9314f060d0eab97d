using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Base;
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Interfaces.Authorize;
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Interfaces.Identifier;

namespace ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities;

/// <summary>
/// API-Schlüssel eines Mandanten (Auswertung, Terminal, Schnittstelle)
/// </summary>
public record ApiKey : EntityBase, IIdentifiable<int>, ITendantAuthorizable
{
    public int Id { get; set; }
    public Enums.ApiKeyType Typ { get; set; }

    public int MandantID { get; set; }
    public Mandant Mandant { get; set; } = null!;
}
