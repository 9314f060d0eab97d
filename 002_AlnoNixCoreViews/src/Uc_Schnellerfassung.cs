/*
 * Provides a quick-entry screen for one day's order times: it loads the day's orders and existing
 * order times from repositories, lets the user add or delete order times and manage favourites,
 * and saves the whole list in one call. RefreshData drives every reload. It clears the fields,
 * applies the configured duration format and then awaits LoadData, which fills both grids and the
 * shared Calc object. The editors for start, end, duration, percent, total and remaining time are
 * data-bound to Calc. The focused row of the order-time grid becomes Calc's current entry. The
 * static SelectedDatum holds the shown day, and day navigation only changes de_tag, whose change
 * handler performs the reload.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using AlnoNix.Core.Views.Auswahlmasken;
using AlnoNix.Domain.Interfaces;
using AlnoNix.Helper;
using AlnoNix.Properties;
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using ZeiterfassungSDK.Authentication;
using ZeiterfassungSDK.Core.Classes;
using ZeiterfassungSDK.DTOs;
using ZeiterfassungSDK.Models;
using ZeiterfassungSDK.Repositories;

namespace AlnoNix.Core.Views
{
    public partial class Uc_Schnellerfassung : UserControl, IRefreshView
    {
        /// <summary>
        /// Binding source for six editors; every property change on it repaints the order-time grid
        /// through Calc_PropertyChanged.
        /// </summary>
        SchnellerfassungCalc Calc = new SchnellerfassungCalc();

        public Uc_Schnellerfassung()
        {
            InitializeComponent();
            // OnPropertyChanged writes each keystroke back to Calc. A cleared start or end editor
            // writes DateTime.Today as captured when the control was built, not null.
            de_start.DataBindings.Add("EditValue", Calc, "Start", false, DataSourceUpdateMode.OnPropertyChanged);
            de_start.DataBindings[0].DataSourceNullValue = DateTime.Today;

            de_ende.DataBindings.Add("EditValue", Calc, "Ende", false, DataSourceUpdateMode.OnPropertyChanged);
            de_ende.DataBindings[0].DataSourceNullValue = DateTime.Today;

            // Duration, percent, total and remaining write null to Calc when their editor is
            // cleared.
            sp_dauer.DataBindings.Add("EditValue", Calc, "Dauer", false, DataSourceUpdateMode.OnPropertyChanged);
            sp_dauer.DataBindings[0].DataSourceNullValue = null;

            sp_prozent.DataBindings.Add("EditValue", Calc, "Prozent", false, DataSourceUpdateMode.OnPropertyChanged);
            sp_prozent.DataBindings[0].DataSourceNullValue = null;

            te_gesamt.DataBindings.Add("EditValue", Calc, "Gesamt", false, DataSourceUpdateMode.OnPropertyChanged);
            te_gesamt.DataBindings[0].DataSourceNullValue = null;

            te_verbleibend.DataBindings.Add("EditValue", Calc, "Verbleibend", false, DataSourceUpdateMode.OnPropertyChanged);
            te_verbleibend.DataBindings[0].DataSourceNullValue = null;
            Calc.PropertyChanged += Calc_PropertyChanged;
        }

        /// <summary>
        /// Any Calc property, whichever one changed, makes the grid re-read its rows.
        /// </summary>
        private void Calc_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            gv_auftragszeiten.RefreshData();
        }

        /// <summary>
        /// Row source of the order grid; LoadData replaces it on each successful load, and the add
        /// and remove handlers change it in place.
        /// </summary>
        private List<AuftragFavorit> AuftragFavorits { get; set; } = new List<AuftragFavorit>();
        /// <summary>
        /// Callers do not await this. Fields are reset before loading, so they show defaults while
        /// data is being fetched.
        /// </summary>
        public async void RefreshData()
        {
            ResetFieldsAll();
            ApplyConfiguration();
            await LoadData();
        }

        private void ResetFieldsAll()
        {
            te_gesamt.EditValue = null;
            te_verbleibend.EditValue = null;
            ResetFieldsAze();
        }

        private void ResetFieldsAze()
        {
            // Start and end both go to midnight of the shown day, or of today while SelectedDatum
            // is still null. These writes reach Calc through the bindings.
            de_start.EditValue = SelectedDatum?.Date ?? DateTime.Today;
            de_ende.EditValue = SelectedDatum?.Date ?? DateTime.Today;
            sp_dauer.EditValue = null;
            sp_prozent.EditValue = null;
        }

        private async Task LoadData()
        {
            gv_auftraege.ShowLoadingPanel();
            gv_auftragszeiten.ShowLoadingPanel();

            // Without a token the employee id 0 is sent.
            MinimumVerteilen = await MitarbeiterRepository.Instance.GetMinimumVerteilen(AuthenticationHelper.JWTToken?.MitarbeiterID ?? 0);

            // The first load of a session defaults to today; later loads reuse the static value.
            if (SelectedDatum == null)
            {
                SelectedDatum = DateTime.Today;
            }
            Calc.SelectedDatum = SelectedDatum.Value;

            // If this changes the editor's value, de_tag_EditValueChanged runs and starts another
            // RefreshData for the same day.
            de_tag.EditValue = Calc.SelectedDatum;

            SchnellerfassungDTO Schnellerfassung = await SchnellerfassungRepository.Instance.GetDto(Calc.SelectedDatum);

            // With no data both grids are emptied, but Calc keeps the order times and total from
            // the previous load.
            if (Schnellerfassung == null)
            {
                gc_auftraege.DataSource = null;
                gc_auftragszeiten.DataSource = null;
                gv_auftragszeiten.HideLoadingPanel();
                gv_auftraege.HideLoadingPanel();
                return;
            }

            Calc.Auftragszeits = Schnellerfassung.Auftragszeits;
            gc_auftragszeiten.DataSource = Calc.Auftragszeits;

            var af = new List<AuftragFavorit>();
            // Every order returned for the day is marked as a favourite.
            af.AddRange(Schnellerfassung.Auftrags.Select(x => new AuftragFavorit(x,true)));
            AuftragFavorits = af;

            gc_auftraege.DataSource = AuftragFavorits;

            Calc.Gesamt = Schnellerfassung.SumPersonalzeits;

            gv_auftragszeiten.HideLoadingPanel();
            gv_auftraege.HideLoadingPanel();
        }

        /// <summary>
        /// Does nothing when the order grid has no focused AuftragFavorit row.
        /// </summary>
        private void AddAuftragszeitForSelectedAuftrag()
        {
            if (gv_auftraege.GetFocusedRow() is AuftragFavorit auftrag)
            {
                AddAuftragszeitForSelectedAuftrag(auftrag);
            }
        }
        private void AddAuftragszeitForSelectedAuftrag(AuftragFavorit af)
        {
            // The new entry gets no Id, so it counts as unsaved until ProcessMany stores it. Its
            // Bemerkung is taken from the remark field.
            Auftragszeit aze = new()
            {
                Auftrag = af.Auftrag,
                AuftragID = af.Auftrag.Id,
                MitarbeiterID = AuthenticationHelper.JWTToken?.MitarbeiterID ?? 0,
                Bemerkung = te_bemerk.Text
            };

            Calc.Auftragszeits.Add(aze);
            gc_auftragszeiten.RefreshDataSource();
            // Focusing the new last row makes it Calc.Auftragszeit through
            // gv_auftragszeiten_FocusedRowChanged. This happens before ResetFieldsAze writes the
            // default values through the bindings.
            gv_auftragszeiten.MoveLast();
            ResetFieldsAze();
            FocusControlBasedOnUserSetting();
        }

        /// <summary>
        /// Setting 0 focuses start, 1 duration and 2 percent; any other value leaves focus where it
        /// is.
        /// </summary>
        private void FocusControlBasedOnUserSetting()
        {
            switch (Settings.Default.SchnellerfassungDefaultSelect)
            {
                case 0:
                    de_start.Focus();
                    break;
                case 1:
                    sp_dauer.Focus();
                    break;
                case 2:
                    sp_prozent.Focus();
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Chooses the field and format of the duration column. An unknown Zeitformat keeps the
        /// current column settings.
        /// </summary>
        private void ApplyConfiguration()
        {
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
            }

            gv_auftragszeiten.LayoutChanged();
        }
        private void ApplyConfigurationStandard()
        {
            // Shows the TimeSpan without extra formatting.
            colDauer.FieldName = "DauerZeitspanne.TimeSpan";
            colDauer.DisplayFormat.FormatType = DevExpress.Utils.FormatType.None;
        }
        private void ApplyConfigurationMinute()
        {
            colDauer.FieldName = "Dauer";
            colDauer.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            // A value of 90 displays as "90 min".
            colDauer.DisplayFormat.FormatString = "{0:n0} min";
        }
        private void ApplyConfigurationIndustrieminute()
        {
            colDauer.FieldName = "DauerIndustrie.IndustrieMinute";
            colDauer.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // A value of 1.5 displays as "1.50".
            colDauer.DisplayFormat.FormatString = "N2";
        }

        /// <summary>
        /// Discards unsaved changes by reloading the day from the repositories.
        /// </summary>
        private void sb_cancel_Click(object sender, EventArgs e)
        {
            RefreshData();
        }

        /// <summary>
        /// The menu takes its row from the focused row, not from the row under the pointer. A click
        /// on blank grid area shows only the order header and the add item.
        /// </summary>
        private void gv_auftraege_MouseUp(object sender, MouseEventArgs e)
        {
            // Only right mouse button
            if (e.Button != MouseButtons.Right)
                return;

            GridHitInfo hit = gv_auftraege.CalcHitInfo(e.Location);

            // Validate Area clicked
            if (hit.InColumnPanel || hit.InGroupColumn || hit.InColumn || hit.InFilterPanel || hit.HitTest == GridHitTest.EmptyRow)
                return;

            // Hide unnecessary elements by default
            var hide = BarItemVisibility.Never;
            var show = BarItemVisibility.Always;
            bhi_auftragszeit.Visibility = hide;
            bbi_aze_fromauftrag.Visibility = hide;
            bbi_auftrag_remove.Visibility = hide;
            bbi_favourite.Visibility = hide;

            if (gv_auftraege.GetFocusedRow() is AuftragFavorit af && hit.InRow)
            {
                // The caption follows the current flag, so the same item both sets and clears a
                // favourite.
                bbi_favourite.Caption = af.IsFavourite ? "Favorit entfernen" : "Als Favorit markieren";
                bhi_auftragszeit.Visibility = show;
                bbi_aze_fromauftrag.Visibility = show;
                bbi_auftrag_remove.Visibility = show;
                bbi_favourite.Visibility = show;
            }

            pup_auftrag.ShowPopup(Cursor.Position);
        }

        private void bbi_aze_fromauftrag_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            AddAuftragszeitForSelectedAuftrag();
        }

        private void gv_auftraege_DoubleClick(object sender, EventArgs e)
        {
            AddAuftragszeitForSelectedAuftrag();
        }

        private void bbi_auftrag_add_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The dialog receives the orders already listed and the shown day.
            AWM_Auftrag awmAuftrag = new AWM_Auftrag(AuftragFavorits.Select(x => x.Auftrag).ToList(), Calc.SelectedDatum);

            if (awmAuftrag.ShowDialog() == DialogResult.OK)
            {
                // An order picked here is not a favourite and gets an order time at once.
                var af = new AuftragFavorit(awmAuftrag.Auftrag, false);
                AuftragFavorits.Add(af);
                gc_auftraege.RefreshDataSource();
                AddAuftragszeitForSelectedAuftrag(af);
            }
        }

        private async void bbi_auftrag_remove_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var rowview = gv_auftraege.GetFocusedRow();
            if (rowview is AuftragFavorit af)
            {
                if (af.IsFavourite)
                {
                    // A favourite is first deleted on the server. If that fails, a warning is
                    // shown, but the order is still removed from the local list.
                    if (!await FavoritRepository.Instance.FindAndDelete(AuthenticationHelper.JWTToken?.MitarbeiterID ?? 0, af.Auftrag.Id))
                    {
                        XtraMessageBox.Show("Beim Entfernen des Favoriten ist ein Fehler aufgerteten. Er wird beim aktualisieren der Daten wieder sichtbar sein.", "Warnung");
                    }
                }
                AuftragFavorits.Remove(af);
                gc_auftraege.RefreshDataSource();
            }
        }



        /// <summary>
        /// The local flag changes only after the server call succeeds; otherwise the row stays
        /// unchanged and a warning appears.
        /// </summary>
        private async void bbi_favourite_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var rowview = gv_auftraege.GetFocusedRow();
            if (rowview is AuftragFavorit af)
            {
                if (af.IsFavourite)
                {
                    var deleteSuccess = await FavoritRepository.Instance.FindAndDelete(AuthenticationHelper.JWTToken?.MitarbeiterID ?? 0, af.Auftrag.Id);
                    if (deleteSuccess)
                    {
                        af.IsFavourite = false;
                        gc_auftraege.RefreshDataSource();
                    }
                    else
                    {
                        XtraMessageBox.Show("Beim Entfernen des Favoriten ist ein Fehler aufgerteten.", "Warnung");
                    }

                }
                else
                {
                    var fav = new Favorit()
                    {
                        AuftragID = af.Auftrag.Id,
                        MitarbeiterID = AuthenticationHelper.JWTToken?.MitarbeiterID ?? 0
                    };

                    var created = await FavoritRepository.Instance.Create(fav);

                    if (created != null)
                    {
                        af.IsFavourite = true;
                        gc_auftraege.RefreshDataSource();
                    }
                    else
                    {
                        XtraMessageBox.Show("Beim Erstellen des Favoriten ist ein Fehler aufgerteten.", "Warnung");
                    }
                }
            }
        }


        /// <summary>
        /// Tab in the time grid jumps to the editor chosen in the user settings.
        /// </summary>
        private void gv_auftragszeiten_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Tab)
            {
                FocusControlBasedOnUserSetting();
            }
        }

        /// <summary>
        /// Moving off all rows leaves Calc's previous entry in place.
        /// </summary>
        private void gv_auftragszeiten_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            if (gv_auftragszeiten.GetFocusedRow() is Auftragszeit aze)
            {
                Calc.Auftragszeit = aze;
            }
        }

        /// <summary>
        /// The menu opens only when a row is focused and the click is not on a header, filter or
        /// empty area.
        /// </summary>
        private void gv_auftragszeiten_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right)
                return;

            if (gv_auftragszeiten.GetFocusedRow() is Auftragszeit)
            {
                GridHitInfo hit = gv_auftragszeiten.CalcHitInfo(e.Location);
                if (hit.InColumnPanel || hit.InGroupPanel || hit.InColumn || hit.InFilterPanel || hit.HitTest == GridHitTest.EmptyRow)
                    return;

                bhi_auftragszeit.Visibility = BarItemVisibility.Always;
                pup_auftragszeit.ShowPopup(Cursor.Position);
            }
        }

        private async void bbi_aze_delete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var rowview = gv_auftragszeiten.GetFocusedRow();
            if (rowview is Auftragszeit aze)
            {
                // Id 0 marks an entry never stored, so it is only removed from the list. A stored
                // entry is removed locally only after the server delete succeeds.
                if (aze.Id != 0)
                {
                    var success = await AuftragzeitRepository.Instance.Delete(aze.Id, aze);

                    if (success)
                    {
                        Calc.Auftragszeits.Remove(aze);
                        gv_auftragszeiten.RefreshData();
                    }
                    else
                    {
                        XtraMessageBox.Show("Auftragszeit konnte nicht gelöscht werden. Bitte wenden Sie sich an Ihre/n Ansprechpartner*in", "Fehler");
                    }
                }
                else
                {
                    Calc.Auftragszeits.Remove(aze);
                    gv_auftragszeiten.RefreshData();
                }
            }
        }

        private async void sb_save_Click(object sender, EventArgs e)
        {
            // Share still open, rounded to whole percent. For example, Gesamt 480 and Verbleibend
            // 120 give 25, so 75 is distributed. When Gesamt is 0 nothing is open, so the share
            // counts as fully distributed.
            var calcPercentage = Calc.Gesamt == 0 ? 0m : Math.Round(((decimal)Calc.Verbleibend / Calc.Gesamt) * 100);
            var distributedPercentage = 100 - calcPercentage;

            // While MinimumVerteilen is null, this lifted comparison is false and the minimum
            // check is skipped.
            if (distributedPercentage < MinimumVerteilen)
            {
                XtraMessageBox.Show($"Mindestens {MinimumVerteilen}% Ihrer Personalzeiten müssen auf Auftragszeiten verteilt werden. Derzeit verteilt: {distributedPercentage}%.", "Fehler");
                return;
            }
            else if (Calc.Verbleibend < 0)
            {
                XtraMessageBox.Show("Zu viel Zeit verteilt. Bitte prüfen Sie die Felder 'Gesamt' und 'Verbleibend'", "Fehler");
                return;
            }

            // The whole list, new and changed entries alike, goes to the server in one call. When
            // the grid has no list, for example after an empty load, nothing is sent and the day
            // is only reloaded.
            if (gc_auftragszeiten.DataSource is List<Auftragszeit> Auftragszeits)
            {
                bool result = await AuftragzeitRepository.Instance.ProcessMany(Auftragszeits);
                if (!result)
                {
                    XtraMessageBox.Show("Die Auftragszeiten konnten nicht gespeichert werden. Bitte wenden Sie sich an Ihre/n Ansprechpartner*in.", "Fehler");
                    return;
                }
            }

            // Reloads the day so the grids show the stored state, including Ids of new entries.
            RefreshData();
        }

        private void de_tag_EditValueChanged(object sender, EventArgs e)
        {
            // A cleared date editor falls back to today; every date change reloads the view.
            SelectedDatum = Convert.ToDateTime(de_tag.EditValue ?? DateTime.Today);
            RefreshData();
        }

        private void sb_tag_back_Click(object sender, EventArgs e)
        {
            // Only the editor is set here, and its change handler performs the reload. With no
            // shown day, both buttons jump to today.
            SelectedDatum = SelectedDatum?.AddDays(-1) ?? DateTime.Today;
            de_tag.EditValue = SelectedDatum;
        }

        private void sb_tag_forward_Click(object sender, EventArgs e)
        {
            SelectedDatum = SelectedDatum?.AddDays(1) ?? DateTime.Today;
            de_tag.EditValue = SelectedDatum;
        }

        /// <summary>
        /// Static, so the shown day is shared by all instances and is the day the next instance
        /// opens with.
        /// </summary>
        public static DateTime? SelectedDatum { get; set; }

        /// <summary>
        /// Null until LoadData has read it from the employee repository.
        /// </summary>
        private int? MinimumVerteilen { get; set; }

        private void bbi_autofill_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // F12 adds the whole remaining time to the focused entry's duration. For example,
            // duration 60 with 30 remaining becomes 90. Nothing happens when no entry is focused
            // or nothing remains.
            if (gv_auftragszeiten.GetFocusedRow() is Auftragszeit && Calc.Verbleibend > 0)
            {
                sp_dauer.EditValue = Calc.Dauer + Calc.Verbleibend;
            }
        }
    }
}
