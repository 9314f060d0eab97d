/*
 * Groups one calendar week into seven optional day overviews plus a week summary.
 */
namespace ZeiterfassungSDK.DTOs.Personalzeituebersicht;

public class WeekOverviewDto
{
    public int? CalendarWeek { get; set; }

    public DateTime? FirstDayOfWeek { get; set; }

    public WeekSummaryDTO? WeekSummary { get; set; }
    public DayOverviewDTO? Monday { get; set; }
    public DayOverviewDTO? Tuesday { get; set; }
    public DayOverviewDTO? Wednesday { get; set; }
    public DayOverviewDTO? Thursday { get; set; }
    public DayOverviewDTO? Friday { get; set; }
    public DayOverviewDTO? Saturday { get; set; }
    public DayOverviewDTO? Sunday { get; set; }

    /// <summary>
    /// Builds a new Monday-first list on every read and keeps null days in their slots.
    /// </summary>
    public List<DayOverviewDTO?> AllDays =>
        new()
        {
            Monday,
            Tuesday,
            Wednesday,
            Thursday,
            Friday,
            Saturday,
            Sunday
        };

    /// <summary>
    /// Flattens all days' Fehler lists into one list, skipping null days and null lists.
    /// </summary>
    public List<FehlerhafterTagDTO> AllFehlerhafterTags =>
        AllDays.SelectMany(day => day?.Fehler ?? []).ToList();
}
