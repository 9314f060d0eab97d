namespace ZeiterfassungSDK.Models
{
    /// <summary>
    /// Leave request in a list. Status: 0 offen, 1 abgelehnt, 2 genehmigt, 3 storniert.
    /// </summary>
    public class NotificationUrlaubsantrag
    {
        public int UrlaubsantragID { get; set; }
        public int Status { get; set; }
        public DateTime Von { get; set; }
        public string Notiz { get; set; }
        public string ValueStr { get; set; }
    }
}
