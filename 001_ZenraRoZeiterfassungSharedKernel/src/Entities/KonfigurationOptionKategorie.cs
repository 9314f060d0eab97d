/*
 * Groups configuration options under a named and described category, which holds a list of its
 * options.
 */
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Base;
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Interfaces.Identifier;
using System.Collections.Generic;

namespace ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities
{
    public record KonfigurationOptionKategorie : EntityBase, IIdentifiable<int>
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Beschreibung { get; set; }
        /// <summary>
        /// This is a plain int with no initializer, so each category starts at 0 unless a value is
        /// assigned.
        /// </summary>
        public int SortID { get; set; }
        public List<KonfigurationOption> KonfigurationOptions { get; set; }
    }
}
