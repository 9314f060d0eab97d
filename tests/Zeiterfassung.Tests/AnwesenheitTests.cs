/*
 * Drives the attendance board of the main window against the test server and reads its list rows
 * as Anwesenheit items through Zeilen. Each test resets the server data and opens the board
 * through Tafel, which waits for the expected number of rows. The first test clocks in one user
 * with PZEHelper.Start and checks all three rows. It then adds an absence record to the server
 * data and presses the refresh button so the board can change. The second test types into the
 * search box and expects the list to shrink to one row.
 */
using AlnoNix.Core.Views;
using DevExpress.XtraEditors;
using Newtonsoft.Json.Linq;
using Xunit;
using ZeiterfassungSDK.Helper;
using ZeiterfassungSDK.Models;

namespace Zeiterfassung.Tests;

[Collection("server")]
public class AnwesenheitTests(ServerFixture server) : IDisposable
{
    public void Dispose() => Ui.CloseProgram();

    [Fact]
    public async Task The_board_shows_the_clocked_in_user_present_since_the_start_and_the_other_absent_then_on_leave()
    {
        server.Reset();
        await server.SignIn();
        Assert.True(await PZEHelper.Start(1));
        // The expected "Anwesend seit" text is built from the start time the server stored,
        // formatted as HH:mm, so the assertion holds whatever minute the test runs at.
        var start = (DateTime)server.Store.Set("Personalzeit").Single()["Start"]!;

        var (page, liste) = await Tafel(3);
        Assert.Equal(new[] { ("Berger, Anna", true, $"Anwesend seit {start:HH:mm}", "Homeoffice"), ("Kraus, Ben", false, "", null), ("Wolf, Carla", false, "", null) },
            Ui.Run(() => Zeilen(liste).Select(x => (x.MitarbeiterMatchCode, x.Anwesend, x.AnwStr, x.Buchungsgrund)).ToList()));

        // An absence for employee 2, dated today, is written straight into the server data. The
        // board is expected to show the "Urlaub" row only after the refresh press below.
        server.Store.Add("Fehlzeit", new JObject { ["Datum"] = DateTime.Today, ["MitarbeiterID"] = 2, ["FehlzeitenSchluesselID"] = 1, ["Fehlzeitstatus"] = 3 }, 1);
        Ui.Run(() => Ui.Get<Button>(page, "sb_refresh").PerformClick());
        await Ui.Until(() => Zeilen(liste).Any(x => x.AnwStr == "Urlaub"));
        Assert.False(Ui.Run(() => Zeilen(liste).Single(x => x.AnwStr == "Urlaub").Anwesend));
    }

    [Fact]
    public async Task The_search_box_narrows_the_board_to_the_matching_name()
    {
        server.Reset();
        var (page, liste) = await Tafel(3);
        Ui.Run(() => Ui.Get<SearchControl>(page, "sc_search").Text = "kraus");

        await Ui.Until(() => liste.Items.Count == 1);
        Assert.Equal("Kraus, Ben", Ui.Run(() => Zeilen(liste).Single().MitarbeiterMatchCode));
    }

    /// <summary>Starts the program signed in and opens the board as Frm_Main does once the module is licensed.</summary>
    async Task<(Uc_Anwesenheit, ImageListBoxControl)> Tafel(int zeilen)
    {
        var main = await Ui.StartSignedIn(server);
        Ui.Run(() => main.tabbedView1.Controller.Activate(main.uc_AnwesenheitDocument));
        var page = await Ui.Until(() => main.uc_AnwesenheitDocument.Control as Uc_Anwesenheit);
        var liste = Ui.Get<ImageListBoxControl>(page, "ilbc_mitarbeiters");
        await Ui.Until(() => liste.Items.Count == zeilen);
        return (page, liste);
    }

    static IEnumerable<Anwesenheit> Zeilen(ListBox liste) => liste.Items.Cast<Anwesenheit>();
}
