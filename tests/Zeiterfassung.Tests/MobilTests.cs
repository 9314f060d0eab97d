using System.Globalization;
using Microsoft.Extensions.DependencyInjection;
using Newtonsoft.Json.Linq;
using Xunit;
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities;
using ZeiterfassungSDK.DependencyInjection;
using ZeiterfassungSDK.DependencyInjection.Logic;
using ZeiterfassungSDK.DependencyInjection.Modules.User;

namespace Zeiterfassung.Tests;

/// <summary>
/// The time logic of a mobile or web client: its container filled as an app client does, against the stand-in.
/// </summary>
[Collection("server")]
public class MobilTests(ServerFixture server)
{
    /// <summary>
    /// Builds the container the way an app client registers its services, signs in and reads the
    /// status once before the test body. Logout runs in finally so that even a failing test leaves
    /// no one signed in for the next.
    /// </summary>
    private static async Task App(Func<ServiceProvider, Task> test)
    {
        using var app = new ServiceCollection().RegisterAppServices().RegisterAuthenticationService().RegisterDataService().RegisterLogic().InitializeDataStoreCaching().BuildServiceProvider();
        var logic = app.GetRequiredService<PersonalzeitLogic>();
        var auth = app.GetRequiredService<JWTAuthService>();
        try
        {
            await auth.AuthenticateAsync("anna", "anna2026", 1);
            await logic.CheckPersonalzeitStatus();
            await test(app);
        }
        finally
        {
            auth.Logout();
        }
    }

    /// <summary>
    /// Anna's personal times read from the store itself, tenant 1 and MitarbeiterID 1, not through
    /// the client.
    /// </summary>
    private IEnumerable<JObject> Zeiten() => server.Store.Of("Personalzeit", 1).Where(x => (int?)x["MitarbeiterID"] == 1);

    [Fact]
    public async Task Start_and_Stop_book_one_time_with_the_break_taken_between()
    {
        server.Reset();
        await App(async app =>
        {
            var logic = app.GetRequiredService<PersonalzeitLogic>();
            await logic.Start();
            Assert.True(logic.CurrentOffenePzeDauer >= TimeSpan.Zero);
            var (offen, ok) = await logic.CheckPersonalzeitStatus();
            Assert.True(ok);
            // The open time the status reports must be the single time the store holds for anna.
            Assert.Equal(offen!.Id, (int)Assert.Single(Zeiten())["Id"]!);

            var pause = await app.GetRequiredService<PersonalzeitUnterbrechungLogic>().PZEUnterbrechungBuchen();
            // A break booked without arguments is tied to the open time and lasts 15 minutes.
            Assert.Equal((offen.Id, 15), (pause!.PersonalzeitID, pause.Dauer));

            await logic.Stop();
            // After Stop the status reports no open time and success, and the same record gets its
            // end rather than a second record being made.
            Assert.Equal((null, true), await logic.CheckPersonalzeitStatus());
            var zeit = Assert.Single(Zeiten());
            Assert.NotEqual(JTokenType.Null, zeit["Ende"]!.Type);
            Assert.Equal(offen.Id, (int?)Assert.Single(server.Store.Of("PersonalzeitUnterbrechung", 1))["PersonalzeitID"]);
        });
    }

