/*
 * Record for one password-reset entry. It ties the entry to a Mitarbeiter and a Mandant through
 * ID-plus-navigation pairs, and holds a URL with its key, a GueltigBis timestamp and a Used flag.
 */
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Base;
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Interfaces.Authorize;
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Interfaces.Identifier;

namespace ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities;

public partial record PasswordReset : EntityBase, IIdentifiable<int>, IUserAuthorizable, ITendantAuthorizable
{
    public int Id { get; set; }
    
    #region UserAuthorizable
    public int MitarbeiterID { get; set; }
    
    public Mitarbeiter Mitarbeiter { get; set; }
    #endregion
    
    public string Url { get; set; }

    /// <summary>
    /// Stored as its own string beside Url; the record does not derive one from the other.
    /// </summary>
    public string Urlkey { get; set; }
    
    public DateTime GueltigBis { get; set; }

    #region TendantAuthorizable
    public int MandantID { get; set; }
    
    public Mandant Mandant { get; set; }
    #endregion
    
    public bool Used { get; set; }
}
