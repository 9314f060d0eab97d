/*
 * Drives the time buttons of the main window against the test server and checks what they book in
 * the server data. Start resets the server and opens the program signed in. Press queues a click
 * on one of the wui_timectrl buttons, and Button reads a button's properties. Set and Funktionen
 * read the stored times and history entries. In these tests index 0 is the break button, 1 is
 * Start or Stop, and 2 is Start um or Stop um, which uses the time entered in te_start.
 */
using System.Reflection;
using AlnoNix.Core.Views;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraEditors;
using Newtonsoft.Json.Linq;
using Xunit;
using ZeiterfassungSDK.Enums;
using ZeiterfassungSDK.Repositories;

namespace Zeiterfassung.Tests;

[Collection("server")]
public class PersonalzeitenTests(ServerFixture server) : IDisposable
{
    public void Dispose() => Ui.CloseProgram();

    /// <summary>The main window once its start-up has checked the open time and loaded the booking reasons.</summary>
    private async Task<Frm_Main> Start()
    {
        server.Reset();
        var main = await Ui.StartSignedIn(server);
        await Ui.Until(() => main.uc_StartDocument.Control != null);
        return main;
    }

    /// <summary>
    /// Queues the press, as a click does: a quick answer lets the handler show its message at once, and the test
    /// answers it only after the press.
    /// </summary>
    private static void Press(Frm_Main main, int index) => Ui.Run(() =>
    {
        var panel = Ui.Get<WindowsUIButtonPanel>(main, "wui_timectrl");
        main.BeginInvoke(() => panel.PerformClick(panel.Buttons[index]));
    });

    private static DevExpress.XtraEditors.ButtonPanel.ButtonProperties Button(Frm_Main main, int index)
        => Ui.Run(() => Ui.Get<WindowsUIButtonPanel>(main, "wui_timectrl").Buttons[index].Properties);

    private JObject[] Set(string entity) => server.Store.Set(entity).OfType<JObject>().ToArray();

    /// <summary>
    /// Lists the function ids of all history entries in store order, so they can be compared with
    /// PersonalzeitVerlaufEintragFunktion values below.
    /// </summary>
    private int[] Funktionen => Set("PersonalzeitVerlaufEintrag").Select(x => (int)x["PersonalzeitVerlaufEintragFunktionID"]!).ToArray();

    [Fact]
    public async Task Start_with_a_booking_reason_then_Stop_books_one_time_and_switches_the_buttons()
    {
        var main = await Start();
        // The second booking reason is selected; the booked time is then expected to carry
        // BuchungsgrundID 2.
        Ui.Run(() => Ui.Get<LookUpEdit>(main, "lue_buchungsgrund").SelectedIndex = 1);

        Press(main, 1);
        await Ui.Until(() => Button(main, 1).Caption == "Stop");
        var zeit = Assert.Single(Set("Personalzeit"));
        // An open time must exist for employee 1 with reason 2 and an Ende that is still null.
        Assert.Equal((1, 2, JTokenType.Null), ((int)zeit["MitarbeiterID"]!, (int)zeit["BuchungsgrundID"]!, zeit["Ende"]!.Type));
        Assert.Equal(("Stop um", true), (Button(main, 2).Caption, Button(main, 0).Visible));
        await Ui.Until(() => Ui.Get<LabelControl>(main, "lb_Startzeit").Text == ((DateTime)zeit["Start"]!).ToString());

        Press(main, 1);
        await Ui.Until(() => Button(main, 1).Caption == "Start");
        zeit = Assert.Single(Set("Personalzeit"));
        Assert.Equal(2, (int)zeit["BuchungsgrundID"]!);
        // Stopping keeps the reason and sets an end that is no earlier than the start.
        Assert.True((DateTime)zeit["Ende"]! >= (DateTime)zeit["Start"]!);
        Assert.Equal(new[] { (int)PersonalzeitVerlaufEintragFunktion.Start, (int)PersonalzeitVerlaufEintragFunktion.Ende }, Funktionen);
        Assert.Equal(("Start um", false), (Button(main, 2).Caption, Button(main, 0).Visible));
    }

