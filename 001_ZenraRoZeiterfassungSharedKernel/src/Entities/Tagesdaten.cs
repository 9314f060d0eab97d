/*
 * Holds a dated record tied to one Mitarbeiter and one Mandant. Each related entity appears as a
 * scalar ID next to its navigation property, and Sollzeit and Mehrarbeitfreigabe are plain
 * settable values.
 */
using System;
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Base;
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Interfaces.Authorize;
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Interfaces.Identifier;

namespace ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities
{
    /// <summary>
    /// Because this is a record, equality compares every property, including inherited ones and the
    /// navigation properties, each through its own Equals.
    /// </summary>
    public record Tagesdaten : ArchiveableEntityBase, IIdentifiable<int>, 
        IUserAuthorizable, ITendantAuthorizable
    {
        public int Id { get; set; }

        public int MitarbeiterID { get; set; }
        public Mitarbeiter Mitarbeiter { get; set; }

        /// <summary>
        /// The int? type lets this ID be absent. The ID and the navigation property are set
        /// separately, and nothing here keeps them in step.
        /// </summary>
        public int? TagesplanID { get; set; }
        public Tagesplan Tagesplan { get; set; }

        public DateTime Datum { get; set; }
        public string Bezeichnung { get; set; }

        public int ? PausenGruppeID { get; set; }
        public PausenGruppe PausenGruppe { get; set; }

        public int? TagesplanParameterGruppeID { get; set; }
        public TagesplanParameterGruppe TagesplanParameterGruppe { get; set; }

        public int Sollzeit { get; set; }

        public bool? Mehrarbeitfreigabe { get; set; }

        public int MandantID { get; set; }
        public Mandant Mandant { get; set; }
    }
}
