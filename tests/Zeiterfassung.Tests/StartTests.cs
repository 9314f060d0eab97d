/*
 * Drives the desktop program's start page against the shared in-process server. Each test resets
 * the store and seeds times through it before the page opens, then signs in, opens the page from
 * the menu and polls its grids and labels on the UI thread until they show the expected state.
 * Menu actions are clicked without waiting, so a modal form or question can be answered
 * afterwards. Dispose closes the program so the next test starts it fresh.
 */
using AlnoNix.Core.Views;
using AlnoNix.Core.Views.Eingabemasken;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Newtonsoft.Json.Linq;
using Xunit;
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities;
using ZeiterfassungSDK.DTOs;

namespace Zeiterfassung.Tests;

[Collection("server")]
public class StartTests(ServerFixture server) : IDisposable
{
    private static readonly DateTime Heute = DateTime.Today, Gestern = Heute.AddDays(-1);

    /// <summary>
    /// Returns the instance the store keeps, so later assertions can find it in the store's sets or
    /// read changes made to it.
    /// </summary>
    private JObject Add(string entity, JObject obj) => server.Store.Add(entity, obj, 1);

    private JObject Zeit(DateTime start, DateTime? ende, int mitarbeiter = 1)
    {
        var zeit = Add("Personalzeit", new JObject { ["MitarbeiterID"] = mitarbeiter, ["Start"] = start, ["Ende"] = ende });
        // Values the new time in the store, so its valued fields are worked out before the page
        // loads it.
        server.Store.Werten(zeit);
        return zeit;
    }

    /// <summary>The signed-in program with its start page opened from the menu.</summary>
    private async Task<Uc_Start> StartPage()
    {
        var main = await Ui.StartSignedIn(server);
        Ui.Run(() => Ui.Get<AccordionControlElement>(main, "acc_start").PerformClick());
        // The document control is a Uc_Start only once the menu click has loaded it, so Until
        // polls until the cast stops yielding null.
        return await Ui.Until(() => main.uc_StartDocument.Control as Uc_Start);
    }

    /// <summary>Focuses the first row of a detail view and clicks the menu item, which may open a modal form.</summary>
    private static void Click(Uc_Start page, string view, string item) => Ui.Run(() =>
    {
        Ui.Get<GridView>(page, view).FocusedRowHandle = 0;
        // Clicked through BeginInvoke so this Run returns at once; a modal edit form or question
        // opened by the click would otherwise hold the UI thread and time the call out.
        page.BeginInvoke(new Action(Ui.Get<BarButtonItem>(page, item).PerformClick));
    });

    public void Dispose() => Ui.CloseProgram();

    [Fact]
    public async Task A_past_day_with_an_open_time_is_faulty_until_its_end_is_entered()
    {
        server.Reset();
        var offen = Zeit(Gestern.AddHours(8), null);
        // Today's open time is still running, so only yesterday makes a faulty day.
        Zeit(Heute.AddHours(7), null);
        var page = await StartPage();
        var tage = Ui.Get<GridView>(page, "gv_fehlerhafteTage");

        await Ui.Until(() => tage.RowCount == 1);
        Assert.Equal(Gestern, Ui.Run(() => ((FehlerhafterTagDTO)tage.GetRow(0)!).Datum));

        Click(page, "gv_personalzeits", "bbi_personalzeit_edit");
        var egm = await Ui.Open<EGM_Personalzeit>();
        Ui.Run(() =>
        {
            Ui.Get<TimeEdit>(egm, "te_ende").EditValue = Gestern.AddHours(16);
            Ui.Get<SimpleButton>(egm, "sb_save").PerformClick();
        });

        await Ui.Until(() => tage.RowCount == 0);
        // 08:00 to the entered 16:00 is 480 minutes, read from the seeded object that the save
        // updated.
        Assert.Equal(480, (int?)offen["GewertetDauer"]);
    }

