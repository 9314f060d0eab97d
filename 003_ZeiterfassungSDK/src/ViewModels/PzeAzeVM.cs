using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities;
using ZenraRo.Zeiterfassung.SharedKernel.Extentions;
using ZeiterfassungSDK.Core.Classes;

namespace ZeiterfassungSDK.ViewModels
{
    /// <summary>
    /// One day in the times grid. SumAze, SumPze and Istzeit are minutes; the Zeitspanne and
    /// Industrie views are rebuilt from them on every read.
    /// </summary>
    public class PzeAzeVM
    {
        public DateTime Datum { get; set; }
        public DateTime? StartZeit { get; set; }
        public DateTime? EndZeit { get; set; }
        public int MitarbeiterID { get; set; }
        public string MitarbeiterPersonalnummer { get; set; }

        public List<MinimalPersonalzeitVM> MinimalPersonalzeitVMs { get; set; } = new();
        public List<MinimalAuftragszeitVM> MinimalAuftragszeitVMs { get; set; } = new();
        public List<PersonalzeitUnterbrechung> PersonalzeitUnterbrechungs { get; set; } = new();
        public List<Fehlzeit> Fehlzeits { get; set; } = new();

        public int SumAze { get; set; }
        public int SumPze { get; set; }
        public int Istzeit { get; set; }
        public decimal Verteilt { get; set; }
        public bool VerteiltAusreichend { get; set; }

        public Zeitspanne SumAzeZeitspanne => new(SumAze);
        public Zeitspanne SumPzeZeitspanne => new(SumPze);
        public Zeitspanne IstzeitZeitspanne => new(Istzeit);
        public IndustrieTimespan SumAzeIndustrie => new(SumAze);
        public IndustrieTimespan SumPzeIndustrie => new(SumPze);
        public IndustrieTimespan IstzeitIndustrie => new(Istzeit);

        /// <summary>
        /// Group caption by ISO week, e.g. "KW 01 / 2025" for 30.12.2024.
        /// </summary>
        public string KalenderwocheAnzeige
        {
            get
            {
                // The ISO year is the year of the week's Thursday.
                int jahr = Datum.AddDays(3 - ((int)Datum.DayOfWeek + 6) % 7).Year;
                return $"KW {Datum.GetIso8601WeekOfYear():00} / {jahr}";
            }
        }
    }
}
