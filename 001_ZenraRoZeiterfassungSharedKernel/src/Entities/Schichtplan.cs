using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Base;
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Interfaces.Authorize;
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Interfaces.Identifier;

namespace ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities;

public record Schichtplan : ArchiveableEntityBase, IIdentifiable<int>, ITendantAuthorizable
{
    public int Id { get; set; }
    public String? Name { get; set; }
    public String? Beschreibung { get; set; }
    public int MandantID { get; set; }
    public Mandant? Mandant { get; set; }
    public List<SchichtplanPosition>? SchichtplanPositions { get; set; }

    /// <summary>
    /// Standardkonstruktor.
    /// </summary>
    public Schichtplan()
    {
    }

    /// <summary>
    /// Sekundärer Konstruktor für die Vererbung.
    /// Erstellt eine flache Kopie aller Werte aus der Originalinstanz.
    /// </summary>
    /// <param name="original">Die zu kopierende Instanz.</param>
    protected Schichtplan(Schichtplan original) : base(original)
    {
        this.Id = original.Id;
        this.Name = original.Name;
        this.Beschreibung = original.Beschreibung;
        this.MandantID = original.MandantID;
        // MandantID and Mandant are copied separately and nothing here keeps them consistent, so
        // changing one on the copy leaves the other stale.
        this.Mandant = original.Mandant;
        // The positions list is the same instance as in the original.
        this.SchichtplanPositions = original.SchichtplanPositions;
    }
}
