using ZeiterfassungSDK.Core.Classes;

namespace ZeiterfassungSDK.ViewModels
{
    /// <summary>
    /// Work time row of a day in the times grid; GewertetDauer is in minutes.
    /// </summary>
    public class MinimalPersonalzeitVM
    {
        public int PersonalzeitID { get; set; }
        public DateTime? GewertetStart { get; set; }
        public DateTime? GewertetEnde { get; set; }
        public int? GewertetDauer { get; set; }
        public DateTime? Exportdatum { get; set; }
        public string Bemerkung { get; set; }
        public string MitarbeiterPersonalnummer { get; set; }
        public string BuchungsgrundBezeichnung { get; set; }

        public Zeitspanne GewertetDauerZeitspanne => new(GewertetDauer);
        public IndustrieTimespan GewertetIndustrie => new(GewertetDauer);
    }
}
