using ZeiterfassungSDK.Models;

namespace ZeiterfassungSDK.DTOs
{
    public class TerminalBuchenDTO
    {
        public string Seriennummer { get; set; }
        public string Ausweisnummer { get; set; }
        /// <summary>When the badge was read; an offline booking keeps it until it is sent.</summary>
        public DateTime Uhrzeit { get; set; } = DateTime.Now;
        public bool Online { get; set; }
        public Buchungsstatus Buchungsstatus { get; set; }
    }
}
