/*
 * Totals one week in minutes and formats the totals as hours with two decimals. Both percentages
 * give "0.00 %" when their divisor is zero.
 */
namespace ZeiterfassungSDK.DTOs.Personalzeituebersicht;

public class WeekSummaryDTO
{
    public decimal SumOfPersonalzeitSoll { get; set; }
    public decimal SumOfPersonalzeitIst { get; set; }
    public decimal SumOfAuftragsZeit { get; set; }
    public decimal SumOfUnterbrechung { get; set; }
    public int Auftragcount { get; set; }
    public string SollFriendly => (SumOfPersonalzeitSoll / 60).ToString("F2") + " h";
    public string IstFriendly => (SumOfPersonalzeitIst / 60).ToString("F2") + " h";
    public string SmokeFriendly => (SumOfUnterbrechung / 60).ToString("F2") + " h";
    public string AuftragFriendly => (SumOfAuftragsZeit / 60).ToString("F2") + " h";
    public string AuftragCountFriendly => $"{Auftragcount} Erfasst";

    /// <summary>
    /// Shows order time as a share of Ist: 1200 over 2400 minutes gives "50.00 %".
    /// </summary>
    public string LoadPercentage =>
        SumOfPersonalzeitIst == 0 ? "0.00 %" : (SumOfAuftragsZeit / SumOfPersonalzeitIst * 100).ToString("F2") + " %";
    
    public decimal SumOfNichtGewertet { get; set; }
    /// <summary>
    /// Switches units only above 60: 90 gives "1.50 h", while exactly 60 stays "60.00 min".
    /// </summary>
    public string NichtGewertetFriendly => SumOfNichtGewertet > 60 ? (SumOfNichtGewertet / 60).ToString("F2") + " h": SumOfNichtGewertet.ToString("F2") + " min";
    
    public string Percentage =>
        SumOfPersonalzeitSoll == 0 ? "0.00 %" : (SumOfPersonalzeitIst / SumOfPersonalzeitSoll * 100).ToString("F2") + " %";
}
