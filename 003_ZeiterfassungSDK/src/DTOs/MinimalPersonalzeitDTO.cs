namespace ZeiterfassungSDK.DTOs
{
    /// <summary>
    /// Slim work time row; GewertetDauer is in minutes.
    /// </summary>
    public class MinimalPersonalzeitDTO
    {
        public int PersonalzeitID { get; set; }
        public DateTime? GewertetStart { get; set; }
        public DateTime? GewertetEnde { get; set; }
        public int? GewertetDauer { get; set; }
        public DateTime? Exportdatum { get; set; }
        public string Bemerkung { get; set; }
        public string BuchungsgrundBezeichnung { get; set; }
    }
}
