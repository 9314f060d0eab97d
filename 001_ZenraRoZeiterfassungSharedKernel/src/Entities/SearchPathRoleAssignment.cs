/*
 * Record linking one search path to one role by their integer ids, with a navigation property for
 * each end.
 */
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Base;
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Interfaces.Identifier;

namespace ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities
{
    public record  SearchPathRoleAssignment : EntityBase, IIdentifiable<int>
    {
        public int Id { get; set; }

        public int SearchPathId { get; set; }
        public SearchPath SearchPath { get; set; }

        public int RolleId { get; set; }
        /// <summary>
        /// Unlike SearchPath, the Rolle reference must be set when the record is created.
        /// </summary>
        public required Rolle Rolle { get; set; }
    }
}
