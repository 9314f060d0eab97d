namespace ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Interfaces.Authorize;

/// <summary>
/// Implementers carry both the Abteilung key and its reference. Both must point at the same
/// Abteilung.
/// </summary>
public interface IDepartementAuthorizable
{
    /// <summary>
    /// Id der mit <see cref="Abteilung"/>
    /// </summary>
    public int AbteilungID { get; set; }
    /// <summary>
    /// Referenz der <see cref="Abteilung"/>
    /// </summary>
    public Abteilung Abteilung { get; set; }
}
