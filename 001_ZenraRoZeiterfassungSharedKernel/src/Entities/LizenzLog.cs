/*
 * Stores an old and a new integer license value, keyed by the same LizenzOption and Mandant IDs
 * that Lizenz uses.
 */
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Base;
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Interfaces.Authorize;
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Interfaces.Identifier;

namespace ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities
{
    public record LizenzLog : EntityBase, IIdentifiable<int>, ITendantAuthorizable
    {
        public int Id { get; set; }
        /// <summary>
        /// No reference to a Lizenz row is kept, so an entry relates to one only through its option
        /// and Mandant IDs.
        /// </summary>
        public int ValueOld { get; set; }
        public int ValueNew { get; set; }
        public int LizenzOptionID { get; set; }
        public LizenzOption LizenzOption { get; set; }
        public int MandantID { get; set; }
        public Mandant Mandant { get; set; }
    }
}
