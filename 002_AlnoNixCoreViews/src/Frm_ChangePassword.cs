/*
 * Dialog that changes the signed-in employee's password. The save button disables the layout and
 * validates the three fields. Only if they pass does it send the old and new password, with the
 * employee ID from the current token, to the repository. It then shows a message for the returned
 * status. Only a successful change closes the dialog with OK; the listed error statuses show a
 * message and leave the form open for another attempt.
 */
using DevExpress.XtraEditors;
using ZeiterfassungSDK.Authentication;
using ZeiterfassungSDK.Core.Classes;
using ZeiterfassungSDK.Models;
using ZeiterfassungSDK.RequestObjects;
using ZeiterfassungSDK.Repositories;

namespace AlnoNix.Core.Views;

public partial class Frm_ChangePassword : XtraForm
{
    public Frm_ChangePassword()
    {
        InitializeComponent();
    }

    /// <summary>
    /// The repeat field is not sent; it is only compared during validation.
    /// </summary>
    private async Task ChangePassword()
    {
        PasswordChangeRequest request = new PasswordChangeRequest
        {
            MitarbeiterID = AuthenticationHelper.JWTToken.MitarbeiterID,
            PasswordOld = te_password_old.EditValue as string,
            PasswordNew = te_password_new.EditValue as string
        };

        PasswordChangeStatus result = await SingletonBase<MitarbeiterRepository>.Instance.ChangePassword(request);

        switch (result)
        {
            case PasswordChangeStatus.PasswordChanged:
                XtraMessageBox.Show("Das Passwort wurde erfolgreich geändert.");
                // DialogResult is set before Close so a ShowDialog caller receives OK.
                DialogResult = DialogResult.OK;
                Close();
                break;
            case PasswordChangeStatus.GeneralError:
                XtraMessageBox.Show("Das Password konnte nicht geändert werden.", "Fehler");
                break;
            case PasswordChangeStatus.PasswordOldMissmatch:
                XtraMessageBox.Show("Das alte Passwort ist falsch.", "Fehler");
                break;
            case PasswordChangeStatus.ServerSideFatalError:
                XtraMessageBox.Show("Auf Serverseite ist ein Fehler aufgetreten.", "Fehler");
                break;
        }
    }

    /// <summary>
    /// Checks the fields in order and stops at the first failure, so the user sees one message at a
    /// time. Old equal to new is rejected before the repeat field is checked.
    /// </summary>
    private bool ValidateEntries()
    {
        #region Passwort Alt

        // Null and empty both count as missing; whitespace-only input passes.
        if (te_password_old.EditValue == null || (string)te_password_old.EditValue == string.Empty)
        {
            XtraMessageBox.Show("Das Feld 'Aktuelles Passwort' darf nicht Leer sein. Pflichtfelder sind mit einem '*' gekennzeichnet.", "Eingabefehler");
            return false;
        }

        string passwordOld = (string)te_password_old.EditValue;

        #endregion

        #region Passwort Neu

        if (te_password_new.EditValue == null || (string)te_password_new.EditValue == string.Empty)
        {
            XtraMessageBox.Show("Das Feld 'Neues Passwort' darf nicht Leer sein. Pflichtfelder sind mit einem '*' gekennzeichnet.", "Eingabefehler");
            return false;
        }

        string passwordNew = (string) te_password_new.EditValue;

        // string.Equals here is an ordinal, case-sensitive comparison, so passwords that differ
        // only in case are allowed.
        if (passwordOld.Equals(passwordNew))
        {
            XtraMessageBox.Show("Die Passwörter dürfen nicht gleich sein.", "Eingabefehler");
            return false;
        }

        #endregion

        #region Passwort Wiederholung

        if (te_password_new_repeat.EditValue == null || (string)te_password_new_repeat.EditValue == string.Empty)
        {
            XtraMessageBox.Show("Das Feld 'Neues Passwort wiederholen' darf nicht Leer sein. Pflichtfelder sind mit einem '*' gekennzeichnet.", "Eingabefehler");
            return false;
        }

        string passwordRepeat = (string)te_password_new_repeat.EditValue;

        if (!passwordNew.Equals(passwordRepeat))
        {
            XtraMessageBox.Show("Die neuen Passwörter stimmen nicht überein. Bitte überprüfen Sie Ihre Eingaben.", "Eingabefehler");
            return false;
        }

        #endregion

        return true;
    }

    /// <summary>
    /// Disabling the layout blocks a second submit while the request is awaited. It is re-enabled
    /// after either a failed validation or a returned status.
    /// </summary>
    private async void sb_save_Click(object sender, EventArgs e)
    {
        lc_main.Enabled = false;

        if (ValidateEntries())
            await ChangePassword();

        lc_main.Enabled = true;
    }
}
