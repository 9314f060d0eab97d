/*
 * Stores one searchable entry made of a URL, description, icon and title, plus a list of the
 * SearchPathRoleAssignment type that Rolle also holds. The protected copy constructor, which C#
 * uses for `with` on this record, passes the original to EntityBase and then takes over every
 * field.
 */
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Base;
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Interfaces.Identifier;

namespace ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities;

public record SearchPath : EntityBase, IIdentifiable<int>
{
    #region Properties

    #region 01 - Identifier
    public int Id { get; set; }
    #endregion End of Identifier

    #region 02 - Einfache Eigenschaften
    /// <summary>
    /// The four text fields start as empty strings, so a new instance has no null text unless null
    /// is assigned explicitly.
    /// </summary>
    public string Url { get; set; } = String.Empty;
    public string Desc { get; set; } = String.Empty;
    public string Icon { get; set; } = String.Empty;
    public string Title { get; set; } = String.Empty; 
    #endregion End of Einfache Eigenschaften

    #region 03 - Navigation
    public List<SearchPathRoleAssignment>? SearchPathRoleAssignments { get; set; }
    #endregion End of Navigation
    #endregion End of Properties

    #region Constructors
    /// <summary>
    /// Standardkonstruktor.
    /// </summary>
    public SearchPath()
    {
    }

    /// <summary>
    /// Sekundärer Konstruktor für die Vererbung.
    /// Erstellt eine flache Kopie aller Werte aus der Originalinstanz.
    /// </summary>
    /// <param name="original">Die zu kopierende Instanz.</param>
    protected SearchPath(SearchPath original) : base(original)
    {
        this.Id = original.Id;
        this.Url = original.Url;
        this.Desc = original.Desc;
        this.Icon = original.Icon;
        this.Title = original.Title;
        // Only the list reference is copied, so the copy and the original share one list.
        this.SearchPathRoleAssignments  = original.SearchPathRoleAssignments;
    }
    #endregion Constructors
}
