/*
 * Describes an archivable template entry with an int Id, name and description texts, two further
 * text settings, three boolean flags and an optional link to a category. The category is reachable
 * both by its nullable key and by a navigation property.
 */
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Base;
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Interfaces.Identifier;

namespace ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities;

public record FehlzeitenSchluesselVorlage : ArchiveableEntityBase, IIdentifiable<int>
{
    public int Id { get; set; }
    
    /// <summary>
    /// The null! initialiser only silences nullable warnings. The value is still null until it is
    /// assigned, and the same holds for every string here.
    /// </summary>
    public string Name { get; set; } = null!;
    
    public string Beschreibung { get; set; } = null!;
    
    public bool FehlzeitLoeschen { get; set; }
    
    public string Verrechnen { get; set; } = null!;
    
    public bool Sollumgang { get; set; }
    
    public string Ausgleichen { get; set; } = null!;
    
    public bool Urlaubskonto { get; set; }
    
    /// <summary>
    /// This key is nullable, so a template may have no category. In that case the navigation
    /// property below stays null as well.
    /// </summary>
    public int? FehlzeitenSchluesselKategorieID { get; set; }

    public FehlzeitenSchluesselKategorie? FehlzeitenSchluesselKategorie { get; set; }
}