    [Fact]
    public async Task The_days_total_and_the_week_overview_count_the_booked_times()
    {
        server.Reset();
        await App(async app =>
        {
            var logic = app.GetRequiredService<PersonalzeitLogic>();
            await logic.Start(startUm: DateTime.Today.AddHours(8));
            await logic.Stop(date: DateTime.Today.AddHours(10.5));
            // 08:00 to 10:30 gives 150 minutes for today.
            Assert.Equal(TimeSpan.FromMinutes(150), await app.GetRequiredService<StartLogic>().GetTotalDailyPZE());

            // Week 1 of 2026 begins on Monday, 29 December 2025.
            await logic.CreatePersonalzeit(new Personalzeit { Start = new DateTime(2025, 12, 29, 8, 0, 0), Ende = new DateTime(2025, 12, 29, 12, 0, 0) });
            await logic.CreatePersonalzeit(new Personalzeit { Start = new DateTime(2026, 1, 1, 9, 0, 0), Ende = new DateTime(2026, 1, 1, 10, 30, 0) });
            var overview = app.GetRequiredService<PersonalzeitOverviewLogic>();
            var woche = (await overview.GetOverview(1, 2026))!;
            Assert.Equal(new DateTime(2025, 12, 29), woche.FirstDayOfWeek);
            // Hours per day from Monday: the Monday time 08:00 to 12:00 gives 4, the Thursday time
            // 09:00 to 10:30 gives 1.5, and the other days give 0.
            Assert.Equal([4m, 0m, 0m, 1.5m, 0m, 0m, 0m], woche.AllDays.Select(x => x!.Ist));
            // Week 1 of 2025 also begins in the previous year, on the Monday before its first
            // Thursday, as ISO week numbering counts.
            Assert.Equal(new DateTime(2024, 12, 30), (await overview.GetOverview(1, 2025))!.FirstDayOfWeek);
            // Without a year, the week is one of this year.
            var ohneJahr = await app.GetRequiredService<PersonalzeitService>().GetPersonalzeitOverview(10);
            Assert.Equal(PersonalzeitOverviewLogic.GetMondayOfWeek(DateTime.Today.Year, 10), ohneJahr!.FirstDayOfWeek);

            var kultur = CultureInfo.CurrentCulture;
            // The week number follows the current culture, so it is set to de-DE, which counts
            // from Monday with the first four-day week as week 1. Each week's Thursday must map
            // back to that week, week 53 of 2020 included, and the old culture is restored in
            // finally.
            CultureInfo.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                foreach (var (jahr, kw) in new[] { (2020, 53), (2021, 1), (2026, 1) })
                    Assert.Equal(kw, PersonalzeitOverviewLogic.GetCultureWeekNumber(PersonalzeitOverviewLogic.GetMondayOfWeek(jahr, kw).AddDays(3)));
            }
            finally
            {
                CultureInfo.CurrentCulture = kultur;
            }
        });
    }

    [Fact]
    public async Task The_absence_view_has_a_row_per_user_with_the_months_absences()
    {
        server.Reset();
        // Three absences for Ben in March, April and May, the May one for half a day; only the
        // March one may show in the March view.
        server.Store.Add("Fehlzeit", new JObject { ["MitarbeiterID"] = 2, ["Datum"] = new DateTime(2026, 3, 10), ["FehlzeitenSchluesselID"] = 1 }, 1);
        server.Store.Add("Fehlzeit", new JObject { ["MitarbeiterID"] = 2, ["Datum"] = new DateTime(2026, 4, 1), ["FehlzeitenSchluesselID"] = 2 }, 1);
        server.Store.Add("Fehlzeit", new JObject { ["MitarbeiterID"] = 2, ["Datum"] = new DateTime(2026, 5, 4), ["FehlzeitenSchluesselID"] = 1, ["Halbtags"] = true }, 1);
        await App(async app =>
        {
            var zeilen = (await app.GetRequiredService<FehlzeitLogic>().GenerateWebViewDTO(new DateTime(2026, 3, 1)))!;
            // One row per Mitarbeiter of tenant 1, in the store's order.
            Assert.Equal(server.Store.Of("Mitarbeiter", 1).Select(x => (string?)x["Personalnummer"]), zeilen.Select(x => x.PersonalNummer));
            var ben = zeilen.Single(x => x.Name == "Kraus, Ben");
            // March has 31 days, and the row holds only the absence of the 10th. The vacation
            // balance is Ben's as the data file holds it.
            Assert.Equal((31, new DateTime(2026, 3, 10), 26.5m), (ben.Days, Assert.Single(ben.Fehlzeiten).Datum, ben.SourceObject.UrlaubstageVerbleibend));
            Assert.Single(ben[10]!.Fehlzeits);
            Assert.Empty(zeilen.Single(x => x.Name == "Berger, Anna").Fehlzeiten);
        });
    }

    [Fact]
    public async Task Stop_with_nothing_open_and_a_second_Start_book_nothing()
    {
        server.Reset();
        await App(async app =>
        {
            var logic = app.GetRequiredService<PersonalzeitLogic>();
            await logic.Stop();
            Assert.Empty(Zeiten());

            await logic.Start();
            await logic.CheckPersonalzeitStatus();
            // A second Start while a time is open leaves the store at one time.
            await logic.Start();
            Assert.Single(Zeiten());
        });
    }

    [Fact]
    public async Task The_day_reads_the_reset_and_the_weeks_breaks_hold_only_the_callers_times_of_each_day()
    {
        server.Reset();
        // An open time with a break for Ben and for anna, today and yesterday.
        foreach (var (mitarbeiter, tag) in new[] { (2, 0), (2, -1), (1, -1), (1, 0) })
        {
            var zeit = server.Store.Add("Personalzeit", new JObject { ["MitarbeiterID"] = mitarbeiter, ["Start"] = DateTime.Today.AddDays(tag).AddHours(8) }, 1);
            server.Store.Add("PersonalzeitUnterbrechung", new JObject { ["PersonalzeitID"] = zeit["Id"], ["Dauer"] = 15 }, 1);
        }
        await App(async app =>
        {
            var logic = app.GetRequiredService<PersonalzeitLogic>();
            // Of the four open times, only anna's time of today is returned for today; Ben's times
            // are not the caller's.
            Assert.Single(await logic.GetPersonalzeitsAsync(DateTime.Today));
            var cache = app.GetRequiredService<CacheLogic>();
            await cache.Update();
            // Seven lists of break owner ids, one per day ending today. Add numbers each time one
            // above the highest id held, so if the set starts empty, anna's times of yesterday and
            // today are ids 3 and 4, and Ben's 1 and 2 never appear.
            Assert.Equal(new[] { "", "", "", "", "", "3", "4" }, cache.LastWeekPersonalzeitUnterbrechungs.Select(x => string.Join(",", x.Select(p => p.PersonalzeitID))));
            // Exactly one of the caller's times is listed as faulty.
            Assert.Single(cache.FehlerhafteZeiten);

            await logic.ResetPZE();
            // After the reset, the Personalzeit set across all tenants holds the ids 1, 2 and 3,
            // in this order.
            Assert.Equal(new[] { 1, 2, 3 }, server.Store.Set("Personalzeit").Select(x => (int)x["Id"]!));
        });
    }

    [Fact]
    public async Task A_time_booked_after_the_newest_was_removed_gets_a_new_id_and_none_of_its_breaks()
    {
        server.Reset();
        await App(async app =>
        {
            var logic = app.GetRequiredService<PersonalzeitLogic>();
            await logic.Start();
            var (alt, _) = await logic.CheckPersonalzeitStatus();
            await app.GetRequiredService<PersonalzeitUnterbrechungLogic>().PZEUnterbrechungBuchen();
            // The removed time is the newest one and has a break booked on it.
            Assert.True(await logic.RemovePersonalzeit(alt));

            await logic.CheckPersonalzeitStatus();
            await logic.Start();
            var offen = (await app.GetRequiredService<PersonalzeitService>().GetOffenDTOAsync())!;
            // Store.Add remembers the last id per entity, so the new time does not take the
            // removed time's id, even though that id is no longer the highest held. Breaks kept
            // under the old id therefore do not attach to the new time.
            Assert.NotEqual(alt!.Id, offen.Personalzeit.Id);
            Assert.Empty(offen.PersonalzeitUnterbrechungs);
        });
    }
}
