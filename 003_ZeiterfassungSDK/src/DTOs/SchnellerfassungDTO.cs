using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities;

namespace ZeiterfassungSDK.DTOs
{
    /// <summary>
    /// Quick entry data of one day; SumPersonalzeits is in minutes.
    /// </summary>
    public class SchnellerfassungDTO
    {
        public List<Auftragszeit> Auftragszeits { get; set; } = new();
        public List<Auftrag> Auftrags { get; set; } = new();
        public int SumPersonalzeits { get; set; }
    }
}
