/*
 * Checks how the program starts depending on the token cached in the settings. With a valid token
 * the main window shows the user without any login form. With no token the login form appears, and
 * the token cached after signing in lets the next start skip it. With a token the server no longer
 * knows, the login form appears and the start continues on the new token.
 */
using AlnoNix.Core.Views;
using AlnoNix.Properties;
using Newtonsoft.Json;
using Xunit;
using ZeiterfassungSDK.Authentication;

namespace Zeiterfassung.Tests;

[Collection("server")]
public class ProgramStartTests(ServerFixture server) : IDisposable
{
    public void Dispose() => Ui.CloseProgram();

    [Fact]
    public async Task A_start_with_a_cached_token_reaches_the_main_window_with_the_users_name()
    {
        var main = await Ui.StartSignedIn(server);

        Assert.Equal("Muster GmbH", Ui.Run(() => Ui.Get<Label>(main, "lb_user_bottom").Text));
        Assert.Empty(Application.OpenForms.OfType<Frm_Login>());
    }

    [Fact]
    public async Task A_start_without_a_cached_token_asks_for_the_login_and_signs_in_and_the_next_start_does_not()
    {
        // Clearing the cache means the start has no token to use, so the login form must appear.
        Settings.Default.Cache = null;

        var main = Ui.StartProgram();
        var login = await Ui.Open<Frm_Login>();
        Ui.Run(() =>
        {
            Ui.Get<Control>(login, "te_benutzer").Text = "anna";
            Ui.Get<Control>(login, "te_passwort").Text = "anna2026";
            Ui.Get<Button>(login, "sb_anmelden").PerformClick();
        });

        await Ui.Until(() => Ui.Get<DevExpress.XtraBars.BarLargeButtonItem>(main, "blb_Anmeldung").Caption == "Berger, Anna");
        Assert.Equal("anna", AuthenticationHelper.JWTToken!.Username);
        // The program caches the token in the background.
        await Ui.Until(() => Settings.Default.Cache != null);

        // A second start takes the cached token, without the mask.
        main = Ui.StartProgram();
        await Ui.Until(() => Ui.Get<DevExpress.XtraBars.BarLargeButtonItem>(main, "blb_Anmeldung").Caption == "Berger, Anna");
        Assert.Empty(Application.OpenForms.OfType<Frm_Login>());
    }

    [Fact]
    public async Task A_cached_token_the_server_no_longer_knows_opens_the_login_and_the_start_goes_on_with_the_new_token()
    {
        await server.SignIn();
        Settings.Default.Cache = JsonConvert.SerializeObject(AuthenticationHelper.JWTToken);
        // Both token sets are cleared so the cached token can neither be used nor refreshed.
        server.Store.AccessTokens.Clear();
        server.Store.RefreshTokens.Clear();

        var main = Ui.StartProgram();
        var login = await Ui.Open<Frm_Login>();
        Ui.Run(() =>
        {
            // Only the password is filled in; the test relies on the user name field already
            // holding a value.
            Ui.Get<Control>(login, "te_passwort").Text = "anna2026";
            Ui.Get<Button>(login, "sb_anmelden").PerformClick();
        });

        // A loaded booking-reason list shows that the start carried on after the login.
        await Ui.Until(() => main.Visible && Ui.Get<DevExpress.XtraEditors.LookUpEdit>(main, "lue_buchungsgrund").Properties.DataSource != null);
        Assert.Contains(AuthenticationHelper.JWTToken!.JwtToken, server.Store.AccessTokens.Keys);
    }
}
