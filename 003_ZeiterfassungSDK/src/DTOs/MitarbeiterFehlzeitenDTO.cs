using ZeiterfassungSDK.Entitys;

namespace ZeiterfassungSDK.DTOs
{
    /// <summary>
    /// Absences of one employee in a month, one MitarbeiterFehlzeitenTag per day.
    /// </summary>
    public class MitarbeiterFehlzeitenDTO
    {
        public string Personalnummer { get; set; }
        public string MitarbeiterMatchCode { get; set; }
        public string AbteilungName { get; set; }
        public decimal UrlaubstageVerbleibend { get; set; }
        public List<MitarbeiterFehlzeitenTag> MitarbeiterFehlzeitenTags { get; set; } = new();
    }
}
