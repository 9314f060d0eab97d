using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities;

namespace ZeiterfassungSDK.Entitys
{
    /// <summary>
    /// One day of an employee in the monthly absence view.
    /// </summary>
    public class MitarbeiterFehlzeitenTag
    {
        public List<Fehlzeit> Fehlzeits { get; set; } = new();
    }
}
