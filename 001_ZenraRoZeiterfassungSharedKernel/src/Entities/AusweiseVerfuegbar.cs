using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Base;
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Interfaces.Authorize;
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Interfaces.Identifier;

namespace ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities;

/// <summary>
/// Repräsentiert einen verfügbaren (noch nicht zugewiesenen) Ausweis.
/// Enthält Einlesedatum und Ausweisnummer für zukünftige Zuweisungen.
/// </summary>
public record AusweiseVerfuegbar : ArchiveableEntityBase, IIdentifiable<int>, ITendantAuthorizable
{
    /// <summary>
    /// Eindeutige ID des verfügbaren Ausweises (Primärschlüssel)
    /// </summary>
    public int Id { get; set; }
    
    /// <summary>
    /// Datum des Einlesens/Erfassens der Ausweisnummer
    /// </summary>
    public DateTime Einlesedatum { get; set; }
    
    /// <summary>
    /// Ausweisnummer (z.B. RFID-Code)
    /// </summary>
    public string Ausweisnummer { get; set; } = null!;

    /// <summary>
    /// Fremdschlüssel zum Mandanten
    /// </summary>
    public int MandantID { get; set; }
    
    /// <summary>
    /// Navigation zum Mandanten
    /// </summary>
    public virtual Mandant? Mandant { get; set; }
}
