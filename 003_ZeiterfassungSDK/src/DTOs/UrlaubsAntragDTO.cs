/*
 * Wraps a list of Fehlzeit rows as one payload.
 */
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities;

namespace ZeiterfassungSDK.DTOs
{
    public class UrlaubsAntragDTO
    {
        public List<Fehlzeit> Fehlzeits { get; set; } = new();
    }
}
