using ZeiterfassungSDK.Models;

namespace ZeiterfassungSDK.DTOs
{
    public class TerminalBuchenDTO
    {
        public bool Online { get; set; }
        public Buchungsstatus Buchungsstatus { get; set; }
    }
}
