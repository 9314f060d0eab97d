using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Base;
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Interfaces.Authorize;
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Interfaces.Identifier;

namespace ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities;

/// <summary>
/// Repräsentiert einen vergebenen Ausweis (RFID-Tag) für einen Mitarbeiter.
/// Wird für Terminal-Zeiterfassung verwendet.
/// </summary>
public record Ausweis : ArchiveableEntityBase, IIdentifiable<int>, IUserAuthorizable
{
    /// <summary>
    /// Eindeutige ID des Ausweises (Primärschlüssel)
    /// </summary>
    public int Id { get; set; }
    
    /// <summary>
    /// Fremdschlüssel zum zugewiesenen Mitarbeiter
    /// </summary>
    public int MitarbeiterID { get; set; }
    
    /// <summary>
    /// Navigation zum zugewiesenen Mitarbeiter
    /// </summary>
    public virtual Mitarbeiter? Mitarbeiter { get; set; }
    
    /// <summary>
    /// Ausweisnummer (z.B. RFID-Code)
    /// </summary>
    public string Ausweisnummer { get; set; } = null!;
    
    /// <summary>
    /// Liste der Terminal-Buchungen mit diesem Ausweis
    /// </summary>
    public List<TerminalBuchung>? TerminalBuchungs { get; set; } = null;
}
