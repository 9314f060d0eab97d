using AlnoNix.Core.Views;
using AlnoNix.Core.Views.Auswahlmasken;
using AlnoNix.Helper;
using AlnoNix.Properties;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Newtonsoft.Json.Linq;
using Xunit;
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities;
using ZeiterfassungSDK.Models;

namespace Zeiterfassung.Tests;

[Collection("server")]
public class SchnellerfassungTests(ServerFixture server) : IDisposable
{
    /// <summary>
    /// A fixed day, so each run books and reads the same times.
    /// </summary>
    static readonly DateTime Tag = new(2026, 3, 10);

    /// <summary>
    /// xUnit disposes the class after each test, so every test starts the program anew.
    /// </summary>
    public void Dispose() => Ui.CloseProgram();

    /// <summary>
    /// The page at the day with a personal time 08:00–16:00 and the favourites given besides the data file's, opened the way
    /// the menu entry does once the module is licensed; returns when its loads are done.
    /// </summary>
    async Task<Uc_Schnellerfassung> Open(params int[] favoriten)
    {
        server.Reset();
        // Werten gives the time 08:00 to 16:00 a valued duration of 480 minutes, the total that
        // Loaded waits for.
        server.Store.Werten(server.Store.Add("Personalzeit", new JObject { ["MitarbeiterID"] = 1, ["Start"] = Tag.AddHours(8), ["Ende"] = Tag.AddHours(16) }, 1));
        foreach (var auftrag in favoriten)
            server.Store.Add("Favorit", new JObject { ["MitarbeiterID"] = 1, ["AuftragID"] = auftrag }, 1);
        var main = await Ui.StartSignedIn(server);
        Ui.Run(() =>
        {
            Uc_Schnellerfassung.SelectedDatum = Tag;
            main.tabbedView1.Controller.Activate(main.uc_SchnellerfassungDocument);
        });
        var page = (Uc_Schnellerfassung)main.uc_SchnellerfassungDocument.Control!;
        await Loaded(page);
        return page;
    }

    // The day's load runs twice (setting the day field starts another one); done once no request is open for a while.
    static async Task Loaded(Uc_Schnellerfassung page)
    {
        // te_gesamt holds the day's personal time in minutes once loaded. Equals compares the
        // boxed value, since EditValue is an object.
        await Ui.Until(() => Equals(Ui.Get<TextEdit>(page, "te_gesamt").EditValue, 480));
        await Ui.Idle();
    }

    static List<T> Rows<T>(Uc_Schnellerfassung page, string view)
    {
        var gv = Ui.Get<GridView>(page, view);
        return Ui.Run(() => Enumerable.Range(0, gv.RowCount).Select(i => (T)gv.GetRow(i)!).ToList());
    }

    // Focuses the order and adds an order time for it with the duration.
    static void Buchen(Uc_Schnellerfassung page, int auftragRow, int dauer) => Ui.Run(() =>
    {
        Ui.Get<GridView>(page, "gv_auftraege").FocusedRowHandle = auftragRow;
        Ui.Get<BarButtonItem>(page, "bbi_aze_fromauftrag").PerformClick();
        Ui.Get<SpinEdit>(page, "sp_dauer").EditValue = dauer;
    });

    // Runs a click that may show a modal box; the box is answered while it waits.
    static Task Click(Action click) => Task.Run(() => Ui.Run(click));

    [Fact]
    public async Task Save_stores_the_order_times_and_the_reloaded_page_shows_nothing_remaining()
    {
        // Order 2 is made a favourite besides the one the data file holds, so both orders show in
        // the list.
        var page = await Open(2);
        Assert.Equal(new[] { "A-1001", "A-1002" }, Rows<AuftragFavorit>(page, "gv_auftraege").Select(x => x.Auftrag.Auftragsnummer));

        Buchen(page, 0, 240);
        // Setting the start after the duration places the time: 240 minutes from 08:00 ends at
        // 12:00, and from 12:00 at 16:00.
        Ui.Run(() => Ui.Get<TimeEdit>(page, "de_start").EditValue = Tag.AddHours(8));
        Buchen(page, 1, 240);
        Ui.Run(() => Ui.Get<TimeEdit>(page, "de_start").EditValue = Tag.AddHours(12));
        Assert.Equal(Tag.AddHours(16), Ui.Run(() => Ui.Get<TimeEdit>(page, "de_ende").EditValue));
        Ui.Run(() => Ui.Get<SimpleButton>(page, "sb_save").PerformClick());

        await Ui.Until(() => server.Store.Set("Auftragszeit").Count == 2);
        await Loaded(page);
        Assert.Equal(new[] { (1, 8, 12, 240), (2, 12, 16, 240) }, server.Store.Set("Auftragszeit")
            .Select(x => ((int)x["AuftragID"]!, ((DateTime)x["Start"]!).Hour, ((DateTime)x["Ende"]!).Hour, (int)x["Dauer"]!)));
        var shown = Rows<Auftragszeit>(page, "gv_auftragszeiten");
        Assert.Equal(new[] { "A-1001", "A-1002" }, shown.Select(x => x.Auftrag!.Auftragsnummer));
        // The grid shows the stored records, each with the id the store gave it.
        Assert.All(shown, x => Assert.NotEqual(0, x.Id));
        // 240 plus 240 fills the 480 minutes, so nothing remains.
        Assert.Equal(0, Ui.Run(() => Ui.Get<TextEdit>(page, "te_verbleibend").EditValue));
    }

