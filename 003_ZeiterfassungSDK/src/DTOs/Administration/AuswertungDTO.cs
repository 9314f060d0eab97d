/*
 * Carries a reporting window, Start to End, with one result entry per Mandant.
 */
namespace ZeiterfassungSDK.DTOs.Administration;

public class AuswertungDTO
{
    public DateTime Start { get; set; }
    public DateTime End { get; set; }

    public List<AuswertungMandantDTO> AuswertungMandantDTOs { get; set; }
}
