using DevExpress.XtraEditors;
using DevExpress.XtraScheduler;
using ZenraRo.Zeiterfassung.SharedKernel;
using ZenraRo.Zeiterfassung.SharedKernel.Commons.Enums;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using ZeiterfassungSDK;
using ZeiterfassungSDK.Authentication;
using ZeiterfassungSDK.DTOs;
using ZeiterfassungSDK.Models;
using ZeiterfassungSDK.Repositories;
using ZeiterfassungSDK.RequestObjects;

namespace AlnoNix.Core.Views.Eingabemasken
{
    public partial class EGM_Urlaubsantrag : XtraForm
    {
        private UrlaubDTO dto { get; set; }
        private TimeInterval SelectedTimeInterval { get; set; }
        private List<UrlaubEintrag> UrlaubEintrags { get; set; }
        private AppointmentBaseCollection Appointments { get; set; }

        /// <param name="dto">
        /// Data Transfer Object, mit allen Informationen um diesen Urlaubsantrag generieren zu können.
        /// </param>
        /// <param name="SelectedTimeInterval">
        /// Ausgewählte Urlaubstage im Zeit Interval. Muss ein Interval aus dem Tagesfenster sein, mit allen markierten Urlaubstagen.
        /// </param>
        /// <param name="abc">Alle Terminen aus dem Tagesfenster um den Urlaubsantrag genehmigen zu können.</param>
        public EGM_Urlaubsantrag(UrlaubDTO dto, TimeInterval SelectedTimeInterval, AppointmentBaseCollection abc)
        {
            InitializeComponent();

            UrlaubEintrags = new List<UrlaubEintrag>();
            this.dto = dto;
            //Das Ende des Intervals muss um einen Tag herabgesetzt werden, weil bei der Suche nach selektierten Urlaubstage ein Tag zu viell dabei ist. Bsp: 01.07.2025 00:00:00 - 08.07.2025 23:59:59 ,
            //dann wird noch der 09.07 überprüft, welcher nicht teil des Intervals war.
            SelectedTimeInterval.End = SelectedTimeInterval.End.AddDays(-1);
            this.SelectedTimeInterval = SelectedTimeInterval;
            this.Appointments = abc;

        }

        private void RefreshData()
        {
            GenerateUrlaubEintrags();
            SetLabels();
            // Binds the list itself, so grid edits change the same objects that are sent in the
            // request.
            gc_urlaubstage.DataSource = UrlaubEintrags;
        }

        private void GenerateUrlaubEintrags()
        {
            UrlaubEintrags = new List<UrlaubEintrag>();

            // Compares day.Date with End, so after End was moved back one day the loop still
            // covers the whole last day. Example: Start 01.07 00:00, End 08.07 23:59:59 gives
            // 01.07 to 08.07.
            for (DateTime day = SelectedTimeInterval.Start; day.Date <= SelectedTimeInterval.End; day = day.AddDays(1))
            {
                var day_appointments = Appointments.GetAppointments(new TimeInterval(day, day));

                // UsersWorkDays holds DayOfWeek numbers, where Sunday is 0 and Saturday is 6.
                if ((dto.UsersWorkDays.Contains((int)day.DayOfWeek)))
                {
                    //Prüfen, ob dieses Datum mit einem Feiertag belegt ist. 
                    if (!day_appointments.Any(x => (UrlaubskalenderLabel)x.LabelKey == UrlaubskalenderLabel.Feiertag))
                    {
                        //Prüfung, ob es einene UrlaubEintrag an diesem Datum gibt, der von demselben User erstellt worden ist. Dann muss es nicht zwingend sein das auch ein Termin existiert.
                        if (!(dto.UrlaubEintrags.Where(x => x.MitarbeiterID == AuthenticationHelper.JWTToken.MitarbeiterID && x.Datum == day).Any()))
                        {
                            UrlaubEintrags.Add(new UrlaubEintrag { Datum = day, MitarbeiterID = AuthenticationHelper.JWTToken.MitarbeiterID });
                        }
                    }


                }

                // Removes every appointment of the day, including those on non-working days and
                // holidays, from the shared collection. The caller's collection is changed and a
                // second pass finds none of them.
                foreach (var appointment in day_appointments)
                {
                    //Termine, die jetzt im nächsten Schritt als Urlaubstage angezeigt werden sollen, müssen aus dem Window entfernt werden, damit der User sie als Urlauber
                    //Sehen kann ist der Appointment im SelectedTimeInterval, und somit auch in den Appointments. werden die Appointments nicht entfernt dann befindet sich das 
                    //im Hintergrund
                    Appointments.Remove(appointment);
                }
            }
            // Runs before the list is bound to the grid, so the label is right from the first
            // display.
            CalcUrlaubstageNach();
        }

        private void SetLabels()
        {
            lb_zeitraum_von.Text = SelectedTimeInterval.Start.ToString("dd.MM.yyyy");
            lb_zeitraum_bis.Text = SelectedTimeInterval.End.ToString("dd.MM.yyyy");

            lb_urlaubstage_vor_value.Text = dto.UrlaubstageVerbleibend.ToString();
        }

        private  void ric_tageshaelfte_EditValueChanged(object sender, EventArgs e)
        {
            // Posts the checkbox value to the row first, or the recount would still see the old
            // Halbtags value.
            gv_urlaubstage.PostEditor();
            CalcUrlaubstageNach();
        }

        private void CalcUrlaubstageNach()
        {
            decimal UrlaubstageNach = dto.UrlaubstageVerbleibend;

            foreach (UrlaubEintrag ue in UrlaubEintrags)
            {
                // Each half day counts 0.5 and each full day 1. Example: 10 remaining, three days
                // with one marked half gives 10 - 1 - 1 - 0.5 = 7.5. The result may go below zero.
                UrlaubstageNach = UrlaubstageNach - (ue.Halbtags ? 0.5m : 1);
            }

            lb_urlaubstage_nach_value.Text = UrlaubstageNach.ToString();

        }

        /// <summary>
        /// Returns false without sending when validation fails. An exception from the request
        /// leaves the dialog open.
        /// </summary>
        private async Task<bool> SaveEntriesAsync()
        {
            if (ValidateEntries())
            {
                UrlaubsantragRequest request = new UrlaubsantragRequest
                {
                    Notiz = (string)mem_notiz.EditValue,
                    UrlaubEintrags = UrlaubEintrags
                };

                await UrlaubsantragRepository.Instance.Antrag(request);

                return true;
            }

            return false;

        }

        private bool ValidateEntries()
        {
            // Rejects an empty list, which happens when every day in the range was a non-working
            // day, a holiday or already requested.
            if (UrlaubEintrags == null || UrlaubEintrags.Count == 0)
            {
                XtraMessageBox.Show("Keine Urlaubstage gewählt.", "Eingabefehler");
                return false;
            }

            return true;
        }

        #region BE Method

        private void EGM_Urlaubsantrag_Load(object sender, EventArgs e)
        {
            RefreshData();
        }

        private async void sb_save_Click(object sender, EventArgs e)
        {

            if (await SaveEntriesAsync())
            {
                DialogResult = DialogResult.OK;
                Close();
            }


        }


        #endregion



    }
}
