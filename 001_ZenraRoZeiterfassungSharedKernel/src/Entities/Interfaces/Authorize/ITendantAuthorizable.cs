namespace ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Interfaces.Authorize;

/// <summary>
/// MandantID and Mandant must refer to the same tenant.
/// </summary>
public interface ITendantAuthorizable
{
    /// <summary>
    /// Id des Mandanten
    /// </summary>
    public int MandantID { get; set; }
    /// <summary>
    /// Referenz des Mandanten
    /// </summary>
    public Mandant Mandant { get; set; }
}
