namespace ZeiterfassungSDK.Core.Classes;

/// <summary>
/// A duration in minutes shown as decimal hours (150 → 2,50).
/// </summary>
public class IndustrieTimespan
{
    public IndustrieTimespan() { }

    public IndustrieTimespan(int? minutes) => IndustrieMinute = (minutes ?? 0) / 60m;

    public decimal IndustrieMinute { get; set; }

    public override string ToString() => IndustrieMinute.ToString("N2");
}
