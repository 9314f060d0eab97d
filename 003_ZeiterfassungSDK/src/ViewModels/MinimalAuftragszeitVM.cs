using ZeiterfassungSDK.Core.Classes;

namespace ZeiterfassungSDK.ViewModels
{
    /// <summary>
    /// Order time row of a day in the times grid; Dauer is in minutes.
    /// </summary>
    public class MinimalAuftragszeitVM
    {
        public int AuftragszeitID { get; set; }
        public DateTime Start { get; set; }
        public DateTime? Ende { get; set; }
        public int Dauer { get; set; }
        public DateTime? Exportdatum { get; set; }
        public string AuftragAuftragsnummer { get; set; }
        public string AuftragBezeichnung { get; set; }

        public Zeitspanne DauerZeitspanne => new(Dauer);
        public IndustrieTimespan DauerIndustrie => new(Dauer);
    }
}
