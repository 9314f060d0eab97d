#nullable enable

namespace ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities;

using Base;
using Interfaces.Authorize;
using Interfaces.Identifier;

/// <summary>
/// PushRegistrierung
/// </summary>
public record BrowserRegistration : EntityBase, IIdentifiable<int>, IUserAuthorizable
{
    /// <inheritdoc />
    public int Id { get; set; }
    
    /// <summary>
    /// Parameter Endpoint
    /// </summary>
    public string? Endpoint { get; set; }

    /// <summary>
    /// Parameter P256dh
    /// </summary>
    public string? P256dh { get; set; }

    /// <summary>
    /// Parameter Auth
    /// </summary>
    public string? Auth { get; set; }

    #region Fremdschlüsselbeziehung zu Mitarbeiter

    /// <inheritdoc />
    public int MitarbeiterID { get; set; }

    /// <inheritdoc />
    public Mitarbeiter Mitarbeiter { get; set; } = null!;
    #endregion
}