    [Fact]
    public async Task The_duration_column_shows_an_order_time_in_each_time_format()
    {
        var page = await Open();
        // Added after the page opened, so only the refresh below shows it.
        server.Store.Add("Auftragszeit", new JObject { ["MitarbeiterID"] = 1, ["AuftragID"] = 1, ["Start"] = Tag.AddHours(8), ["Ende"] = Tag.AddHours(11), ["Dauer"] = 180 }, 1);
        var zeitformat = Settings.Default.Zeitformat;
        var shown = new List<string>();
        try
        {
            // For each format, the setting is changed, the page reloaded and the Dauer cell of the
            // single row read. The setting is shared, so finally puts it back.
            foreach (var format in new[] { (int)AlnoNix.Enums.Zeitformat.Standard, (int)AlnoNix.Enums.Zeitformat.Minuten, (int)AlnoNix.Enums.Zeitformat.Industrieminute })
            {
                Settings.Default.Zeitformat = format;
                Ui.Run(page.RefreshData);
                await Loaded(page);
                shown.Add(Ui.Run(() => (string)Ui.Get<DataGridView>(Ui.Get<GridView>(page, "gv_auftragszeiten"), "Grid").Rows.Cast<DataGridViewRow>()
                    .Single().Cells.Cast<DataGridViewCell>().Single(c => c.OwningColumn.HeaderText == "Dauer").Value));
            }
        }
        finally { Settings.Default.Zeitformat = zeitformat; }
        // 180 minutes as hours, minutes and seconds, then as minutes, then as decimal hours (180 /
        // 60 = 3.00).
        Assert.Equal(new[] { "03:00:00", "180 min", "3.00" }, shown);
    }

    [Fact]
    public async Task Save_with_less_than_the_minimum_share_sends_nothing_and_names_the_minimum()
    {
        var page = await Open();
        // 240 of the day's 480 minutes is 50%, below the required 80%.
        Buchen(page, 0, 240);

        var click = Click(() => Ui.Get<SimpleButton>(page, "sb_save").PerformClick());
        var text = await Ui.Answer(DialogResult.OK);
        await click;

        Assert.Contains("Mindestens 80% Ihrer Personalzeiten", text);
        Assert.Contains("Derzeit verteilt: 50%", text);
        // Nothing reaches the store, and the unsaved time stays on the page.
        Assert.Empty(server.Store.Set("Auftragszeit"));
        Assert.Single(Rows<Auftragszeit>(page, "gv_auftragszeiten"));
    }

    [Fact]
    public async Task Save_on_a_day_without_personal_time_names_the_order_time_as_too_much()
    {
        var page = await Open();
        // Tag plus 32 hours is 08:00 of the next day, which has no personal time. The forward
        // button moves the page there, so the total is 0 and the single 60-minute order time is
        // too much.
        server.Store.Add("Auftragszeit", new JObject { ["MitarbeiterID"] = 1, ["AuftragID"] = 1, ["Start"] = Tag.AddHours(32), ["Ende"] = Tag.AddHours(33), ["Dauer"] = 60 }, 1);
        Ui.Run(() => Ui.Get<SimpleButton>(page, "sb_tag_forward").PerformClick());
        await Ui.Until(() => Equals(Ui.Get<TextEdit>(page, "te_gesamt").EditValue, 0) && Rows<Auftragszeit>(page, "gv_auftragszeiten").Count == 1);
        await Ui.Idle();

        var click = Click(() => Ui.Get<SimpleButton>(page, "sb_save").PerformClick());
        Assert.Contains("Zu viel Zeit verteilt", await Ui.Answer(DialogResult.OK));
        await click;
    }

