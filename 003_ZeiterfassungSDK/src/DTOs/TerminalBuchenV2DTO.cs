using ZeiterfassungSDK.Models;

namespace ZeiterfassungSDK.DTOs
{
    public class TerminalBuchenV2DTO
    {
        public bool Online { get; set; }
        public Buchungsstatus Buchungsstatus { get; set; }
    }
}
