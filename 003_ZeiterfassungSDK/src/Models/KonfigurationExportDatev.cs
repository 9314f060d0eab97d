/*
 * Export settings per category. Each entry holds a name, an export switch, a Lohnart and its
 * FehlzeitenSchluessel list. The settings class holds one entry for each of seven fixed
 * categories.
 */
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities;
using System.Text.Json.Serialization;

namespace ZeiterfassungSDK.Models
{
    public class KonfigurationExportDatev
    {
        public string Bezeichnung { get; set; }
        public bool Export { get; set; }
        public string Lohnart { get; set; }
        public List<FehlzeitenSchluessel> FehlzeitenSchluessels { get; set; }

        /// <summary>
        /// Joins the key names with ", ". A null or empty list gives an empty string, and JSON
        /// serialization skips this derived text.
        /// </summary>
        [JsonIgnore]
        public string AbbrFehlzeitenSchluessels { get => FehlzeitenSchluessels == null ? string.Empty : string.Join(", ", FehlzeitenSchluessels.Select(x => x.Name)); }
    }

    public class KonfigurationExportDatevSettings
    {
        public KonfigurationExportDatev IST { get; set; }
        public KonfigurationExportDatev KR { get; set; }
        public KonfigurationExportDatev UR { get; set; }
        public KonfigurationExportDatev FT { get; set; }
        public KonfigurationExportDatev EZ { get; set; }
        public KonfigurationExportDatev KURZ { get; set; }
        public KonfigurationExportDatev KUKR { get; set; }
    }
}
