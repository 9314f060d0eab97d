/*
 * UI end-to-end tests of the times page run against a shared server fixture. Each test resets the
 * store, seeds personal and order times for one fixed day, opens the page signed in, then drives
 * entry forms and dialogs and checks both the grids and the store. Helpers read grid cells by
 * column caption and run clicks on the UI thread. Clicks that open a modal form or message box are
 * started on a background task, so the test can await the form with Ui.Open or answer the box with
 * Ui.Answer. OpenZeiten switches the time format to minutes, and Dispose restores it and closes
 * the program.
 */
using System.Reflection;
using AlnoNix.Core.Views;
using AlnoNix.Core.Views.Eingabemasken;
using AlnoNix.Properties;
using DevExpress.XtraGrid.Views.Grid;
using Newtonsoft.Json.Linq;
using Xunit;
using ZeiterfassungSDK.ViewModels;

namespace Zeiterfassung.Tests;

/// <summary>
/// xUnit runs the tests of one collection one after another and gives them the same ServerFixture,
/// which is why every test begins with server.Reset().
/// </summary>
[Collection("server")]
public class ZeitenTests(ServerFixture server) : IDisposable
{
    /// <summary>
    /// All seeded and entered times are whole-hour offsets from this one day, so the day grid holds
    /// a single row.
    /// </summary>
    static readonly DateTime Tag = new(2026, 1, 5);
    /// <summary>
    /// Captured when the test instance is created, because OpenZeiten overwrites the setting and
    /// Dispose writes this value back.
    /// </summary>
    readonly int zeitformat = Settings.Default.Zeitformat;

    public void Dispose()
    {
        Ui.CloseProgram();
        Settings.Default.Zeitformat = zeitformat;
    }

    /// <summary>
    /// The hours are added to Tag, so Personalzeit(8, 12) spans four hours and shows as 240 min.
    /// </summary>
    void Personalzeit(int von, int bis)
    {
        var pz = server.Store.Add("Personalzeit", new JObject { ["MitarbeiterID"] = 1, ["Start"] = Tag.AddHours(von), ["Ende"] = Tag.AddHours(bis) }, 1);
        server.Store.Werten(pz);
    }

    /// <summary>
    /// Dauer is stored in minutes as (bis - von) * 60, so 8 to 10 gives 120. The stored object is
    /// returned so a caller can add fields, as the deletion test does with Exportdatum.
    /// </summary>
    JObject Auftragszeit(int von, int bis) => server.Store.Add("Auftragszeit",
        new JObject { ["MitarbeiterID"] = 1, ["AuftragID"] = 1, ["Start"] = Tag.AddHours(von), ["Ende"] = Tag.AddHours(bis), ["Dauer"] = (bis - von) * 60 }, 1);

    /// <summary>Opens the times page from the menu and waits for the day rows.</summary>
    async Task<Uc_Zeiten> OpenZeiten(int tage = 1)
    {
        // Set before the program starts, so the columns are formatted like "240 min".
        Settings.Default.Zeitformat = (int)AlnoNix.Enums.Zeitformat.Minuten;
        var main = await Ui.StartSignedIn(server);
        Ui.Run(() => Ui.Get<DevExpress.XtraBars.Navigation.AccordionControlElement>(main, "acc_uebersicht").PerformClick());
        var zeiten = await Ui.Until(() => main.uc_ZeitenDocument.Control as Uc_Zeiten);
        // Waits until the day grid has loaded tage rows; the default of 1 matches the single
        // seeded day.
        await Ui.Until(() => View(zeiten, "gv_root").RowCount == tage);
        // Focusing the first day fills the detail grids gv_pze and gv_aze with that day's times.
        Ui.Run(() => View(zeiten, "gv_root").FocusedRowHandle = 0);
        return zeiten;
    }

    static GridView View(Uc_Zeiten zeiten, string name) => Ui.Get<GridView>(zeiten, name);

    /// <summary>The cells the view shows, by column caption, of its data rows.</summary>
    static List<Dictionary<string, string>> Shown(Uc_Zeiten zeiten, string view) => Ui.Run(() =>
        Ui.Get<DataGridView>(View(zeiten, view), "Grid").Rows.Cast<DataGridViewRow>()
            .Select(r => r.Cells.Cast<DataGridViewCell>().ToDictionary(c => c.OwningColumn.HeaderText, c => c.Value as string ?? ""))
            .Where(r => r.Values.Any(v => v != "")).ToList());

    /// <summary>Clicks a control whose handler opens a modal form, without waiting for it to close.</summary>
    static void ClickLater(Action click) => _ = Task.Run(() => Ui.Run(click));

    /// <summary>
    /// Unlike ClickLater, this waits for the handler to return, so it is only used where no modal
    /// form or message box stays open.
    /// </summary>
    static void Click(Form form, string button) => Ui.Run(() => Ui.Get<Button>(form, button).PerformClick());

