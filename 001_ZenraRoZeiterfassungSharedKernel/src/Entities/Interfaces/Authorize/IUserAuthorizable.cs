namespace ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Interfaces.Authorize;

/// <summary>
/// MitarbeiterID and Mitarbeiter must refer to the same employee record.
/// </summary>
public interface IUserAuthorizable
{
    /// <summary>
    /// Id der Usererstellung des Mitarbeiters
    /// </summary>
    public int MitarbeiterID { get; set; }
    /// <summary>
    /// Referenz der Usererstellung des Mitarbeiters
    /// </summary>
    public Mitarbeiter Mitarbeiter { get; set; }
}
