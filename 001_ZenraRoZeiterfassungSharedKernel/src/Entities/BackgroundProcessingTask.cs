using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Base;
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Interfaces.Authorize;
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Interfaces.Identifier;

namespace ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities;

/// <summary>
/// Repräsentiert eine Hintergrund-Verarbeitungsaufgabe mit Status-Tracking.
/// Verwaltet Ausführungsstatus, Erfolg, Lesebestätigung und Abschluss.
/// </summary>
public record BackgroundProcessingTask : EntityBase, IIdentifiable<int>, IUserAuthorizable
{
    /// <summary>
    /// Eindeutige ID der Hintergrundaufgabe (Primärschlüssel)
    /// </summary>
    public int Id { get; set; }
    
    /// <summary>
    /// Token zum Abbrechen der Aufgabe
    /// </summary>
    public string? CancelToken { get; set; }
    
    /// <summary>
    /// Bezeichnung/Name der Aufgabe
    /// </summary>
    public string? Bezeichnung { get; set; }
    
    /// <summary>
    /// Detailinformationen zur Aufgabe
    /// </summary>
    public string? Details { get; set; }
    
    /// <summary>
    /// Fremdschlüssel zum Mitarbeiter, der die Aufgabe ausgeführt hat
    /// </summary>
    public int MitarbeiterID { get; set; }
    
    /// <summary>
    /// Navigation zum ausführenden Mitarbeiter
    /// </summary>
    public Mitarbeiter? Mitarbeiter { get; set; }
    
    /// <summary>
    /// Gibt an, ob die Aufgabe erfolgreich abgeschlossen wurde
    /// </summary>
    public bool Erfolgreich { get; set; }
    
    /// <summary>
    /// Gibt an, ob das Ergebnis gelesen wurde
    /// </summary>
    public bool Gelesen { get; set; }
    
    /// <summary>
    /// Gibt an, ob die Aufgabe abgeschlossen ist
    /// </summary>
    public bool Abgeschlossen { get; set; }
}