    [Fact]
    public async Task A_day_shows_its_personal_and_order_time_and_their_sums_in_minutes()
    {
        server.Reset();
        Personalzeit(8, 12);
        Auftragszeit(8, 10);

        var zeiten = await OpenZeiten();

        var tag = Assert.Single(Shown(zeiten, "gv_root"));
        Assert.Equal("240 min", tag["Summe PZE"]);
        Assert.Equal("240 min", tag["Istzeit"]);
        // The order sum column shows only with the module; its format is the same.
        var sumAze = Ui.Run(() => View(zeiten, "gv_root").Columns["colSumAze"]!);
        // The column's own format string is applied to the focused row's SumAze value: the 8 to 10
        // order time gives 120 min.
        Assert.Equal("120 min", string.Format(sumAze.DisplayFormat.FormatString, Ui.Run(() => (PzeAzeVM)View(zeiten, "gv_root").GetFocusedRow()!).SumAze));
        Assert.Equal("240 min", Assert.Single(Shown(zeiten, "gv_pze"))["Dauer (gewertet)"]);
        var aze = Assert.Single(Shown(zeiten, "gv_aze"));
        Assert.Equal(("A-1001", "Montage Halle 3 (Werk Nord)", "120 min"), (aze["Auftragsnummer"], aze["Auftrag"], aze["Dauer"]));
    }

    [Fact]
    public async Task Entered_personal_and_order_times_reach_the_store_and_the_grid_and_a_changed_end_is_stored()
    {
        server.Reset();
        Personalzeit(8, 12);
        var zeiten = await OpenZeiten();

        // The add button opens EGM_Personalzeit modally, so the click runs in the background and
        // Ui.Open waits for the form.
        ClickLater(() => Ui.Get<Button>(zeiten, "sb_pze_add").PerformClick());
        var pze = await Ui.Open<EGM_Personalzeit>();
        Ui.Run(() =>
        {
            Ui.Get<DevExpress.XtraEditors.TimeEdit>(pze, "te_start").EditValue = Tag.AddHours(13);
            Ui.Get<DevExpress.XtraEditors.TimeEdit>(pze, "te_ende").EditValue = Tag.AddHours(15);
        });
        Click(pze, "sb_save");
        // 240 seeded minutes plus the new 13 to 15 entry give 360, which shows once the grid has
        // refreshed.
        await Ui.Until(() => Shown(zeiten, "gv_root").FirstOrDefault()?["Summe PZE"] == "360 min");
        // The last element of the set is the record the form just saved; its GewertetDauer is 120
        // for two hours.
        var neu = server.Store.Set("Personalzeit").OfType<JObject>().Last();
        Assert.Equal((1, Tag.AddHours(15), 120), ((int)neu["MitarbeiterID"]!, (DateTime)neu["Ende"]!, (int)neu["GewertetDauer"]!));

        // As sb_aze_add does once the module is licensed.
        ClickLater(() => typeof(Uc_Zeiten).GetMethod("ItemAddAze", BindingFlags.Instance | BindingFlags.NonPublic)!.Invoke(zeiten, null));
        // The form is opened through the page's non-public ItemAddAze method via reflection.
        var aze = await Ui.Open<EGM_Auftragszeit>();
        var auftrag = Ui.Get<DevExpress.XtraEditors.LookUpEdit>(aze, "lue_auftrag");
        // Waits until both orders are loaded into the lookup before selecting order 2.
        await Ui.Until(() => auftrag.Items.Count == 2);
        // The new order time starts at 8:00, the hour the seeded personal time begins.
        Assert.Equal(Tag.AddHours(8), Ui.Run(() => Ui.Get<DevExpress.XtraEditors.TimeEdit>(aze, "te_start").EditValue));
        Ui.Run(() =>
        {
            auftrag.EditValue = 2;
            Ui.Get<DevExpress.XtraEditors.TimeEdit>(aze, "te_ende").EditValue = Tag.AddHours(10);
        });
        Click(aze, "sb_save");
        await Ui.Until(() => Shown(zeiten, "gv_aze").Count == 1);
        Assert.Equal(("A-1002", "Wartung Presse (Werk Süd)", "120 min"), Shown(zeiten, "gv_aze").Select(x => (x["Auftragsnummer"], x["Auftrag"], x["Dauer"])).Single());
        var az = (JObject)Assert.Single(server.Store.Set("Auftragszeit"));
        Assert.Equal((1, 2, 120), ((int)az["MitarbeiterID"]!, (int)az["AuftragID"]!, (int)az["Dauer"]!));

        // Row 1 is the 13:00 entry, as the wait on te_start below confirms.
        Ui.Run(() => View(zeiten, "gv_pze").FocusedRowHandle = 1);
        ClickLater(() => Ui.Get<Button>(zeiten, "sb_pze_edit").PerformClick());
        pze = await Ui.Open<EGM_Personalzeit>();
        // Waits until the edit form has loaded the record before the end is changed.
        await Ui.Until(() => Equals(Ui.Get<DevExpress.XtraEditors.TimeEdit>(pze, "te_start").EditValue, Tag.AddHours(13)));
        Ui.Run(() => Ui.Get<DevExpress.XtraEditors.TimeEdit>(pze, "te_ende").EditValue = Tag.AddHours(16));
        Click(pze, "sb_save");
        // 240 plus 13 to 16 (180) gives 420.
        await Ui.Until(() => Shown(zeiten, "gv_root").FirstOrDefault()?["Summe PZE"] == "420 min");
        Assert.Equal(Tag.AddHours(16), (DateTime)server.Store.Find("Personalzeit", (int)neu["Id"]!, 1)!["Ende"]!);
    }

