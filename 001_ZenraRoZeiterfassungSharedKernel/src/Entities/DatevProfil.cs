#nullable enable
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Interfaces.Authorize;

namespace ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities;

using System.Collections.Generic;
using Base;
using Interfaces.Identifier;

/// <summary>
/// Lohndatenlistenprofil
/// </summary>
public record DatevProfil : ArchiveableEntityBase, IIdentifiable<int>, ITendantAuthorizable
{
    /// <inheritdoc />
    public int Id { get; set; }
    
    /// <summary>
    /// Eigenschaft Bezeichnung
    /// </summary>
    public string Bezeichnung { get; set; } = null!;    
    
    /// <summary>
    /// Eigenschaft Beschreibung
    /// </summary>
    public string? Beschreibung { get; set; }

    #region Fremdschlüsselbeziehung zu Mandant
    
    /// <inheritdoc />
    public int MandantID { get; set; }

    /// <inheritdoc />
    public Mandant Mandant { get; set; } = null!;
    #endregion
    
    #region Navigationseigenschaft für Lohnarten
    /// <summary>
    /// Navigationseigenschaft für verknüpfte Lohnarten
    /// </summary>
    public List<DatevProfilLohnarten> DatevProfilLohnartens { get; set; } = null!;
    #endregion
       
    #region Navigationseigenschaft für Mitarbeiters
    
    /// <summary>
    /// Navigationseigenschaft für Mitarbeiters
    /// </summary>
    public List<Mitarbeiter> Mitarbeiters { get; set; } = null!;
    #endregion
}
