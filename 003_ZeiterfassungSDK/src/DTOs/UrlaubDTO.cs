/*
 * Leave calendar: remaining and total leave days, the leave entries, public holidays and the
 * user's work days.
 */
using ZeiterfassungSDK.Models;

namespace ZeiterfassungSDK.DTOs
{
    /// <summary>
    /// Leave calendar. UsersWorkDays holds DayOfWeek numbers (Sunday = 0).
    /// </summary>
    public class UrlaubDTO
    {
        public decimal UrlaubstageVerbleibend { get; set; }
        public decimal UrlaubstageGesamt { get; set; }
        public List<UrlaubEintrag> UrlaubEintrags { get; set; } = new();
        public List<Feiertag> Feiertags { get; set; } = new();
        /// <summary>
        /// A Monday-to-Friday week is the set 1 to 5.
        /// </summary>
        public ICollection<int> UsersWorkDays { get; set; } = new List<int>();
    }
}
