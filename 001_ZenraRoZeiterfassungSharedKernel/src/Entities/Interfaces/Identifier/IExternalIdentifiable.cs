namespace ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Interfaces.Identifier;

/// <summary>
/// interface zur Bezeichnung von <see cref="Entity"/>en die eine mögliche fremd identifikation besitzen (z.b. zur Prsonalnummer eines Kunden)
/// </summary>
public interface IExternalIdentifiable
{
    /// <summary>
    /// fremder Identifier
    /// </summary>
    public string FremdId { get; set; }
}
