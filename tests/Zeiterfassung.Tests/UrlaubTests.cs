/*
 * UI tests for the leave page. They drive the real WinForms and DevExpress program against a
 * shared server fixture, and each test checks both the server's store records and what the page
 * shows. Every test first resets the store and may seed requests with Beantragt. Seite then starts
 * the program and waits until the page has loaded May 2030 with the days selected. Dialogs are
 * opened through Dialog, which posts the click so that a modal form cannot block the test. Dispose
 * closes the program after each test.
 */
using System.Reflection;
using AlnoNix.Core.Views;
using AlnoNix.Core.Views.Eingabemasken;
using DevExpress.XtraBars;
using DevExpress.XtraScheduler;
using Newtonsoft.Json.Linq;
using Xunit;
using ZenraRo.Zeiterfassung.SharedKernel.Commons.Enums;
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities;
using ZeiterfassungSDK.Models;

namespace Zeiterfassung.Tests;

/// <summary>
/// The "server" collection shares one ServerFixture, so these tests run one after another and see
/// the same store, which is why each one resets it first.
/// </summary>
[Collection("server")]
public class UrlaubTests(ServerFixture server) : IDisposable
{
    /// <summary>
    /// xUnit builds a new instance for each test, so the program is closed after every single test.
    /// </summary>
    public void Dispose() => Ui.CloseProgram();

    // Wednesday 1 May 2030 is a holiday, the 4th and 5th are a weekend.
    static readonly DateTime Mai = new(2030, 5, 1);

    [Fact]
    public async Task Requesting_leave_stores_the_working_days_and_the_calendar_and_my_requests_show_it()
    {
        server.Reset();
        // Selecting 1 to 6 May leaves only the 2nd, 3rd and 6th as working days, because the 1st
        // is a holiday and the 4th and 5th are a weekend.
        var page = await Seite(Mai, Mai.AddDays(5));
        var form = await Dialog<EGM_Urlaubsantrag>(page, Ui.Get<BarItem>(page, "bbi_urlaub_beantragen"));
        Ui.Run(() =>
        {
            var grid = Find<DataGridView>(Ui.Get<Control>(form, "gc_urlaubstage"));
            // There are three rows, one for each working day left in the selection, so 30 - 3 = 27
            // days remain.
            Assert.Equal(3, grid.RowCount);
            Assert.Equal("27", Ui.Get<Label>(form, "lb_urlaubstage_nach_value").Text);
            // Marking the third row (6 May) as half a day counts it as 0.5, so the request uses
            // 2.5 days and 27.5 remain.
            Click(grid, grid.Columns.Cast<DataGridViewColumn>().First(x => x.HeaderText == "Halbtags").Index, 2);
            // Formatting the decimal with the current culture makes the expected separator match
            // the label's own formatting.
            Assert.Equal($"{27.5m}", Ui.Get<Label>(form, "lb_urlaubstage_nach_value").Text);
            Ui.Get<DevExpress.XtraEditors.MemoEdit>(form, "mem_notiz").EditValue = "Brückentage";
            Ui.Get<Button>(form, "sb_save").PerformClick();
        });
        await Ui.Until(() => !form.Visible);

        // Antragstatus 0 is the status that the withdrawal test seeds as an open request.
        var antrag = (JObject)Assert.Single(server.Store.Set("Urlaubsantrag"));
        Assert.Equal(("Brückentage", 0), ((string?)antrag["Notiz"], (int)antrag["Antragstatus"]!));
        var tage = server.Store.Set("Fehlzeit").Where(x => (int?)x["UrlaubsantragID"] == (int)antrag["Id"]!).ToList();
        Assert.Equal(new[] { Mai.AddDays(1), Mai.AddDays(2), Mai.AddDays(5) }, tage.Select(x => (DateTime)x["Datum"]!));
        // Key 1 is the leave key; the other-absence test stores key 2.
        Assert.All(tage, x => Assert.Equal(1, (int)x["FehlzeitenSchluesselID"]!));
        // Index 2 is 6 May, because the line above asserts that the days come in date order.
        Assert.True((bool)tage[2]["Halbtags"]!);

        var calendar = Ui.Get<SchedulerControl>(page, "sch_calendar");
        // The calendar reloads after the save, so the test polls until one appointment shows for
        // each of the three days.
        await Ui.Until(() => calendar.DataStorage!.Appointments.Count(x => x.Subject == "Urlaub - Berger, Anna") == 3);
        Assert.Equal($"{27.5m:0.#} / 30", Ui.Run(() => Ui.Get<Label>(page, "lb_urlaubstage_value").Text));

        var liste = await Antraege(page);
        var eintrag = Assert.Single(Ui.Run(() => liste.Items.Cast<NotificationUrlaubsantrag>().ToList()));
        // The range shown runs from the first to the last stored day, and the count includes the
        // half day.
        Assert.Equal(("Brückentage", "Urlaub: 02.05.2030 - 06.05.2030, 2,5 Tage", 0), (eintrag.Notiz, eintrag.ValueStr, eintrag.Status));
    }

