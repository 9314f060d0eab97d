/*
 * Runs a start dashboard for the signed-in employee. It fetches one summary object for today and
 * spreads it over four areas: an orders grid, a grid of flagged days, an accounts grid, and labels
 * for the month's flexitime result and remaining leave. The flagged-days grid is master-detail, so
 * a right click is dispatched by the name of whichever level view has focus, and the matching
 * popup menu leads to add, edit, delete or quick-entry actions. Modal edits and confirmed deletes
 * end in RefreshData, which reloads everything and then reapplies module-based tile visibility. A
 * main-window button event first asks the server to recalculate the monthly result, but only while
 * this control's document is the active tab.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraLayout.Customization;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using AlnoNix.Core.Classes.Helpers;
using AlnoNix.Core.Views.Eingabemasken;
using AlnoNix.Core.Views.Komponenten;
using AlnoNix.Core.Views.xtra_Forms;
using AlnoNix.Domain.Interfaces;
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities;
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Enumeration;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using ZeiterfassungSDK.Authentication;
using ZeiterfassungSDK.Core.Classes;
using ZeiterfassungSDK.DTOs;
using ZeiterfassungSDK.Repositories;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid;
using ZeiterfassungSDK.Models;
using DevExpress.XtraGrid.Blending;
using ZeiterfassungSDK.Logging;
using ZeiterfassungSDK.Core.Helpers;
using ZeiterfassungSDK.Model;
using ZeiterfassungSDK.Handler_Items;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using AlnoNix.Core.Views;
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Serializable;

namespace AlnoNix.Core.Views
{
    public partial class Uc_Start : UserControl, IRefreshView
    {

        public Uc_Start()
        {
            InitializeComponent();
            // Subscribed after InitializeComponent, so the grids and menus exist before any button
            // press can reach the handler.
            Frm_Main.ButtonPressed += Frm_Main_ButtonPressed;
        }



        private void Frm_Main_ButtonPressed(object sender)
        {

            // A press while another document is in front triggers neither the recalculation nor
            // the reload.
            if (Frm_Main.OpenForm.tabbedView1.ActiveDocument == Frm_Main.OpenForm.uc_StartDocument)
            {
                CalcMonatsergebnisAndRefreshData();
            }


        }


        /// <summary>
        /// Loading panels appear at once, then the monthly result for today is recomputed on the
        /// server before the reload, so the reloaded figures include it. Without a token the
        /// employee id falls back to 0. Being async void, the method returns to its caller at the
        /// first await.
        /// </summary>
        public async void CalcMonatsergebnisAndRefreshData()
        {
            gv_auftraege.ShowLoadingPanel();
            gv_fehlerhafteTage.ShowLoadingPanel();
            int mitarbeiter_id = AuthenticationHelper.JWTToken?.MitarbeiterID ?? 0;
            await MonatsergebnisRepository.Instance.PostBerechneMonatsergebnis(mitarbeiter_id, DateTime.Today);
            RefreshData();
        }



        /// <summary>
        /// Data is loaded before visibility is applied. Callers do not await this, so code after a
        /// call runs before the reload finishes.
        /// </summary>
        public async void RefreshData()
        {
            await LoadData();
            await ShowComponents();
        }

        /// <summary>
        /// Runs synchronously and returns a completed Task. The leave tile's content shows only
        /// when the token lists the module "Urlaub". The flexitime tile's content shows only when
        /// the client configuration sets GleitzeitStart. A missing token or configuration hides
        /// both.
        /// </summary>
        private Task ShowComponents()
        {
            List<string> enabled_modules = AuthenticationHelper.JWTToken?.Modules ?? [];

            lci_grp_urlaubstage.ContentVisible = enabled_modules.Contains("Urlaub");
            lci_grp_ueberstunden.ContentVisible = AuthenticationHelper.JWTToken?.ClientConfiguration?.GleitzeitStart ?? false;

            return Task.CompletedTask;
        }

        private async Task LoadData()
        {
            // Shown here as well, so a direct RefreshData call also gets the panels; both exit
            // paths below hide them again.
            gv_auftraege.ShowLoadingPanel();
            gv_fehlerhafteTage.ShowLoadingPanel();

            StartV2DTO startDTO = await StartRepository.Instance.GetDtoV2(DateTime.Today);

            // When no DTO comes back, grids and labels keep their previous contents and only the
            // loading panels are removed.
            if (startDTO == null)
            {
                gv_auftraege.HideLoadingPanel();
                gv_fehlerhafteTage.HideLoadingPanel();
                return;
            }

            gc_auftraege.DataSource = startDTO.Auftrags;
            // The designer maps the relations Personalzeits and Auftragszeits to detail views, so
            // each flagged day can expand into its personnel times and order times.
            gc_fehlerhafteTage.DataSource = startDTO.FehlerhafterTags;

            // N2 gives two decimals with the current culture's separators, so 7.5 shows as 7.50,
            // or 7,50 under a German culture.
            lb_gleitzeit.Text = $"{startDTO.GleitzeitAktuellerMonatIndustrie.IndustrieMinute.ToString("N2")}";
            // A fixed pattern, so the timestamp reads the same whatever the culture.
            string monthUpdate = startDTO.LastUpdated.ToString("dd.MM.yyyy HH:mm");
            lb_gleitzeit_lastupdate.Text = $"Aktualisiert: {monthUpdate}";


            // N1 keeps one decimal, so 12.5 stays 12.5 and a whole 20 shows as 20.0.
            lb_urlaubstage.Text = $"{startDTO.UrlaubstageVerbleibend:N1}";
            lb_urlaubstage_jahr.Text = $"Jahresurlaub: {startDTO.UrlaubstageGesamt} Tage";

            // The designer formats the Vormonat, Aktuell and Bewegung columns with N2.
            gc_Konten.DataSource = startDTO.Konten;


            gv_auftraege.HideLoadingPanel();
            gv_fehlerhafteTage.HideLoadingPanel();


        }

        #region Urlaubsverwaltung öffnen

        /// <summary>
        /// Clicks on the tile's group, its inner layout and both labels all route here, so the
        /// whole leave tile behaves like one button.
        /// </summary>
        private void OpenUrlaubsverwaltung()
        {
            Frm_Main.OpenForm.tabbedView1.Controller.Activate(Frm_Main.OpenForm.uc_UrlaubDocument);
        }

        private void grp_urlaubstage_Click(object sender, System.EventArgs e)
        {
            OpenUrlaubsverwaltung();
        }

        private void lc_urlaubstage_Click(object sender, System.EventArgs e)
        {
            OpenUrlaubsverwaltung();

        }

        private void lb_urlaubstage_Click(object sender, System.EventArgs e)
        {
            OpenUrlaubsverwaltung();

        }

        private void lb_urlaubstage_jahr_Click(object sender, System.EventArgs e)
        {
            OpenUrlaubsverwaltung();
        }

        #endregion

        #region Fehlerhafte Tage

        private void bbi_personalzeit_edit_ItemClick(object sender, ItemClickEventArgs e)
        {

            // FocusedView is whichever grid level last had focus. The name check makes the item do
            // nothing unless a personnel-time detail row is focused.
            ColumnView current_view = ((ColumnView)gc_fehlerhafteTage.FocusedView);

            if (current_view.Name.Equals("gv_personalzeits"))
            {
                // The as-cast yields null when the focused row is not a Personalzeit, and the null
                // check then skips the dialog.
                Personalzeit personalzeit = current_view.GetRow(current_view.FocusedRowHandle) as Personalzeit;

                if (personalzeit != null)
                {
                    EGM_Personalzeit frm_personalzeit = new EGM_Personalzeit(personalzeit);
                    frm_personalzeit.ShowDialog();
                    
                    // A saved dialog with the quick-entry option presets that view's date to the
                    // saved entry's day and switches to its tab. The return skips the reload in
                    // that case.
                    if(frm_personalzeit.DialogResult == DialogResult.OK && frm_personalzeit.OpenSchnellerfassung)
                    {
                        Uc_Schnellerfassung.SelectedDatum = frm_personalzeit.SavedPersonalzeit.Start.Date;
                        Frm_Main.OpenForm.tabbedView1.Controller.Activate(Frm_Main.OpenForm.uc_SchnellerfassungDocument);
                        return;
                    }

                    // Any other outcome, including a cancelled dialog, still reloads the
                    // dashboard.
                    RefreshData();
                }
            }

        }

        private async void bbi_personalzeit_delete_ItemClick(object sender, ItemClickEventArgs e)
        {
            ColumnView current_view = (ColumnView)gc_fehlerhafteTage.FocusedView;

            if (current_view.Name.Equals("gv_personalzeits"))
            {
                Personalzeit personalzeit = current_view.GetRow(current_view.FocusedRowHandle) as Personalzeit;

                // Deletion needs both a focused Personalzeit and an explicit Yes. The reload waits
                // until the delete call completes.
                if (personalzeit != null && XtraMessageBox.Show("Möchten Sie die gewählte Personalzeit löschen?", "Personalzeit löschen", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    await PersonalzeitRepository.Instance.Delete(personalzeit.Id, personalzeit);
                    RefreshData();
                }
            }
        }

        private void bbi_auftragszeit_add_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The dialog is modal for today's date, so the reload runs after it closes, whether or
            // not anything was saved.
            new EGM_Auftragszeit(DateTime.Today).ShowDialog();
            RefreshData();
        }

        private void bbi_auftragszeit_edit_ItemClick(object sender, ItemClickEventArgs e)
        {
            ColumnView current_view = (ColumnView)gc_fehlerhafteTage.FocusedView ;
            

            // Acts only when the focused level is the order-time detail view.
            if (current_view.Name.Equals("gv_auftragszeits"))
            {
                Auftragszeit auftragszeit = current_view.GetRow(current_view.FocusedRowHandle) as Auftragszeit;

                if (auftragszeit != null)
                {
                    new EGM_Auftragszeit(auftragszeit).ShowDialog();
                    RefreshData();
                }
            }
        }

        private async void bbi_auftragszeit_delete_ItemClick(object sender, ItemClickEventArgs e)
        {
            ColumnView current_view = (ColumnView)gc_fehlerhafteTage.FocusedView ;

            if (current_view.Name.Equals("gv_auftragszeits"))
            {
                Auftragszeit auftragszeit = current_view.GetRow(current_view.FocusedRowHandle) as Auftragszeit;

                // The same guard as for personnel times applies: a focused Auftragszeit, a Yes
                // answer, then a reload after the awaited delete.
                if (auftragszeit != null && XtraMessageBox.Show("Möchten Sie die gewählte Auftragszeit löschen?", "Auftragszeit löschen", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    await AuftragzeitRepository.Instance.Delete(auftragszeit.Id, auftragszeit);
                    RefreshData();
                }
            }
        }

        private void gc_fehlerhafteTage_MouseUp(object sender, MouseEventArgs e)
        {

            // Left clicks pass through without effect. Right clicks branch on the focused level's
            // name, so the menu matches the level that was last focused.
            GridView gv_view = gc_fehlerhafteTage.FocusedView as GridView;

            //Check if right button get pressed
            if (e.Button == MouseButtons.Right)
            {

                switch (gv_view.Name)
                {
                    case "gv_fehlerhafteTage":

                        // Hit info is calculated against the specific view, so clicks on headers,
                        // the group panel, the filter panel or the find panel open no menu.
                        GridHitInfo hitInfo = gv_fehlerhafteTage.CalcHitInfo(e.Location);

                        // Check if coordinates are invalid
                        if (hitInfo.InColumnPanel || hitInfo.InGroupPanel || hitInfo.InColumn || hitInfo.InFilterPanel || hitInfo.HitTest == GridHitTest.FindPanel)
                        {
                            return;
                        }

                        // The focused row is used, not the row under the cursor. The menu header
                        // then shows that day's date as dd.MM.yyyy.
                        var selectedTag = gv_view.GetRow(gv_view.FocusedRowHandle) as FehlerhafterTagDTO;
                        if(selectedTag == null)
                        {
                            return;
                        }
                        bhi_fehlerhafterTag.Caption = selectedTag.Datum.ToString("dd.MM.yyyy");
                        pup_fehlerhafterTag.ShowPopup(Cursor.Position);
                        break;
                    case "gv_personalzeits":

                        GridHitInfo hitInfoPkz = gv_personalzeits.CalcHitInfo(e.Location);

                        // Check if coordinates are invalid
                        if (hitInfoPkz.InColumnPanel || hitInfoPkz.InGroupPanel || hitInfoPkz.InColumn || hitInfoPkz.InFilterPanel || hitInfoPkz.HitTest == GridHitTest.FindPanel)
                        {
                            return;
                        }

                        // The personnel-time menu needs the PzeKorrektur flag in the main form's
                        // client configuration. Without it, the right click does nothing.
                        if (!Frm_Main.OpenForm.ClientConfiguration.PzeKorrektur) { return; }

                        pup_personalzeit.ShowPopup(Cursor.Position);
                        break;
                    case "gv_auftragszeits":

                        GridHitInfo hitInfoAkz = gv_auftragszeits.CalcHitInfo(e.Location);

                        // Check if coordinates are invalid
                        if (hitInfoAkz.InColumnPanel || hitInfoAkz.InGroupPanel || hitInfoAkz.InColumn || hitInfoAkz.InFilterPanel || hitInfoAkz.HitTest == GridHitTest.FindPanel)
                        {
                            return;
                        }

                        // The order-time menu has no configuration check.
                        pup_auftragszeit.ShowPopup(Cursor.Position);

                        break;
                }

            }

        }

        private void bbi_fehlerhafterTag_schnellerfassung_ItemClick(object sender, ItemClickEventArgs e)
        {
            ColumnView current_view = (ColumnView)gc_fehlerhafteTage.FocusedView;

            if (current_view.Name.Equals("gv_fehlerhafteTage"))
            {
                FehlerhafterTagDTO selectedTag = current_view.GetRow(current_view.FocusedRowHandle) as FehlerhafterTagDTO;

                if (selectedTag != null)
                {
                    // Only the date part is passed, and the static value is set before the
                    // quick-entry tab is activated.
                    Uc_Schnellerfassung.SelectedDatum = selectedTag.Datum.Date;
                    Frm_Main.OpenForm.tabbedView1.Controller.Activate(Frm_Main.OpenForm.uc_SchnellerfassungDocument);
                }
            }
        }

        #endregion




        /// <summary>
        /// The text is painted only over an empty orders grid and is centred in the view's bounds.
        /// </summary>
        private void gv_auftraege_CustomDrawEmptyForeground(object sender, DevExpress.XtraGrid.Views.Base.CustomDrawEventArgs e)
        {
            // Nothing is drawn before a token exists, so an empty grid stays blank until sign-in.
            if (AuthenticationHelper.JWTToken == null) { return; }

            StringFormat stringFormat = new StringFormat();

            stringFormat.Alignment = StringAlignment.Center;
            stringFormat.LineAlignment = StringAlignment.Center;

            //wir wollen , dass das Bild leer ist, wenn etwas in der griditemview gezeichnet wird

            List<string> enabled_modules = AuthenticationHelper.JWTToken?.Modules ?? [];

            // When the grid has rows, the default drawing is kept.
            if ((sender as GridView).RowCount > 0) { return; }

            if (!enabled_modules.Contains("Auftragsplanung"))
            {
                // Without the "Auftragsplanung" module the orders tile is hidden for good. Nothing
                // in this control sets it back to visible.
                lci_grp_auftraege.Visibility = LayoutVisibility.Never;
            }

            string text = enabled_modules.Contains("Auftragsplanung") ? "Keine zugeordneten Aufträge" : "Das Modul 'Auftragsplanung' ist nicht aktiviert";

            Font font = new Font("Segoe UI", 12);
            e.Graphics.DrawString(text, font, SystemBrushes.ControlDark,
                new RectangleF(e.Bounds.X, e.Bounds.Y, e.Bounds.Width, e.Bounds.Height), stringFormat);
        }

        /// <summary>
        /// The group, layout group, layout items and labels of the update tile all share this
        /// handler. The question comes before the download opens, and the answer only decides
        /// whether the version history opens as well.
        /// </summary>
        private void update_Click(object sender, System.EventArgs e)
        {
            try
            {
                bool changelogPressed = XtraMessageBox.Show("Der Download wird gestartet. Möchten Sie die Versionshistorie öffnen? Dort sehen Sie alle Änderungen in der neuen Version auf einen Blick.", "Versionshistorie öffnen", MessageBoxButtons.YesNo) == DialogResult.Yes;

                // With UseShellExecute the operating system opens the address through its
                // registered handler.
                Process.Start(new ProcessStartInfo("https://zeit.example/download/desktop") { UseShellExecute = true });

                
                if (changelogPressed)
                {
                    Task.Delay(200);
                    Process.Start(new ProcessStartInfo("https://wiki.example/de/desktop/changelog") { UseShellExecute = true });
                }
            }
            catch (Exception ex)
            {
                // Any exception while starting either process ends in the same generic error box.
                XtraMessageBox.Show("Es ist ein Fehler beim Starten des Updaters aufgetreten. Bitte versuchen Sie es später erneut.", "Fehler beim Update", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }



        private void bbi_personalzeit_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Reads the focused row of the flagged-days master view directly, not FocusedView, so
            // the date comes from the last focused day row.
            FehlerhafterTagDTO datum = (FehlerhafterTagDTO)gv_fehlerhafteTage.GetFocusedRow();
            if(datum != null)
            {
                // Show does not block, so no reload follows the dialog.
                new EGM_Personalzeit(datum.Datum).Show();
            }
        }

        private void bbi_personalteit_add_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Opens a non-modal dialog for today, and the dashboard is not reloaded when it
            // closes.
            new EGM_Personalzeit(DateTime.Today).Show();
        }
    }
}
