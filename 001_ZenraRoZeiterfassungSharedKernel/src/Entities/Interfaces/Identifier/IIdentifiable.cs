namespace ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Interfaces.Identifier;

/// <summary>
/// interface zur Bezeichnung von <see cref="Entity"/>en die eine eindeutigen Identifikation besitzen
/// </summary>
/// <typeparam name="KeyType">der Datentype des Schlüssels</typeparam>
public interface IIdentifiable<KeyType> where KeyType : struct
{
    /// <summary>
    /// Der eindeutige Schlüssel der Entität
    /// </summary>
    public KeyType Id { get; set; }
}