    [Fact]
    public async Task Another_absence_type_is_stored_with_its_key_and_leaves_the_leave_days_alone()
    {
        server.Reset();
        // A single working day, Monday 13 May, is selected.
        var page = await Seite(Mai.AddDays(12), Mai.AddDays(12));
        // The absence type is picked by its caption from the popup menu that lists the types which
        // can be requested.
        var item = Ui.Get<PopupMenu>(page, "pup_urlaubsantrag").LinksPersistInfo.Select(x => x.Item).Single(x => x.Caption == "Gleitzeitausgleich");
        var form = await Dialog<EGM_Fehlzeitenantrag>(page, item);
        Ui.Run(() => Ui.Get<Button>(form, "sb_save").PerformClick());
        await Ui.Until(() => !form.Visible);

        var tag = (JObject)Assert.Single(server.Store.Set("Fehlzeit"));
        // Key 2 and Fehlzeitstatus 1 are stored; 1 is the status that Beantragt gives any request
        // that is not approved.
        Assert.Equal((Mai.AddDays(12), 2, 1), ((DateTime)tag["Datum"]!, (int)tag["FehlzeitenSchluesselID"]!, (int)tag["Fehlzeitstatus"]!));
        var calendar = Ui.Get<SchedulerControl>(page, "sch_calendar");
        await Ui.Until(() => calendar.DataStorage!.Appointments.Any(x => x.Subject == "Gleittag - Berger, Anna" && x.Start == Mai.AddDays(12)));
        // An absence under key 2 leaves the leave balance untouched.
        Assert.Equal("30 / 30", Ui.Run(() => Ui.Get<Label>(page, "lb_urlaubstage_value").Text));
    }

    [Fact]
    public async Task Withdrawing_an_open_request_removes_it_and_its_days_and_keeps_the_approved_one()
    {
        server.Reset();
        // 10 June is seeded as open (status 0) and 30 June as approved (status 2).
        Beantragt(Mai.AddDays(40), 0, "Pfingsten");
        Beantragt(Mai.AddDays(60), 2, "Sommer");
        var page = await Seite(Mai, Mai);
        var liste = await Antraege(page);
        Assert.Equal(new[] { "Pfingsten", "Sommer" }, Ui.Run(() => liste.Items.Cast<NotificationUrlaubsantrag>().Select(x => x.Notiz).ToList()));
        var calendar = Ui.Get<SchedulerControl>(page, "sch_calendar");
        // Moving the calendar to June makes the seeded day load as an appointment before the
        // request is withdrawn.
        Ui.Run(() => calendar.GoToDate(Mai.AddDays(40)));
        await Ui.Until(() => calendar.DataStorage!.Appointments.Any(x => x.Start == Mai.AddDays(40)));

        Ui.Run(() =>
        {
            // Index 0 is "Pfingsten", following the order asserted above.
            liste.SelectedIndex = 0;
            Ui.Get<BarItem>(page, "bbi_antrag_loeschen").PerformClick();
        });
        await Ui.Until(() => liste.Items.Count == 1);

        Assert.Equal("Sommer", Ui.Run(() => ((NotificationUrlaubsantrag)liste.Items[0]).Notiz));
        Assert.Equal("Sommer", (string?)Assert.Single(server.Store.Set("Urlaubsantrag"))["Notiz"]);
        // Only the approved request's day remains, so withdrawing a request also deleted its day.
        Assert.Equal(Mai.AddDays(60), (DateTime)Assert.Single(server.Store.Set("Fehlzeit"))["Datum"]!);
    }

    [Fact]
    public async Task A_selection_of_only_holidays_weekends_and_requested_days_stores_nothing_and_says_why()
    {
        server.Reset();
        // 2 and 3 May are already requested; with the 1st a holiday and the 4th and 5th a weekend,
        // the selection of 1 to 5 May has no day left.
        Beantragt(Mai.AddDays(1), 0, "Brücke", Mai.AddDays(2));
        var page = await Seite(Mai, Mai.AddDays(4));
        var form = await Dialog<EGM_Urlaubsantrag>(page, Ui.Get<BarItem>(page, "bbi_urlaub_beantragen"));
        // The click is posted with BeginInvoke because the save shows a message box, and Ui.Answer
        // confirms that box with OK and returns its text.
        Ui.Run(() => form.BeginInvoke(new Action(Ui.Get<Button>(form, "sb_save").PerformClick)));

        Assert.Contains("Keine Urlaubstage gewählt.", await Ui.Answer(DialogResult.OK));
        // Only the seeded request is present, so nothing new was stored.
        Assert.Single(server.Store.Set("Urlaubsantrag"));
        Ui.Run(() => Ui.Get<Button>(form, "sb_cancel").PerformClick());
        await Ui.Until(() => !form.Visible);
    }

