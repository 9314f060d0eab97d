using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities;
using ZeiterfassungSDK.Models;

namespace ZeiterfassungSDK.RequestObjects
{
    public class UrlaubsantragRequest
    {
        public string Notiz { get; set; }
        public List<UrlaubEintrag> UrlaubEintrags { get; set; } = new();
    }

    /// <summary>
    /// Approves or (Decline) rejects the given absences; without LimitToSelection the whole request.
    /// </summary>
    public class UrlaubsantragConfirmRequest
    {
        public List<Fehlzeit> Fehlzeits { get; set; } = new();
        public bool Decline { get; set; }
        public bool LimitToSelection { get; set; }
    }
}
