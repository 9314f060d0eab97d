using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities;

namespace ZeiterfassungSDK.DTOs
{
    /// <summary>
    /// The open work time; its breaks come separately.
    /// </summary>
    public class PersonalzeitOffenDTO
    {
        public Personalzeit Personalzeit { get; set; }
        public List<PersonalzeitUnterbrechung> PersonalzeitUnterbrechungs { get; set; } = new();
    }
}
