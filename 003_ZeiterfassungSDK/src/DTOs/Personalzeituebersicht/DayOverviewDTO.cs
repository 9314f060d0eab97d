/*
 * Holds one day of time data for an overview and derives display values from it. The caller sets
 * the raw lists: Personalzeit entries, interruptions, errors, absences, holidays and order times.
 * Every other member is recomputed on each read. Judging by the conversions, Soll, pauses and
 * order durations are in minutes, while Ist is in hours. The Display flags decide which state a
 * day shows: time, non-work day, error or future.
 */
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities;
using ZeiterfassungSDK.Enums;

namespace ZeiterfassungSDK.DTOs.Personalzeituebersicht;

public class DayOverviewDTO
{
    public DateTime Date { get; set; }
    public decimal Ist { get; set; }
    public decimal Soll { get; set; }
    public decimal Pause { get; set; }
    public decimal NichtGewertet { get; set; }
    public List<Personalzeit>? Personalzeits { get; set; }
    public List<PersonalzeitUnterbrechung>? PersonalzeitUnterbrechungs { get; set; }
    public List<FehlerhafterTagDTO>? Fehler { get; set; }
    public List<Fehlzeit>? Fehlzeits { get; set; }
    public List<ZeiterfassungSDK.Models.Feiertag>? Feiertag { get; set; }
    public List<Auftragszeit>? Auftragszeits { get; set; }
    public int Pausenzeit { get; set; }
    public int Pausenzeitabzug { get; set; }

    /// <summary>
    /// Uses the raw Start rather than GewertetStart, formatted as hours without a leading zero, and
    /// gives "-" when there are no entries.
    /// </summary>
    public string TotalStart =>
        Personalzeits == null || !Personalzeits.Any() ? "-" :
            Personalzeits.Min(x => x.Start).ToString("H:mm");

    /// <summary>
    /// Max skips null Ende values, so "-" appears only when there are no entries or every entry is
    /// still open.
    /// </summary>
    public string TotalEnde =>
        Personalzeits == null || !Personalzeits.Any() ? "-" :
            Personalzeits.Max(x => x.Ende)?.ToString("H:mm") ?? "-";

    public DateTime? TotalStartTime =>
        Personalzeits == null || !Personalzeits.Any() ? null :
            Personalzeits.Min(x => x.GewertetStart ?? x.Start);

    /// <summary>
    /// Prefers the gewertet times and returns null as soon as any entry has no Ende, so one open
    /// booking hides the day's end.
    /// </summary>
    public DateTime? TotalEndTime =>
        Personalzeits == null || !Personalzeits.Any() || Personalzeits.Any(x => x.Ende == null) ? null :
            Personalzeits.Max(x => x.GewertetEnde ?? x.Ende);

    /// <summary>
    /// Requires PersonalzeitUnterbrechungs to be set, because the null-forgiving operator lets a
    /// null list throw here and in SmokeSumMinutes.
    /// </summary>
    public int TotalPause =>
        PersonalzeitUnterbrechungs!.Sum(x => x.Dauer) + Pausenzeit + Pausenzeitabzug;

    public decimal SmokeSumMinutes => (decimal)PersonalzeitUnterbrechungs!.Sum(x => x.Dauer) / 60;

    public string SmokeSum =>
        PersonalzeitUnterbrechungs == null || !PersonalzeitUnterbrechungs.Any() ? "-" :
            (PersonalzeitUnterbrechungs.Sum(x => x.Dauer) / 60f).ToString("F2") + " h";

    public List<PersonalzeitDTO>? MappedPersonalzeits =>
        Personalzeits?.Select(x => new PersonalzeitDTO(x)).ToList();

    public List<PersonalzeitUnterbrechungDTO>? MappedUnterbrechungs =>
        PersonalzeitUnterbrechungs?.Select(x => new PersonalzeitUnterbrechungDTO(x)).ToList();

    public string DateFriendly => $"{Date:MMMM, dd}";

    /// <summary>
    /// Compares Ist in hours with Soll in minutes: Ist 4 and Soll 480 give 4 / 8 * 100 = 50.
    /// </summary>
    public decimal Percentage => Soll == 0 ? 0 : (Ist / (Soll / 60)) * 100;

    /// <summary>
    /// Caps only the text at 100%, while Percentage itself stays uncapped and unrounded.
    /// </summary>
    public string PercentageFriendly => Percentage <= 100 ? $"{Percentage}%" : "100%";

    public string IstFriendlySingle => Ist.ToString("F1") + " h";
    public string Day => Date.ToString("dd");
    public string Weekday => Date.ToString("dddd");
    public string Month => Date.ToString("MMMM");

    public bool HasFehlzeit => Fehlzeits is not null && Fehlzeits.Any();

    public string Fehlzeibezeichnung => Fehlzeits?.FirstOrDefault()?.FehlzeitenSchluessel?.Beschreibung ?? "N/A";

    public bool IsNonWorkDay => (!HasFehlzeit && Soll == 0);

    /// <summary>
    /// A future day never counts as erroneous, even when it has Fehler entries.
    /// </summary>
    public bool HasFehler => Fehler != null && Fehler.Any() && !IsFuture;

    public string? FehlerText => Fehler?.FirstOrDefault()?.FriendlyTitle;

    public bool DisplayTime => !IsNonWorkDay && !HasFehlzeit && !HasFehler && !IsFuture;

    public bool DisplayNonWorkDay => IsNonWorkDay && !HasFehler;

    public bool DisplayError => HasFehler;

    public bool DisplayFuture => !IsNonWorkDay && !HasFehlzeit && !HasFehler && IsFuture;

    /// <summary>
    /// True when at least two of the five flags hold, for example an error day that also has a
    /// Fehlzeit.
    /// </summary>
    public bool DisplayMultipleIncidences => 2 <= new[] { DisplayError, DisplayFuture, DisplayNonWorkDay, DisplayTime, HasFehlzeit }.Count(cound => cound);

    /// <summary>
    /// Compares against the local clock's date, so the result changes at local midnight.
    /// </summary>
    public bool IsFuture => Date.Date > DateTime.Now.Date;

    public string IstFriendly => Ist.ToString("F2") + " h";
    public string SollFriendly => (Soll / 60).ToString("F2") + " h";
    public string NichtGewertetFriendly => NichtGewertet.ToString("F0") + " m";

    public string Unterbrechungssum =>
        ((PersonalzeitUnterbrechungs?.Sum(x => x.Dauer) ?? 0) + Pause).ToString("F0") + " m";

    public bool HasAuftragszeit => Auftragszeits != null && Auftragszeits.Any() && !IsFuture;
    public decimal AuftragszeitSumMinutes => Auftragszeits?.Sum(x => x.Dauer) ?? 0;
    public string AuftragszeitSumFriendly => (AuftragszeitSumMinutes / 60).ToString("F2") + " h";
    /// <summary>
    /// Divides order minutes by Ist in minutes: 120 order minutes with Ist 4 give 120 / 240 * 100 =
    /// 50.
    /// </summary>
    public decimal AuftragszeitPercentage => Ist == 0 ? 0 : AuftragszeitSumMinutes / (Ist * 60) * 100;
    public string AuftragszeitPercentageFriendly => $"({AuftragszeitPercentage:F0}%)";
    public int AuftragszeitCount => Auftragszeits?.Count ?? 0;
    public string AuftragszeitCountFriendly => $"{AuftragszeitCount}";
}
