/*
 * A settings panel that mirrors persisted application settings into toggle switches and lookup
 * editors, and writes each edit straight back. RefreshData copies the stored values into the
 * controls, and the Load handler fills the two lookups' option lists. Every Toggled or
 * EditValueChanged handler writes one setting and calls Save at once, so there is no separate
 * apply step. The shutdown-warning toggle also creates or removes a shutdown block reason on the
 * main form's window handle.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraLayout;
using AlnoNix.Helper;
using AlnoNix.Domain.Interfaces;
using ZeiterfassungSDK.Authentication;
using ZeiterfassungSDK.Models;

namespace AlnoNix.Core.Views
{
    public class Uc_Settings : UserControl, IRefreshView
    {
        public Uc_Settings()
        {
            InitializeComponent();
            // On hosts that OSHelper reports as Windows Server, the autostart switch is greyed
            // out, but RefreshData still shows its stored value.
            if (OSHelper.IsWindowsServer())
            {
                ts_autostart.Enabled = false;
            }
        }

        /// <summary>
        /// Reloads every control from Properties.Settings.Default. The quick-entry toggle depends
        /// on the licence modules in the current JWT token.
        /// </summary>
        public void RefreshData()
        {
            // A null token or null Modules list short-circuits to null, and "?? false" turns that
            // into "module not licensed".
            if (AuthenticationHelper.JWTToken?.Modules?.Contains("Auftragszeiterfassung") ?? false)
            {
                ts_schnellerfassung.IsOn = Properties.Settings.Default.StopAnzeigeSchnellerfassung;
                ts_schnellerfassung.Enabled = true;
            }
            else
            {
                // Without the module the switch is forced off and locked, whatever the stored
                // StopAnzeigeSchnellerfassung value is.
                ts_schnellerfassung.IsOn = false;
                ts_schnellerfassung.Enabled = false;
            }

            ts_herunterfahren.EditValue = Properties.Settings.Default.MeldungHerunterfahren;
            ts_startminimised.IsOn = Properties.Settings.Default.StartMinimised;
            ts_autostart.IsOn = Properties.Settings.Default.Autostart;
            // Both lookups store the OptionID integer, so the editor shows the entry whose
            // OptionID equals the stored number.
            lue_zeitformat.EditValue = Properties.Settings.Default.Zeitformat;
            lue_schnellerfassungDefaultSelect.EditValue = Properties.Settings.Default.SchnellerfassungDefaultSelect;
            ts_tray.IsOn = Properties.Settings.Default.MinimizeToTray;
        }

        /// <summary>
        /// Builds the lookup lists. ValueMember makes EditValue the integer OptionID, which is the
        /// value the handlers persist, while DisplayMember shows Name.
        /// </summary>
        private void SetProperties()
        {
            // The time-format IDs come from the Enums.Zeitformat values, so the stored integer
            // casts back to that enum.
            lue_zeitformat.Properties.DataSource = new List<Option>() {
                new Option((int)Enums.Zeitformat.Standard, "Standard", "Anzeige in Stunden und Minuten (02:30)."),
                new Option((int)Enums.Zeitformat.Minuten, "Minuten", "Anzeige in Minuten (150)."),
                new Option((int)Enums.Zeitformat.Industrieminute, "Industrieminuten", "Anzeige in Industrieminuten (2,50). Anzeigefehler durch Rundungsdifferenzen möglich.")
            };

            lue_zeitformat.Properties.ValueMember = nameof(Option.OptionID);
            lue_zeitformat.Properties.DisplayMember = nameof(Option.Name);

            // These IDs are plain numbers with no enum: 0 Start, 1 Dauer, 2 Prozent gesamt.
            lue_schnellerfassungDefaultSelect.Properties.DataSource = new List<Option>() {
                new Option(0, "Start", ""),
                new Option(1, "Dauer", ""),
                new Option(2, "Prozent gesamt", "")
            };
            lue_schnellerfassungDefaultSelect.Properties.ValueMember = nameof(Option.OptionID);
            lue_schnellerfassungDefaultSelect.Properties.DisplayMember = nameof(Option.Name);

        }

        private void ts_Schnellerfassung_Toggled(object sender, System.EventArgs e)
        {
            Properties.Settings.Default.StopAnzeigeSchnellerfassung = ts_schnellerfassung.IsOn;
            Properties.Settings.Default.Save();
        }

        private void ts_autostart_Toggled(object sender, System.EventArgs e)
        {
            Properties.Settings.Default.Autostart = ts_autostart.IsOn;
            Properties.Settings.Default.Save();
        }

        private void ts_startminimised_Toggled(object sender, System.EventArgs e)
        {
            Properties.Settings.Default.StartMinimised = ts_startminimised.IsOn;
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Saves the flag first, then tells Windows whether to block shutdown, using the window of
        /// Frm_Main.OpenForm.
        /// </summary>
        private void ts_herunterfahren_Toggled(object sender, System.EventArgs e)
        {
            Properties.Settings.Default.MeldungHerunterfahren = ts_herunterfahren.IsOn;
            Properties.Settings.Default.Save();
            if (ts_herunterfahren.IsOn)
            {
                // The reason text "Offene Personalzeit" is what Windows shows while the block is
                // active.
                if (Properties.Settings.Default.MeldungHerunterfahren)
                    Frm_Main.ShutdownBlockReasonCreate(Frm_Main.OpenForm.Handle, "Offene Personalzeit");
            }
            else
            {
                // Switching the option off removes any block reason from the same window handle.
                Frm_Main.ShutdownBlockReasonDestroy(Frm_Main.OpenForm.Handle);
            }
        }

        private void lue_zeitformat_EditValueChanged(object sender, System.EventArgs e)
        {
            // A cleared selection (null EditValue) falls back to Standard. Choosing "Minuten"
            // stores (int)Enums.Zeitformat.Minuten.
            Properties.Settings.Default.Zeitformat = lue_zeitformat.EditValue != null ? Convert.ToInt32(lue_zeitformat.EditValue) : (int)Enums.Zeitformat.Standard ;
            Properties.Settings.Default.Save();
        }

        private void lue_schnellerfassungDefaultSelect_EditValueChanged(object sender, System.EventArgs e)
        {
            // A cleared selection stores 0, meaning "Start". Choosing "Dauer" stores 1.
            Properties.Settings.Default.SchnellerfassungDefaultSelect = lue_schnellerfassungDefaultSelect.EditValue != null ? Convert.ToInt32(lue_schnellerfassungDefaultSelect.EditValue) : 0;
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// The lookup data sources exist only after Load, which runs SetProperties.
        /// </summary>
        private void Uc_Settings_Load(object sender, System.EventArgs e)
        {
            SetProperties();
        }

        private void lb_schnellerfassungDefaultSelect_Click(object sender, System.EventArgs e)
        {

        }

        private void ts_tray_Toggled(object sender, System.EventArgs e)
        {
            Properties.Settings.Default.MinimizeToTray = ts_tray.IsOn;
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Disposes the components container, which may be null when no designer components were
        /// added, then lets the base class dispose the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Each setting is a row with a 12pt caption item on the left and its
        /// editor on the right, a full-width description label below, and 10px spacer items between
        /// rows. Both lookups use an empty NullText, so a null value shows as a blank field.
        /// </summary>
        private void InitializeComponent()
        {
            this.layoutControl1 = new LayoutControl();
            this.lb_schnellerfassungDefaultSelect = new Label();
            this.lue_schnellerfassungDefaultSelect = new LookUpEdit();
            this.lue_zeitformat = new LookUpEdit();
            this.lb_zeitformat = new Label();
            this.ts_herunterfahren = new ToggleSwitch();
            this.lb_herunterfahren = new Label();
            this.lb_startminimised = new Label();
            this.lb_autostart = new Label();
            this.lb_schnellerfassung = new Label();
            this.ts_autostart = new ToggleSwitch();
            this.ts_startminimised = new ToggleSwitch();
            this.ts_schnellerfassung = new ToggleSwitch();
            this.Root = new LayoutControlGroup();
            this.sli_schnellerfassung = new SimpleLabelItem();
            this.lci_ts_schnellerfassung = new LayoutControlItem();
            this.sli_startminimised = new SimpleLabelItem();
            this.lci_ts_startminimised = new LayoutControlItem();
            this.sli_herunterfahren = new SimpleLabelItem();
            this.sli_autostart = new SimpleLabelItem();
            this.emptySpaceItem2 = new EmptySpaceItem();
            this.emptySpaceItem3 = new EmptySpaceItem();
            this.emptySpaceItem4 = new EmptySpaceItem();
            this.lci_lb_schnellerfassung = new LayoutControlItem();
            this.lci_lb_autostart = new LayoutControlItem();
            this.emptySpaceItem5 = new EmptySpaceItem();
            this.lci_ts_autostart = new LayoutControlItem();
            this.lci_lb_startminimised = new LayoutControlItem();
            this.lci_lb_herunterfahren = new LayoutControlItem();
            this.lci_ts_herunterfahren = new LayoutControlItem();
            this.lsi_zeitformat = new SimpleLabelItem();
            this.lci_lb_zeitformat = new LayoutControlItem();
            this.lci_lue_zeitformat = new LayoutControlItem();
            this.emptySpaceItem6 = new EmptySpaceItem();
            this.emptySpaceItem7 = new EmptySpaceItem();
            this.sli_schnellerfassungDefaultSelect = new SimpleLabelItem();
            this.lci_lue_schnellerfassungDefaultSelect = new LayoutControlItem();
            this.emptySpaceItem8 = new EmptySpaceItem();
            this.lci_lb_schnellerfassungDefaultSelect = new LayoutControlItem();
            this.emptySpaceItem9 = new EmptySpaceItem();
            this.simpleLabelItem1 = new SimpleLabelItem();
            this.ts_tray = new ToggleSwitch();
            this.layoutControlItem1 = new LayoutControlItem();
            this.label1 = new Label();
            this.layoutControlItem2 = new LayoutControlItem();
            this.emptySpaceItem1 = new EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lue_schnellerfassungDefaultSelect.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lue_zeitformat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ts_herunterfahren.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ts_autostart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ts_startminimised.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ts_schnellerfassung.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sli_schnellerfassung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_ts_schnellerfassung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sli_startminimised)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_ts_startminimised)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sli_herunterfahren)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sli_autostart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_lb_schnellerfassung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_lb_autostart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_ts_autostart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_lb_startminimised)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_lb_herunterfahren)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_ts_herunterfahren)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lsi_zeitformat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_lb_zeitformat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_lue_zeitformat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sli_schnellerfassungDefaultSelect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_lue_schnellerfassungDefaultSelect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_lb_schnellerfassungDefaultSelect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ts_tray.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.label1);
            this.layoutControl1.Controls.Add(this.ts_tray);
            this.layoutControl1.Controls.Add(this.lb_schnellerfassungDefaultSelect);
            this.layoutControl1.Controls.Add(this.lue_schnellerfassungDefaultSelect);
            this.layoutControl1.Controls.Add(this.lue_zeitformat);
            this.layoutControl1.Controls.Add(this.lb_zeitformat);
            this.layoutControl1.Controls.Add(this.ts_herunterfahren);
            this.layoutControl1.Controls.Add(this.lb_herunterfahren);
            this.layoutControl1.Controls.Add(this.lb_startminimised);
            this.layoutControl1.Controls.Add(this.lb_autostart);
            this.layoutControl1.Controls.Add(this.lb_schnellerfassung);
            this.layoutControl1.Controls.Add(this.ts_autostart);
            this.layoutControl1.Controls.Add(this.ts_startminimised);
            this.layoutControl1.Controls.Add(this.ts_schnellerfassung);
            this.layoutControl1.Dock = DockStyle.Fill;
            this.layoutControl1.Location = new Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new Rectangle(819, 204, 650, 400);
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new Size(692, 455);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // lb_schnellerfassungDefaultSelect
            // 
            this.lb_schnellerfassungDefaultSelect.Location = new Point(12, 403);
            this.lb_schnellerfassungDefaultSelect.Name = "lb_schnellerfassungDefaultSelect";
            this.lb_schnellerfassungDefaultSelect.Size = new Size(668, 20);
            this.lb_schnellerfassungDefaultSelect.TabIndex = 17;
            this.lb_schnellerfassungDefaultSelect.Text = "Das gewählte Feld wird nach Hinzufügen einer Auftragszeit in der Schnellerfassung automatisch fokussiert.";
            this.lb_schnellerfassungDefaultSelect.Click += new System.EventHandler(this.lb_schnellerfassungDefaultSelect_Click);
            // 
            // lue_schnellerfassungDefaultSelect
            // 
            this.lue_schnellerfassungDefaultSelect.Location = new Point(305, 378);
            this.lue_schnellerfassungDefaultSelect.Name = "lue_schnellerfassungDefaultSelect";
            this.lue_schnellerfassungDefaultSelect.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            this.lue_schnellerfassungDefaultSelect.Properties.Columns.AddRange(new LookUpColumnInfo[] {
                new LookUpColumnInfo("Name", "Name")});
            this.lue_schnellerfassungDefaultSelect.Properties.NullText = "";
            this.lue_schnellerfassungDefaultSelect.Size = new Size(185, 20);
            this.lue_schnellerfassungDefaultSelect.StyleController = this.layoutControl1;
            this.lue_schnellerfassungDefaultSelect.TabIndex = 16;
            this.lue_schnellerfassungDefaultSelect.EditValueChanged += new System.EventHandler(this.lue_schnellerfassungDefaultSelect_EditValueChanged);
            // 
            // lue_zeitformat
            // 
            this.lue_zeitformat.Location = new Point(305, 319);
            this.lue_zeitformat.Name = "lue_zeitformat";
            this.lue_zeitformat.Properties.AutoHeight = false;
            this.lue_zeitformat.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            this.lue_zeitformat.Properties.Columns.AddRange(new LookUpColumnInfo[] {
                new LookUpColumnInfo("Name", "Name"),
                new LookUpColumnInfo("Beschreibung", "Beschreibung", 80, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.lue_zeitformat.Properties.NullText = "";
            this.lue_zeitformat.Properties.PopupWidth = 550;
            this.lue_zeitformat.Size = new Size(185, 21);
            this.lue_zeitformat.StyleController = this.layoutControl1;
            this.lue_zeitformat.TabIndex = 15;
            this.lue_zeitformat.EditValueChanged += new System.EventHandler(this.lue_zeitformat_EditValueChanged);
            // 
            // lb_zeitformat
            // 
            this.lb_zeitformat.Font = new Font("Segoe UI", 8.25F);
            this.lb_zeitformat.Location = new Point(12, 344);
            this.lb_zeitformat.Name = "lb_zeitformat";
            this.lb_zeitformat.Size = new Size(668, 20);
            this.lb_zeitformat.TabIndex = 14;
            this.lb_zeitformat.Text = "Zeiten werden in Minuten gespeichert. Sie können hier in einem anderen Format angezeigt werden.";
            // 
            // ts_herunterfahren
            // 
            this.ts_herunterfahren.Location = new Point(348, 199);
            this.ts_herunterfahren.Name = "ts_herunterfahren";
            this.ts_herunterfahren.Properties.OffText = "Off";
            this.ts_herunterfahren.Properties.OnText = "On";
            this.ts_herunterfahren.Size = new Size(332, 18);
            this.ts_herunterfahren.StyleController = this.layoutControl1;
            this.ts_herunterfahren.TabIndex = 12;
            this.ts_herunterfahren.Toggled += new System.EventHandler(this.ts_herunterfahren_Toggled);
            // 
            // lb_herunterfahren
            // 
            this.lb_herunterfahren.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lb_herunterfahren.Location = new Point(12, 224);
            this.lb_herunterfahren.Name = "lb_herunterfahren";
            this.lb_herunterfahren.Size = new Size(668, 20);
            this.lb_herunterfahren.TabIndex = 11;
            this.lb_herunterfahren.Text = "Stoppt Vorgang und zeigt Warnung, wenn das Gerät bei einer offenen Personalzeit heruntergefahren wird.";
            // 
            // lb_startminimised
            // 
            this.lb_startminimised.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lb_startminimised.Location = new Point(12, 165);
            this.lb_startminimised.Name = "lb_startminimised";
            this.lb_startminimised.Size = new Size(668, 20);
            this.lb_startminimised.TabIndex = 10;
            this.lb_startminimised.Text = "Nur effektiv, wenn \"Mit Windows starten\" aktiv ist. Startet Programm unsichtbar im Hintergrund.";
            // 
            // lb_autostart
            // 
            this.lb_autostart.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lb_autostart.Location = new Point(12, 106);
            this.lb_autostart.Name = "lb_autostart";
            this.lb_autostart.Size = new Size(668, 20);
            this.lb_autostart.TabIndex = 9;
            this.lb_autostart.Text = "Startet die Anwendung nach Start von Windows automatisch.";
            // 
            // lb_schnellerfassung
            // 
            this.lb_schnellerfassung.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lb_schnellerfassung.Location = new Point(12, 37);
            this.lb_schnellerfassung.Name = "lb_schnellerfassung";
            this.lb_schnellerfassung.Size = new Size(668, 30);
            this.lb_schnellerfassung.TabIndex = 8;
            this.lb_schnellerfassung.Text = "Öffnet nach Abschluss einer Buchung automatisch die Maske zur Schnellerfassung der Zeiten.\r\nHier können die Zeiten Aufträgen zugeordnet werden.";
            // 
            // ts_autostart
            // 
            this.ts_autostart.Location = new Point(348, 81);
            this.ts_autostart.Name = "ts_autostart";
            this.ts_autostart.Properties.OffText = "Off";
            this.ts_autostart.Properties.OnText = "On";
            this.ts_autostart.Size = new Size(332, 18);
            this.ts_autostart.StyleController = this.layoutControl1;
            this.ts_autostart.TabIndex = 7;
            this.ts_autostart.Toggled += new System.EventHandler(this.ts_autostart_Toggled);
            // 
            // ts_startminimised
            // 
            this.ts_startminimised.Location = new Point(348, 140);
            this.ts_startminimised.Name = "ts_startminimised";
            this.ts_startminimised.Properties.OffText = "Off";
            this.ts_startminimised.Properties.OnText = "On";
            this.ts_startminimised.Size = new Size(332, 18);
            this.ts_startminimised.StyleController = this.layoutControl1;
            this.ts_startminimised.TabIndex = 5;
            this.ts_startminimised.Toggled += new System.EventHandler(this.ts_startminimised_Toggled);
            // 
            // ts_schnellerfassung
            // 
            this.ts_schnellerfassung.Location = new Point(348, 13);
            this.ts_schnellerfassung.Name = "ts_schnellerfassung";
            this.ts_schnellerfassung.Properties.OffText = "Off";
            this.ts_schnellerfassung.Properties.OnText = "On";
            this.ts_schnellerfassung.Size = new Size(332, 18);
            this.ts_schnellerfassung.StyleController = this.layoutControl1;
            this.ts_schnellerfassung.TabIndex = 4;
            this.ts_schnellerfassung.Toggled += new System.EventHandler(this.ts_Schnellerfassung_Toggled);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new BaseLayoutItem[] {
                this.sli_schnellerfassung,
                this.lci_ts_schnellerfassung,
                this.sli_startminimised,
                this.lci_ts_startminimised,
                this.sli_herunterfahren,
                this.sli_autostart,
                this.emptySpaceItem2,
                this.emptySpaceItem3,
                this.emptySpaceItem4,
                this.lci_lb_schnellerfassung,
                this.lci_lb_autostart,
                this.emptySpaceItem5,
                this.lci_ts_autostart,
                this.lci_lb_startminimised,
                this.lci_lb_herunterfahren,
                this.lci_ts_herunterfahren,
                this.lsi_zeitformat,
                this.lci_lb_zeitformat,
                this.lci_lue_zeitformat,
                this.emptySpaceItem6,
                this.emptySpaceItem7,
                this.sli_schnellerfassungDefaultSelect,
                this.lci_lue_schnellerfassungDefaultSelect,
                this.emptySpaceItem8,
                this.lci_lb_schnellerfassungDefaultSelect,
                this.emptySpaceItem1,
                this.simpleLabelItem1,
                this.layoutControlItem1,
                this.layoutControlItem2,
                this.emptySpaceItem9});
            this.Root.Name = "Root";
            this.Root.Size = new Size(692, 455);
            this.Root.TextVisible = false;
            // 
            // sli_schnellerfassung
            // 
            this.sli_schnellerfassung.AllowHotTrack = false;
            this.sli_schnellerfassung.AppearanceItemCaption.Font = new Font("Segoe UI", 12F);
            this.sli_schnellerfassung.AppearanceItemCaption.Options.UseFont = true;
            this.sli_schnellerfassung.Location = new Point(0, 0);
            this.sli_schnellerfassung.Name = "sli_schnellerfassung";
            this.sli_schnellerfassung.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 2, 2, 2);
            this.sli_schnellerfassung.Size = new Size(336, 25);
            this.sli_schnellerfassung.Text = "Schnellerfassung nach Buchung anzeigen";
            this.sli_schnellerfassung.TextSize = new Size(286, 21);
            // 
            // lci_ts_schnellerfassung
            // 
            this.lci_ts_schnellerfassung.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lci_ts_schnellerfassung.Control = this.ts_schnellerfassung;
            this.lci_ts_schnellerfassung.Location = new Point(336, 0);
            this.lci_ts_schnellerfassung.Name = "lci_ts_schnellerfassung";
            this.lci_ts_schnellerfassung.Size = new Size(336, 25);
            this.lci_ts_schnellerfassung.TextSize = new Size(0, 0);
            this.lci_ts_schnellerfassung.TextVisible = false;
            // 
            // sli_startminimised
            // 
            this.sli_startminimised.AllowHotTrack = false;
            this.sli_startminimised.AppearanceItemCaption.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.sli_startminimised.AppearanceItemCaption.Options.UseFont = true;
            this.sli_startminimised.Location = new Point(0, 128);
            this.sli_startminimised.Name = "sli_startminimised";
            this.sli_startminimised.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 2, 2, 2);
            this.sli_startminimised.Size = new Size(336, 25);
            this.sli_startminimised.Text = "Minimiert starten";
            this.sli_startminimised.TextSize = new Size(286, 21);
            // 
            // lci_ts_startminimised
            // 
            this.lci_ts_startminimised.Control = this.ts_startminimised;
            this.lci_ts_startminimised.Location = new Point(336, 128);
            this.lci_ts_startminimised.Name = "lci_ts_startminimised";
            this.lci_ts_startminimised.Size = new Size(336, 25);
            this.lci_ts_startminimised.TextSize = new Size(0, 0);
            this.lci_ts_startminimised.TextVisible = false;
            // 
            // sli_herunterfahren
            // 
            this.sli_herunterfahren.AllowHotTrack = false;
            this.sli_herunterfahren.AppearanceItemCaption.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.sli_herunterfahren.AppearanceItemCaption.Options.UseFont = true;
            this.sli_herunterfahren.Location = new Point(0, 187);
            this.sli_herunterfahren.Name = "sli_herunterfahren";
            this.sli_herunterfahren.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 2, 2, 2);
            this.sli_herunterfahren.Size = new Size(336, 25);
            this.sli_herunterfahren.Text = "Warnung beim Herunterfahren";
            this.sli_herunterfahren.TextSize = new Size(286, 21);
            // 
            // sli_autostart
            // 
            this.sli_autostart.AllowHotTrack = false;
            this.sli_autostart.AppearanceItemCaption.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.sli_autostart.AppearanceItemCaption.Options.UseFont = true;
            this.sli_autostart.Location = new Point(0, 69);
            this.sli_autostart.Name = "sli_autostart";
            this.sli_autostart.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 2, 2, 2);
            this.sli_autostart.Size = new Size(336, 25);
            this.sli_autostart.Text = "Mit Windows starten";
            this.sli_autostart.TextSize = new Size(286, 21);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new Point(0, 59);
            this.emptySpaceItem2.MaxSize = new Size(0, 10);
            this.emptySpaceItem2.MinSize = new Size(10, 10);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new Size(672, 10);
            this.emptySpaceItem2.SizeConstraintsType = SizeConstraintsType.Custom;
            this.emptySpaceItem2.TextSize = new Size(0, 0);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new Point(0, 118);
            this.emptySpaceItem3.MaxSize = new Size(0, 10);
            this.emptySpaceItem3.MinSize = new Size(10, 10);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new Size(672, 10);
            this.emptySpaceItem3.SizeConstraintsType = SizeConstraintsType.Custom;
            this.emptySpaceItem3.TextSize = new Size(0, 0);
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.Location = new Point(0, 177);
            this.emptySpaceItem4.MaxSize = new Size(0, 10);
            this.emptySpaceItem4.MinSize = new Size(10, 10);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new Size(672, 10);
            this.emptySpaceItem4.SizeConstraintsType = SizeConstraintsType.Custom;
            this.emptySpaceItem4.TextSize = new Size(0, 0);
            // 
            // lci_lb_schnellerfassung
            // 
            this.lci_lb_schnellerfassung.Control = this.lb_schnellerfassung;
            this.lci_lb_schnellerfassung.Location = new Point(0, 25);
            this.lci_lb_schnellerfassung.MaxSize = new Size(0, 34);
            this.lci_lb_schnellerfassung.MinSize = new Size(24, 34);
            this.lci_lb_schnellerfassung.Name = "lci_lb_schnellerfassung";
            this.lci_lb_schnellerfassung.Size = new Size(672, 34);
            this.lci_lb_schnellerfassung.SizeConstraintsType = SizeConstraintsType.Custom;
            this.lci_lb_schnellerfassung.TextSize = new Size(0, 0);
            this.lci_lb_schnellerfassung.TextVisible = false;
            // 
            // lci_lb_autostart
            // 
            this.lci_lb_autostart.Control = this.lb_autostart;
            this.lci_lb_autostart.Location = new Point(0, 94);
            this.lci_lb_autostart.MaxSize = new Size(0, 24);
            this.lci_lb_autostart.MinSize = new Size(24, 24);
            this.lci_lb_autostart.Name = "lci_lb_autostart";
            this.lci_lb_autostart.Size = new Size(672, 24);
            this.lci_lb_autostart.SizeConstraintsType = SizeConstraintsType.Custom;
            this.lci_lb_autostart.TextSize = new Size(0, 0);
            this.lci_lb_autostart.TextVisible = false;
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.Location = new Point(0, 297);
            this.emptySpaceItem5.MaxSize = new Size(0, 10);
            this.emptySpaceItem5.MinSize = new Size(10, 10);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new Size(672, 10);
            this.emptySpaceItem5.SizeConstraintsType = SizeConstraintsType.Custom;
            this.emptySpaceItem5.TextSize = new Size(0, 0);
            // 
            // lci_ts_autostart
            // 
            this.lci_ts_autostart.Control = this.ts_autostart;
            this.lci_ts_autostart.Location = new Point(336, 69);
            this.lci_ts_autostart.Name = "lci_ts_autostart";
            this.lci_ts_autostart.Size = new Size(336, 25);
            this.lci_ts_autostart.TextSize = new Size(0, 0);
            this.lci_ts_autostart.TextVisible = false;
            // 
            // lci_lb_startminimised
            // 
            this.lci_lb_startminimised.Control = this.lb_startminimised;
            this.lci_lb_startminimised.Location = new Point(0, 153);
            this.lci_lb_startminimised.MaxSize = new Size(0, 24);
            this.lci_lb_startminimised.MinSize = new Size(24, 24);
            this.lci_lb_startminimised.Name = "lci_lb_startminimised";
            this.lci_lb_startminimised.Size = new Size(672, 24);
            this.lci_lb_startminimised.SizeConstraintsType = SizeConstraintsType.Custom;
            this.lci_lb_startminimised.TextSize = new Size(0, 0);
            this.lci_lb_startminimised.TextVisible = false;
            // 
            // lci_lb_herunterfahren
            // 
            this.lci_lb_herunterfahren.Control = this.lb_herunterfahren;
            this.lci_lb_herunterfahren.Location = new Point(0, 212);
            this.lci_lb_herunterfahren.MaxSize = new Size(0, 24);
            this.lci_lb_herunterfahren.MinSize = new Size(24, 24);
            this.lci_lb_herunterfahren.Name = "lci_lb_herunterfahren";
            this.lci_lb_herunterfahren.Size = new Size(672, 24);
            this.lci_lb_herunterfahren.SizeConstraintsType = SizeConstraintsType.Custom;
            this.lci_lb_herunterfahren.TextSize = new Size(0, 0);
            this.lci_lb_herunterfahren.TextVisible = false;
            // 
            // lci_ts_herunterfahren
            // 
            this.lci_ts_herunterfahren.Control = this.ts_herunterfahren;
            this.lci_ts_herunterfahren.Location = new Point(336, 187);
            this.lci_ts_herunterfahren.Name = "lci_ts_herunterfahren";
            this.lci_ts_herunterfahren.Size = new Size(336, 25);
            this.lci_ts_herunterfahren.TextSize = new Size(0, 0);
            this.lci_ts_herunterfahren.TextVisible = false;
            // 
            // lsi_zeitformat
            // 
            this.lsi_zeitformat.AllowHotTrack = false;
            this.lsi_zeitformat.AppearanceItemCaption.Font = new Font("Segoe UI", 12F);
            this.lsi_zeitformat.AppearanceItemCaption.Options.UseFont = true;
            this.lsi_zeitformat.Location = new Point(0, 307);
            this.lsi_zeitformat.Name = "lsi_zeitformat";
            this.lsi_zeitformat.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 2, 2, 2);
            this.lsi_zeitformat.Size = new Size(293, 25);
            this.lsi_zeitformat.Text = "Zeitformat";
            this.lsi_zeitformat.TextSize = new Size(286, 21);
            // 
            // lci_lb_zeitformat
            // 
            this.lci_lb_zeitformat.Control = this.lb_zeitformat;
            this.lci_lb_zeitformat.Location = new Point(0, 332);
            this.lci_lb_zeitformat.MaxSize = new Size(0, 24);
            this.lci_lb_zeitformat.MinSize = new Size(24, 24);
            this.lci_lb_zeitformat.Name = "lci_lb_zeitformat";
            this.lci_lb_zeitformat.Size = new Size(672, 24);
            this.lci_lb_zeitformat.SizeConstraintsType = SizeConstraintsType.Custom;
            this.lci_lb_zeitformat.TextSize = new Size(0, 0);
            this.lci_lb_zeitformat.TextVisible = false;
            // 
            // lci_lue_zeitformat
            // 
            this.lci_lue_zeitformat.Control = this.lue_zeitformat;
            this.lci_lue_zeitformat.Location = new Point(293, 307);
            this.lci_lue_zeitformat.Name = "lci_lue_zeitformat";
            this.lci_lue_zeitformat.Size = new Size(189, 25);
            this.lci_lue_zeitformat.TextSize = new Size(0, 0);
            this.lci_lue_zeitformat.TextVisible = false;
            // 
            // emptySpaceItem6
            // 
            this.emptySpaceItem6.AllowHotTrack = false;
            this.emptySpaceItem6.Location = new Point(482, 307);
            this.emptySpaceItem6.Name = "emptySpaceItem6";
            this.emptySpaceItem6.Size = new Size(190, 25);
            this.emptySpaceItem6.TextSize = new Size(0, 0);
            // 
            // emptySpaceItem7
            // 
            this.emptySpaceItem7.AllowHotTrack = false;
            this.emptySpaceItem7.Location = new Point(0, 356);
            this.emptySpaceItem7.MaxSize = new Size(0, 10);
            this.emptySpaceItem7.MinSize = new Size(10, 10);
            this.emptySpaceItem7.Name = "emptySpaceItem7";
            this.emptySpaceItem7.Size = new Size(672, 10);
            this.emptySpaceItem7.SizeConstraintsType = SizeConstraintsType.Custom;
            this.emptySpaceItem7.TextSize = new Size(0, 0);
            // 
            // sli_schnellerfassungDefaultSelect
            // 
            this.sli_schnellerfassungDefaultSelect.AllowHotTrack = false;
            this.sli_schnellerfassungDefaultSelect.AppearanceItemCaption.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.sli_schnellerfassungDefaultSelect.AppearanceItemCaption.Options.UseFont = true;
            this.sli_schnellerfassungDefaultSelect.Location = new Point(0, 366);
            this.sli_schnellerfassungDefaultSelect.Name = "sli_schnellerfassungDefaultSelect";
            this.sli_schnellerfassungDefaultSelect.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 2, 2, 2);
            this.sli_schnellerfassungDefaultSelect.Size = new Size(293, 25);
            this.sli_schnellerfassungDefaultSelect.Text = "Standardauswahl Schnellerfassung";
            this.sli_schnellerfassungDefaultSelect.TextSize = new Size(286, 21);
            // 
            // lci_lue_schnellerfassungDefaultSelect
            // 
            this.lci_lue_schnellerfassungDefaultSelect.Control = this.lue_schnellerfassungDefaultSelect;
            this.lci_lue_schnellerfassungDefaultSelect.Location = new Point(293, 366);
            this.lci_lue_schnellerfassungDefaultSelect.Name = "lci_lue_schnellerfassungDefaultSelect";
            this.lci_lue_schnellerfassungDefaultSelect.Size = new Size(189, 25);
            this.lci_lue_schnellerfassungDefaultSelect.TextSize = new Size(0, 0);
            this.lci_lue_schnellerfassungDefaultSelect.TextVisible = false;
            // 
            // emptySpaceItem8
            // 
            this.emptySpaceItem8.AllowHotTrack = false;
            this.emptySpaceItem8.Location = new Point(482, 366);
            this.emptySpaceItem8.Name = "emptySpaceItem8";
            this.emptySpaceItem8.Size = new Size(190, 25);
            this.emptySpaceItem8.TextSize = new Size(0, 0);
            // 
            // lci_lb_schnellerfassungDefaultSelect
            // 
            this.lci_lb_schnellerfassungDefaultSelect.Control = this.lb_schnellerfassungDefaultSelect;
            this.lci_lb_schnellerfassungDefaultSelect.Location = new Point(0, 391);
            this.lci_lb_schnellerfassungDefaultSelect.MaxSize = new Size(672, 24);
            this.lci_lb_schnellerfassungDefaultSelect.MinSize = new Size(672, 24);
            this.lci_lb_schnellerfassungDefaultSelect.Name = "lci_lb_schnellerfassungDefaultSelect";
            this.lci_lb_schnellerfassungDefaultSelect.Size = new Size(672, 24);
            this.lci_lb_schnellerfassungDefaultSelect.SizeConstraintsType = SizeConstraintsType.Custom;
            this.lci_lb_schnellerfassungDefaultSelect.TextSize = new Size(0, 0);
            this.lci_lb_schnellerfassungDefaultSelect.TextVisible = false;
            // 
            // emptySpaceItem9
            // 
            this.emptySpaceItem9.AllowHotTrack = false;
            this.emptySpaceItem9.Location = new Point(0, 236);
            this.emptySpaceItem9.MaxSize = new Size(672, 10);
            this.emptySpaceItem9.MinSize = new Size(672, 10);
            this.emptySpaceItem9.Name = "emptySpaceItem9";
            this.emptySpaceItem9.Size = new Size(672, 10);
            this.emptySpaceItem9.SizeConstraintsType = SizeConstraintsType.Custom;
            this.emptySpaceItem9.TextSize = new Size(0, 0);
            // 
            // simpleLabelItem1
            // 
            this.simpleLabelItem1.AllowHotTrack = false;
            this.simpleLabelItem1.AppearanceItemCaption.Font = new Font("Segoe UI", 12F);
            this.simpleLabelItem1.AppearanceItemCaption.ForeColor = Color.Black;
            this.simpleLabelItem1.AppearanceItemCaption.Options.UseFont = true;
            this.simpleLabelItem1.AppearanceItemCaption.Options.UseForeColor = true;
            this.simpleLabelItem1.Location = new Point(0, 246);
            this.simpleLabelItem1.Name = "simpleLabelItem1";
            this.simpleLabelItem1.Size = new Size(336, 25);
            this.simpleLabelItem1.Text = "In System Tray minimieren";
            this.simpleLabelItem1.TextSize = new Size(286, 21);
            // 
            // ts_tray
            // 
            this.ts_tray.Location = new Point(348, 258);
            this.ts_tray.Name = "ts_tray";
            this.ts_tray.Properties.OffText = "Off";
            this.ts_tray.Properties.OnText = "On";
            this.ts_tray.Size = new Size(332, 18);
            this.ts_tray.StyleController = this.layoutControl1;
            this.ts_tray.TabIndex = 18;
            this.ts_tray.Toggled += new System.EventHandler(this.ts_tray_Toggled);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.ts_tray;
            this.layoutControlItem1.Location = new Point(336, 246);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new Size(336, 25);
            this.layoutControlItem1.TextSize = new Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // label1
            // 
            this.label1.Location = new Point(12, 283);
            this.label1.Name = "label1";
            this.label1.Size = new Size(668, 22);
            this.label1.TabIndex = 19;
            this.label1.Text = "Bei Schließen des Fentsters wird die Anwendung in den System Tray minimiert.";
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.label1;
            this.layoutControlItem2.Location = new Point(0, 271);
            this.layoutControlItem2.MaxSize = new Size(672, 26);
            this.layoutControlItem2.MinSize = new Size(672, 26);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new Size(672, 26);
            this.layoutControlItem2.SizeConstraintsType = SizeConstraintsType.Custom;
            this.layoutControlItem2.TextSize = new Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new Point(0, 415);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new Size(672, 20);
            this.emptySpaceItem1.TextSize = new Size(0, 0);
            // 
            // Uc_Settings
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Name = "Uc_Settings";
            this.Size = new Size(692, 455);
            this.Load += new System.EventHandler(this.Uc_Settings_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lue_schnellerfassungDefaultSelect.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lue_zeitformat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ts_herunterfahren.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ts_autostart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ts_startminimised.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ts_schnellerfassung.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sli_schnellerfassung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_ts_schnellerfassung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sli_startminimised)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_ts_startminimised)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sli_herunterfahren)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sli_autostart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_lb_schnellerfassung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_lb_autostart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_ts_autostart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_lb_startminimised)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_lb_herunterfahren)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_ts_herunterfahren)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lsi_zeitformat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_lb_zeitformat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_lue_zeitformat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sli_schnellerfassungDefaultSelect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_lue_schnellerfassungDefaultSelect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_lb_schnellerfassungDefaultSelect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleLabelItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ts_tray.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Holds designer-created components. Dispose releases it only when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Docked to fill the control and hosts every editor and label, and its Root group
        /// positions them.
        /// </summary>
        private LayoutControl layoutControl1;
        private LayoutControlGroup Root;
        private ToggleSwitch ts_schnellerfassung;
        private LayoutControlItem lci_ts_schnellerfassung;
        private ToggleSwitch ts_startminimised;
        private LayoutControlItem lci_ts_startminimised;
        private SimpleLabelItem sli_schnellerfassung;
        private SimpleLabelItem sli_startminimised;
        private SimpleLabelItem sli_herunterfahren;
        private ToggleSwitch ts_autostart;
        private LayoutControlItem lci_ts_autostart;
        private SimpleLabelItem sli_autostart;
        private EmptySpaceItem emptySpaceItem2;
        private EmptySpaceItem emptySpaceItem3;
        private EmptySpaceItem emptySpaceItem4;
        private Label lb_herunterfahren;
        private Label lb_startminimised;
        private Label lb_autostart;
        private Label lb_schnellerfassung;
        private LayoutControlItem lci_lb_schnellerfassung;
        private LayoutControlItem lci_lb_autostart;
        private LayoutControlItem lci_lb_startminimised;
        private LayoutControlItem lci_lb_herunterfahren;
        private EmptySpaceItem emptySpaceItem5;
        private ToggleSwitch ts_herunterfahren;
        private LayoutControlItem lci_ts_herunterfahren;
        private Label lb_zeitformat;
        private SimpleLabelItem lsi_zeitformat;
        private LayoutControlItem lci_lb_zeitformat;
        private LookUpEdit lue_zeitformat;
        private LayoutControlItem lci_lue_zeitformat;
        private EmptySpaceItem emptySpaceItem6;
        private LookUpEdit lue_schnellerfassungDefaultSelect;
        private EmptySpaceItem emptySpaceItem7;
        private SimpleLabelItem sli_schnellerfassungDefaultSelect;
        private LayoutControlItem lci_lue_schnellerfassungDefaultSelect;
        private EmptySpaceItem emptySpaceItem8;
        private Label lb_schnellerfassungDefaultSelect;
        private LayoutControlItem lci_lb_schnellerfassungDefaultSelect;
        private ToggleSwitch ts_tray;
        private EmptySpaceItem emptySpaceItem9;
        private SimpleLabelItem simpleLabelItem1;
        private LayoutControlItem layoutControlItem1;
        private Label label1;
        private LayoutControlItem layoutControlItem2;
        private EmptySpaceItem emptySpaceItem1;
    }
}
