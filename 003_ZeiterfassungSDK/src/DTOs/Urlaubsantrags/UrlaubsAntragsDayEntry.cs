/*
 * Pairs one Date with a HalberTag flag, with no logic.
 */
namespace ZeiterfassungSDK.DTOs.Urlaubsantrags;

public class UrlaubsAntragsDayEntry
{
    public DateTime Date { get; set; }
    public bool HalberTag { get; set; }
}
