/*
 * Holds one Mandant's report figures: four Mitarbeiter counts, a Personalzeit count, and in
 * PersonalzeitenDevice a Personalzeit count per string key.
 */
namespace ZeiterfassungSDK.DTOs.Administration;

public class AuswertungMandantDTO
{
    public int MandantID { get; set; }
    public string MandantName { get; set; }
    public int MitarbeitersTotal { get; set; }
    public int MitarbeitersValid { get; set; }
    public int MitarbeitersLoggedIn { get; set; }
    public int MitarbeitersActive { get; set; }
    public int Personalzeits { get; set; }
    public Dictionary<string, int> PersonalzeitenDevice { get; set; }
}
