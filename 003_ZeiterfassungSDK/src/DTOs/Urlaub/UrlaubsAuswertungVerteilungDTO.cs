/*
 * Holds, per Jahr, four decimal amounts (Verbleibend, Beantragt, Akzeptiert, Manuell) as plain
 * settable properties.
 */
namespace ZeiterfassungSDK.DTOs.Urlaub;

public class UrlaubsAuswertungVerteilungDTO
{
    public int Jahr { get; set; }
    public decimal Verbleibend { get; set; }
    public decimal Beantragt { get; set; }
    public decimal Akzeptiert { get; set; }
    public decimal Manuell { get; set; }
}
