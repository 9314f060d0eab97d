/*
 * Holds a report template: an XML body stored as a string, plus a name, type, version number and
 * active flag. An instance is built in one of two ways. The default constructor needs an object
 * initializer that sets every required member. The protected copy constructor, which C# uses for
 * `with` expressions on this record, copies each property one by one.
 */
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Base;
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Enums;
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Interfaces.Identifier;

namespace ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities;

public record ReportTemplate : EntityBase, IIdentifiable<int>
{
    #region Properties

        #region 01 - Identifier
        public int Id { get; set; }
        #endregion End of Identifier

        #region 02 - Einfache Eigenschaften
        public required string Name { get; set; }
        public string? Beschreibung { get; set; }
        public required ReportTyp Typ { get; set; }
        public required string TemplateXML { get; set; }
        public required int Version { get; set; }
        /// <summary>
        /// A new template starts inactive unless the initializer sets this to true.
        /// </summary>
        public bool IsActive { get; set; } = false;
        #endregion End of Einfache Eigenschaften

        #region 03 - Navigation
        // Keine Navigationseigenschaften in diesem Template.
        #endregion End of Navigation
    #endregion End of Properties

    #region Constructors
    /// <summary>
    /// Standardkonstruktor.
    /// </summary>
    public ReportTemplate()
    {
    }

    /// <summary>
    /// Sekundärer Konstruktor für die Vererbung.
    /// Erstellt eine tiefe Kopie aller Werte aus der Originalinstanz.
    /// </summary>
    /// <param name="original">Die zu kopierende Instanz.</param>
    [System.Diagnostics.CodeAnalysis.SetsRequiredMembers]
    protected ReportTemplate(ReportTemplate original) : base(original)
    {
        // SetsRequiredMembers lets this constructor be called without an initializer, because
        // Name, Typ, TemplateXML and Version are all assigned below.
        this.Id = original.Id;
        this.Name = original.Name;
        this.Beschreibung = original.Beschreibung;
        this.Typ = original.Typ;
        this.TemplateXML = original.TemplateXML;
        this.Version = original.Version;
        this.IsActive = original.IsActive;
    }
    #endregion Constructors
}
