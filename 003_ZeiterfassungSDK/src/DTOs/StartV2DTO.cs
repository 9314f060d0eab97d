using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities;
using ZeiterfassungSDK.Core.Classes;

namespace ZeiterfassungSDK.DTOs
{
    /// <summary>
    /// Start page data. The Industrie view is rebuilt from the minutes on every read.
    /// </summary>
    public class StartV2DTO
    {
        public List<Auftrag> Auftrags { get; set; } = new();
        public List<FehlerhafterTagDTO> FehlerhafterTags { get; set; } = new();
        public int GleitzeitAktuellerMonat { get; set; }
        public IndustrieTimespan GleitzeitAktuellerMonatIndustrie => new(GleitzeitAktuellerMonat);
        public DateTime LastUpdated { get; set; }
        public decimal UrlaubstageVerbleibend { get; set; }
        public decimal UrlaubstageGesamt { get; set; }
        public List<KontoZeile> Konten { get; set; } = new();

        /// <summary>
        /// One row of the account grid (values in hours).
        /// </summary>
        public class KontoZeile
        {
            public string Konto { get; set; }
            public decimal Vormonat { get; set; }
            public decimal Aktuell { get; set; }
            public decimal Bewegung { get; set; }
        }
    }
}
