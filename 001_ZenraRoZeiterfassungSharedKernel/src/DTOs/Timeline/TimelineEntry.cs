/*
 * Describes one timed span, which can hold nested entries; the duration, label and open state are
 * left out of JSON and recomputed from Start and Ende.
 */
using System;
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace ZenraRo.Zeiterfassung.SharedKernel.Domain.DTOs.Timeline;

public class TimelineEntry
{
    public TimelineEntryType Type { get; set; }
    public DateTime Start { get; set; }
    public DateTime? Ende { get; set; }
    public int? ReferenceID { get; set; }

    /// <summary>
    /// Null while Ende is null; 08:00 to 12:30 gives 4.5.
    /// </summary>
    [JsonIgnore]
    public decimal? Duration => (decimal?)(Ende - Start)?.TotalHours;

    /// <summary>
    /// For an open entry, the null Duration concatenates as empty, so this yields just " h".
    /// </summary>
    [JsonIgnore]
    public string DurationString => Duration?.ToString("F2") + " h";

    [JsonIgnore]
    public string Description => Type.ToString();

    [JsonIgnore]
    public bool IsOffen => Ende == null;

    public List<TimelineEntry> NichtGewertet { get; set; } = new List<TimelineEntry>();
}
