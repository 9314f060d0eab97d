using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Base;
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Interfaces.Identifier;

namespace ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities;

public record SchichtplanPosition : ArchiveableEntityBase, IIdentifiable<int>
{
    public int Id { get; set; }
    public int SchichtplanID { get; set; }
    public Schichtplan? Schichtplan { get; set; }
    public int WochentagID { get; set; }
    public DateTime Start { get; set; }
    public int WochenplanID { get; set; }
    public Wochenplan? Wochenplan { get; set; }

    /// <summary>
    /// Standardkonstruktor.
    /// </summary>
    public SchichtplanPosition()
    {
    }

    /// <summary>
    /// Sekundärer Konstruktor für die Vererbung.
    /// Erstellt eine flache Kopie aller Werte aus der Originalinstanz.
    /// </summary>
    /// <param name="original">Die zu kopierende Instanz.</param>
    protected SchichtplanPosition(SchichtplanPosition original) : base(original)
    {
        this.Id = original.Id;
        this.SchichtplanID = original.SchichtplanID;
        // Schichtplan and Wochenplan stay shared references, so edits through the copy reach the
        // original's objects.
        this.Schichtplan = original.Schichtplan;
        this.WochentagID = original.WochentagID;
        // DateTime is a value type, so Start is copied outright.
        this.Start = original.Start;
        // Each ID is copied alongside its navigation, and the two are not checked against each
        // other.
        this.WochenplanID = original.WochenplanID;
        this.Wochenplan = original.Wochenplan;
    }
}
