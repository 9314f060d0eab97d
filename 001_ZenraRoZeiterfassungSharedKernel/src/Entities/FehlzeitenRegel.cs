using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Base;
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Interfaces.Authorize;
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Interfaces.Identifier;

namespace ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities;

/// <summary>
/// Repräsentiert einen Eintrag für eine Fehlzeitenregel im Zeiterfassungssystem.
/// Diese Klasse erbt von <see cref="Base.ArchiveableEntityBase"/> und ist
/// mandantenfähig, sodass jeder Fehlzeitenregel-Eintrag
/// einem bestimmten Mandanten zugeordnet werden muss.
/// </summary>
/// <remarks>
/// Fehlzeitregeln definieren automatische Fehlzeitenzuordnungen für Mitarbeiter oder Benutzergruppen
/// und werden genutzt, um regelmäßig wiederkehrende Fehlzeiten zu verwalten.
/// </remarks>
public record FehlzeitenRegel
    : ArchiveableEntityBase, ITendantAuthorizable, IIdentifiable<int>
{
    /// <summary>
    /// Ruft den eindeutigen Bezeichner des FehlzeitenRegel-Eintrags ab oder legt ihn fest.
    /// Dieser Wert entspricht dem Primärschlüssel in der Datenbank.
    /// </summary>
    public int Id { get; set; }

    /// <summary>
    /// Ruft den Namen der FehlzeitenRegel ab oder legt ihn fest.
    /// </summary>
    public string Name { get; set; } = null!;

    /// <summary>
    /// Ruft die Beschreibung der FehlzeitenRegel ab oder legt sie fest.
    /// </summary>
    public string? Beschreibung { get; set; }
    
    /// <summary>
    /// Ruft die eindeutige Kennung des FehlzeitenSchluessels ab, der diese FehlzeitenRegel hat,
    /// oder legt sie fest.
    /// </summary>
    public int FehlzeitenSchluesselID { get; set; }

    /// <summary>
    /// Ruft den FehlzeitenSchluessel ab, an den der FehlzeitenRegel-Eintrag gebunden ist,
    /// oder legt ihn fest.
    /// Der Schlüssel gehört zu einem bestimmten Mandanten.
    /// </summary>
    public FehlzeitenSchluessel FehlzeitenSchluessel { get; set; } = null!;

    /// <summary>
    /// Ruft die Art der Wiederholung der FehlzeitenRegel ab oder legt sie fest.
    /// </summary>
    public int RegelWiederholung { get; set; }

    /// <summary>
    /// Ruft die Art der Anwendung der FehlzeitenRegel ab oder legt sie fest.
    /// </summary>
    public int RegelAnwendung { get; set; }

    /// <summary>
    /// Ruft das Zeitintervall in Tagen für die Regel ab, oder legt es fest, falls anwendbar.
    /// </summary>
    public int? RegelIntervallTage { get; set; }

    /// <summary>
    /// Ruft das Startdatum des Zeitraums für die Regel ab, oder legt das Startdatum fest.
    /// </summary>
    public DateTime? RegelIntervallStart { get; set; }

    /// <summary>
    /// Ruft das Tagesdatum (1-31) für die Regel ab, oder legt es fest, falls anwendbar.
    /// </summary>
    public int? RegelTag { get; set; }

    /// <summary>
    /// Ruft den Monat (1-12) für die Regel ab, oder legt ihn fest, falls anwendbar.
    /// </summary>
    public int? RegelMonat { get; set; }

    /// <summary>
    /// Ruft den Wochentag (0-6) für die Regel ab, oder legt ihn fest, falls anwendbar.
    /// </summary>
    public int? RegelWochentag { get; set; }
    
    /// <summary>
    /// Ruft die eindeutige Kennung des Mandanten ab, der diesem FehlzeitenRegel-Eintrag gehört,
    /// oder legt sie fest.
    /// </summary>
    public int MandantID { get; set; }
    
    /// <summary>
    /// Ruft den Mandanten ab, der diesem FehlzeitenRegel-Eintrag gehört, und legt ihn fest.
    /// Die Mandantenzuordnung gewährleistet die Datenisolation zwischen verschiedenen Organisationen,
    /// die von derselben Anwendungsinstanz bedient werden.
    /// </summary>
    public Mandant Mandant { get; set; } = null!;

    /// <summary>
    /// Ruft die Sammlung der FehlzeitenRegelMitarbeiterZuordnung-Einträge ab oder legt sie fest,
    /// die diese FehlzeitenRegel hat.
    /// </summary>
    public List<FehlzeitenRegelMitarbeiterZuordnung>? FehlzeitenRegelMitarbeiterZuordnungs { get; set; } = null;

    /// <summary>
    /// Ruft die Sammlung der Fehlzeit-Einträge ab, die diese FehlzeitenRegel angewendet hat,
    /// oder legt sie fest.
    /// </summary>
    public List<Fehlzeit>? AngewendeteFehlzeiten { get; set; } = null;
}
