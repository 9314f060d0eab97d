/*
 * Tests the account functions of the desktop program against the test server: the role check at
 * sign-in, sign-out, password change, the settings page and the bad-request dialog. The helpers
 * start the program with a cached token (Started), fill in and submit the login form (Login), find
 * the next visible login form (NextLogin), press a flyout button (Flyout) and read a stored
 * password from the server data (Passwort). Tests that change server data or settings restore them
 * in finally blocks.
 */
using AlnoNix.Core.Errors.Rest;
using AlnoNix.Core.Views;
using AlnoNix.Properties;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.ButtonPanel;
using Newtonsoft.Json;
using RestSharp;
using Xunit;
using ZeiterfassungSDK;
using ZeiterfassungSDK.Authentication;
using ZeiterfassungSDK.Classes;
using ZeiterfassungSDK.Handler;
using ZeiterfassungSDK.RequestObjects;

namespace Zeiterfassung.Tests;

[Collection("server")]
public class KontoTests(ServerFixture server) : IDisposable
{
    public void Dispose() => Ui.CloseProgram();

    /// <summary>Presses a button of the user flyout; what it opens may be modal, so it is only queued.</summary>
    private static void Flyout(Frm_Main main, string caption)
    {
        var fp = Ui.Get<FlyoutPanel>(main, "fp_main");
        var button = fp.OptionsButtonPanel.Buttons.Cast<IBaseButton>().First(x => x.Properties.Caption == caption);
        Ui.Run(() => main.BeginInvoke(() => fp.PerformClick(button)));
    }

    /// <summary>The program started with a cached token, once it has refreshed and cached the token.</summary>
    private async Task<Frm_Main> Started()
    {
        await server.SignIn();
        // This is the refresh token before the start. Started waits until the program holds a
        // different one that also appears in the cached settings text, which shows the program
        // refreshed and saved it.
        var first = AuthenticationHelper.JWTToken!.RefreshToken;
        // The signed-in token is written to the settings cache as JSON so that the program start
        // finds it.
        Settings.Default.Cache = JsonConvert.SerializeObject(AuthenticationHelper.JWTToken);
        var main = Ui.StartProgram();
        await Ui.Until(() => AuthenticationHelper.JWTToken?.RefreshToken is { } token && token != first && Settings.Default.Cache?.Contains(token) == true);
        return main;
    }

    private static void Login(Frm_Login login, string user, string password) => Ui.Run(() =>
    {
        Ui.Get<Control>(login, "te_benutzer").Text = user;
        Ui.Get<Control>(login, "te_passwort").Text = password;
        Ui.Get<Button>(login, "sb_anmelden").PerformClick();
    });

    /// <summary>
    /// The before argument excludes the login form already seen, so after a refused sign-in this
    /// finds only the new one. Passing null accepts any visible login form.
    /// </summary>
    private static Task<Frm_Login> NextLogin(Frm_Login? before)
        => Ui.Until(() => Application.OpenForms.OfType<Frm_Login>().FirstOrDefault(x => x.Visible && x != before));

    private string? Passwort(string user)
        => (string?)server.Store.Set("Mitarbeiter").First(x => (string?)x["UserName"] == user)["Password"];

    [Fact]
    public async Task An_account_without_the_desktop_role_is_signed_out_with_the_message()
    {
        Settings.Default.Cache = null;
        var main = Ui.StartProgram();
        var login = await Ui.Open<Frm_Login>();
        // ben signs in with his correct password. The expected outcome is the message box, a new
        // login form, no token, no cached token and a hidden main window.
        Login(login, "ben", "ben2026");

        Assert.Contains("keine Berechtigungen", await Ui.Answer(DialogResult.OK));
        var again = await NextLogin(login);
        Assert.Null(AuthenticationHelper.JWTToken);
        Assert.Null(Settings.Default.Cache);
        Assert.False(Ui.Run(() => main.Visible));
        Ui.Run(() => again.Dispose());
    }

    [Fact]
    public async Task Signing_out_deletes_the_cached_token_and_signing_in_again_brings_the_main_window_back()
    {
        var main = await Started();
        Assert.NotNull(Settings.Default.Cache);

        Flyout(main, "Abmelden");
        var login = await NextLogin(null);
        // By the time the new login form is visible, the cached token must already be gone.
        Assert.Null(Settings.Default.Cache);
        Assert.False(Ui.Run(() => main.Visible));

        Login(login, "anna", "anna2026");
        await Ui.Until(() => main.Visible && Ui.Get<Label>(main, "lb_user_top").Text == "Berger, Anna");
        await Ui.Until(() => Settings.Default.Cache != null);
    }

