/*
 * Checks the SDK's time rules without the fixture. Validators give a message on failure, which
 * Fails turns into null for a pass. The time-string helpers, Zeitspanne and IndustrieTimespan
 * convert between text and minutes, and a circular cursor steps through a fixed list.
 */
using Xunit;
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities;
using ZeiterfassungSDK.Core.Classes;
using ZeiterfassungSDK.DependencyInjection.Logic;
using ZeiterfassungSDK.Helper;
using ZeiterfassungSDK.Helper.Validator;

namespace Zeiterfassung.Tests;

/// <summary>
/// The SDK's pure time rules that its clients call: validators, time strings, the circular cursor.
/// </summary>
public class TimeRulesTests
{
    /// <summary>
    /// Read once, so every case in a test measures from the same instant.
    /// </summary>
    private static readonly DateTime Now = DateTime.Now;

    private static string? Fails<T>(IValidator<T> validator, T item) => validator.Validate(item, out var message) ? null : message;

    [Fact]
    public void Personal_times_fail_on_order_length_and_future_end_while_order_times_skip_the_order_and_future_checks()
    {
        var pze = new PersonalzeitValidator();
        Assert.Null(Fails(pze, new Personalzeit { Start = Now.AddHours(-8), Ende = Now }));
        // An end 10 minutes ahead passes while 20 minutes fails, so the validator allows a small
        // margin into the future.
        Assert.Null(Fails(pze, new Personalzeit { Start = Now.AddHours(-1), Ende = Now.AddMinutes(10) }));
        Assert.Contains("vor dem Startdatum", Fails(pze, new Personalzeit { Start = Now.AddHours(-1), Ende = Now.AddHours(-2) }));
        // 19 hours exceeds the 18-hour limit named in the message.
        Assert.Contains("Limit von 18 Stunden", Fails(pze, new Personalzeit { Start = Now.AddHours(-19), Ende = Now }));
        Assert.Contains("in der Zukunft", Fails(pze, new Personalzeit { Start = Now.AddHours(-1), Ende = Now.AddMinutes(20) }));

        var aze = new AuftragszeitValidator();
        Assert.Contains("kein Auftrag", Fails(aze, new Auftragszeit { Start = Now.AddHours(-1), Ende = Now }));
        // Order times pass with an end two hours ahead; an end before the start reads as too
        // short.
        Assert.Null(Fails(aze, new Auftragszeit { AuftragID = 1, Start = Now.AddHours(-1), Ende = Now.AddHours(2) }));
        Assert.Contains("zu kurz", Fails(aze, new Auftragszeit { AuftragID = 1, Start = Now.AddHours(-1), Ende = Now.AddHours(-2) }));
        Assert.Contains("Limit von 18 Stunden", Fails(aze, new Auftragszeit { AuftragID = 1, Start = Now.AddHours(-19), Ende = Now }));
    }

    [Fact]
    public void A_break_needs_its_personal_time_to_be_over_and_to_lie_inside_a_closed_personal_time()
    {
        var validator = new UnterbrechungValidator();
        var pz = new Personalzeit { Start = Now.AddHours(-4), Ende = Now.AddHours(-1) };
        Assert.Null(Fails(validator, new PersonalzeitUnterbrechung { PersonalzeitID = 1, Personalzeit = pz, Start = Now.AddHours(-2), Dauer = 60 }));
        // Without a loaded Personalzeit only the ID is required, and the containment check is
        // skipped.
        Assert.Null(Fails(validator, new PersonalzeitUnterbrechung { PersonalzeitID = 1, Start = Now.AddHours(-6), Dauer = 30 }));
        Assert.Contains("keine Personalzeit", Fails(validator, new PersonalzeitUnterbrechung { Personalzeit = pz, Start = Now.AddHours(-2), Dauer = 30 }));
        // Ten minutes ago plus 30 minutes ends 20 minutes from now.
        Assert.Contains("in der Zukunft", Fails(validator, new PersonalzeitUnterbrechung { PersonalzeitID = 1, Start = Now.AddMinutes(-10), Dauer = 30 }));
        // Starting 5 hours ago lies before the time's start 4 hours ago.
        Assert.Contains("nicht innerhalb", Fails(validator, new PersonalzeitUnterbrechung { PersonalzeitID = 1, Personalzeit = pz, Start = Now.AddHours(-5), Dauer = 30 }));
        // Two hours ago plus 90 minutes ends half an hour ago, after the time's end an hour ago.
        Assert.Contains("nicht innerhalb", Fails(validator, new PersonalzeitUnterbrechung { PersonalzeitID = 1, Personalzeit = pz, Start = Now.AddHours(-2), Dauer = 90 }));
    }

    [Fact]
    public void Time_strings_in_hours_and_minutes_or_decimal_hours_read_as_minutes()
    {
        Assert.Equal(150, TimeHelper.TimeSpanStringToMinutes("02:30"));
        Assert.Equal(-150, TimeHelper.TimeSpanStringToMinutes("-2:30"));
        Assert.Equal(150, TimeHelper.TimeSpanStringToMinutes(new Zeitspanne(150).ToString()));
        // Hours are not wrapped at a day: 1500 minutes is 25:00, and a negative span puts its sign
        // before two-digit hours.
        Assert.Equal(["-01:30", "25:00"], new[] { -90, 1500 }.Select(x => new Zeitspanne(x).ToString()));
        Assert.Null(TimeHelper.TimeSpanStringToMinutes("abc"));

        // Decimal hours with a comma: 2,50 h × 60 = 150 minutes.
        Assert.Equal(150, TimeHelper.IndustrieTimespanStringToMinutes("2,50"));
        Assert.Equal(90, TimeHelper.IndustrieTimespanStringToMinutes("1,5"));
        Assert.Equal(-90, TimeHelper.IndustrieTimespanStringToMinutes("-1,5"));
        Assert.Equal(120, TimeHelper.IndustrieTimespanStringToMinutes("2"));
        // An empty string reads as zero, unlike unreadable text, which gives null.
        Assert.Equal(0, TimeHelper.IndustrieTimespanStringToMinutes(""));
        Assert.Null(TimeHelper.IndustrieTimespanStringToMinutes("abc"));
        Assert.Equal(2.5m, new IndustrieTimespan(150).IndustrieMinute);
    }

    [Fact]
    public void The_circular_cursor_wraps_around_both_ways()
    {
        var items = new CircularArray<string>(["a", "b", "c"]);
        // The cursor starts on the first item, so stepping forward yields b, c and then wraps to
        // a.
        Assert.Equal(["b", "c", "a"], new[] { items.NextItem(), items.NextItem(), items.NextItem() });
        // From a, stepping back wraps to c, then b.
        Assert.Equal(["c", "b"], new[] { items.PreviousItem(), items.PreviousItem() });
    }
}
