/*
 * Record of metadata for one stored file: its date, display and storage names, optional path,
 * preview image text, size, optional version, extension and classification, and optional links to
 * a Mitarbeiter and a Mandant.
 */
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Base;
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Interfaces.Identifier;

namespace ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities
{
    public record  StorageFile : EntityBase, IIdentifiable<int>
    { 
        public int Id { get; set; }

        public required DateTime Datum { get; set; }

        public required String FileName { get; set; }

        public required String StorageName { get; set; }

        public String? FilePath { get; set; }

        public required string PreviewImage { get; set; }

        public int? Version { get; set; }

        public required int Size { get; set; }

        public String? Extention { get; set; }

        public String? Klassifikation { get; set; }

        /// <summary>
        /// Both owner links are nullable, so a file can exist with no employee and no tenant.
        /// </summary>
        public int? MitarbeiterID { get; set; }
        public Mitarbeiter? Mitarbeiter { get; set; }

        public int? MandantID { get; set; }
        public Mandant? Mandant { get; set; }
    }
}
