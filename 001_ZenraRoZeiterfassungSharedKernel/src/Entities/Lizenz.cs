/*
 * Holds one integer license value that links a LizenzOption to a Mandant. The record carries the
 * identifier and ITendantAuthorizable interfaces.
 */
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Base;
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Interfaces.Authorize;
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Interfaces.Identifier;

namespace ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities
{
    public record Lizenz : EntityBase, IIdentifiable<int>, ITendantAuthorizable
    {
        public int Id { get; set; }
        /// <summary>
        /// Nothing in this record limits the value to the option's MinValue and MaxValue.
        /// </summary>
        public int Value { get; set; }
        public int LizenzOptionID { get; set; }
        public LizenzOption LizenzOption { get; set; }
        public int MandantID { get; set; }
        public Mandant Mandant { get; set; }
    }
}
