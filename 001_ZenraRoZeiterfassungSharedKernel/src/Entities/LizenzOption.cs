/*
 * Defines a license option with default, minimum and maximum integer values and a decimal
 * multiplier. It lists the Lizenz and LizenzLog entries that reference it.
 */
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Base;
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Interfaces.Identifier;
using System.Collections.Generic;

namespace ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities
{
    public record LizenzOption : EntityBase, IIdentifiable<int>
    {
        public int Id { get; set; }
        public string? Bezeichnung { get; set; }
        public int DefaultValue { get; set; }
        public int MinValue { get; set; }
        public int MaxValue { get; set; }
        public decimal Multiplikator { get; set; }
        
        /// <summary>
        /// Record equality compares these lists by reference, so two otherwise equal options that
        /// hold separate list instances are not equal.
        /// </summary>
        public List<Lizenz> Lizenzes { get; set; }
        public List<LizenzLog> LizenzLogs { get; set; }
    }
}
