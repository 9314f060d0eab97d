/*
 * Holds one calendar day's work times, absences and totals for a view grouped by week. The week
 * takes the last two digits of GroupKey, so sorting by the key orders by year, then by week.
 */
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities;

namespace ZeiterfassungSDK.DTOs
{
    /// <summary>
    /// One day of bookings, grouped by GroupKey ((year + 10000) * 100 + week).
    /// </summary>
    public class KWgroupableDayDTO
    {
        public double ID { get; set; }
        public DateTime Date { get; set; }
        public int GroupKey { get; set; }
        public List<Personalzeit> DailyPersonalzeits { get; set; } = new();
        public List<Fehlzeit> DailyFehlzeits { get; set; } = new();
        public TimeSpan? ArbeitszeitDaily { get; set; }
        public DateTime? FirstDailyStartGewertet { get; set; }
        public DateTime? LastDailyEndeGwertet { get; set; }
    }
}
