/*
 * Describes one version of a tenant's report: its name, type, an optional ReportTemplate reference
 * and optional custom XML. Versions form a chain through PreviousVersionID, and NextVersions holds
 * the definitions that point back to this one.
 */
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Base;
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Enums;
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Interfaces.Authorize;
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Interfaces.Identifier;

namespace ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities
{
    public record ReportDefinition : EntityBase, IIdentifiable<int>, ITendantAuthorizable
    {
        public int Id { get; set; }

        public string Name { get; set; } = null!;

        public string? Beschreibung { get; set; }

        public ReportTyp Typ { get; set; }

        public int? ReportTemplateID { get; set; }
        public ReportTemplate? ReportTemplate { get; set; }

        public string? CustomXML { get; set; }
        public int Version { get; set; }

        public string? VersionNotiz { get; set; } = null!;

        /// <summary>
        /// New definitions start inactive until IsActive is set to true.
        /// </summary>
        public bool IsActive { get; set; } = false;

        public int? PreviousVersionID { get; set; }
        public ReportDefinition? PreviousVersion { get; set; }

        /// <summary>
        /// Nullable, so code walking the version chain must handle null as well as an empty
        /// collection.
        /// </summary>
        public ICollection<ReportDefinition>? NextVersions { get; set; }

        #region ITendantAuthorizable
        public int MandantID { get; set; }
        public Mandant Mandant { get; set; } = null!;
        #endregion
    }
}
