/*
 * Archiveable record for one tenant's special routine, holding its name, description and function
 * text together with the list of Mitarbeiter assigned to it.
 */
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Base;
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Interfaces.Authorize;
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Interfaces.Identifier;
using System.Collections.Generic;

namespace ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities
{
    public record  SonderProgrammierung : ArchiveableEntityBase, IIdentifiable<int>, ITendantAuthorizable
    { 
        public int Id { get; set; }

        public required string Bezeichnung { get; set; }

        public required string Beschreibung { get; set; }

        public required string Funktion { get; set; }

        /// <summary>
        /// An object initializer must set Mandant, while MandantID is not required and stays zero
        /// unless assigned.
        /// </summary>
        public int MandantID { get; set; }
        public required Mandant Mandant { get; set; }

        /// <summary>
        /// Required, but an empty list still satisfies the requirement.
        /// </summary>
        public required List<Mitarbeiter> Mitarbeiters { get; set; }
    }
}