    [Fact]
    public async Task The_page_shows_todays_orders_the_remaining_leave_and_the_recomputed_balance()
    {
        server.Reset();
        Add("Auftragszeit", new JObject { ["MitarbeiterID"] = 1, ["AuftragID"] = 2, ["Start"] = Heute.AddHours(8), ["Ende"] = Heute.AddHours(9) });
        // Yesterday's order time is left out of the grid, which shows only today's order 2 as its
        // one row.
        Add("Auftragszeit", new JObject { ["MitarbeiterID"] = 1, ["AuftragID"] = 1, ["Start"] = Gestern.AddHours(8), ["Ende"] = Gestern.AddHours(9) });
        // 540 valued minutes on one day less one day's target of 480; last month's time and Ben's don't count.
        Zeit(Heute.AddHours(6), Heute.AddHours(10));
        Zeit(Heute.AddHours(11), Heute.AddHours(16));
        // The first of this month less one day: on the 14th, AddDays(-13) gives the 1st, and
        // AddDays(-1) then gives the previous month's last day.
        Zeit(Heute.AddDays(1 - Heute.Day).AddDays(-1).AddHours(8), Heute.AddDays(1 - Heute.Day).AddDays(-1).AddHours(12));
        Zeit(Heute.AddHours(6), Heute.AddHours(14), mitarbeiter: 2);
        // Only the approved leave day of this year counts.
        foreach (var (datum, schluessel, status) in new[] { (new DateTime(Heute.Year, 1, 2), 1, 3), (new DateTime(Heute.Year, 1, 5), 1, 1), (new DateTime(Heute.Year, 1, 6), 2, 3), (new DateTime(Heute.Year - 1, 12, 30), 1, 3) })
            Add("Fehlzeit", new JObject { ["MitarbeiterID"] = 1, ["Datum"] = datum, ["FehlzeitenSchluesselID"] = schluessel, ["Fehlzeitstatus"] = status });
        // Taken before the page opens; the recomputed result's stamp must not lie before it.
        var vorher = DateTime.Now.AddSeconds(-1);
        var page = await StartPage();
        var auftraege = Ui.Get<GridView>(page, "gv_auftraege");

        await Ui.Until(() => auftraege.RowCount == 1);
        Assert.Equal("A-1002", Ui.Run(() => ((Auftrag)auftraege.GetRow(0)!).Auftragsnummer));
        // 30 days a year less the one counting leave day is 29, formatted like the label in the
        // current culture.
        Assert.Equal($"{29m:N1}", Ui.Run(() => Ui.Get<LabelControl>(page, "lb_urlaubstage").Text));
        Assert.Equal("Jahresurlaub: 30 Tage", Ui.Run(() => Ui.Get<LabelControl>(page, "lb_urlaubstage_jahr").Text));
        // Signed in afresh: the month's result as the server works it out, with its time.
        var stempel = (DateTime)server.Store.Set("Monatsergebnis").Single()["BearbeitetAm"]!;
        // The 60 surplus minutes show as 1 hour to two places, and the stamp shows to the minute.
        Assert.Equal(($"{1m:N2}", $"Aktualisiert: {stempel:dd.MM.yyyy HH:mm}"), Ui.Run(() => (Ui.Get<LabelControl>(page, "lb_gleitzeit").Text, Ui.Get<LabelControl>(page, "lb_gleitzeit_lastupdate").Text)));

        Zeit(Heute.AddHours(17), Heute.AddHours(18));
        // Recomputes and reloads on the UI thread; the extra hour makes 600 − 480 = 120 minutes,
        // so the label turns to 2.
        Ui.Run(page.CalcMonatsergebnisAndRefreshData);

        await Ui.Until(() => Ui.Get<LabelControl>(page, "lb_gleitzeit").Text == $"{2m:N2}");
        stempel = (DateTime)server.Store.Set("Monatsergebnis").Single()["BearbeitetAm"]!;
        Assert.True(stempel >= vorher);
        // The label shows the new stamp only to the minute, so it is compared in that format.
        await Ui.Until(() => Ui.Get<LabelControl>(page, "lb_gleitzeit_lastupdate").Text == $"Aktualisiert: {stempel:dd.MM.yyyy HH:mm}");
    }

    [Fact]
    public async Task Deleting_a_faulty_days_times_from_the_menu_asks_first_and_deletes_only_on_yes()
    {
        server.Reset();
        var personalzeit = Zeit(Gestern.AddHours(8), null);
        var auftragszeit = Add("Auftragszeit", new JObject { ["MitarbeiterID"] = 1, ["AuftragID"] = 1, ["Start"] = Gestern.AddHours(8), ["Ende"] = Gestern.AddHours(9) });
        var page = await StartPage();
        var tage = Ui.Get<GridView>(page, "gv_fehlerhafteTage");
        await Ui.Until(() => tage.RowCount == 1 && Ui.Get<GridView>(page, "gv_auftragszeits").RowCount == 1);

        // Removing the order time first keeps yesterday faulty, since its open personal time
        // remains.
        Click(page, "gv_auftragszeits", "bbi_auftragszeit_delete");
        Assert.Contains("Auftragszeit löschen", await Ui.Answer(DialogResult.Yes));
        await Ui.Until(() => Ui.Get<GridView>(page, "gv_auftragszeits").RowCount == 0);
        Assert.DoesNotContain(auftragszeit, server.Store.Set("Auftragszeit"));

        Click(page, "gv_personalzeits", "bbi_personalzeit_delete");
        Assert.Contains("Personalzeit löschen", await Ui.Answer(DialogResult.No));
        // A No sends nothing to wait on, so a short pause lets a wrongly sent delete reach the
        // store before the check.
        await Task.Delay(300);
        Assert.Contains(personalzeit, server.Store.Set("Personalzeit"));

        Click(page, "gv_personalzeits", "bbi_personalzeit_delete");
        await Ui.Answer(DialogResult.Yes);
        // With its only personal time deleted, yesterday no longer counts as faulty.
        await Ui.Until(() => tage.RowCount == 0);
        Assert.DoesNotContain(personalzeit, server.Store.Set("Personalzeit"));
    }
}
