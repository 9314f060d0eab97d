namespace ZeiterfassungSDK.Core.Classes;

/// <summary>
/// A duration in minutes shown as hours and minutes (150 → 02:30).
/// </summary>
public class Zeitspanne
{
    public Zeitspanne() { }

    public Zeitspanne(int? minutes) => TimeSpan = TimeSpan.FromMinutes(minutes ?? 0);

    public TimeSpan TimeSpan { get; set; }

    public override string ToString() => (TimeSpan < TimeSpan.Zero ? "-" : "") + $"{(int)TimeSpan.Duration().TotalHours:00}:{TimeSpan.Duration():mm}";
}