    [Fact]
    public async Task Start_um_and_Stop_um_book_the_entered_times()
    {
        var main = await Start();
        var te = Ui.Get<TimeEdit>(main, "te_start");
        var start = DateTime.Now.AddHours(-3);
        // Seconds and smaller parts are dropped so the stored start can be compared for equality;
        // for example, 09:41:27.5 becomes 09:41:00.
        start = new DateTime(start.Year, start.Month, start.Day, start.Hour, start.Minute, 0);

        Press(main, 2);
        Assert.Equal((true, false), Ui.Run(() => (te.Visible, Button(main, 1).Enabled)));
        Ui.Run(() =>
        {
            te.EditValue = start;
            // OnKeyPress is protected on Control, so it is invoked through reflection to deliver
            // Enter to the edit the way a key press would.
            typeof(Control).GetMethod("OnKeyPress", BindingFlags.Instance | BindingFlags.NonPublic)!.Invoke(te, [new KeyPressEventArgs((char)Keys.Enter)]);
        });
        await Ui.Until(() => Button(main, 1).Caption == "Stop");
        Assert.Equal(start, (DateTime)Assert.Single(Set("Personalzeit"))["Start"]!);
        Assert.Equal((false, true, "Stop um"), Ui.Run(() => (te.Visible, Button(main, 1).Enabled, Button(main, 2).Caption)));

        // The first press opens the time edit, the value is set 90 minutes after the start, and
        // the second press books it, which must give a GewertetDauer of 90.
        Press(main, 2);
        Ui.Run(() => te.EditValue = start.AddMinutes(90));
        Press(main, 2);
        await Ui.Until(() => Button(main, 1).Caption == "Start");
        var zeit = Assert.Single(Set("Personalzeit"));
        Assert.Equal((start.AddMinutes(90), 90), ((DateTime)zeit["Ende"]!, (int)zeit["GewertetDauer"]!));
        // Entered times are logged as Start_Fehlbuchung and Ende_Fehlbuchung, not as Start and
        // Ende.
        Assert.Equal(new[] { (int)PersonalzeitVerlaufEintragFunktion.Start_Fehlbuchung, (int)PersonalzeitVerlaufEintragFunktion.Ende_Fehlbuchung }, Funktionen);
    }

    [Fact]
    public async Task Pause_books_the_tenants_break_on_the_open_time_and_names_it()
    {
        var main = await Start();
        Press(main, 1);
        await Ui.Until(() => Button(main, 1).Caption == "Stop");

        Press(main, 0);
        // The break's name and its 15 minutes come from the server data, and the break must be
        // tied to the id of the open time.
        Assert.Contains("Kaffeepause (15 min) wurde gebucht", await Ui.Answer(DialogResult.OK));
        var pause = Assert.Single(Set("PersonalzeitUnterbrechung"));
        Assert.Equal(((int)Set("Personalzeit")[0]["Id"]!, 15), ((int)pause["PersonalzeitID"]!, (int)pause["Dauer"]!));
        // The open time comes back with its break, which the clock shows.
        await Ui.Until(() => Ui.Get<LabelControl>(main, "lb_time").Text.EndsWith(" - 15 min"));
    }

    [Fact]
    public async Task Stop_when_the_own_time_was_ended_elsewhere_books_nothing_and_shows_Start()
    {
        var main = await Start();
        Press(main, 1);
        await Ui.Until(() => Button(main, 1).Caption == "Stop");
        // A colleague's time is open, and another client of the user ends the user's own.
        var id = (int)Set("Personalzeit")[0]["Id"]!;
        // An open time for employee 2 is added straight to the server data, so the stop has to
        // tell the user's own time apart from another's.
        lock (server.Store)
            server.Store.Add("Personalzeit", new JObject { ["MitarbeiterID"] = 2, ["Start"] = DateTime.Now }, 1);
        // The user's time is ended through the repository, as another client would, before the
        // button is pressed.
        var other = await PersonalzeitRepository.Instance.GetSingle(id);
        other.Ende = DateTime.Now;
        await PersonalzeitRepository.Instance.Modify(id, other, PersonalzeitVerlaufEintragFunktion.Ende);
        // Both sets are serialized now so the press can be shown to change nothing in either of
        // them.
        var before = new JArray(Set("Personalzeit"), Set("PersonalzeitVerlaufEintrag")).ToString();

        Press(main, 1);
        await Ui.Until(() => Button(main, 1).Caption == "Start");
        Assert.Equal(before, new JArray(Set("Personalzeit"), Set("PersonalzeitVerlaufEintrag")).ToString());
        Assert.Equal(("Start um", false), (Button(main, 2).Caption, Button(main, 0).Visible));
    }
}