    [Fact]
    public async Task The_password_changes_only_with_the_right_old_one_and_a_new_one()
    {
        // The server is reset here and again in finally, because a successful change alters anna's
        // stored password for the tests that follow.
        server.Reset();
        var main = await Ui.StartSignedIn(server);
        Flyout(main, "Passwort ändern");
        var form = await Ui.Open<Frm_ChangePassword>();
        async Task<string> Save(string alt, string neu)
        {
            // The form takes a click again once the last one's message is answered and its handler has enabled it.
            await Ui.Until(() => Ui.Get<Control>(form, "lc_main").Enabled);
            Ui.Run(() =>
            {
                Ui.Get<TextEdit>(form, "te_password_old").EditValue = alt;
                Ui.Get<TextEdit>(form, "te_password_new").EditValue = neu;
                Ui.Get<TextEdit>(form, "te_password_new_repeat").EditValue = neu;
                form.BeginInvoke(() => Ui.Get<SimpleButton>(form, "sb_save").PerformClick());
            });
            return await Ui.Answer(DialogResult.OK);
        }

        try
        {
            // There are three attempts in order: an identical old and new password, a wrong old
            // password, then a valid change. The stored password must stay unchanged until the
            // last attempt.
            Assert.Contains("dürfen nicht gleich sein", await Save("anna2026", "anna2026"));
            Assert.Contains("alte Passwort ist falsch", await Save("falsch", "neu2026"));
            Assert.Equal("anna2026", Passwort("anna"));

            Assert.Contains("erfolgreich geändert", await Save("anna2026", "neu2026"));
            await Ui.Until(() => !form.Visible);
            Assert.Equal("neu2026", Passwort("anna"));
            // The new password must now authenticate and the old one must not.
            Assert.NotNull((await AuthenticationService.Authenticate("anna", "neu2026", 1)).response);
            Assert.Null((await AuthenticationService.Authenticate("anna", "anna2026", 1)).response);
        }
        finally
        {
            server.Reset();
        }
    }

    [Fact]
    public async Task Settings_changed_on_their_page_are_stored_and_read_back_after_a_reload()
    {
        var main = await Started();
        Flyout(main, "Einstellungen");
        var page = await Ui.Until(() => main.uc_SettingsDocument.Control as Uc_Settings);
        try
        {
            Ui.Run(() =>
            {
                Ui.Get<ToggleSwitch>(page, "ts_tray").IsOn = true;
                // Setting the controls must persist the settings on its own. Reload below proves
                // this by reading them back from storage.
                Ui.Get<LookUpEdit>(page, "lue_zeitformat").EditValue = (int)AlnoNix.Enums.Zeitformat.Industrieminute;
            });
            lock (Settings.Default)
                Settings.Default.Reload();
            Assert.True(Settings.Default.MinimizeToTray);
            Assert.Equal((int)AlnoNix.Enums.Zeitformat.Industrieminute, Settings.Default.Zeitformat);

            // Closing the window now only hides it.
            Ui.Run(() => main.Close());
            // With MinimizeToTray on, Close must leave the main window hidden but not disposed.
            Assert.False(Ui.Run(() => main.Visible || main.IsDisposed));
        }
        finally
        {
            // Restores and saves the default values so that later tests start with tray minimizing
            // off and the standard time format.
            Settings.Default.MinimizeToTray = false;
            Settings.Default.Zeitformat = (int)AlnoNix.Enums.Zeitformat.Standard;
            Settings.Default.Save();
        }
    }

    [Fact]
    public async Task A_refused_request_shows_the_servers_message_in_the_bad_request_dialog()
    {
        await Ui.StartSignedIn(server);
        // A password change for employee 2, using ben's password, is sent while anna is signed in.
        // The test expects the server's refusal text in the Em_BadRequest dialog and ben's
        // password to stay unchanged.
        var request = new RestRequest($"{Configuration.API_ROUTE}Mitarbeiter/ChangePassword", Method.Post)
            .AddJsonBody(new PasswordChangeRequest { MitarbeiterID = 2, PasswordOld = "ben2026", PasswordNew = "neu2026" });
        // Hold polls the probe every 50 ms for up to 20 seconds on the calling thread. It throws a
        // TimeoutException that names what did not happen.
        T Hold<T>(Func<T?> probe, string what) where T : class
        {
            for (var end = DateTime.Now.AddSeconds(20); DateTime.Now < end; Thread.Sleep(50))
                if (probe() is { } value)
                    return value;
            throw new TimeoutException($"Der Dialog hat sich binnen 20 s nicht {what}.");
        }

        // The dialog runs its own loop on the thread that raised the event. Mono's X11 driver has that loop handle
        // the events of the UI thread's windows as well, and it races the UI thread on them; so the UI thread does
        // nothing else while the dialog is open.
        var text = Ui.Run(() =>
        {
            RequestHandler.SendRequest(new RestObject(request));
            var dialog = Hold(() => { lock (Application.OpenForms) return Application.OpenForms.OfType<Em_BadRequest>().FirstOrDefault(x => x.Visible); }, "geöffnet");
            var text = Ui.Get<Label>(dialog, "lb_text").Text;
            // Close is posted to the dialog with BeginInvoke. The next Hold waits until the
            // dialog's handle is gone, returning an empty string as its non-null signal.
            dialog.BeginInvoke(new Action(dialog.Close));
            Hold(() => dialog.IsHandleCreated ? null : "", "geschlossen");
            return text;
        });
        Assert.Equal("Nur das eigene Passwort kann geändert werden", text);
        Assert.Equal("ben2026", Passwort("ben"));
    }
}