    [Fact]
    public async Task An_order_picked_in_the_dialog_is_marked_as_favourite_and_unmarked_again()
    {
        var page = await Open();
        var add = Click(() => Ui.Get<BarButtonItem>(page, "bbi_auftrag_add").PerformClick());
        // The picker is modal, so the add click runs on its own task until OK closes the picker.
        var picker = await Ui.Open<AWM_Auftrag>();
        var lue = Ui.Get<LookUpEdit>(picker, "lue_auftrag");
        await Ui.Until(() => lue.Items.Count == 1);
        Ui.Run(() =>
        {
            lue.EditValue = 2;
            Ui.Get<SimpleButton>(picker, "sb_ok").PerformClick();
        });
        await add;

        var orders = Rows<AuftragFavorit>(page, "gv_auftraege");
        // Order 1 stays the favourite; the picked order 2 is added unmarked.
        Assert.Equal(new[] { (1, true), (2, false) }, orders.Select(x => (x.Auftrag.Id, x.IsFavourite)));
        var favourite = Ui.Get<BarButtonItem>(page, "bbi_favourite");
        Ui.Run(() =>
        {
            Ui.Get<GridView>(page, "gv_auftraege").FocusedRowHandle = 1;
            // Marking the focused order stores a Favorit for anna and order 2. The second click
            // below removes it again, leaving only order 1's.
            favourite.PerformClick();
        });
        await Ui.Until(() => Rows<AuftragFavorit>(page, "gv_auftraege")[1].IsFavourite);
        Assert.Contains(server.Store.Set("Favorit"), x => (int)x["MitarbeiterID"]! == 1 && (int)x["AuftragID"]! == 2);

        Ui.Run(() => favourite.PerformClick());
        await Ui.Until(() => !Rows<AuftragFavorit>(page, "gv_auftraege")[1].IsFavourite);
        Assert.Equal(new[] { 1 }, server.Store.Set("Favorit").Select(x => (int)x["AuftragID"]!));
    }

    [Fact]
    public void Calc_keeps_end_duration_and_share_consistent_and_names_each_change()
    {
        var aze = new Auftragszeit { Start = Tag.AddHours(8), Ende = Tag.AddHours(10), Dauer = 120 };
        // Gesamt is the day's 480 minutes; the calculation edits the selected order time in place.
        var calc = new SchnellerfassungCalc { SelectedDatum = Tag, Gesamt = 480, Auftragszeits = new() { aze } };
        var changed = new List<string>();
        calc.PropertyChanged += (s, e) => changed.Add(e.PropertyName!);
        calc.Auftragszeit = aze;
        Assert.Contains("Prozent", changed);

        changed.Clear();
        calc.Dauer = 240;
        // A Dauer of 240 from 08:00 ends at 12:00, which is 240 / 480 = 50%, and the change is
        // written into the selected time.
        Assert.Equal((Tag.AddHours(12), 50), (calc.Ende, calc.Prozent));
        Assert.Equal(Tag.AddHours(12), aze.Ende);
        Assert.Contains("Prozent", changed);

        changed.Clear();
        calc.Ende = Tag.AddHours(14);
        // Ende at 14:00 gives 360 minutes, 75%, and 480 - 360 = 120 remaining. The changes are
        // raised in the order Ende, Dauer, Prozent.
        Assert.Equal((360, 75, 360, 120), (calc.Dauer, calc.Prozent, aze.Dauer, calc.Verbleibend));
        Assert.Equal(new[] { "Ende", "Dauer", "Prozent" }, changed);

        // A time of day alone is placed on the day and capped at Start plus Gesamt.
        calc.Ende = new DateTime(1, 1, 1, 17, 0, 0);
        // 17:00 on the day is past 08:00 plus 480 minutes, so Ende becomes 16:00, with 480 minutes
        // and 100%.
        Assert.Equal((Tag.AddHours(16), 480, 100), (calc.Ende, calc.Dauer, calc.Prozent));

        // A cleared selection leaves no entry to edit.
        calc.Auftragszeit = null;
        calc.Dauer = 60;
        // aze keeps the 480 minutes it last got.
        Assert.Equal(480, aze.Dauer);
    }
}
