using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities;

namespace ZeiterfassungSDK.DTOs
{
    /// <summary>
    /// A day with faulty bookings, with that day's work and order times.
    /// </summary>
    public class FehlerhafterTagDTO
    {
        public DateTime Datum { get; set; }
        public string Beschreibung { get; set; }
        public string FriendlyTitle { get; set; }
        public List<Personalzeit> Personalzeits { get; set; } = new();
        public List<Auftragszeit> Auftragszeits { get; set; } = new();
    }
}
