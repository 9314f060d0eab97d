/*
 * Lets the signed-in employee request absence days for a chosen time interval. On load, every day
 * of the interval is checked, and only days that are the user's workdays, carry no holiday
 * appointment and have no existing entry for this employee become entries in the grid. Saving
 * needs at least one such entry, then sends the entries and the note to the repository and closes
 * with OK. The constructor prepares all state that the Load handler then reads.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraScheduler;
using ZenraRo.Zeiterfassung.SharedKernel.Commons.Enums;
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities;
using ZeiterfassungSDK.Authentication;
using ZeiterfassungSDK.Core.Classes;
using ZeiterfassungSDK.DTOs;
using ZeiterfassungSDK.Enums;
using ZeiterfassungSDK.Models;
using ZeiterfassungSDK.RequestObjects;
using ZeiterfassungSDK.Repositories;
using ZeiterfassungSDK.Shared.Enums;
using DevExpress.XtraEditors;

namespace AlnoNix.Core.Views.Eingabemasken
{
    public partial class EGM_Fehlzeitenantrag : XtraForm
    {
        private FehlzeitenSchluessel FehlzeitenSchluessel { get; set; }
        private UrlaubDTO dto { get; set; }

        private TimeInterval SelectedTimeInterval { get; set; }

        private List<UrlaubEintrag> UrlaubEintrags { get; set; }

        private AppointmentBaseCollection Appointments { get; set; }

        public EGM_Fehlzeitenantrag(UrlaubDTO dto, TimeInterval SelectedTimeInterval, AppointmentBaseCollection abc, FehlzeitenSchluessel fehlzeitenSchluessel)
        {
            InitializeComponent();
            UrlaubEintrags = new List<UrlaubEintrag>();
            this.dto = dto;
            // Moves the end back one day, because the loop below includes its end day. Example: an
            // interval of 03.06 to 06.06 becomes 03.06 to 05.06, so days 3, 4 and 5 are checked.
            SelectedTimeInterval.End = SelectedTimeInterval.End.AddDays(-1);
            this.SelectedTimeInterval = SelectedTimeInterval;
            Appointments = abc;
            this.FehlzeitenSchluessel = fehlzeitenSchluessel;
        }

        private void RefreshData()
        {
            // Runs before the grid is bound, because a new list replaces the old one and must then
            // be set as DataSource again.
            GenerateUrlaubEintrags();
            SetLabels();
            gc_urlaubstage.DataSource = UrlaubEintrags;
        }

        private void GenerateUrlaubEintrags()
        {
            UrlaubEintrags = new List<UrlaubEintrag>();
            for (DateTime day = SelectedTimeInterval.Start; day.Date <= SelectedTimeInterval.End; day = day.AddDays(1))
            {
                AppointmentBaseCollection AppList = Appointments.GetAppointments(new TimeInterval(day, day));

                // DayOfWeek is cast to int, so Sunday is 0 and Saturday is 6. An existing entry
                // only blocks a day when its Datum equals this exact DateTime.
                if (dto.UsersWorkDays.Contains((int)day.DayOfWeek) &&
                    !AppList.Any(x => (int)x.LabelKey == (int)UrlaubskalenderLabel.Feiertag) &&
                    !dto.UrlaubEintrags.Where(x => x.MitarbeiterID == AuthenticationHelper.JWTToken.MitarbeiterID && x.Datum == day).Any())
                {

                    UrlaubEintrags.Add(new UrlaubEintrag
                    {
                        Datum = day,
                        MitarbeiterID = AuthenticationHelper.JWTToken.MitarbeiterID,
                        FehlzeitenSchluesselID = FehlzeitenSchluessel.Id
                    });
                }

                // Each appointment found for the day is removed from the collection given to the
                // constructor, whether or not the day was kept.
                foreach (Appointment appointment in AppList)
                {
                    Appointments.Remove(appointment);
                }
            }
        }

        private void SetLabels()
        {
            lb_zeitraum_von.Text = SelectedTimeInterval.Start.ToString("dd.MM.yyyy");
            lb_zeitraum_bis.Text = SelectedTimeInterval.End.ToString("dd.MM.yyyy");
        }

        /// <summary>
        /// Returns false and sends nothing when validation fails. An exception from Antrag reaches
        /// the click handler. The note becomes null when the memo's value is not a string.
        /// </summary>
        private async Task<bool> SaveEntriesAsync()
        {
            if (ValidateEntries())
            {
                // Erstelle und Übergebe das Request Objekt an das SDK
                UrlaubsantragRequest urlaub = new UrlaubsantragRequest
                {
                    Notiz = mem_notiz.EditValue as string,
                    UrlaubEintrags = UrlaubEintrags
                };

                await SingletonBase<UrlaubsantragRepository>.Instance.Antrag(urlaub);

                return true;
            }

            return false;
        }

        private bool ValidateEntries()
        {
            if (UrlaubEintrags == null || UrlaubEintrags.Count == 0)
            {
                XtraMessageBox.Show("Keine Tage gewählt.", "Eingabefehler");
                return false;
            }

            return true;
        }

        private void EGM_Urlaubsantrag_Load(object sender, EventArgs e)
        {
            RefreshData();
        }

        private void ric_tageshaelfte_EditValueChanged(object sender, EventArgs e)
        {
            // Posts the check value to the row at once, instead of waiting until the cell loses
            // focus.
            gv_urlaubstage.PostEditor();
        }

        private async void sb_save_Click(object sender, EventArgs e)
        {
            // The form stays open when saving returns false. It closes with OK only after the
            // request has finished.
            if (await SaveEntriesAsync())
            {
                DialogResult = DialogResult.OK;
                Close();
            }
        }
    }
}
