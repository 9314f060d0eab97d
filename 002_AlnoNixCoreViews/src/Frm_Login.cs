using AlnoNix.Properties;
using ZeiterfassungSDK.Authentication;
using ZeiterfassungSDK.Classes;

namespace AlnoNix.Core.Views
{
    /// <summary>
    /// Anmeldemaske: meldet mit Benutzer, Passwort und Mandant über den AuthenticationService an.
    /// Bei Erfolg ist DialogResult OK und authenticateResponse die Anmeldung.
    /// </summary>
    public partial class Frm_Login : DevExpress.XtraEditors.XtraForm
    {
        public AuthenticateResponse? authenticateResponse;

        public Frm_Login()
        {
            InitializeComponent();
            te_benutzer.EditValue = Settings.Default.Benutzer;
            se_mandant.EditValue = Settings.Default.Mandant == 0 ? 1 : Settings.Default.Mandant;
        }

        private async void sb_anmelden_Click(object sender, EventArgs e)
        {
            sb_anmelden.Enabled = false;
            lb_meldung.Text = string.Empty;

            var (response, message) = await AuthenticationService.Authenticate(te_benutzer.Text, te_passwort.Text, Convert.ToInt32(se_mandant.EditValue ?? 0));

            sb_anmelden.Enabled = true;
            if (response == null)
            {
                lb_meldung.Text = message;
                return;
            }

            authenticateResponse = response;
            DialogResult = DialogResult.OK;
            Close();
        }

        // Ohne Anmeldung hat das Programm nichts zu zeigen: eine abgebrochene Anmeldung beendet es.
        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            base.OnFormClosed(e);
            if (DialogResult != DialogResult.OK)
                Environment.Exit(0);
        }
    }
}
