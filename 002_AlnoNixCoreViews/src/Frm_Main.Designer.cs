namespace AlnoNix.Core.Views
{
    partial class Frm_Main
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraBars.FormAssistant fa_main;

        private DevExpress.XtraBars.Navigation.AccordionControl ac_main;

        private DevExpress.XtraBars.FluentDesignSystem.FluentDesignFormControl fluentDesignFormControl1;

        private DevExpress.XtraBars.BarLargeButtonItem blb_Anmeldung;

        private DevExpress.XtraEditors.SvgImageBox svgImageBox1;

        private DevExpress.XtraEditors.LabelControl labelControl1;

        private DevExpress.XtraEditors.LabelControl labelControl2;

        private DevExpress.Utils.FlyoutPanel flyoutPanel2;

        private DevExpress.Utils.FlyoutPanelControl flyoutPanelControl2;

        private DevExpress.XtraBars.Navigation.AccordionControlElement acc_header;

        private DevExpress.XtraBars.Navigation.AccordionControlSeparator accordionControlSeparator1;

        private DevExpress.XtraBars.Navigation.AccordionControlSeparator accordionControlSeparator2;

        private DevExpress.XtraBars.Navigation.AccordionControlSeparator accordionControlSeparator3;

        private DevExpress.XtraBars.Navigation.AccordionControlElement acc_start;

        private DevExpress.XtraBars.Navigation.AccordionControlSeparator accordionControlSeparator4;

        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElement3;

        private DevExpress.XtraBars.Navigation.AccordionContentContainer accordionContentContainer1;

        private DevExpress.XtraEditors.PanelControl panelControl1;

        private DevExpress.XtraBars.Docking2010.WindowsUIButtonPanel wui_timectrl;

        private DevExpress.XtraEditors.LabelControl lb_time;

        private DevExpress.XtraBars.Navigation.AccordionControlElement acc_uebersicht;

        private DevExpress.XtraEditors.LabelControl lb_Startzeit;

        private System.Windows.Forms.Timer ti_refresh;

        private DevExpress.XtraBars.PopupMenu popupMenu1;

        private DevExpress.XtraBars.Docking2010.DocumentManager documentManager1;

        private DevExpress.Utils.FlyoutPanel fp_main;

        private DevExpress.Utils.FlyoutPanelControl flyoutPanelControl1;

        private DevExpress.XtraEditors.SvgImageBox svg_avatar;

        private DevExpress.XtraLayout.LayoutControl layoutControl1;

        private DevExpress.XtraLayout.LayoutControlGroup Root;

        private DevExpress.XtraLayout.LayoutControlItem lci_svg_avatar;

        private DevExpress.XtraEditors.TimeEdit te_start;

        private DevExpress.Utils.Behaviors.BehaviorManager behaviorManager1;

        private DevExpress.XtraEditors.LookUpEdit lue_buchungsgrund;

        private DevExpress.XtraEditors.LabelControl lbc_buchungsgrund;

        private DevExpress.XtraEditors.SimpleButton sb_buchungsgrund_clear;

        private DevExpress.Utils.SvgImageCollection svg_collection;

        private DevExpress.XtraBars.Navigation.AccordionControlElement acc_urlaub;

        private DevExpress.XtraBars.Navigation.AccordionControlElement acc_anwesenheit;

        private DevExpress.XtraBars.Navigation.AccordionControlElement acc_schnellerfassung;

        private DevExpress.XtraBars.Docking2010.Views.Tabbed.DocumentGroup documentGroup1;

        private System.Windows.Forms.Label lb_user_bottom;

        private System.Windows.Forms.Label lb_user_top;

        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;

        private DevExpress.XtraLayout.LayoutControlItem lci_lb_user_top;

        private DevExpress.XtraLayout.LayoutControlItem lci_lb_user_bottom;

        public DevExpress.XtraBars.Docking2010.Views.Tabbed.TabbedView tabbedView1;

        public DevExpress.XtraBars.Docking2010.Views.Tabbed.Document uc_StartDocument;

        public DevExpress.XtraBars.Docking2010.Views.Tabbed.Document uc_ZeitenDocument;

        public DevExpress.XtraBars.Docking2010.Views.Tabbed.Document uc_SettingsDocument;

        public DevExpress.XtraBars.Docking2010.Views.Tabbed.Document uc_AnwesenheitDocument;

        public DevExpress.XtraBars.Docking2010.Views.Tabbed.Document uc_SchnellerfassungDocument;

        public DevExpress.XtraBars.Docking2010.Views.Tabbed.Document uc_UrlaubDocument;

        private DevExpress.XtraBars.BarButtonItem bbi_help;

        private DevExpress.XtraBars.ToastNotifications.ToastNotificationsManager toastNotificationsManager1;

        private DevExpress.XtraBars.ToastNotifications.ToastNotificationsManager toastNotificationsManager2;

        /// <summary>
        /// Die verwendeten Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Main));
            DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions windowsUIButtonImageOptions1 = new DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions();
            DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions windowsUIButtonImageOptions2 = new DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions();
            DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions windowsUIButtonImageOptions3 = new DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions();
            DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions windowsUIButtonImageOptions4 = new DevExpress.XtraBars.Docking2010.WindowsUIButtonImageOptions();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions4 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraBars.Docking2010.Views.Tabbed.DockingContainer dockingContainer1 = new DevExpress.XtraBars.Docking2010.Views.Tabbed.DockingContainer();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions1 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions2 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions3 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            this.documentGroup1 = new DevExpress.XtraBars.Docking2010.Views.Tabbed.DocumentGroup(this.components);
            this.uc_StartDocument = new DevExpress.XtraBars.Docking2010.Views.Tabbed.Document(this.components);
            this.uc_ZeitenDocument = new DevExpress.XtraBars.Docking2010.Views.Tabbed.Document(this.components);
            this.uc_SettingsDocument = new DevExpress.XtraBars.Docking2010.Views.Tabbed.Document(this.components);
            this.uc_AnwesenheitDocument = new DevExpress.XtraBars.Docking2010.Views.Tabbed.Document(this.components);
            this.uc_SchnellerfassungDocument = new DevExpress.XtraBars.Docking2010.Views.Tabbed.Document(this.components);
            this.uc_UrlaubDocument = new DevExpress.XtraBars.Docking2010.Views.Tabbed.Document(this.components);
            this.fa_main = new DevExpress.XtraBars.FormAssistant();
            this.ac_main = new DevExpress.XtraBars.Navigation.AccordionControl();
            this.accordionContentContainer1 = new DevExpress.XtraBars.Navigation.AccordionContentContainer();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.sb_buchungsgrund_clear = new DevExpress.XtraEditors.SimpleButton();
            this.lue_buchungsgrund = new DevExpress.XtraEditors.LookUpEdit();
            this.lbc_buchungsgrund = new DevExpress.XtraEditors.LabelControl();
            this.wui_timectrl = new DevExpress.XtraBars.Docking2010.WindowsUIButtonPanel();
            this.te_start = new DevExpress.XtraEditors.TimeEdit();
            this.lb_Startzeit = new DevExpress.XtraEditors.LabelControl();
            this.lb_time = new DevExpress.XtraEditors.LabelControl();
            this.acc_header = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlElement3 = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlSeparator4 = new DevExpress.XtraBars.Navigation.AccordionControlSeparator();
            this.acc_start = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.acc_uebersicht = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.acc_schnellerfassung = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.acc_anwesenheit = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.acc_urlaub = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.fluentDesignFormControl1 = new DevExpress.XtraBars.FluentDesignSystem.FluentDesignFormControl();
            this.blb_Anmeldung = new DevExpress.XtraBars.BarLargeButtonItem();
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.bbi_help = new DevExpress.XtraBars.BarButtonItem();
            this.flyoutPanel2 = new DevExpress.Utils.FlyoutPanel();
            this.flyoutPanelControl2 = new DevExpress.Utils.FlyoutPanelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.svgImageBox1 = new DevExpress.XtraEditors.SvgImageBox();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.accordionControlSeparator1 = new DevExpress.XtraBars.Navigation.AccordionControlSeparator();
            this.accordionControlSeparator2 = new DevExpress.XtraBars.Navigation.AccordionControlSeparator();
            this.accordionControlSeparator3 = new DevExpress.XtraBars.Navigation.AccordionControlSeparator();
            this.ti_refresh = new System.Windows.Forms.Timer(this.components);
            this.tabbedView1 = new DevExpress.XtraBars.Docking2010.Views.Tabbed.TabbedView(this.components);
            this.documentManager1 = new DevExpress.XtraBars.Docking2010.DocumentManager(this.components);
            this.fp_main = new DevExpress.Utils.FlyoutPanel();
            this.flyoutPanelControl1 = new DevExpress.Utils.FlyoutPanelControl();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.lb_user_bottom = new System.Windows.Forms.Label();
            this.lb_user_top = new System.Windows.Forms.Label();
            this.svg_avatar = new DevExpress.XtraEditors.SvgImageBox();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lci_svg_avatar = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lci_lb_user_top = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_lb_user_bottom = new DevExpress.XtraLayout.LayoutControlItem();
            this.behaviorManager1 = new DevExpress.Utils.Behaviors.BehaviorManager(this.components);
            this.svg_collection = new DevExpress.Utils.SvgImageCollection(this.components);
            this.toastNotificationsManager1 = new DevExpress.XtraBars.ToastNotifications.ToastNotificationsManager(this.components);
            this.toastNotificationsManager2 = new DevExpress.XtraBars.ToastNotifications.ToastNotificationsManager(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.documentGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uc_StartDocument)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uc_ZeitenDocument)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uc_SettingsDocument)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uc_AnwesenheitDocument)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uc_SchnellerfassungDocument)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uc_UrlaubDocument)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ac_main)).BeginInit();
            this.ac_main.SuspendLayout();
            this.accordionContentContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lue_buchungsgrund.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_start.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fluentDesignFormControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.flyoutPanel2)).BeginInit();
            this.flyoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.flyoutPanelControl2)).BeginInit();
            this.flyoutPanelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fp_main)).BeginInit();
            this.fp_main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.flyoutPanelControl1)).BeginInit();
            this.flyoutPanelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.svg_avatar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_svg_avatar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_lb_user_top)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_lb_user_bottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.behaviorManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.svg_collection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.toastNotificationsManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.toastNotificationsManager2)).BeginInit();
            this.SuspendLayout();
            // 
            // documentGroup1
            // 
            this.documentGroup1.Items.AddRange(new DevExpress.XtraBars.Docking2010.Views.Tabbed.Document[] {
            this.uc_StartDocument,
            this.uc_ZeitenDocument,
            this.uc_SettingsDocument,
            this.uc_AnwesenheitDocument,
            this.uc_SchnellerfassungDocument,
            this.uc_UrlaubDocument});
            // 
            // uc_StartDocument
            // 
            this.uc_StartDocument.Caption = "Uc_Start";
            this.uc_StartDocument.ControlName = "Uc_Start";
            this.uc_StartDocument.ControlTypeName = "AlnoNix.Core.Views.Uc_Start";
            // 
            // uc_ZeitenDocument
            // 
            this.uc_ZeitenDocument.Caption = "Uc_Zeiten";
            this.uc_ZeitenDocument.ControlName = "Uc_Zeiten";
            this.uc_ZeitenDocument.ControlTypeName = "AlnoNix.Core.Views.Uc_Zeiten";
            // 
            // uc_SettingsDocument
            // 
            this.uc_SettingsDocument.Caption = "Uc_Settings";
            this.uc_SettingsDocument.ControlName = "Uc_Settings";
            this.uc_SettingsDocument.ControlTypeName = "AlnoNix.Core.Views.Uc_Settings";
            // 
            // uc_AnwesenheitDocument
            // 
            this.uc_AnwesenheitDocument.Caption = "Uc_Anwesenheit";
            this.uc_AnwesenheitDocument.ControlName = "Uc_Anwesenheit";
            this.uc_AnwesenheitDocument.ControlTypeName = "AlnoNix.Core.Views.Uc_Anwesenheit";
            // 
            // uc_SchnellerfassungDocument
            // 
            this.uc_SchnellerfassungDocument.Caption = "Uc_Schnellerfassung";
            this.uc_SchnellerfassungDocument.ControlName = "Uc_Schnellerfassung";
            this.uc_SchnellerfassungDocument.ControlTypeName = "AlnoNix.Core.Views.Uc_Schnellerfassung";
            // 
            // uc_UrlaubDocument
            // 
            this.uc_UrlaubDocument.Caption = "Uc_Urlaub";
            this.uc_UrlaubDocument.ControlName = "Uc_Urlaub";
            this.uc_UrlaubDocument.ControlTypeName = "AlnoNix.Core.Views.Uc_Urlaub";
            // 
            // ac_main
            // 
            this.ac_main.Controls.Add(this.accordionContentContainer1);
            this.ac_main.Dock = System.Windows.Forms.DockStyle.Left;
            this.ac_main.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.acc_header,
            this.accordionControlSeparator4,
            this.acc_start,
            this.acc_uebersicht,
            this.acc_schnellerfassung,
            this.acc_anwesenheit,
            this.acc_urlaub});
            this.ac_main.Location = new System.Drawing.Point(0, 31);
            this.ac_main.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.ac_main.Name = "ac_main";
            this.ac_main.ScrollBarMode = DevExpress.XtraBars.Navigation.ScrollBarMode.Touch;
            this.ac_main.Size = new System.Drawing.Size(237, 518);
            this.ac_main.TabIndex = 1;
            this.ac_main.ViewType = DevExpress.XtraBars.Navigation.AccordionControlViewType.HamburgerMenu;
            // 
            // accordionContentContainer1
            // 
            this.accordionContentContainer1.Controls.Add(this.panelControl1);
            this.accordionContentContainer1.Name = "accordionContentContainer1";
            this.accordionContentContainer1.Size = new System.Drawing.Size(237, 165);
            this.accordionContentContainer1.TabIndex = 8;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.sb_buchungsgrund_clear);
            this.panelControl1.Controls.Add(this.lue_buchungsgrund);
            this.panelControl1.Controls.Add(this.lbc_buchungsgrund);
            this.panelControl1.Controls.Add(this.wui_timectrl);
            this.panelControl1.Controls.Add(this.te_start);
            this.panelControl1.Controls.Add(this.lb_Startzeit);
            this.panelControl1.Controls.Add(this.lb_time);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(237, 165);
            this.panelControl1.TabIndex = 0;
            // 
            // sb_buchungsgrund_clear
            // 
            this.sb_buchungsgrund_clear.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.sb_buchungsgrund_clear.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("sb_buchungsgrund_clear.ImageOptions.SvgImage")));
            this.sb_buchungsgrund_clear.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.sb_buchungsgrund_clear.Location = new System.Drawing.Point(212, 138);
            this.sb_buchungsgrund_clear.Name = "sb_buchungsgrund_clear";
            this.sb_buchungsgrund_clear.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.sb_buchungsgrund_clear.Size = new System.Drawing.Size(20, 20);
            this.sb_buchungsgrund_clear.TabIndex = 5;
            this.sb_buchungsgrund_clear.Click += new System.EventHandler(this.sb_buchungsgrund_clear_Click);
            // 
            // lue_buchungsgrund
            // 
            this.lue_buchungsgrund.Location = new System.Drawing.Point(5, 138);
            this.lue_buchungsgrund.Name = "lue_buchungsgrund";
            this.lue_buchungsgrund.Properties.Appearance.Options.UseTextOptions = true;
            this.lue_buchungsgrund.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lue_buchungsgrund.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lue_buchungsgrund.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Bezeichnung", "Buchungsgrund")});
            this.lue_buchungsgrund.Properties.NullText = "Anwesenheit";
            this.lue_buchungsgrund.Size = new System.Drawing.Size(201, 20);
            this.lue_buchungsgrund.TabIndex = 4;
            // 
            // lbc_buchungsgrund
            // 
            this.lbc_buchungsgrund.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lbc_buchungsgrund.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lbc_buchungsgrund.Location = new System.Drawing.Point(2, 131);
            this.lbc_buchungsgrund.Name = "lbc_buchungsgrund";
            this.lbc_buchungsgrund.Size = new System.Drawing.Size(233, 32);
            this.lbc_buchungsgrund.TabIndex = 0;
            // 
            // wui_timectrl
            // 
            windowsUIButtonImageOptions2.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("windowsUIButtonImageOptions2.SvgImage")));
            windowsUIButtonImageOptions2.SvgImageSize = new System.Drawing.Size(26, 26);
            windowsUIButtonImageOptions3.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("windowsUIButtonImageOptions3.SvgImage")));
            windowsUIButtonImageOptions3.SvgImageSize = new System.Drawing.Size(26, 26);
            windowsUIButtonImageOptions4.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("windowsUIButtonImageOptions4.SvgImage")));
            windowsUIButtonImageOptions4.SvgImageSize = new System.Drawing.Size(24, 24);
            this.wui_timectrl.Buttons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraBars.Docking2010.WindowsUIButton("Pause", true, windowsUIButtonImageOptions1, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, false, null, -1, false),
            new DevExpress.XtraBars.Docking2010.WindowsUIButton("Start", true, windowsUIButtonImageOptions2, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, null, -1, false),
            new DevExpress.XtraBars.Docking2010.WindowsUIButton("Start um", true, windowsUIButtonImageOptions3, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, false, null, -1, false),
            new DevExpress.XtraBars.Docking2010.WindowsUIButton("Prüfen", true, windowsUIButtonImageOptions4, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, null, -1, false)});
            this.wui_timectrl.Location = new System.Drawing.Point(2, 69);
            this.wui_timectrl.Name = "wui_timectrl";
            this.wui_timectrl.Size = new System.Drawing.Size(233, 65);
            this.wui_timectrl.TabIndex = 0;
            this.wui_timectrl.Text = "windowsUIButtonPanel1";
            this.wui_timectrl.ButtonClick += new DevExpress.XtraBars.Docking2010.ButtonEventHandler(this.wui_timectrl_ButtonClick);
            // 
            // te_start
            // 
            this.te_start.EditValue = new System.DateTime(2020, 11, 16, 0, 0, 0, 0);
            this.te_start.Location = new System.Drawing.Point(64, 42);
            this.te_start.Name = "te_start";
            this.te_start.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.te_start.Properties.Appearance.Options.UseFont = true;
            this.te_start.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.te_start.Size = new System.Drawing.Size(100, 26);
            this.te_start.TabIndex = 3;
            this.te_start.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.te_start_KeyPress);
            // 
            // lb_Startzeit
            // 
            this.lb_Startzeit.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lb_Startzeit.Appearance.ForeColor = System.Drawing.Color.Maroon;
            this.lb_Startzeit.Appearance.Options.UseFont = true;
            this.lb_Startzeit.Appearance.Options.UseForeColor = true;
            this.lb_Startzeit.Appearance.Options.UseTextOptions = true;
            this.lb_Startzeit.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lb_Startzeit.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lb_Startzeit.Dock = System.Windows.Forms.DockStyle.Top;
            this.lb_Startzeit.Location = new System.Drawing.Point(2, 2);
            this.lb_Startzeit.Name = "lb_Startzeit";
            this.lb_Startzeit.Size = new System.Drawing.Size(233, 38);
            this.lb_Startzeit.TabIndex = 2;
            this.lb_Startzeit.Text = "Startzeit";
            // 
            // lb_time
            // 
            this.lb_time.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lb_time.Appearance.Options.UseFont = true;
            this.lb_time.Appearance.Options.UseTextOptions = true;
            this.lb_time.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lb_time.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lb_time.Location = new System.Drawing.Point(2, 40);
            this.lb_time.Name = "lb_time";
            this.lb_time.Size = new System.Drawing.Size(233, 23);
            this.lb_time.TabIndex = 1;
            this.lb_time.Text = "00:00:00";
            // 
            // acc_header
            // 
            this.acc_header.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.accordionControlElement3});
            this.acc_header.Expanded = true;
            this.acc_header.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("acc_header.ImageOptions.SvgImage")));
            this.acc_header.ImageOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.CommonPalette;
            this.acc_header.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.acc_header.Name = "acc_header";
            this.acc_header.Text = "Zeiterfassung";
            // 
            // accordionControlElement3
            // 
            this.accordionControlElement3.ContentContainer = this.accordionContentContainer1;
            this.accordionControlElement3.Expanded = true;
            this.accordionControlElement3.HeaderVisible = false;
            this.accordionControlElement3.Name = "accordionControlElement3";
            this.accordionControlElement3.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.accordionControlElement3.Text = "Element3";
            // 
            // accordionControlSeparator4
            // 
            this.accordionControlSeparator4.Name = "accordionControlSeparator4";
            // 
            // acc_start
            // 
            this.acc_start.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("acc_start.ImageOptions.SvgImage")));
            this.acc_start.Name = "acc_start";
            this.acc_start.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.acc_start.Text = "Startseite";
            this.acc_start.Click += new System.EventHandler(this.acc_start_Click);
            // 
            // acc_uebersicht
            // 
            this.acc_uebersicht.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("acc_uebersicht.ImageOptions.SvgImage")));
            this.acc_uebersicht.Name = "acc_uebersicht";
            this.acc_uebersicht.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.acc_uebersicht.Text = "Zeitenübersicht";
            this.acc_uebersicht.Click += new System.EventHandler(this.acc_aze_Click);
            // 
            // acc_schnellerfassung
            // 
            this.acc_schnellerfassung.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("acc_schnellerfassung.ImageOptions.SvgImage")));
            this.acc_schnellerfassung.Name = "acc_schnellerfassung";
            this.acc_schnellerfassung.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.acc_schnellerfassung.Text = "Schnellerfassung";
            this.acc_schnellerfassung.Visible = false;
            this.acc_schnellerfassung.Click += new System.EventHandler(this.acc_schnellerfassung_Click);
            // 
            // acc_anwesenheit
            // 
            this.acc_anwesenheit.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("acc_anwesenheit.ImageOptions.SvgImage")));
            this.acc_anwesenheit.Name = "acc_anwesenheit";
            this.acc_anwesenheit.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.acc_anwesenheit.Text = "Anwesenheiten";
            this.acc_anwesenheit.Visible = false;
            this.acc_anwesenheit.Click += new System.EventHandler(this.acc_anwesenheit_Click);
            // 
            // acc_urlaub
            // 
            this.acc_urlaub.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("acc_urlaub.ImageOptions.SvgImage")));
            this.acc_urlaub.Name = "acc_urlaub";
            this.acc_urlaub.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.acc_urlaub.Text = "Urlaubsanträge";
            this.acc_urlaub.Visible = false;
            this.acc_urlaub.Click += new System.EventHandler(this.acc_urlaub_Click);
            // 
            // fluentDesignFormControl1
            // 
            this.fluentDesignFormControl1.FluentDesignForm = this;
            this.fluentDesignFormControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.blb_Anmeldung,
            this.bbi_help});
            this.fluentDesignFormControl1.Location = new System.Drawing.Point(0, 0);
            this.fluentDesignFormControl1.Name = "fluentDesignFormControl1";
            this.fluentDesignFormControl1.Size = new System.Drawing.Size(998, 31);
            this.fluentDesignFormControl1.TabIndex = 2;
            this.fluentDesignFormControl1.TabStop = false;
            this.fluentDesignFormControl1.TitleItemLinks.Add(this.blb_Anmeldung);
            this.fluentDesignFormControl1.TitleItemLinks.Add(this.bbi_help);
            this.fluentDesignFormControl1.Click += new System.EventHandler(this.fluentDesignFormControl1_Click);
            // 
            // blb_Anmeldung
            // 
            this.blb_Anmeldung.ActAsDropDown = true;
            this.blb_Anmeldung.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.blb_Anmeldung.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.blb_Anmeldung.Caption = "...";
            this.blb_Anmeldung.DropDownControl = this.popupMenu1;
            this.blb_Anmeldung.Id = 2;
            this.blb_Anmeldung.Name = "blb_Anmeldung";
            this.blb_Anmeldung.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonItem1_ItemClick);
            // 
            // popupMenu1
            // 
            this.popupMenu1.Name = "popupMenu1";
            // 
            // bbi_help
            // 
            this.bbi_help.Caption = "barButtonItem1";
            this.bbi_help.Id = 0;
            this.bbi_help.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbi_help.ImageOptions.SvgImage")));
            this.bbi_help.Name = "bbi_help";
            this.bbi_help.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbi_help_ItemClick);
            // 
            // flyoutPanel2
            // 
            this.flyoutPanel2.Controls.Add(this.flyoutPanelControl2);
            this.flyoutPanel2.Location = new System.Drawing.Point(507, 6);
            this.flyoutPanel2.Name = "flyoutPanel2";
            this.flyoutPanel2.OptionsBeakPanel.AnimationType = DevExpress.Utils.Win.PopupToolWindowAnimation.Slide;
            this.flyoutPanel2.OptionsBeakPanel.BeakLocation = DevExpress.Utils.BeakPanelBeakLocation.Top;
            buttonImageOptions4.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("buttonImageOptions4.SvgImage")));
            buttonImageOptions4.SvgImageSize = new System.Drawing.Size(16, 16);
            this.flyoutPanel2.OptionsButtonPanel.Buttons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.Utils.PeekFormButton("Abmelden", true, buttonImageOptions4, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, null, -1, true)});
            this.flyoutPanel2.OptionsButtonPanel.ButtonPanelLocation = DevExpress.Utils.FlyoutPanelButtonPanelLocation.Right;
            this.flyoutPanel2.OptionsButtonPanel.ShowButtonPanel = true;
            this.flyoutPanel2.OwnerControl = this;
            this.flyoutPanel2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 30);
            this.flyoutPanel2.Size = new System.Drawing.Size(271, 112);
            this.flyoutPanel2.TabIndex = 1;
            // 
            // flyoutPanelControl2
            // 
            this.flyoutPanelControl2.Controls.Add(this.labelControl2);
            this.flyoutPanelControl2.Controls.Add(this.svgImageBox1);
            this.flyoutPanelControl2.Controls.Add(this.labelControl1);
            this.flyoutPanelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flyoutPanelControl2.FlyoutPanel = this.flyoutPanel2;
            this.flyoutPanelControl2.Location = new System.Drawing.Point(0, 0);
            this.flyoutPanelControl2.Name = "flyoutPanelControl2";
            this.flyoutPanelControl2.Size = new System.Drawing.Size(271, 82);
            this.flyoutPanelControl2.TabIndex = 0;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Location = new System.Drawing.Point(85, 49);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(65, 14);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "QUALEFEN-Gruppe";
            // 
            // svgImageBox1
            // 
            this.svgImageBox1.Location = new System.Drawing.Point(5, 5);
            this.svgImageBox1.Name = "svgImageBox1";
            this.svgImageBox1.Size = new System.Drawing.Size(77, 69);
            this.svgImageBox1.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageBox1.SvgImage")));
            this.svgImageBox1.TabIndex = 0;
            this.svgImageBox1.Text = "svgImageBox1";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(85, 20);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(134, 23);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "Mustermann, Max";
            // 
            // accordionControlSeparator1
            // 
            this.accordionControlSeparator1.Name = "accordionControlSeparator1";
            // 
            // accordionControlSeparator2
            // 
            this.accordionControlSeparator2.Name = "accordionControlSeparator2";
            // 
            // accordionControlSeparator3
            // 
            this.accordionControlSeparator3.Name = "accordionControlSeparator3";
            // 
            // ti_refresh
            // 
            this.ti_refresh.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // tabbedView1
            // 
            this.tabbedView1.DocumentGroupProperties.ShowTabHeader = false;
            this.tabbedView1.DocumentGroups.AddRange(new DevExpress.XtraBars.Docking2010.Views.Tabbed.DocumentGroup[] {
            this.documentGroup1});
            this.tabbedView1.Documents.AddRange(new DevExpress.XtraBars.Docking2010.Views.BaseDocument[] {
            this.uc_StartDocument,
            this.uc_ZeitenDocument,
            this.uc_SettingsDocument,
            this.uc_AnwesenheitDocument,
            this.uc_SchnellerfassungDocument,
            this.uc_UrlaubDocument});
            dockingContainer1.Element = this.documentGroup1;
            this.tabbedView1.RootContainer.Nodes.AddRange(new DevExpress.XtraBars.Docking2010.Views.Tabbed.DockingContainer[] {
            dockingContainer1});
            this.tabbedView1.DocumentActivated += new DevExpress.XtraBars.Docking2010.Views.DocumentEventHandler(this.tabbedView1_DocumentActivated);
            // 
            // documentManager1
            // 
            this.documentManager1.ContainerControl = this;
            this.documentManager1.View = this.tabbedView1;
            this.documentManager1.ViewCollection.AddRange(new DevExpress.XtraBars.Docking2010.Views.BaseView[] {
            this.tabbedView1});
            // 
            // fp_main
            // 
            this.fp_main.Controls.Add(this.flyoutPanelControl1);
            this.fp_main.Location = new System.Drawing.Point(436, 69);
            this.fp_main.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.fp_main.Name = "fp_main";
            this.fp_main.OptionsBeakPanel.AnimationType = DevExpress.Utils.Win.PopupToolWindowAnimation.Slide;
            this.fp_main.OptionsBeakPanel.BeakLocation = DevExpress.Utils.BeakPanelBeakLocation.Top;
            buttonImageOptions1.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("buttonImageOptions1.SvgImage")));
            buttonImageOptions1.SvgImageSize = new System.Drawing.Size(16, 16);
            buttonImageOptions2.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("buttonImageOptions2.SvgImage")));
            buttonImageOptions2.SvgImageSize = new System.Drawing.Size(16, 16);
            buttonImageOptions3.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("buttonImageOptions3.SvgImage")));
            buttonImageOptions3.SvgImageSize = new System.Drawing.Size(16, 16);
            this.fp_main.OptionsButtonPanel.Buttons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.Utils.PeekFormButton("Passwort ändern", true, buttonImageOptions1, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, null, -1, true),
            new DevExpress.Utils.PeekFormButton("Abmelden", true, buttonImageOptions2, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, null, -1, false),
            new DevExpress.Utils.PeekFormButton("Einstellungen", true, buttonImageOptions3, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, null, -1, true)});
            this.fp_main.OptionsButtonPanel.ButtonPanelLocation = DevExpress.Utils.FlyoutPanelButtonPanelLocation.Right;
            this.fp_main.OptionsButtonPanel.ShowButtonPanel = true;
            this.fp_main.Padding = new System.Windows.Forms.Padding(0, 0, 0, 30);
            this.fp_main.Size = new System.Drawing.Size(300, 130);
            this.fp_main.TabIndex = 4;
            this.fp_main.ButtonClick += new DevExpress.Utils.FlyoutPanelButtonClickEventHandler(this.flyoutPanel1_ButtonClick);
            // 
            // flyoutPanelControl1
            // 
            this.flyoutPanelControl1.Controls.Add(this.layoutControl1);
            this.flyoutPanelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flyoutPanelControl1.FlyoutPanel = this.fp_main;
            this.flyoutPanelControl1.Location = new System.Drawing.Point(0, 0);
            this.flyoutPanelControl1.Name = "flyoutPanelControl1";
            this.flyoutPanelControl1.Size = new System.Drawing.Size(300, 100);
            this.flyoutPanelControl1.TabIndex = 0;
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.lb_user_bottom);
            this.layoutControl1.Controls.Add(this.lb_user_top);
            this.layoutControl1.Controls.Add(this.svg_avatar);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(2, 2);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1047, 0, 650, 400);
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(296, 96);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // lb_user_bottom
            // 
            this.lb_user_bottom.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lb_user_bottom.Location = new System.Drawing.Point(94, 51);
            this.lb_user_bottom.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lb_user_bottom.Name = "lb_user_bottom";
            this.lb_user_bottom.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.lb_user_bottom.Size = new System.Drawing.Size(190, 33);
            this.lb_user_bottom.TabIndex = 6;
            // 
            // lb_user_top
            // 
            this.lb_user_top.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lb_user_top.Location = new System.Drawing.Point(94, 12);
            this.lb_user_top.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lb_user_top.Name = "lb_user_top";
            this.lb_user_top.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.lb_user_top.Size = new System.Drawing.Size(190, 35);
            this.lb_user_top.TabIndex = 5;
            this.lb_user_top.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // svg_avatar
            // 
            this.svg_avatar.Location = new System.Drawing.Point(10, 10);
            this.svg_avatar.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.svg_avatar.Name = "svg_avatar";
            this.svg_avatar.Padding = new System.Windows.Forms.Padding(8);
            this.svg_avatar.Size = new System.Drawing.Size(75, 75);
            this.svg_avatar.SizeMode = DevExpress.XtraEditors.SvgImageSizeMode.ZoomInside;
            this.svg_avatar.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svg_avatar.SvgImage")));
            this.svg_avatar.TabIndex = 4;
            this.svg_avatar.Text = "svgImageBox2";
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lci_svg_avatar,
            this.emptySpaceItem3,
            this.lci_lb_user_top,
            this.lci_lb_user_bottom});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(296, 96);
            this.Root.TextVisible = false;
            // 
            // lci_svg_avatar
            // 
            this.lci_svg_avatar.Control = this.svg_avatar;
            this.lci_svg_avatar.Location = new System.Drawing.Point(0, 0);
            this.lci_svg_avatar.MaxSize = new System.Drawing.Size(75, 75);
            this.lci_svg_avatar.MinSize = new System.Drawing.Size(75, 75);
            this.lci_svg_avatar.Name = "lci_svg_avatar";
            this.lci_svg_avatar.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lci_svg_avatar.Size = new System.Drawing.Size(75, 76);
            this.lci_svg_avatar.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lci_svg_avatar.TextSize = new System.Drawing.Size(0, 0);
            this.lci_svg_avatar.TextVisible = false;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(75, 0);
            this.emptySpaceItem3.MaxSize = new System.Drawing.Size(7, 0);
            this.emptySpaceItem3.MinSize = new System.Drawing.Size(7, 7);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(7, 76);
            this.emptySpaceItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lci_lb_user_top
            // 
            this.lci_lb_user_top.Control = this.lb_user_top;
            this.lci_lb_user_top.Location = new System.Drawing.Point(82, 0);
            this.lci_lb_user_top.Name = "lci_lb_user_top";
            this.lci_lb_user_top.Size = new System.Drawing.Size(194, 39);
            this.lci_lb_user_top.TextSize = new System.Drawing.Size(0, 0);
            this.lci_lb_user_top.TextVisible = false;
            // 
            // lci_lb_user_bottom
            // 
            this.lci_lb_user_bottom.Control = this.lb_user_bottom;
            this.lci_lb_user_bottom.Location = new System.Drawing.Point(82, 39);
            this.lci_lb_user_bottom.Name = "lci_lb_user_bottom";
            this.lci_lb_user_bottom.Size = new System.Drawing.Size(194, 37);
            this.lci_lb_user_bottom.TextSize = new System.Drawing.Size(0, 0);
            this.lci_lb_user_bottom.TextVisible = false;
            // 
            // svg_collection
            // 
            this.svg_collection.Add("start", "image://svgimages/arrows/next.svg");
            this.svg_collection.Add("stop", "image://svgimages/arrows/stop.svg");
            this.svg_collection.Add("um", "image://svgimages/outlook inspired/deferred.svg");
            this.svg_collection.Add("0", "image://svgimages/arrows/pause.svg");
            this.svg_collection.Add("1", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svg_collection.1"))));
            this.svg_collection.Add("2", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svg_collection.2"))));
            // 
            // toastNotificationsManager1
            // 
            this.toastNotificationsManager1.ApplicationId = "582448e3-7c78-437f-a128-6be91469b0dc";
            // 
            // toastNotificationsManager2
            // 
            this.toastNotificationsManager2.ApplicationId = "582448e3-7c78-437f-a128-6be91469b0dc";
            // 
            // Frm_Main
            // 
            this.Appearance.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.Appearance.Options.UseForeColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(998, 549);
            this.Controls.Add(this.fp_main);
            this.Controls.Add(this.ac_main);
            this.Controls.Add(this.fluentDesignFormControl1);
            this.EnableAcrylicAccent = false;
            this.FluentDesignFormControl = this.fluentDesignFormControl1;
            this.IconOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("Frm_Main.IconOptions.SvgImage")));
            this.Name = "Frm_Main";
            this.NavigationControl = this.ac_main;
            this.Text = "QUALEFEN Zeiterfassung ";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frm_Main_FormClosing);
            this.Load += new System.EventHandler(this.frm_Main_Load);
            this.Shown += new System.EventHandler(this.frm_Main_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.documentGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uc_StartDocument)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uc_ZeitenDocument)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uc_SettingsDocument)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uc_AnwesenheitDocument)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uc_SchnellerfassungDocument)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uc_UrlaubDocument)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ac_main)).EndInit();
            this.ac_main.ResumeLayout(false);
            this.accordionContentContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lue_buchungsgrund.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_start.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fluentDesignFormControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.flyoutPanel2)).EndInit();
            this.flyoutPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.flyoutPanelControl2)).EndInit();
            this.flyoutPanelControl2.ResumeLayout(false);
            this.flyoutPanelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.svgImageBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fp_main)).EndInit();
            this.fp_main.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.flyoutPanelControl1)).EndInit();
            this.flyoutPanelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.svg_avatar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_svg_avatar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_lb_user_top)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_lb_user_bottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.behaviorManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.svg_collection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.toastNotificationsManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.toastNotificationsManager2)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