    /// <summary>
    /// Starts the program signed in, opens the leave page as Frm_Main does once the module is licensed (it shows the
    /// current week), shows May 2030 and selects the days.
    /// </summary>
    async Task<Uc_Urlaub> Seite(DateTime von, DateTime bis)
    {
        var main = await Ui.StartSignedIn(server);
        Ui.Run(() => main.tabbedView1.Controller.Activate(main.uc_UrlaubDocument));
        var page = await Ui.Until(() => main.uc_UrlaubDocument.Control as Uc_Urlaub);
        // Both the list of absence types that can be requested and the private view cache must be
        // filled before the calendar is used.
        await Ui.Until(() => Ui.Get<List<FehlzeitenSchluessel>>(page, "BeantragbareFehlzeiten").Count > 0 && Ui.Get<object>(page, "_currentViewCache") != null);
        var calendar = Ui.Get<SchedulerControl>(page, "sch_calendar");
        // Before switching months, the test waits until the calendar shows the week that contains
        // today.
        await Ui.Until(() => calendar.Start <= DateTime.Today && DateTime.Today < calendar.Start.AddDays(7));
        // The first week loads twice (first fetch and activation); a late one would cover May's.
        await Ui.Idle();
        Ui.Run(() => calendar.GoToDate(Mai));
        // The holiday appointment with the holiday label proves that May's data has arrived.
        await Ui.Until(() => calendar.DataStorage!.Appointments.Any(x => x.Subject == "Tag der Arbeit" && (int)x.LabelKey! == (int)UrlaubskalenderLabel.Feiertag));
        // The interval ends one day after bis so that bis itself is inside the selection.
        Ui.Run(() => calendar.SelectedInterval = new TimeInterval(von, bis.AddDays(1)));
        return page;
    }

    /// <summary>"Meine Anträge" for 2030.</summary>
    static async Task<DevExpress.XtraEditors.ImageListBoxControl> Antraege(Uc_Urlaub page)
    {
        var liste = Ui.Get<DevExpress.XtraEditors.ImageListBoxControl>(page, "ilbc_antraege");
        Ui.Run(() => Ui.Get<Button>(page, "sb_antraege").PerformClick());
        // The list is ready once it has a data source and the private _blockListRefresh flag is
        // cleared.
        await Ui.Until(() => liste.DataSource != null && !Ui.Get<bool>(page, "<_blockListRefresh>k__BackingField"));
        // Setting the date to the start of 2030 lists that year's requests.
        Ui.Run(() => Ui.Get<DevExpress.XtraEditors.DateEdit>(page, "de_antraege").EditValue = new DateTime(2030, 1, 1));
        await Ui.Until(() => liste.Items.Count > 0);
        return liste;
    }

    /// <summary>
    /// Posting the click means that the dialog's modal loop does not block Ui.Run; Ui.Open then
    /// waits for the form of type T.
    /// </summary>
    static async Task<T> Dialog<T>(Control page, BarItem item) where T : Form
    {
        Ui.Run(() => page.BeginInvoke(new Action(item.PerformClick)));
        return await Ui.Open<T>();
    }

    /// <summary>A request of anna's as the server holds it, with its days.</summary>
    void Beantragt(DateTime von, int status, string notiz, DateTime? bis = null)
    {
        var antrag = server.Store.Add("Urlaubsantrag", new JObject { ["Notiz"] = notiz, ["Antragstatus"] = status, ["MitarbeiterID"] = 1 }, 1);
        // One absence day is added for each date from von to bis inclusive, or for von alone when
        // bis is null; an approved request (status 2) gives its days status 3, and any other
        // status gives 1.
        for (var tag = von; tag <= (bis ?? von); tag = tag.AddDays(1))
            server.Store.Add("Fehlzeit", new JObject
            {
                ["Datum"] = tag, ["MitarbeiterID"] = 1, ["FehlzeitenSchluesselID"] = 1, ["UrlaubsantragID"] = antrag["Id"], ["Fehlzeitstatus"] = status == 2 ? 3 : 1
            }, 1);
    }

    /// <summary>A left click on the cell, as the mouse gives it.</summary>
    static void Click(DataGridView grid, int column, int row)
    {
        // The cell is clicked at its centre; for a cell that is not displayed the rectangle is
        // empty, so the point falls at the grid's corner.
        var cell = grid.GetCellDisplayRectangle(column, row, false);
        var e = new MouseEventArgs(MouseButtons.Left, 1, cell.X + cell.Width / 2, cell.Y + cell.Height / 2, 0);
        // The protected mouse handlers are called through reflection, in the order a real click
        // raises them, so that the grid's own cell handling runs.
        foreach (var name in new[] { "OnMouseDown", "OnMouseUp", "OnMouseClick" })
            typeof(Control).GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic)!.Invoke(grid, [e]);
    }

    /// <summary>
    /// The search looks for a T among the direct children before it descends into each child in
    /// order.
    /// </summary>
    static T Find<T>(Control parent) where T : Control
        => parent.Controls.OfType<T>().FirstOrDefault() ?? parent.Controls.Cast<Control>().Select(Find<T>).First(x => x != null);
}