    [Fact]
    public async Task Deleting_an_order_time_asks_first_keeps_an_exported_one_and_removes_it_after_yes()
    {
        server.Reset();
        Personalzeit(8, 12);
        Auftragszeit(8, 10);
        // The 10 to 12 order time is marked as exported two days ago.
        Auftragszeit(10, 12)["Exportdatum"] = DateTime.Today.AddDays(-2);
        var zeiten = await OpenZeiten();

        // DeleteAzeAsync is what sb_aze_delete runs once the module is licensed.
        Ui.Run(() => View(zeiten, "gv_aze").FocusedRowHandle = 1);
        // Row 1 is the exported order time: Yes confirms the delete, then an OK box reports it as
        // already exported, and both records remain.
        var exportiert = Task.Run(() => Ui.Run(() => zeiten.DeleteAzeAsync()));
        await Ui.Answer(DialogResult.Yes);
        Assert.Contains("bereits exportiert", await Ui.Answer(DialogResult.OK));
        await exportiert;
        Assert.Equal(2, server.Store.Set("Auftragszeit").Count);

        Ui.Run(() => View(zeiten, "gv_aze").FocusedRowHandle = 0);
        var delete = Task.Run(() => Ui.Run(() => zeiten.DeleteAzeAsync()));
        // Answering No on row 0 leaves the store unchanged.
        Assert.Contains("Datensatz löschen?", await Ui.Answer(DialogResult.No));
        await delete;
        Assert.Equal(2, server.Store.Set("Auftragszeit").Count);

        // Yes on row 0 removes the 8 to 10 entry, so only the one starting at 10 remains.
        delete = Task.Run(() => Ui.Run(() => zeiten.DeleteAzeAsync()));
        await Ui.Answer(DialogResult.Yes);
        await Ui.Until(() => Shown(zeiten, "gv_aze").Count == 1);
        Assert.Equal(10, ((DateTime)((JObject)Assert.Single(server.Store.Set("Auftragszeit")))["Start"]!).Hour);
        await delete;
    }

    [Fact]
    public async Task A_personal_time_ending_before_its_start_longer_than_17_hours_or_without_start_is_not_saved_and_says_why()
    {
        server.Reset();
        Personalzeit(8, 12);
        var zeiten = await OpenZeiten();

        ClickLater(() => Ui.Get<Button>(zeiten, "sb_pze_add").PerformClick());
        var pze = await Ui.Open<EGM_Personalzeit>();
        // The three inputs are an end before the start, 6 to 24 (18 hours), and an empty start;
        // each one is answered with its message.
        foreach (var (von, bis, grund) in new (int?, int, string)[]
                 { (13, 12, "Ende darf nicht vor Start liegen."), (6, 24, "Personalzeit muss kürzer als 18 Stunden sein."), (null, 12, "Das Feld 'Start' darf nicht Leer sein.") })
        {
            Ui.Run(() =>
            {
                Ui.Get<DevExpress.XtraEditors.TimeEdit>(pze, "te_start").EditValue = von is { } v ? Tag.AddHours(v) : null;
                Ui.Get<DevExpress.XtraEditors.TimeEdit>(pze, "te_ende").EditValue = Tag.AddHours(bis);
            });
            // Save raises a message box instead of closing, so it is clicked in the background.
            ClickLater(() => Ui.Get<Button>(pze, "sb_save").PerformClick());
            Assert.Contains(grund, await Ui.Answer(DialogResult.OK));
        }
        // After every rejected save the form stays open and only the seeded personal time is
        // stored.
        Assert.True(Ui.Run(() => pze.Visible));
        Assert.Single(server.Store.Set("Personalzeit"));
        Click(pze, "sb_cancel");
        await Ui.Until(() => !pze.Visible);
    }
}
