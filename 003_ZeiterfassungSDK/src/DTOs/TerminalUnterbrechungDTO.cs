namespace ZeiterfassungSDK.DTOs
{
    /// <summary>
    /// Break booked on a terminal; Dauer is in minutes.
    /// </summary>
    public class TerminalUnterbrechungDTO
    {
        public string Seriennummer { get; set; }
        public string Ausweisnummer { get; set; }
        public int Dauer { get; set; }
    }
}
