namespace ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Interfaces.Authorize;

/// <summary>
/// AuftragID and Auftrag describe the same order and must be set consistently.
/// </summary>
public interface IOrderAuthorizable
{
    /// <summary>
    /// Id der zugeordneten <see cref="Auftrag"/>
    /// </summary>
    public int AuftragID { get; set; }
    /// <summary>
    /// Referenz der <see cref="Auftrag"/>
    /// </summary>
    public Auftrag Auftrag { get; set; }
}
