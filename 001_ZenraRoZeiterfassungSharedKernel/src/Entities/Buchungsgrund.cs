#nullable enable
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Interfaces.Authorize;

namespace ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities;

using System.Collections.Generic;
using Base;
using Interfaces.Identifier;

/// <summary>
/// Buchungsgründe
/// </summary>
public record Buchungsgrund : ArchiveableEntityBase, IIdentifiable<int>, ITendantAuthorizable
{
    /// <inheritdoc />
    public int Id { get; set; }
    
    /// <summary>
    /// Bezeichnung des Buchungsgrunds
    /// </summary>
    public string Bezeichnung { get; set; } = null!;

    #region Fremdschlüsselbeziehung zu Mandant
    
    /// <inheritdoc />
    public int MandantID { get; set; }

    /// <inheritdoc />
    public Mandant Mandant { get; set; } = null!;
    #endregion
       

    #region Navigationseigenschaft für Personalzeits

    /// <summary>
    /// Navigationseigenschaft für Personalzeits
    /// </summary>
    public List<Personalzeit> Personalzeits { get; set; } = null!;
    #endregion
}
