/*
 * Describes one configuration option: a name, a description, a type and a default value, all held
 * as text. It can belong to a category and has a list of Konfiguration entries.
 */
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Base;
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Interfaces.Identifier;
using System.Collections.Generic;

namespace ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities
{
    public record KonfigurationOption : EntityBase, IIdentifiable<int>
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Beschreibung { get; set; }
        public string Typ { get; set; }
        public string Standardwert { get; set; }
        /// <summary>
        /// This is nullable, so an option can exist without a category.
        /// </summary>
        public int? KonfigurationOptionKategorieID { get; set; }
        public KonfigurationOptionKategorie KonfigurationOptionKategorie { get; set; }
        public List<Konfiguration> Konfigurations { get; set; }
    }
}
