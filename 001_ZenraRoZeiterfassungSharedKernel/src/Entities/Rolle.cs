/*
 * Describes a role with an optional name and description and two navigation lists, one of
 * MitarbeiterRolleZuordnung entries and one of SearchPathRoleAssignment entries. The protected
 * copy constructor, which C# uses for `with` on this record, first passes the original to the
 * EntityBase copy constructor and then copies each property.
 */
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Base;
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Interfaces.Identifier;

namespace ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities;

public record Rolle : EntityBase, IIdentifiable<int>
{
    #region Properties

    #region 01 - Identifier

    public int Id { get; set; }
    #endregion End of Identifier

    #region 02 - Einfache Eigenschaften

    public string? Name { get; set; }
    public string? Beschreibung { get; set; }
    #endregion End of Einfache Eigenschaften

    #region 03 - Navigation

    /// <summary>
    /// Both lists may be null, since nothing in this record creates them.
    /// </summary>
    public List<MitarbeiterRolleZuordnung>? MitarbeiterRolleZuordnungs { get; set; }
    public List<SearchPathRoleAssignment>? SearchPathRoleAssignments { get; set; }
    #endregion End of Navigation
    #endregion End of Properties

    #region Constructors

    /// <summary>
    /// Standardkonstruktor.
    /// </summary>
    public Rolle()
    {
    }

    /// <summary>
    /// Sekundärer Konstruktor für die Vererbung.
    /// Erstellt eine flache Kopie aller Werte aus der Originalinstanz.
    /// </summary>
    /// <param name="original">Die zu kopierende Instanz.</param>
    protected Rolle(Rolle original) : base(original)
    {
        this.Id = original.Id;
        this.Name = original.Name;
        this.Beschreibung = original.Beschreibung;
        // The lists are shared, not cloned, so adding to a copy's list also changes the original's
        // list.
        this.MitarbeiterRolleZuordnungs = original.MitarbeiterRolleZuordnungs;
        this.SearchPathRoleAssignments = original.SearchPathRoleAssignments;
    }
    #endregion Constructors
}
