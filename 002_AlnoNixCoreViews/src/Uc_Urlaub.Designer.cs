namespace AlnoNix.Core.Views
{
    partial class Uc_Urlaub
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Uc_Urlaub));
            DevExpress.XtraScheduler.TimeRuler timeRuler1 = new DevExpress.XtraScheduler.TimeRuler();
            DevExpress.XtraScheduler.TimeRuler timeRuler2 = new DevExpress.XtraScheduler.TimeRuler();
            DevExpress.XtraScheduler.TimeRuler timeRuler3 = new DevExpress.XtraScheduler.TimeRuler();
            DevExpress.XtraEditors.TableLayout.ItemTemplateBase itemTemplateBase1 = new DevExpress.XtraEditors.TableLayout.ItemTemplateBase();
            DevExpress.XtraEditors.TableLayout.TableColumnDefinition tableColumnDefinition1 = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
            DevExpress.XtraEditors.TableLayout.TemplatedItemElement templatedItemElement1 = new DevExpress.XtraEditors.TableLayout.TemplatedItemElement();
            DevExpress.XtraEditors.TableLayout.TemplatedItemElement templatedItemElement2 = new DevExpress.XtraEditors.TableLayout.TemplatedItemElement();
            DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition1 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
            DevExpress.XtraEditors.TableLayout.TableRowDefinition tableRowDefinition2 = new DevExpress.XtraEditors.TableLayout.TableRowDefinition();
            this.lc_main = new DevExpress.XtraLayout.LayoutControl();
            this.sb_antraege = new DevExpress.XtraEditors.SimpleButton();
            this.lb_urlaubstage_value = new System.Windows.Forms.Label();
            this.lb_urlaubstage_text = new System.Windows.Forms.Label();
            this.sb_refresh = new DevExpress.XtraEditors.SimpleButton();
            this.sch_calendar = new DevExpress.XtraScheduler.SchedulerControl();
            this.schedulerDataStorage1 = new DevExpress.XtraScheduler.SchedulerDataStorage(this.components);
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lci_sch_main = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lci_sb_refresh = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lci_lb_urlaubstage_text = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_lb_urlaubstage_value = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lci_sb_antraege = new DevExpress.XtraLayout.LayoutControlItem();
            this.pup_urlaubsantrag = new DevExpress.XtraBars.PopupMenu(this.components);
            this.bbi_urlaub_beantragen = new DevExpress.XtraBars.BarButtonItem();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barHeaderItem1 = new DevExpress.XtraBars.BarHeaderItem();
            this.bbi_antrag_loeschen = new DevExpress.XtraBars.BarButtonItem();
            this.bbi_antrag_details = new DevExpress.XtraBars.BarButtonItem();
            this.fp_antraege = new DevExpress.Utils.FlyoutPanel();
            this.fpc_antraege = new DevExpress.Utils.FlyoutPanelControl();
            this.lc_antraege = new DevExpress.XtraLayout.LayoutControl();
            this.de_antraege = new DevExpress.XtraEditors.DateEdit();
            this.ilbc_antraege = new DevExpress.XtraEditors.ImageListBoxControl();
            this.lcg_antraege = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lci_ilbc_antraege = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem7 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lci_de_antraege = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem8 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem9 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem10 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.pup_fp_antraege = new DevExpress.XtraBars.PopupMenu(this.components);
            this.barHeaderSonstige = new DevExpress.XtraBars.BarHeaderItem();
            ((System.ComponentModel.ISupportInitialize)(this.lc_main)).BeginInit();
            this.lc_main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sch_calendar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.schedulerDataStorage1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_sch_main)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_sb_refresh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_lb_urlaubstage_text)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_lb_urlaubstage_value)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_sb_antraege)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pup_urlaubsantrag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fp_antraege)).BeginInit();
            this.fp_antraege.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fpc_antraege)).BeginInit();
            this.fpc_antraege.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lc_antraege)).BeginInit();
            this.lc_antraege.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.de_antraege.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_antraege.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ilbc_antraege)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcg_antraege)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_ilbc_antraege)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_de_antraege)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pup_fp_antraege)).BeginInit();
            this.SuspendLayout();
            // 
            // lc_main
            // 
            this.lc_main.AllowCustomization = false;
            this.lc_main.Controls.Add(this.sb_antraege);
            this.lc_main.Controls.Add(this.lb_urlaubstage_value);
            this.lc_main.Controls.Add(this.lb_urlaubstage_text);
            this.lc_main.Controls.Add(this.sb_refresh);
            this.lc_main.Controls.Add(this.sch_calendar);
            this.lc_main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lc_main.Location = new System.Drawing.Point(0, 0);
            this.lc_main.Name = "lc_main";
            this.lc_main.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(517, 572, 650, 400);
            this.lc_main.Root = this.Root;
            this.lc_main.Size = new System.Drawing.Size(858, 456);
            this.lc_main.TabIndex = 0;
            this.lc_main.Text = "layoutControl1";
            // 
            // sb_antraege
            // 
            this.sb_antraege.Location = new System.Drawing.Point(708, 10);
            this.sb_antraege.Name = "sb_antraege";
            this.sb_antraege.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.sb_antraege.Size = new System.Drawing.Size(100, 30);
            this.sb_antraege.StyleController = this.lc_main;
            this.sb_antraege.TabIndex = 8;
            this.sb_antraege.Text = "Meine Anträge";
            this.sb_antraege.Click += new System.EventHandler(this.sb_antraege_Click);
            // 
            // lb_urlaubstage_value
            // 
            this.lb_urlaubstage_value.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb_urlaubstage_value.Location = new System.Drawing.Point(185, 12);
            this.lb_urlaubstage_value.Name = "lb_urlaubstage_value";
            this.lb_urlaubstage_value.Size = new System.Drawing.Size(116, 26);
            this.lb_urlaubstage_value.TabIndex = 7;
            this.lb_urlaubstage_value.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lb_urlaubstage_text
            // 
            this.lb_urlaubstage_text.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb_urlaubstage_text.Location = new System.Drawing.Point(12, 12);
            this.lb_urlaubstage_text.Name = "lb_urlaubstage_text";
            this.lb_urlaubstage_text.Size = new System.Drawing.Size(169, 26);
            this.lb_urlaubstage_text.TabIndex = 6;
            this.lb_urlaubstage_text.Text = "Urlaubstage verfügbar:";
            this.lb_urlaubstage_text.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // sb_refresh
            // 
            this.sb_refresh.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.sb_refresh.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("sb_refresh.ImageOptions.SvgImage")));
            this.sb_refresh.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            this.sb_refresh.Location = new System.Drawing.Point(818, 10);
            this.sb_refresh.Name = "sb_refresh";
            this.sb_refresh.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.sb_refresh.Size = new System.Drawing.Size(30, 30);
            this.sb_refresh.StyleController = this.lc_main;
            this.sb_refresh.TabIndex = 5;
            this.sb_refresh.Click += new System.EventHandler(this.sb_refresh_Click);
            // 
            // sch_calendar
            // 
            this.sch_calendar.ActiveViewType = DevExpress.XtraScheduler.SchedulerViewType.Month;
            this.sch_calendar.DataStorage = this.schedulerDataStorage1;
            this.sch_calendar.Location = new System.Drawing.Point(0, 50);
            this.sch_calendar.Name = "sch_calendar";
            this.sch_calendar.OptionsBehavior.ShowRemindersForm = false;
            this.sch_calendar.OptionsCustomization.AllowAppointmentCopy = DevExpress.XtraScheduler.UsedAppointmentType.None;
            this.sch_calendar.OptionsCustomization.AllowAppointmentCreate = DevExpress.XtraScheduler.UsedAppointmentType.None;
            this.sch_calendar.OptionsCustomization.AllowAppointmentDelete = DevExpress.XtraScheduler.UsedAppointmentType.None;
            this.sch_calendar.OptionsCustomization.AllowAppointmentDrag = DevExpress.XtraScheduler.UsedAppointmentType.None;
            this.sch_calendar.OptionsCustomization.AllowAppointmentDragBetweenResources = DevExpress.XtraScheduler.UsedAppointmentType.None;
            this.sch_calendar.OptionsCustomization.AllowAppointmentEdit = DevExpress.XtraScheduler.UsedAppointmentType.None;
            this.sch_calendar.OptionsCustomization.AllowAppointmentMultiSelect = false;
            this.sch_calendar.OptionsCustomization.AllowAppointmentResize = DevExpress.XtraScheduler.UsedAppointmentType.None;
            this.sch_calendar.OptionsCustomization.AllowDisplayAppointmentFlyout = false;
            this.sch_calendar.OptionsCustomization.AllowDisplayAppointmentForm = DevExpress.XtraScheduler.AllowDisplayAppointmentForm.Never;
            this.sch_calendar.OptionsCustomization.AllowInplaceEditor = DevExpress.XtraScheduler.UsedAppointmentType.None;
            this.sch_calendar.Size = new System.Drawing.Size(858, 406);
            this.sch_calendar.Start = new System.DateTime(2021, 6, 14, 0, 0, 0, 0);
            this.sch_calendar.TabIndex = 4;
            this.sch_calendar.Text = "schedulerControl1";
            this.sch_calendar.Views.AgendaView.Enabled = false;
            this.sch_calendar.Views.DayView.Enabled = false;
            this.sch_calendar.Views.DayView.TimeRulers.Add(timeRuler1);
            this.sch_calendar.Views.FullWeekView.TimeRulers.Add(timeRuler2);
            this.sch_calendar.Views.GanttView.Enabled = false;
            this.sch_calendar.Views.MonthView.AppointmentDisplayOptions.AppointmentAutoHeight = true;
            this.sch_calendar.Views.MonthView.AppointmentDisplayOptions.ShowAppointmentStatusVertically = false;
            this.sch_calendar.Views.MonthView.AppointmentDisplayOptions.StatusDisplayType = DevExpress.XtraScheduler.AppointmentStatusDisplayType.Never;
            this.sch_calendar.Views.MonthView.ShowMoreButtons = false;
            this.sch_calendar.Views.MonthView.StatusDisplayType = DevExpress.XtraScheduler.SchedulerViewStatusDisplayType.Never;
            this.sch_calendar.Views.MonthView.WeekCount = 4;
            this.sch_calendar.Views.TimelineView.Enabled = false;
            this.sch_calendar.Views.WeekView.Enabled = false;
            this.sch_calendar.Views.WorkWeekView.Enabled = false;
            this.sch_calendar.Views.WorkWeekView.TimeRulers.Add(timeRuler3);
            this.sch_calendar.Views.YearView.UseOptimizedScrolling = false;
            this.sch_calendar.PopupMenuShowing += new DevExpress.XtraScheduler.PopupMenuShowingEventHandler(this.sch_main_PopupMenuShowing);
            this.sch_calendar.CustomDrawTimeCell += new DevExpress.XtraScheduler.CustomDrawObjectEventHandler(this.sch_calendar_CustomDrawTimeCell);
            this.sch_calendar.DoubleClick += new System.EventHandler(this.sch_calendar_DoubleClick);
            this.sch_calendar.MouseUp += new System.Windows.Forms.MouseEventHandler(this.sch_calendar_MouseUp);
            // 
            // schedulerDataStorage1
            // 
            this.schedulerDataStorage1.AppointmentDependencies.AutoReload = false;
            this.schedulerDataStorage1.Appointments.Labels.CreateNewLabel(0, "Keine", "&Keine", System.Drawing.SystemColors.Window);
            this.schedulerDataStorage1.Appointments.Labels.CreateNewLabel(1, "Wichtig", "W&ichtig", System.Drawing.Color.FromArgb(255, 194, 190));
            this.schedulerDataStorage1.Appointments.Labels.CreateNewLabel(2, "Geschäftlich", "&Geschäftlich", System.Drawing.Color.FromArgb(168, 213, 255));
            this.schedulerDataStorage1.Appointments.Labels.CreateNewLabel(3, "Persönliche", "&Privat", System.Drawing.Color.FromArgb(193, 244, 156));
            this.schedulerDataStorage1.Appointments.Labels.CreateNewLabel(4, "Urlaub", "&Urlaub", System.Drawing.Color.FromArgb(243, 228, 199));
            this.schedulerDataStorage1.Appointments.Labels.CreateNewLabel(5, "Teilnahme erforderlich", "Teiln&ahme erforderlich", System.Drawing.Color.FromArgb(244, 206, 147));
            this.schedulerDataStorage1.Appointments.Labels.CreateNewLabel(6, "Anreise einplanen", "&Anreise notwendig", System.Drawing.Color.FromArgb(199, 244, 255));
            this.schedulerDataStorage1.Appointments.Labels.CreateNewLabel(7, "Vorbereitung notwendig", "Vorbereitung &notwendig", System.Drawing.Color.FromArgb(207, 219, 152));
            this.schedulerDataStorage1.Appointments.Labels.CreateNewLabel(8, "Geburtstag", "Ge&burtstag", System.Drawing.Color.FromArgb(224, 207, 233));
            this.schedulerDataStorage1.Appointments.Labels.CreateNewLabel(9, "Jahrestag", "J&ahrestag", System.Drawing.Color.FromArgb(141, 233, 223));
            this.schedulerDataStorage1.Appointments.Labels.CreateNewLabel(10, "Telefonanruf", "&Telefonanruf", System.Drawing.Color.FromArgb(255, 247, 165));
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem1,
            this.emptySpaceItem3,
            this.emptySpaceItem4,
            this.lci_sch_main,
            this.emptySpaceItem2,
            this.lci_sb_refresh,
            this.emptySpaceItem5,
            this.lci_lb_urlaubstage_text,
            this.lci_lb_urlaubstage_value,
            this.emptySpaceItem6,
            this.lci_sb_antraege});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Root.Size = new System.Drawing.Size(858, 456);
            this.Root.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 0);
            this.emptySpaceItem1.MaxSize = new System.Drawing.Size(0, 10);
            this.emptySpaceItem1.MinSize = new System.Drawing.Size(10, 10);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(858, 10);
            this.emptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(303, 10);
            this.emptySpaceItem3.MaxSize = new System.Drawing.Size(0, 30);
            this.emptySpaceItem3.MinSize = new System.Drawing.Size(10, 30);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(405, 30);
            this.emptySpaceItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.Location = new System.Drawing.Point(0, 40);
            this.emptySpaceItem4.MaxSize = new System.Drawing.Size(0, 10);
            this.emptySpaceItem4.MinSize = new System.Drawing.Size(10, 10);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(858, 10);
            this.emptySpaceItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lci_sch_main
            // 
            this.lci_sch_main.Control = this.sch_calendar;
            this.lci_sch_main.Location = new System.Drawing.Point(0, 50);
            this.lci_sch_main.Name = "lci_sch_main";
            this.lci_sch_main.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lci_sch_main.Size = new System.Drawing.Size(858, 406);
            this.lci_sch_main.TextSize = new System.Drawing.Size(0, 0);
            this.lci_sch_main.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(848, 10);
            this.emptySpaceItem2.MaxSize = new System.Drawing.Size(10, 0);
            this.emptySpaceItem2.MinSize = new System.Drawing.Size(10, 10);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(10, 30);
            this.emptySpaceItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lci_sb_refresh
            // 
            this.lci_sb_refresh.Control = this.sb_refresh;
            this.lci_sb_refresh.Location = new System.Drawing.Point(818, 10);
            this.lci_sb_refresh.MaxSize = new System.Drawing.Size(30, 30);
            this.lci_sb_refresh.MinSize = new System.Drawing.Size(30, 30);
            this.lci_sb_refresh.Name = "lci_sb_refresh";
            this.lci_sb_refresh.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lci_sb_refresh.Size = new System.Drawing.Size(30, 30);
            this.lci_sb_refresh.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lci_sb_refresh.TextSize = new System.Drawing.Size(0, 0);
            this.lci_sb_refresh.TextVisible = false;
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.Location = new System.Drawing.Point(0, 10);
            this.emptySpaceItem5.MaxSize = new System.Drawing.Size(10, 0);
            this.emptySpaceItem5.MinSize = new System.Drawing.Size(10, 10);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(10, 30);
            this.emptySpaceItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lci_lb_urlaubstage_text
            // 
            this.lci_lb_urlaubstage_text.Control = this.lb_urlaubstage_text;
            this.lci_lb_urlaubstage_text.Location = new System.Drawing.Point(10, 10);
            this.lci_lb_urlaubstage_text.MaxSize = new System.Drawing.Size(173, 0);
            this.lci_lb_urlaubstage_text.MinSize = new System.Drawing.Size(173, 24);
            this.lci_lb_urlaubstage_text.Name = "lci_lb_urlaubstage_text";
            this.lci_lb_urlaubstage_text.Size = new System.Drawing.Size(173, 30);
            this.lci_lb_urlaubstage_text.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lci_lb_urlaubstage_text.TextSize = new System.Drawing.Size(0, 0);
            this.lci_lb_urlaubstage_text.TextVisible = false;
            // 
            // lci_lb_urlaubstage_value
            // 
            this.lci_lb_urlaubstage_value.Control = this.lb_urlaubstage_value;
            this.lci_lb_urlaubstage_value.Location = new System.Drawing.Point(183, 10);
            this.lci_lb_urlaubstage_value.MaxSize = new System.Drawing.Size(120, 0);
            this.lci_lb_urlaubstage_value.MinSize = new System.Drawing.Size(120, 24);
            this.lci_lb_urlaubstage_value.Name = "lci_lb_urlaubstage_value";
            this.lci_lb_urlaubstage_value.Size = new System.Drawing.Size(120, 30);
            this.lci_lb_urlaubstage_value.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lci_lb_urlaubstage_value.TextSize = new System.Drawing.Size(0, 0);
            this.lci_lb_urlaubstage_value.TextVisible = false;
            // 
            // emptySpaceItem6
            // 
            this.emptySpaceItem6.AllowHotTrack = false;
            this.emptySpaceItem6.Location = new System.Drawing.Point(808, 10);
            this.emptySpaceItem6.MaxSize = new System.Drawing.Size(10, 0);
            this.emptySpaceItem6.MinSize = new System.Drawing.Size(10, 10);
            this.emptySpaceItem6.Name = "emptySpaceItem6";
            this.emptySpaceItem6.Size = new System.Drawing.Size(10, 30);
            this.emptySpaceItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem6.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lci_sb_antraege
            // 
            this.lci_sb_antraege.Control = this.sb_antraege;
            this.lci_sb_antraege.Location = new System.Drawing.Point(708, 10);
            this.lci_sb_antraege.MaxSize = new System.Drawing.Size(100, 30);
            this.lci_sb_antraege.MinSize = new System.Drawing.Size(100, 30);
            this.lci_sb_antraege.Name = "lci_sb_antraege";
            this.lci_sb_antraege.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lci_sb_antraege.Size = new System.Drawing.Size(100, 30);
            this.lci_sb_antraege.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lci_sb_antraege.TextSize = new System.Drawing.Size(0, 0);
            this.lci_sb_antraege.TextVisible = false;
            // 
            // pup_urlaubsantrag
            // 
            this.pup_urlaubsantrag.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bbi_urlaub_beantragen)});
            this.pup_urlaubsantrag.Manager = this.barManager1;
            this.pup_urlaubsantrag.Name = "pup_urlaubsantrag";
            // 
            // bbi_urlaub_beantragen
            // 
            this.bbi_urlaub_beantragen.Caption = "Urlaub beantragen";
            this.bbi_urlaub_beantragen.Id = 0;
            this.bbi_urlaub_beantragen.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbi_urlaub_beantragen.ImageOptions.SvgImage")));
            this.bbi_urlaub_beantragen.Name = "bbi_urlaub_beantragen";
            this.bbi_urlaub_beantragen.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbi_urlaub_beantragen_ItemClick);
            // 
            // barManager1
            // 
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.bbi_urlaub_beantragen,
            this.barHeaderItem1,
            this.bbi_antrag_loeschen,
            this.bbi_antrag_details,
            this.barHeaderSonstige});
            this.barManager1.MaxItemId = 5;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(858, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 456);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(858, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 456);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(858, 0);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 456);
            // 
            // barHeaderItem1
            // 
            this.barHeaderItem1.Caption = "Antrag";
            this.barHeaderItem1.Id = 1;
            this.barHeaderItem1.Name = "barHeaderItem1";
            // 
            // bbi_antrag_loeschen
            // 
            this.bbi_antrag_loeschen.Caption = "Löschen";
            this.bbi_antrag_loeschen.Id = 2;
            this.bbi_antrag_loeschen.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbi_antrag_loeschen.ImageOptions.SvgImage")));
            this.bbi_antrag_loeschen.Name = "bbi_antrag_loeschen";
            this.bbi_antrag_loeschen.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbi_antrag_loeschen_ItemClick);
            // 
            // bbi_antrag_details
            // 
            this.bbi_antrag_details.Caption = "Details anzeigen";
            this.bbi_antrag_details.Id = 3;
            this.bbi_antrag_details.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbi_antrag_details.ImageOptions.SvgImage")));
            this.bbi_antrag_details.Name = "bbi_antrag_details";
            this.bbi_antrag_details.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbi_antrag_details_ItemClick);
            // 
            // fp_antraege
            // 
            this.fp_antraege.Controls.Add(this.fpc_antraege);
            this.fp_antraege.Location = new System.Drawing.Point(579, 143);
            this.fp_antraege.Name = "fp_antraege";
            this.fp_antraege.OptionsBeakPanel.AnimationType = DevExpress.Utils.Win.PopupToolWindowAnimation.Fade;
            this.fp_antraege.OptionsBeakPanel.BeakLocation = DevExpress.Utils.BeakPanelBeakLocation.Top;
            this.fp_antraege.Size = new System.Drawing.Size(300, 300);
            this.fp_antraege.TabIndex = 5;
            // 
            // fpc_antraege
            // 
            this.fpc_antraege.Controls.Add(this.lc_antraege);
            this.fpc_antraege.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fpc_antraege.FlyoutPanel = this.fp_antraege;
            this.fpc_antraege.Location = new System.Drawing.Point(0, 0);
            this.fpc_antraege.Name = "fpc_antraege";
            this.fpc_antraege.Size = new System.Drawing.Size(300, 300);
            this.fpc_antraege.TabIndex = 0;
            // 
            // lc_antraege
            // 
            this.lc_antraege.Controls.Add(this.de_antraege);
            this.lc_antraege.Controls.Add(this.ilbc_antraege);
            this.lc_antraege.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lc_antraege.Location = new System.Drawing.Point(2, 2);
            this.lc_antraege.Name = "lc_antraege";
            this.lc_antraege.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(924, 149, 650, 400);
            this.lc_antraege.Root = this.lcg_antraege;
            this.lc_antraege.Size = new System.Drawing.Size(296, 296);
            this.lc_antraege.TabIndex = 0;
            this.lc_antraege.Text = "layoutControl1";
            // 
            // de_antraege
            // 
            this.de_antraege.EditValue = null;
            this.de_antraege.Location = new System.Drawing.Point(4, 4);
            this.de_antraege.MenuManager = this.barManager1;
            this.de_antraege.Name = "de_antraege";
            this.de_antraege.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.de_antraege.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.de_antraege.Properties.DisplayFormat.FormatString = "yyyy";
            this.de_antraege.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.de_antraege.Properties.Mask.EditMask = "yyyy";
            this.de_antraege.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.de_antraege.Properties.VistaCalendarInitialViewStyle = DevExpress.XtraEditors.VistaCalendarInitialViewStyle.YearsGroupView;
            this.de_antraege.Properties.VistaCalendarViewStyle = DevExpress.XtraEditors.VistaCalendarViewStyle.YearsGroupView;
            this.de_antraege.Size = new System.Drawing.Size(72, 20);
            this.de_antraege.StyleController = this.lc_antraege;
            this.de_antraege.TabIndex = 5;
            this.de_antraege.EditValueChanged += new System.EventHandler(this.de_antraege_EditValueChanged);
            // 
            // ilbc_antraege
            // 
            this.ilbc_antraege.ItemHeight = 50;
            this.ilbc_antraege.Location = new System.Drawing.Point(0, 28);
            this.ilbc_antraege.Name = "ilbc_antraege";
            this.ilbc_antraege.ShowFocusRect = false;
            this.ilbc_antraege.Size = new System.Drawing.Size(296, 268);
            this.ilbc_antraege.StyleController = this.lc_antraege;
            this.ilbc_antraege.TabIndex = 4;
            tableColumnDefinition1.PaddingLeft = 16;
            itemTemplateBase1.Columns.Add(tableColumnDefinition1);
            templatedItemElement1.Appearance.Normal.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            templatedItemElement1.Appearance.Normal.Options.UseFont = true;
            templatedItemElement1.FieldName = "Notiz";
            templatedItemElement1.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            templatedItemElement1.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
            templatedItemElement1.Text = "Notiz";
            templatedItemElement1.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
            templatedItemElement2.Appearance.Normal.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            templatedItemElement2.Appearance.Normal.Options.UseFont = true;
            templatedItemElement2.FieldName = "ValueStr";
            templatedItemElement2.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            templatedItemElement2.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
            templatedItemElement2.RowIndex = 1;
            templatedItemElement2.Text = "ValueStr";
            templatedItemElement2.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
            itemTemplateBase1.Elements.Add(templatedItemElement1);
            itemTemplateBase1.Elements.Add(templatedItemElement2);
            itemTemplateBase1.Name = "template1";
            tableRowDefinition1.Length.Value = 23D;
            tableRowDefinition2.Length.Value = 19D;
            itemTemplateBase1.Rows.Add(tableRowDefinition1);
            itemTemplateBase1.Rows.Add(tableRowDefinition2);
            this.ilbc_antraege.Templates.Add(itemTemplateBase1);
            this.ilbc_antraege.DrawItem += new DevExpress.XtraEditors.ListBoxDrawItemEventHandler(this.ilbc_antraege_DrawItem);
            this.ilbc_antraege.DoubleClick += new System.EventHandler(this.ilbc_antraege_DoubleClick);
            this.ilbc_antraege.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ilbc_antraege_MouseDown);
            this.ilbc_antraege.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ilbc_antraege_MouseUp);
            // 
            // lcg_antraege
            // 
            this.lcg_antraege.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.lcg_antraege.GroupBordersVisible = false;
            this.lcg_antraege.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lci_ilbc_antraege,
            this.emptySpaceItem7,
            this.lci_de_antraege,
            this.emptySpaceItem8,
            this.emptySpaceItem9,
            this.emptySpaceItem10});
            this.lcg_antraege.Name = "Root";
            this.lcg_antraege.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lcg_antraege.Size = new System.Drawing.Size(296, 296);
            this.lcg_antraege.TextVisible = false;
            // 
            // lci_ilbc_antraege
            // 
            this.lci_ilbc_antraege.Control = this.ilbc_antraege;
            this.lci_ilbc_antraege.Location = new System.Drawing.Point(0, 28);
            this.lci_ilbc_antraege.Name = "lci_ilbc_antraege";
            this.lci_ilbc_antraege.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lci_ilbc_antraege.Size = new System.Drawing.Size(296, 268);
            this.lci_ilbc_antraege.TextSize = new System.Drawing.Size(0, 0);
            this.lci_ilbc_antraege.TextVisible = false;
            // 
            // emptySpaceItem7
            // 
            this.emptySpaceItem7.AllowHotTrack = false;
            this.emptySpaceItem7.Location = new System.Drawing.Point(76, 4);
            this.emptySpaceItem7.Name = "emptySpaceItem7";
            this.emptySpaceItem7.Size = new System.Drawing.Size(220, 20);
            this.emptySpaceItem7.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lci_de_antraege
            // 
            this.lci_de_antraege.Control = this.de_antraege;
            this.lci_de_antraege.Location = new System.Drawing.Point(4, 4);
            this.lci_de_antraege.MaxSize = new System.Drawing.Size(72, 20);
            this.lci_de_antraege.MinSize = new System.Drawing.Size(72, 20);
            this.lci_de_antraege.Name = "lci_de_antraege";
            this.lci_de_antraege.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lci_de_antraege.Size = new System.Drawing.Size(72, 20);
            this.lci_de_antraege.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lci_de_antraege.TextSize = new System.Drawing.Size(0, 0);
            this.lci_de_antraege.TextVisible = false;
            // 
            // emptySpaceItem8
            // 
            this.emptySpaceItem8.AllowHotTrack = false;
            this.emptySpaceItem8.Location = new System.Drawing.Point(0, 0);
            this.emptySpaceItem8.MaxSize = new System.Drawing.Size(0, 4);
            this.emptySpaceItem8.MinSize = new System.Drawing.Size(104, 4);
            this.emptySpaceItem8.Name = "emptySpaceItem8";
            this.emptySpaceItem8.Size = new System.Drawing.Size(296, 4);
            this.emptySpaceItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem8.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem9
            // 
            this.emptySpaceItem9.AllowHotTrack = false;
            this.emptySpaceItem9.Location = new System.Drawing.Point(0, 24);
            this.emptySpaceItem9.MaxSize = new System.Drawing.Size(0, 4);
            this.emptySpaceItem9.MinSize = new System.Drawing.Size(104, 4);
            this.emptySpaceItem9.Name = "emptySpaceItem9";
            this.emptySpaceItem9.Size = new System.Drawing.Size(296, 4);
            this.emptySpaceItem9.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem9.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem10
            // 
            this.emptySpaceItem10.AllowHotTrack = false;
            this.emptySpaceItem10.Location = new System.Drawing.Point(0, 4);
            this.emptySpaceItem10.MaxSize = new System.Drawing.Size(4, 0);
            this.emptySpaceItem10.MinSize = new System.Drawing.Size(4, 1);
            this.emptySpaceItem10.Name = "emptySpaceItem10";
            this.emptySpaceItem10.Size = new System.Drawing.Size(4, 20);
            this.emptySpaceItem10.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem10.TextSize = new System.Drawing.Size(0, 0);
            // 
            // pup_fp_antraege
            // 
            this.pup_fp_antraege.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barHeaderItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbi_antrag_loeschen),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbi_antrag_details)});
            this.pup_fp_antraege.Manager = this.barManager1;
            this.pup_fp_antraege.Name = "pup_fp_antraege";
            // 
            // barHeaderSonstige
            // 
            this.barHeaderSonstige.Caption = "Sonstige Fehlzeiten";
            this.barHeaderSonstige.Id = 4;
            this.barHeaderSonstige.Name = "barHeaderSonstige";
            // 
            // Uc_Urlaub
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.fp_antraege);
            this.Controls.Add(this.lc_main);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "Uc_Urlaub";
            this.Size = new System.Drawing.Size(858, 456);
            this.Load += new System.EventHandler(this.Uc_Urlaub_Load);
            this.Enter += new System.EventHandler(this.Uc_Urlaub_Enter);
            ((System.ComponentModel.ISupportInitialize)(this.lc_main)).EndInit();
            this.lc_main.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.sch_calendar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.schedulerDataStorage1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_sch_main)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_sb_refresh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_lb_urlaubstage_text)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_lb_urlaubstage_value)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_sb_antraege)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pup_urlaubsantrag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fp_antraege)).EndInit();
            this.fp_antraege.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.fpc_antraege)).EndInit();
            this.fpc_antraege.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lc_antraege)).EndInit();
            this.lc_antraege.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.de_antraege.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_antraege.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ilbc_antraege)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lcg_antraege)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_ilbc_antraege)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_de_antraege)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pup_fp_antraege)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl lc_main;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraScheduler.SchedulerControl sch_calendar;
        private DevExpress.XtraScheduler.SchedulerDataStorage schedulerDataStorage1;
        private DevExpress.XtraLayout.LayoutControlItem lci_sch_main;
        private DevExpress.XtraEditors.SimpleButton sb_refresh;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem lci_sb_refresh;
        private DevExpress.XtraBars.PopupMenu pup_urlaubsantrag;
        private DevExpress.XtraBars.BarButtonItem bbi_urlaub_beantragen;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private System.Windows.Forms.Label lb_urlaubstage_text;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraLayout.LayoutControlItem lci_lb_urlaubstage_text;
        private System.Windows.Forms.Label lb_urlaubstage_value;
        private DevExpress.XtraLayout.LayoutControlItem lci_lb_urlaubstage_value;
        private DevExpress.Utils.FlyoutPanel fp_antraege;
        private DevExpress.Utils.FlyoutPanelControl fpc_antraege;
        private DevExpress.XtraLayout.LayoutControl lc_antraege;
        private DevExpress.XtraLayout.LayoutControlGroup lcg_antraege;
        private DevExpress.XtraEditors.SimpleButton sb_antraege;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraLayout.LayoutControlItem lci_sb_antraege;
        private DevExpress.XtraBars.PopupMenu pup_fp_antraege;
        private DevExpress.XtraBars.BarHeaderItem barHeaderItem1;
        private DevExpress.XtraBars.BarButtonItem bbi_antrag_loeschen;
        private DevExpress.XtraEditors.ImageListBoxControl ilbc_antraege;
        private DevExpress.XtraLayout.LayoutControlItem lci_ilbc_antraege;
        private DevExpress.XtraBars.BarButtonItem bbi_antrag_details;
        private DevExpress.XtraEditors.DateEdit de_antraege;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
        private DevExpress.XtraLayout.LayoutControlItem lci_de_antraege;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem8;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem9;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem10;
        private DevExpress.XtraBars.BarHeaderItem barHeaderSonstige;
    }
}
