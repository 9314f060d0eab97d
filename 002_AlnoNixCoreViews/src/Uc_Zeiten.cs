/*
 * Shows a person's work times as a grouped grid of days, with detail levels beneath each day for
 * personnel time (PZE), order time (AZE), interruptions and absences. RefreshData drives
 * everything: it applies client configuration, time-format bindings and module permissions, then
 * reloads data from AuftragzeitRepository while keeping the grid's view state. Toolbar buttons,
 * context-menu items and double-clicks all route to a small set of Item* and Delete* methods.
 * Those methods choose their target by the Name of the grid's focused view, open an edit dialog or
 * delete a record, and then refresh. Export-locked records are rejected before they are edited or
 * deleted.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Helpers;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using AlnoNix.Core.Forms;
using AlnoNix.Core.Views.Eingabemasken;
using AlnoNix.Domain.Interfaces;
using AlnoNix.Properties;
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Forms;
using ZeiterfassungSDK.Authentication;
using ZeiterfassungSDK.Core.Classes;
using ZeiterfassungSDK.Repositories;
using ZeiterfassungSDK.ViewModels;
using ZeiterfassungSDK.Helper;
using ZeiterfassungSDK.DTOs;

namespace AlnoNix.Core.Views
{
    public partial class Uc_Zeiten : UserControl, IRefreshView
    {
        /// <summary>
        /// The grid starts empty after construction; rows appear only once RefreshData runs, either
        /// called by the host or on a main-form button press while this tab is active.
        /// </summary>
        public Uc_Zeiten()
        {
            InitializeComponent();
            // The handler is attached to a static event, so it receives button presses from the
            // main form regardless of which tab is showing. The check inside the handler filters
            // those presses.
            Frm_Main.ButtonPressed += Frm_Main_ButtonPressed;
        }

        private void Frm_Main_ButtonPressed(object sender)
        {
            // Reloads only when this control's tab document is the active one, so presses aimed at
            // other tabs cause no server call.
            if (Frm_Main.OpenForm.tabbedView1.ActiveDocument == Frm_Main.OpenForm.uc_ZeitenDocument)
            {
                RefreshData();
            }
        }


        /// <summary>
        /// Being async void, callers cannot await it; code that calls RefreshData and then
        /// continues does so before the new data has arrived. Configuration and permissions are
        /// reapplied on every call, so changes to settings or to the token take effect on the next
        /// refresh.
        /// </summary>
        public async void RefreshData()
        {

            ApplyClientConfiguration();
            ApplyConfiguration();

            CheckPermissions();

            // The helper is tied to gv_root and the Datum field. Its SaveViewInfo/LoadViewInfo
            // pair brackets the reload so that the view state captured before the data source
            // changes can be restored afterwards.
            RefreshHelper refreshHelper = new RefreshHelper(gv_root, "Datum");

            refreshHelper.SaveViewInfo();
            // Suspends grid updates while the data source is swapped; EndDataUpdate below must
            // always follow, or the view stays frozen.
            this.gv_root.BeginDataUpdate();

            PzeAzeDataDTO response = await AuftragzeitRepository.Instance.GetZeiten();

            if (response != null)
            {
                gc_root.DataSource = ZeitenHelper.BuildPzeAzeVM(response);
            }
            else
            {
                // With no response the grid is cleared rather than left showing stale data;
                // gv_pze_aze_RowCellStyle checks for this null source.
                gc_root.DataSource = null;
            }

            gv_root.EndDataUpdate();
            refreshHelper.LoadViewInfo();
            // Runs after LoadViewInfo, so every week group ends up expanded whatever state the
            // restore left behind.
            gv_root.ExpandAllGroups();
        }

        /// <summary>
        /// Rights come from the Modules list of the current JWT token. A missing token or module
        /// list becomes an empty list, which hides every order-time (AZE) control. ContentVisible
        /// hides the control but keeps its layout cell, so the button row does not shift.
        /// </summary>
        private void CheckPermissions()
        {
            List<string> userModule = AuthenticationHelper.JWTToken?.Modules ?? new List<string>();

            var visibility = BarItemVisibility.Always;
            var noVisibility = BarItemVisibility.Never;

            var right_aze = userModule.Contains("Auftragszeiterfassung");

            bbi_root_aze_add.Visibility = right_aze ? visibility : noVisibility;

            lci_sb_aze_add.ContentVisible = right_aze;
            lci_sb_aze_edit.ContentVisible = right_aze;
            lci_sb_aze_delete.ContentVisible = right_aze;
            lci_lb_aze.ContentVisible = right_aze;

            lci_lb_schnellerfassung.ContentVisible = right_aze;
            lci_sb_aze_schnell.ContentVisible = right_aze;

            // The AZE sum and the PZE-to-AZE distribution columns are hidden together, because the
            // percentage means nothing without order-time access.
            colSumAze.Visible = right_aze;
            colVerteilt.Visible = right_aze;

            bbi_aze_add.Enabled = right_aze;
            bbi_aze_edit.Enabled = right_aze;
            bbi_aze_delete.Enabled = right_aze;

            lci_lb_schnellerfassung.ContentVisible = right_aze;
            lci_sb_aze_schnell.ContentVisible = right_aze;
        }

        /// <summary>
        /// Enabling the PZE buttons depends only on the client's PzeKorrektur flag. The designer
        /// creates them disabled, so they stay unusable until the first refresh.
        /// </summary>
        private void ApplyClientConfiguration()
        {
            var zeiteditierung = Frm_Main.OpenForm.ClientConfiguration.PzeKorrektur;

            sb_pze_add.Enabled = zeiteditierung;
            sb_pze_edit.Enabled = zeiteditierung;
            sb_pze_delete.Enabled = zeiteditierung;

        }

        /// <summary>
        /// Rebinds the duration columns and week-group summaries to match the user's chosen time
        /// format.
        /// </summary>
        private void ApplyConfiguration()
        {
            // Clearing first stops summaries from piling up over repeated refreshes and removes
            // the two summaries the designer added. If the setting matches no known format, the
            // group rows show no summary and the columns keep their previous binding.
            gv_root.GroupSummary.Clear();

            switch (Settings.Default.Zeitformat)
            {
                case (int)Enums.Zeitformat.Standard:
                    ApplyConfigurationStandard();
                    break;
                case (int)Enums.Zeitformat.Minuten:
                    ApplyConfigurationMinute();
                    break;
                case (int)Enums.Zeitformat.Industrieminute:
                    ApplyConfigurationIndustrieminute();
                    break;
                default:
                    break;
            }

            // Forces each view to repaint with the new field names and formats; gv_aze and gv_pze
            // hold the detail columns changed here.
            gv_root.LayoutChanged();
            gv_aze.LayoutChanged();
            gv_pze.LayoutChanged();

        }

        /// <summary>
        /// Binds to nested TimeSpan properties and clears the format type, so durations appear in
        /// TimeSpan's default text form.
        /// </summary>
        private void ApplyConfigurationStandard()
        {
            colSumAze.FieldName = "SumAzeZeitspanne.TimeSpan";
            colSumAze.DisplayFormat.FormatType = DevExpress.Utils.FormatType.None;

            colSumPze.FieldName = "SumPzeZeitspanne.TimeSpan";
            colSumPze.DisplayFormat.FormatType = DevExpress.Utils.FormatType.None;

            colGewertetDauer.FieldName = "GewertetDauerZeitspanne.TimeSpan";
            colGewertetDauer.DisplayFormat.FormatType = DevExpress.Utils.FormatType.None;

            colDauer.FieldName = "DauerZeitspanne.TimeSpan";
            colDauer.DisplayFormat.FormatType = DevExpress.Utils.FormatType.None;

            colIstzeit.FieldName = "IstzeitZeitspanne.TimeSpan";
            colIstzeit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.None;

            // Both summaries are attached to the week column and summed per week group; PZE is
            // added first, so it is listed before AZE.
            gv_root.GroupSummary.Add(DevExpress.Data.SummaryItemType.Sum, "SumPzeZeitspanne.TimeSpan", gv_root.Columns["colKalenderwoche"], "    (PZE: {0})");
            gv_root.GroupSummary.Add(DevExpress.Data.SummaryItemType.Sum, "SumAzeZeitspanne.TimeSpan", gv_root.Columns["colKalenderwoche"], "    (AZE: {0})");
        }

        /// <summary>
        /// Binds to the plain minute fields. The pattern {0:n0} rounds to whole minutes with group
        /// separators, so 125.6 shows as "126 min".
        /// </summary>
        private void ApplyConfigurationMinute()
        {
            colSumAze.FieldName = "SumAze";
            colSumAze.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            colSumAze.DisplayFormat.FormatString = "{0:n0} min";

            colSumPze.FieldName = "SumPze";
            colSumPze.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            colSumPze.DisplayFormat.FormatString = "{0:n0} min";

            colGewertetDauer.FieldName = "GewertetDauer";
            colGewertetDauer.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            colGewertetDauer.DisplayFormat.FormatString = "{0:n0} min";

            colDauer.FieldName = "Dauer";
            colDauer.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            colDauer.DisplayFormat.FormatString = "{0:n0} min";

            colIstzeit.FieldName = "Istzeit";
            colIstzeit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            colIstzeit.DisplayFormat.FormatString = "{0:n0} min";

            // The group summaries use F2, so a week total of 480 shows as "(PZE: 480.00 min)",
            // which has more precision than the row cells.
            gv_root.GroupSummary.Add(DevExpress.Data.SummaryItemType.Sum, "SumPze", gv_root.Columns["colKalenderwoche"], "    (PZE: {0:F2} min)");
            gv_root.GroupSummary.Add(DevExpress.Data.SummaryItemType.Sum, "SumAze", gv_root.Columns["colKalenderwoche"], "    (AZE: {0:F2} min)");
        }

        /// <summary>
        /// Binds to the IndustrieMinute value of the industrial-time objects and shows it with two
        /// decimals under N2.
        /// </summary>
        private void ApplyConfigurationIndustrieminute()
        {
            colSumAze.FieldName = "SumAzeIndustrie.IndustrieMinute";
            colSumAze.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colSumAze.DisplayFormat.FormatString = "N2";

            colSumPze.FieldName = "SumPzeIndustrie.IndustrieMinute";
            colSumPze.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colSumPze.DisplayFormat.FormatString = "N2";

            colGewertetDauer.FieldName = "GewertetIndustrie.IndustrieMinute";
            colGewertetDauer.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colGewertetDauer.DisplayFormat.FormatString = "N2";

            colDauer.FieldName = "DauerIndustrie.IndustrieMinute";
            colDauer.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colDauer.DisplayFormat.FormatString = "N2";

            colIstzeit.FieldName = "IstzeitIndustrie.IndustrieMinute";
            colIstzeit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colIstzeit.DisplayFormat.FormatString = "N2";

            gv_root.GroupSummary.Add(DevExpress.Data.SummaryItemType.Sum, "SumPzeIndustrie.IndustrieMinute", gv_root.Columns["colKalenderwoche"], "    (PZE: {0})");
            gv_root.GroupSummary.Add(DevExpress.Data.SummaryItemType.Sum, "SumAzeIndustrie.IndustrieMinute", gv_root.Columns["colKalenderwoche"], "    (AZE: {0})");
        }

        /// <summary>
        /// Works only when the focused grid view is the AZE detail level; from any other level it
        /// reports that no order time is selected.
        /// </summary>
        public async Task DeleteAzeAsync()
        {
            ColumnView focView = gc_root.FocusedView as ColumnView;

            if (focView.Name == "gv_aze")
            {

                MinimalAuftragszeitVM aze = null;

                try
                {
                    // The cast sits in a try block: if the focused row is not an order-time view
                    // model, aze stays null and the method ends silently.
                    aze = (ZeiterfassungSDK.ViewModels.MinimalAuftragszeitVM)focView.GetRow(focView.FocusedRowHandle);
                }
                catch (Exception)
                {
                    // Ignored
                }


                if (aze != null)
                {

                    if (XtraMessageBox.Show("Datensatz löschen?", "Auftragszeit", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        Auftragszeit auftragszeit;

                        // The record is fetched again by ID, so the export check below uses the
                        // server's current export date rather than the grid's copy.
                        if (gc_root.FocusedView is GridView)
                        {
                            auftragszeit = await AuftragzeitRepository.Instance.GetSingle(aze.AuftragszeitID);
                            if (auftragszeit != null)
                            {
                                if (auftragszeit.Exportdatum != null)
                                {
                                    // Export lock: the export date is cut to midnight and one day
                                    // is added, and that value is compared with today's date. A
                                    // record exported on day D can still be changed on D and D+1;
                                    // from D+2 onward it is refused.
                                    if (auftragszeit.Exportdatum == null || new DateTime(((DateTime)auftragszeit.Exportdatum).Year, ((DateTime)auftragszeit.Exportdatum).Month, ((DateTime)auftragszeit.Exportdatum).Day).AddDays(1) < new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day))
                                    {
                                        XtraMessageBox.Show("Datensatz kann nicht mehr bearbeitet werden, da bereits exportiert.", "Fehler");
                                        return;
                                    }
                                }

                                await AuftragzeitRepository.Instance.Delete(auftragszeit.Id, auftragszeit);
                                // After a successful delete the grid reloads and the method
                                // returns early, skipping the failure message below.
                                RefreshData();
                                return;
                            }
                        }

                        // Shown when the repository returns no record for the ID. Answering No to
                        // the confirmation ends the method without any message.
                        XtraMessageBox.Show("Auftragszeit konnte nicht gelöscht werden.");
                    }
                }
            }
            else
            {
                XtraMessageBox.Show("Keine Auftragszeit gewählt.");
            }
        }

        /// <summary>
        /// Mirrors DeleteAzeAsync for the PZE detail level: it checks the view name, casts the row
        /// inside a guard, asks for confirmation, refetches the record, checks the export lock,
        /// deletes and then refreshes.
        /// </summary>
        public async Task DeletePzeAsync()
        {
            ColumnView focView = gc_root.FocusedView as ColumnView;

            if (focView.Name == "gv_pze")
            {
                MinimalPersonalzeitVM pze = null;

                try
                {
                    pze = (MinimalPersonalzeitVM)focView.GetRow(focView.FocusedRowHandle);
                }
                catch (Exception)
                {
                    // Ignored
                }

                if (pze != null)
                {

                    if (XtraMessageBox.Show("Datensatz löschen?", "Personalzeit", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                       Personalzeit personalzeit;

                        if (gc_root.FocusedView is GridView)
                        {
                            personalzeit = await PersonalzeitRepository.Instance.GetSingle(pze.PersonalzeitID);
                            if (personalzeit != null)
                            {
                                if (personalzeit.Exportdatum != null)
                                {
                                    // Same rule as for order times: the record stays editable on
                                    // its export day and the day after, and is refused from the
                                    // second day on.
                                    if (personalzeit.Exportdatum == null || new DateTime(((DateTime)personalzeit.Exportdatum).Year, ((DateTime)personalzeit.Exportdatum).Month, ((DateTime)personalzeit.Exportdatum).Day).AddDays(1) < new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day))
                                    {
                                        XtraMessageBox.Show("Datensatz kann nicht mehr bearbeitet werden, da bereits exportiert.", "Fehler");
                                        return;
                                    }
                                }

                                await PersonalzeitRepository.Instance.Delete(personalzeit.Id, personalzeit);
                                RefreshData();
                                return;
                            }
                        }

                        XtraMessageBox.Show("Personalzeit konnte nicht gelöscht werden.");
                    }
                }
            }
            else
            {
                XtraMessageBox.Show("Keine Personalzeit gewählt.");
            }
        }


        /// <summary>
        /// Needs a focused data row in the day grid. Group rows have negative handles, so
        /// right-clicking or pressing the button while a week header is focused does nothing.
        /// </summary>
        void ItemAddPze()
        {
            if (gv_root.FocusedRowHandle >= 0)
            {
                PzeAzeVM item = (ZeiterfassungSDK.ViewModels.PzeAzeVM)this.gv_root.GetFocusedRow();
                EGM_Personalzeit personalzeit = new EGM_Personalzeit(item.Datum);
                personalzeit.ShowDialog();

                // When the dialog is confirmed with the Schnellerfassung option, the saved start
                // day is handed to the quick-entry tab through its static SelectedDatum and that
                // tab is activated. This path skips the refresh done in the other branch.
                if (personalzeit.DialogResult == DialogResult.OK && personalzeit.OpenSchnellerfassung)
                {
                    Uc_Schnellerfassung.SelectedDatum = personalzeit.SavedPersonalzeit.Start.Date;
                    Frm_Main.OpenForm.tabbedView1.Controller.Activate(Frm_Main.OpenForm.uc_SchnellerfassungDocument);
                }
                else
                {
                    RefreshData();
                }

            }

        }

        /// <summary>
        /// Opens the quick-entry tab for the focused day without any dialog. Without a focused day
        /// row it shows an information message instead.
        /// </summary>
        void ItemSchnellAze()
        {
            if (gv_root.FocusedRowHandle >= 0)
            {
                PzeAzeVM item = (ZeiterfassungSDK.ViewModels.PzeAzeVM)gv_root.GetFocusedRow();

                Uc_Schnellerfassung.SelectedDatum = item.Datum;
                Frm_Main.OpenForm.tabbedView1.Controller.Activate(Frm_Main.OpenForm.uc_SchnellerfassungDocument);
            }
            else
            {
                XtraMessageBox.Show("Bitte wählen sie eine Auftragszeit aus", "Keine Aushwal", buttons: MessageBoxButtons.OK, icon: MessageBoxIcon.Information);
            }
        }

        void ItemAddAze()
        {
            if (gv_root.FocusedRowHandle >= 0)
            {
                PzeAzeVM item = (ZeiterfassungSDK.ViewModels.PzeAzeVM)this.gv_root.GetFocusedRow();
                // The dialog is prefilled with the day's start time if one exists, otherwise with
                // the day's date. The grid refreshes whatever the dialog returns.
                EGM_Auftragszeit aze = new EGM_Auftragszeit(item.StartZeit ?? item.Datum);
                aze.ShowDialog();
                RefreshData();
            }
        }

        /// <summary>
        /// Edits the focused row of the AZE detail level. Unlike the delete path, the export lock
        /// is checked against the grid's own view model, without fetching the record again.
        /// </summary>
        void ItemEditAze()
        {
            ColumnView focView = gc_root.FocusedView as ColumnView;

            if (focView.Name == "gv_aze")
            {
                // No guard surrounds this cast, unlike in DeleteAzeAsync.
                var item = (ZeiterfassungSDK.ViewModels.MinimalAuftragszeitVM)focView.GetRow(focView.FocusedRowHandle);

                if (item != null)
                {
                    if (item.Exportdatum != null)
                    {
                        if (item.Exportdatum == null || new DateTime(((DateTime)item.Exportdatum).Year, ((DateTime)item.Exportdatum).Month, ((DateTime)item.Exportdatum).Day).AddDays(1) < new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day))
                        {
                            XtraMessageBox.Show("Datensatz kann nicht mehr bearbeitet werden, da bereits exportiert.", "Fehler");
                            return;
                        }
                    }

                    // The order number is passed along with the ID. The grid refreshes after the
                    // dialog closes, whether or not anything was saved.
                    EGM_Auftragszeit aze = new EGM_Auftragszeit(item.AuftragszeitID, item.AuftragAuftragsnummer);
                    aze.ShowDialog();
                    RefreshData();
                }

            }
            else
            {
                XtraMessageBox.Show("Keine Auftragszeit gewählt.");
            }
        }

        /// <summary>
        /// The personnel-time counterpart of ItemEditAze. It ends like ItemAddPze: either it jumps
        /// to quick entry with the saved start day, or it refreshes.
        /// </summary>
        void ItemEditPze()
        {
            ColumnView focView = gc_root.FocusedView as ColumnView;

            if (focView.Name == "gv_pze")
            {
                var item = (ZeiterfassungSDK.ViewModels.MinimalPersonalzeitVM)focView.GetRow(focView.FocusedRowHandle);

                if (item != null)
                {
                    if (item.Exportdatum != null)
                    {
                        if (item.Exportdatum == null || new DateTime(((DateTime)item.Exportdatum).Year, ((DateTime)item.Exportdatum).Month, ((DateTime)item.Exportdatum).Day).AddDays(1) < new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day))
                        {
                            XtraMessageBox.Show("Datensatz kann nicht mehr bearbeitet werden, da bereits exportiert.", "Fehler");
                            return;
                        }
                    }

                    EGM_Personalzeit personalzeit = new EGM_Personalzeit(item.PersonalzeitID);
                    personalzeit.ShowDialog();

                    if (personalzeit.DialogResult == DialogResult.OK && personalzeit.OpenSchnellerfassung)
                    {
                        Uc_Schnellerfassung.SelectedDatum = personalzeit.SavedPersonalzeit.Start.Date;
                        Frm_Main.OpenForm.tabbedView1.Controller.Activate(Frm_Main.OpenForm.uc_SchnellerfassungDocument);
                    }
                    else
                    {
                        RefreshData();
                    }
                }
            }
            else
            {
                XtraMessageBox.Show("Keine Personalzeit gewählt.");
            }
        }


        /// <summary>
        /// Right-clicks only. The menu shown depends on the focused view's Name, and clicks on
        /// column headers, panels or group rows show nothing. Cursor.Position is used because
        /// ShowPopup expects screen coordinates, while e.Location is relative to the grid.
        /// </summary>
        private void OpenContextMenu(MouseEventArgs e)
        {

            if (e.Button == MouseButtons.Right)
            {
                switch ((gc_root.FocusedView as ColumnView).Name)
                {
                    case "gv_root":
                        GridHitInfo hitInfo_gv_root = gv_root.CalcHitInfo(e.Location);

                        // The root menu also needs a focused data row, because both of its add
                        // entries act on the focused day.
                        if (!hitInfo_gv_root.InColumnPanel && !hitInfo_gv_root.InGroupPanel && !hitInfo_gv_root.InColumn &&
                            !hitInfo_gv_root.InFilterPanel && hitInfo_gv_root.HitTest != GridHitTest.GroupRow && gv_root.FocusedRowHandle >= 0)
                        {
                            List<string> userModule = AuthenticationHelper.JWTToken?.Modules ?? new List<string>();

                            // Item visibility is recomputed at each popup from the token and the
                            // configuration, so the menu reflects the current rights even between
                            // refreshes.
                            bbi_root_aze_add.Visibility = userModule.Contains("Auftragszeiterfassung") ? BarItemVisibility.Always : BarItemVisibility.Never;
                            bbi_root_pze_add.Visibility = Frm_Main.OpenForm.ClientConfiguration.PzeKorrektur ? BarItemVisibility.Always : BarItemVisibility.Never;

                            pup_root.ShowPopup(Cursor.Position);
                        }

                        break;
                    case "gv_pze":
                        GridHitInfo hitInfo_gv_pze = gv_pze.CalcHitInfo(e.Location);

                        if (!hitInfo_gv_pze.InColumnPanel && !hitInfo_gv_pze.InGroupPanel && !hitInfo_gv_pze.InColumn &&
                            !hitInfo_gv_pze.InFilterPanel && hitInfo_gv_pze.HitTest != GridHitTest.GroupRow)
                        {
                            // With PZE correction switched off no PZE menu appears at all, since
                            // every entry in it except refresh would change personnel time.
                            if (!Frm_Main.OpenForm.ClientConfiguration.PzeKorrektur)
                            {
                                return;
                            }

                            pup_pze.ShowPopup(Cursor.Position);
                        }
                        break;
                    case "gv_aze":
                        GridHitInfo hitInfo_gv_aze = gv_aze.CalcHitInfo(e.Location);
                        if (!hitInfo_gv_aze.InColumnPanel && !hitInfo_gv_aze.InGroupPanel && !hitInfo_gv_aze.InColumn &&
                            !hitInfo_gv_aze.InFilterPanel && hitInfo_gv_aze.HitTest != GridHitTest.GroupRow)
                        {
                            pup_aze.ShowPopup(Cursor.Position);

                        }
                        break;
                    default:
                        break;
                }

            }
        }

        private void bbi_aktualisieren_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            RefreshData();
        }

        /// <summary>
        /// Opens the PZE dialog for the focused detail row only when that row is a personnel-time
        /// view model. The outer check uses gv_root's focused handle, not the focused view's, and
        /// then follows the same tail as ItemEditPze.
        /// </summary>
        private void bbi_edit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (gv_root.FocusedRowHandle >= 0)
            {
                var pze = (gc_root.FocusedView as ColumnView)?.GetFocusedRow() as MinimalPersonalzeitVM;
                if (pze == null)
                {
                    return;
                }
                EGM_Personalzeit personalzeit = new EGM_Personalzeit(pze.PersonalzeitID);
                personalzeit.ShowDialog();
                if (personalzeit.DialogResult == DialogResult.OK && personalzeit.OpenSchnellerfassung)
                {
                    Uc_Schnellerfassung.SelectedDatum = personalzeit.SavedPersonalzeit.Start.Date;
                    Frm_Main.OpenForm.tabbedView1.Controller.Activate(Frm_Main.OpenForm.uc_SchnellerfassungDocument);
                }
                else
                {
                    RefreshData();
                }
            }
        }

        private void sb_pze_add_Click(object sender, EventArgs e)
        {
            ItemAddPze();
        }

        private void sb_aze_add_Click(object sender, EventArgs e)
        {
            ItemAddAze();
        }

        private void sb_aze_edit_Click(object sender, EventArgs e)
        {
            ItemEditAze();
        }

        /// <summary>
        /// async void is needed to fit the Click event signature; any exception thrown by the
        /// delete goes to the UI thread's handler rather than back to the button.
        /// </summary>
        private async void sb_aze_delete_Click(object sender, EventArgs e)
        {
            await DeleteAzeAsync();
        }

        private void sb_data_refresh_Click(object sender, EventArgs e)
        {
            RefreshData();
        }

        private void sb_aze_schnell_Click(object sender, EventArgs e)
        {
            ItemSchnellAze();
        }

        /// <summary>
        /// Bound to gv_root's RowCellStyle. It colours only the Verteilt cell and skips all work
        /// once the data source has been cleared.
        /// </summary>
        private void gv_pze_aze_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            if (e.Column.FieldName.Equals("Verteilt") && gc_root.DataSource != null)
            {
                var item = gv_root.GetRow(e.RowHandle) as PzeAzeVM;

                // Marks the cell light red when the view model reports an insufficient
                // distribution or a share above 100. For example, 105 % is marked, and so is 80 %
                // with VerteiltAusreichend false.
                if (item != null && (!item.VerteiltAusreichend || item.Verteilt > 100))
                {
                    e.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 205, 210);
                }
            }
        }

        private void bbi_root_pze_add_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ItemAddPze();
        }

        private void bbi_root_aze_add_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ItemAddAze();
        }

        private void bbi_data_refresh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            RefreshData();
        }

        private void bbi_pze_add_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ItemAddPze();
        }

        private void bbi_pze_edit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ItemEditPze();
        }

        private async void bbi_pze_delete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            await DeletePzeAsync();
        }

        private void bbi_aze_add_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ItemAddAze();
        }

        private void bbi_aze_edit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ItemEditAze();
        }

        private async void bbi_aze_delete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            await DeleteAzeAsync();
        }

        /// <summary>
        /// The right-click menu is opened on mouse-up over the whole grid control; OpenContextMenu
        /// ignores the left and middle buttons.
        /// </summary>
        private void gc_root_MouseUp(object sender, MouseEventArgs e)
        {
            OpenContextMenu(e);
        }

        private async void sb_pze_delete_Click(object sender, EventArgs e)
        {
            await DeletePzeAsync();
        }

        private void sb_pze_edit_Click(object sender, EventArgs e)
        {
            ItemEditPze();
        }

        private void gv_root_DoubleClick(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Follows the disabled PZE buttons: double-clicking a personnel time opens the editor only
        /// when PZE correction is allowed.
        /// </summary>
        private void gv_pze_DoubleClick(object sender, EventArgs e)
        {
            if (Frm_Main.OpenForm.ClientConfiguration.PzeKorrektur)
            {
                ItemEditPze();
            }
        }

        /// <summary>
        /// Unlike the PZE handler, no configuration or module check comes before the edit here.
        /// </summary>
        private void gv_aze_DoubleClick(object sender, EventArgs e)
        {
            ItemEditAze();
        }
    }
}
