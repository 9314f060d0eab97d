/*
 * Shows a month calendar of absence entries and public holidays for the visible date range, plus a
 * flyout list of the user's leave requests for a chosen year. LoadDataCalendar fetches the data
 * for the scheduler's visible interval, rebuilds every appointment and stores both the result
 * (_dto) and the interval it covered (_currentViewCache). FetchAppointments reloads only when the
 * view moves outside that cached interval. Right-clicking a selected range opens a menu whose
 * entries open request dialogs, after which the calendar is reloaded. The flyout list is filled by
 * RefreshList and offers delete and jump-to-date actions per request.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraScheduler;
using DevExpress.XtraScheduler.Localization;
using DevExpress.XtraScheduler.Services;
using DevExpress.XtraScheduler.Services.Implementation;
using AlnoNix.Core.Views.Eingabemasken;
using AlnoNix.Domain.Interfaces;
using ZenraRo.Zeiterfassung.SharedKernel.Commons.Enums;
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities;
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Enums;
using ZeiterfassungSDK.Authentication;
using ZeiterfassungSDK.DTOs;
using ZeiterfassungSDK.Models;
using ZeiterfassungSDK.Repositories;

namespace AlnoNix.Core.Views
{
    public partial class Uc_Urlaub : UserControl, IRefreshView
    {
        /// <summary>
        /// Result of the last calendar load; read by cell drawing to grey out non-working days and
        /// passed to the request dialogs, so it may be null before the first load finishes.
        /// </summary>
        UrlaubDTO? _dto { get; set; }

        /// <summary>
        /// Absence keys that may be requested; used to build the extra popup entries and to look up
        /// names for appointment subjects.
        /// </summary>
        List<FehlzeitenSchluessel> BeantragbareFehlzeiten = new List<FehlzeitenSchluessel>();
        /// <summary>
        /// Visible interval used by the last LoadDataCalendar call; null until the first load,
        /// which FetchAppointments treats as the first call.
        /// </summary>
        TimeIntervalCollection _currentViewCache;


        public Uc_Urlaub()
        {
            InitializeComponent();
            // The handler is attached to a static event, so it fires for every button press in the
            // main form, not just while this control is visible.
            Frm_Main.ButtonPressed += Frm_Main_ButtonPressed;
        }
        private void Frm_Main_ButtonPressed(object sender)
        {
            // Reloads only when this control's document is the active tab.
            if (Frm_Main.OpenForm.tabbedView1.ActiveDocument == Frm_Main.OpenForm.uc_UrlaubDocument)
                RefreshData();
        }

        #region IRefreshView

        /// <summary>
        /// async void, so callers such as the dialog handlers continue without waiting for the
        /// reload to finish.
        /// </summary>
        public async void RefreshData()
        {
            await LoadDataCalendar();
        }

        #endregion
        #region Antragsliste
        bool _blockListRefresh { get; set; }
        /// <summary>
        /// Expects de_antraege to hold a date, since the cast fails on null; only its year is
        /// relevant because the editor is limited to "yyyy".
        /// </summary>
        private async Task RefreshList()
        {
            var a = await UrlaubsantragRepository.Instance.GetByUserAndYear((DateTime)de_antraege.EditValue);

            var l = new List<NotificationUrlaubsantrag>();

            // Requests are grouped by status in the order requested, cancelled, approved,
            // rejected; a status outside these four is left out of the list.
            if (a != null)
            {
                //sortieren
                //offene 0
                l.AddRange(a.Where(x => x.Status == (int)UrlaubAntragStatus.Beantragt));
                //storniertes 3
                l.AddRange(a.Where(x => x.Status == (int)UrlaubAntragStatus.Storniert));
                //genehmigte 2
                l.AddRange(a.Where(x => x.Status == (int)UrlaubAntragStatus.Genehmigt));
                //abgelehnte 1
                l.AddRange(a.Where(x => x.Status == (int)UrlaubAntragStatus.Abgelehnt));
            }

            ilbc_antraege.DataSource = l;
        }

        #endregion

        #region Calendar

        private void InitCalendarDataSource()
        {
            // Every scheduler fetch now goes through the cache check in
            // DataStorage_FetchAppointments.
            sch_calendar.DataStorage.FetchAppointments += DataStorage_FetchAppointments;
        }

        private void item_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            AppointmentBaseCollection baseCollection = sch_calendar.DataStorage.GetAppointments(sch_calendar.SelectedInterval);

            // Item names hold the key Id as text (set in InitBeantragbar), which is parsed back
            // here; if no key matches, null is passed to the dialog.
            FehlzeitenSchluessel eintrag = BeantragbareFehlzeiten.FirstOrDefault(x => x.Id == Convert.ToInt32(e.Item.Name));

            var f = new EGM_Fehlzeitenantrag(_dto, sch_calendar.SelectedInterval, baseCollection, eintrag);
            f.ShowDialog();

            RefreshData();
        }

        private async void InitBeantragbar()
        {
            BeantragbareFehlzeiten = await FehlzeitenSchluesselRepository.Instance.GetBeantragbar();

            barManager1.BeginUpdate();
            // Only keys whose Fehlzeitenantragswesen is 1 get their own menu entry, below the
            // "Sonstige Fehlzeiten" header.
            var l = BeantragbareFehlzeiten.Where(x => x.Fehlzeitenantragswesen.GetValueOrDefault() == 1).ToList();
            if (l != null)
            {

                pup_urlaubsantrag.AddItem(barHeaderSonstige);
                foreach (var item in l)
                {
                    DevExpress.XtraBars.BarButtonItem bbi = new DevExpress.XtraBars.BarButtonItem(barManager1, item.Name);

                    // Each entry shares item_ItemClick and is told apart only by its Name, which
                    // is set to the key Id.
                    pup_urlaubsantrag.AddItem(bbi);
                    bbi.Caption = item.Beschreibung;
                    bbi.Name = item.Id.ToString();
                    bbi.ItemClick += item_ItemClick;

                    barManager1.Items.Add(bbi);


                }
            }
            barManager1.EndUpdate();

        }

        private async void DataStorage_FetchAppointments(object sender, FetchAppointmentsEventArgs e)
        {
            TimeIntervalCollection tic = sch_calendar.ActiveView.GetVisibleIntervals();



            //erster Aufruf
            if (_currentViewCache == null)
            {
                await LoadDataCalendar();
            }
            //zurückbewegt
            if (_currentViewCache.Start <= tic.Start)
            {
                //vorwärtbewegt
                if (_currentViewCache.End >= tic.End)
                {
                    return;
                }
            }
            //Refresh
            await LoadDataCalendar();
        }

        private async Task LoadDataCalendar()
        {
            TimeIntervalCollection tic = sch_calendar.ActiveView.GetVisibleIntervals();

            // Fetches data for exactly the visible interval, so moving the view later triggers
            // another fetch through the cache check.
            _dto = await FehlzeitRepository.Instance.GetUrlaubData(tic.Start, tic.End);


            // Clearing before adding keeps entries from earlier loads from being doubled; the
            // cache interval is updated even if no data came back.
            sch_calendar.DataStorage.Appointments.Clear();
            _currentViewCache = tic;
            if (_dto != null)
            {
                // Shows remaining days with at most one decimal, e.g. 12.5 remaining of 30 gives
                // "12.5 / 30" (decimal separator from the current culture), and 12 gives "12 /
                // 30".
                lb_urlaubstage_value.Text = $"{_dto.UrlaubstageVerbleibend:0.#} / {_dto.UrlaubstageGesamt}";



                //Urlaub
                var mid = AuthenticationHelper.JWTToken?.MitarbeiterID ?? 0;
                foreach (var item in _dto.UrlaubEintrags.Where(x => x.MitarbeiterID == mid))
                {
                    Appointment app = sch_calendar.DataStorage.CreateAppointment(AppointmentType.Normal);
                    app.AllDay = true;
                    app.Start = item.Datum;
                    app.End = item.Datum;

                    var meta = BeantragbareFehlzeiten.FirstOrDefault(x => x.Id == item.FehlzeitenSchluesselID);

                    // If the key is not in BeantragbareFehlzeiten, the null name concatenates as
                    // empty, giving " - " followed by the match code.
                    app.Subject = meta?.Name + " - " + item.MitarbeiterMatchCode;


                    // Status picks a label from the storage's label list set up in
                    // InitializeComponent: 0 gives key 6, 1 gives key 1 and any other value gives
                    // key 2, which sets the colour.
                    if (item.Fehlzeitstatus == 0)
                    {
                        app.LabelKey = 6;
                    }
                    else if (item.Fehlzeitstatus == 1)
                    {
                        app.LabelKey = 1;
                    }
                    else
                    {
                        app.LabelKey = 2;
                    }

                    sch_calendar.DataStorage.Appointments.Add(app);
                }

                //sonstiges
                foreach (var item in _dto.UrlaubEintrags.Where(x => x.MitarbeiterID != mid))
                {
                    Appointment app = sch_calendar.DataStorage.CreateAppointment(AppointmentType.Normal);
                    app.AllDay = true;
                    app.Start = item.Datum;
                    app.End = item.Datum;

                    var meta = BeantragbareFehlzeiten.FirstOrDefault(x => x.Id == item.FehlzeitenSchluesselID);

                    app.Subject = meta?.Name + " - " + item.MitarbeiterMatchCode;


                    if (item.Fehlzeitstatus == 0)
                    {
                        app.LabelKey = 6;
                    }
                    else if (item.Fehlzeitstatus == 1)
                    {
                        app.LabelKey = 1;
                    }
                    else
                    {
                        app.LabelKey = 2;
                    }

                    sch_calendar.DataStorage.Appointments.Add(app);
                }

                //Feiertage
                foreach (var item in _dto.Feiertags)
                {
                    Appointment app = sch_calendar.DataStorage.CreateAppointment(AppointmentType.Normal);
                    app.AllDay = true;
                    app.Start = item.Datum;
                    app.End = item.Datum;
                    // Half-day holidays get an "(H) " prefix.
                    app.Subject = item.Halbtags ? "(H) " + item.Bezeichnung : item.Bezeichnung;
                    app.LabelKey = (int)UrlaubskalenderLabel.Feiertag;

                    sch_calendar.DataStorage.Appointments.Add(app);
                }





            }
        }

        private void ShowInCalendar()
        {
            // Jumps to the request's start date and closes the flyout so the calendar is visible.
            if (ilbc_antraege.SelectedItem != null && ilbc_antraege.SelectedItem is NotificationUrlaubsantrag antrag)
            {
                sch_calendar.GoToDate(antrag.Von);
                fp_antraege.HideBeakForm();
            }
        }

        #endregion

        #region Calendar Events
        private void sch_main_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            // Removes all built-in scheduler menu items; requests are offered only through
            // pup_urlaubsantrag opened in sch_calendar_MouseUp.
            e.Menu.Items.Clear();
        }

        private void Uc_Urlaub_Load(object sender, EventArgs e)
        {
            InitCalendarDataSource();
            // Not awaited, so the menu entries and key list may still be loading when the first
            // calendar fetch runs.
            InitBeantragbar();
        }

        private async void sb_refresh_Click(object sender, EventArgs e)
        {
            // Reloads the key list before the calendar so subjects use current names; the menu
            // entries built in InitBeantragbar are not rebuilt here.
            BeantragbareFehlzeiten = await FehlzeitenSchluesselRepository.Instance.GetBeantragbar();
            await LoadDataCalendar();
        }

        private void sch_calendar_DoubleClick(object sender, EventArgs e)
        {

        }

        private void sch_calendar_CustomDrawTimeCell(object sender, CustomDrawObjectEventArgs e)
        {
            if (e.ObjectInfo is DevExpress.XtraScheduler.Drawing.MonthSingleWeekCell mswc)
            {
                var d = mswc.Interval.Start.Date;
                // DayOfWeek counts Sunday as 0, so with UsersWorkDays {1,2,3,4,5} Saturday (6) and
                // Sunday (0) are greyed.
                if (_dto != null && !_dto.UsersWorkDays.Contains((int)d.DayOfWeek))
                    mswc.Appearance.BackColor = Color.LightGray;
            }
        }

        private void bbi_urlaub_beantragen_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            AppointmentBaseCollection baseCollection = sch_calendar.DataStorage.GetAppointments(sch_calendar.SelectedInterval);

            var f = new EGM_Urlaubsantrag(_dto, sch_calendar.SelectedInterval, baseCollection);
            f.ShowDialog();

            RefreshData();
        }

        private void sch_calendar_MouseUp(object sender, MouseEventArgs e)
        {
            // The menu opens only when a range is selected, because the dialogs work on
            // SelectedInterval.
            if (e.Button == MouseButtons.Right && sch_calendar.SelectedInterval != null && sch_calendar.SelectedInterval != TimeInterval.Empty)
                pup_urlaubsantrag.ShowPopup(Cursor.Position);
        }
        #endregion

        #region Antragslistenflyoutpanel

        private async void sb_antraege_Click(object sender, EventArgs e)
        {
            // Setting the date below raises EditValueChanged; the flag stops that handler from
            // loading the list a second time while RefreshList runs here.
            _blockListRefresh = true;

            de_antraege.EditValue = new DateTime(DateTime.Now.Year, 1, 1);

            fp_antraege.ShowBeakForm(new Point(Cursor.Position.X + 2, Cursor.Position.Y + 5));

            await RefreshList();
            _blockListRefresh = false;
        }

        private void ilbc_antraege_MouseDown(object sender, MouseEventArgs e)
        {
            // Selects the row under the pointer for any button, so the right-click menu and its
            // actions act on the clicked request.
            ilbc_antraege.SelectedIndex = ilbc_antraege.IndexFromPoint(new Point(e.X, e.Y));


        }

        private async void bbi_antrag_loeschen_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (ilbc_antraege.SelectedItem != null && ilbc_antraege.SelectedItem is NotificationUrlaubsantrag antrag)
            {
                // Only the Id is filled in; the delete call gets both the Id and this minimal
                // object.
                Urlaubsantrag _ua = new Urlaubsantrag { Id = antrag.UrlaubsantragID };
                await UrlaubsantragRepository.Instance.Delete(_ua.Id, _ua);
            }
            // List and calendar are reloaded even when nothing was selected or deleted.
            await RefreshList();
            RefreshData();
        }
        private void bbi_antrag_details_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ShowInCalendar();
        }

        private async void de_antraege_EditValueChanged(object sender, EventArgs e)
        {
            if (de_antraege.EditValue != null && !_blockListRefresh)
                await RefreshList();
        }

        private void ilbc_antraege_DrawItem(object sender, ListBoxDrawItemEventArgs e)
        {
            var nua = (NotificationUrlaubsantrag)e.Item;
            // A 4-pixel stripe at the left edge of each row marks the status.
            Rectangle r = new Rectangle(0, e.Bounds.Y, 4, e.Bounds.Height);

            Color c = Color.FromArgb(185, 192, 203);

            // Requested items keep the default grey because no case sets a colour for them.
            switch ((UrlaubAntragStatus)nua.Status)
            {
                case UrlaubAntragStatus.Storniert:
                    c = Color.FromArgb(85, 171, 229);
                    break;
                case UrlaubAntragStatus.Genehmigt:
                    c = Color.FromArgb(255, 224, 130);
                    break;
                case UrlaubAntragStatus.Abgelehnt:
                    c = Color.FromArgb(240, 125, 136);
                    break;
                default:
                    break;
            }




            // Default drawing runs first so the stripe is painted on top of it.
            e.DefaultDraw();
            e.Cache.FillRectangle(c, r);
        }

        private void ilbc_antraege_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {


                if(ilbc_antraege.SelectedItem is NotificationUrlaubsantrag antrag)
                {

                    // Deletion is offered only for requests still in the requested state.
                    if (antrag.Status == (int)UrlaubAntragStatus.Beantragt)
                        bbi_antrag_loeschen.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                    else
                        bbi_antrag_loeschen.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    pup_fp_antraege.ShowPopup(new Point(Cursor.Position.X, Cursor.Position.Y));
                }



                
            }
        }

        private void ilbc_antraege_DoubleClick(object sender, EventArgs e)
        {
            ShowInCalendar();
        }

        #endregion


        private void Uc_Urlaub_Enter(object sender, EventArgs e)
        {
            // Each time the control receives focus the calendar returns to today, which can
            // trigger a new fetch.
            sch_calendar.GoToDate(DateTime.Today);
        }
    }
}
