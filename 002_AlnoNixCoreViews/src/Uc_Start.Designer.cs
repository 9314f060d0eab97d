namespace AlnoNix.Core.Views
{
    partial class Uc_Start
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
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode2 = new DevExpress.XtraGrid.GridLevelNode();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Uc_Start));
            this.gv_personalzeits = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colStart = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEnde = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBemerkung = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBuchungsgrund = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gc_fehlerhafteTage = new DevExpress.XtraGrid.GridControl();
            this.gv_auftragszeits = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colStart1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEnde1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDauer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAuftragsnummer1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAuftrag = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gv_fehlerhafteTage = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDatum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBeschreibung = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lc_main = new DevExpress.XtraLayout.LayoutControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.gc_Konten = new DevExpress.XtraGrid.GridControl();
            this.gv_konten = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colKonto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVormonat = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colaktuell = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBewegung = new DevExpress.XtraGrid.Columns.GridColumn();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.bhi_personalzeit = new DevExpress.XtraBars.BarHeaderItem();
            this.bbi_personalzeit_edit = new DevExpress.XtraBars.BarButtonItem();
            this.bbi_personalzeit_delete = new DevExpress.XtraBars.BarButtonItem();
            this.bhi_auftragszeit = new DevExpress.XtraBars.BarHeaderItem();
            this.bbi_auftragszeit_add = new DevExpress.XtraBars.BarButtonItem();
            this.bbi_auftragszeit_edit = new DevExpress.XtraBars.BarButtonItem();
            this.bbi_auftragszeit_delete = new DevExpress.XtraBars.BarButtonItem();
            this.bhi_fehlerhafterTag = new DevExpress.XtraBars.BarHeaderItem();
            this.bbi_fehlerhafterTag_schnellerfassung = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.bbi_personalzeit = new DevExpress.XtraBars.BarButtonItem();
            this.bbi_personalteit_add = new DevExpress.XtraBars.BarButtonItem();
            this.grp_urlaubstage = new DevExpress.XtraEditors.GroupControl();
            this.lc_urlaubstage = new DevExpress.XtraLayout.LayoutControl();
            this.lb_urlaubstage_jahr = new DevExpress.XtraEditors.LabelControl();
            this.lb_urlaubstage = new DevExpress.XtraEditors.LabelControl();
            this.lcg_urlaubstage = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lci_lb_urlaubstage = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem8 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lci_lb_urlaubstage_jahr = new DevExpress.XtraLayout.LayoutControlItem();
            this.grp_gleitzeit = new DevExpress.XtraEditors.GroupControl();
            this.lc_ueberstunden = new DevExpress.XtraLayout.LayoutControl();
            this.lb_gleitzeit_lastupdate = new DevExpress.XtraEditors.LabelControl();
            this.lb_gleitzeit = new DevExpress.XtraEditors.LabelControl();
            this.lcg_ueberstunden = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lci_lb_gleitzeit = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_lb_gleitzeit_lastupdate = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.grp_update = new DevExpress.XtraEditors.GroupControl();
            this.lc_update = new DevExpress.XtraLayout.LayoutControl();
            this.lb_update_footer = new DevExpress.XtraEditors.LabelControl();
            this.lb_update_version = new DevExpress.XtraEditors.LabelControl();
            this.lb_update_header = new DevExpress.XtraEditors.LabelControl();
            this.lcg_update = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lci_lb_update_header = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_lb_update_version = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem9 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem10 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lci_lb_update_footer = new DevExpress.XtraLayout.LayoutControlItem();
            this.grp_fehlerhafteTage = new DevExpress.XtraEditors.GroupControl();
            this.grp_auftraege = new DevExpress.XtraEditors.GroupControl();
            this.gc_auftraege = new DevExpress.XtraGrid.GridControl();
            this.gv_auftraege = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colAuftragsnummer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBezeichnung = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBezeichnung2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lci_grp_fehlerhafteTage = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lci_grp_urlaubstage = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_grp_update = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_grp_auftraege = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lci_grp_ueberstunden = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem7 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.pup_personalzeit = new DevExpress.XtraBars.PopupMenu(this.components);
            this.pup_auftragszeit = new DevExpress.XtraBars.PopupMenu(this.components);
            this.pup_fehlerhafterTag = new DevExpress.XtraBars.PopupMenu(this.components);
            this.toastNotificationsManager1 = new DevExpress.XtraBars.ToastNotifications.ToastNotificationsManager(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.gv_personalzeits)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_fehlerhafteTage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_auftragszeits)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_fehlerhafteTage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lc_main)).BeginInit();
            this.lc_main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc_Konten)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_konten)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grp_urlaubstage)).BeginInit();
            this.grp_urlaubstage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lc_urlaubstage)).BeginInit();
            this.lc_urlaubstage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lcg_urlaubstage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_lb_urlaubstage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_lb_urlaubstage_jahr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grp_gleitzeit)).BeginInit();
            this.grp_gleitzeit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lc_ueberstunden)).BeginInit();
            this.lc_ueberstunden.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lcg_ueberstunden)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_lb_gleitzeit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_lb_gleitzeit_lastupdate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grp_update)).BeginInit();
            this.grp_update.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lc_update)).BeginInit();
            this.lc_update.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lcg_update)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_lb_update_header)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_lb_update_version)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_lb_update_footer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grp_fehlerhafteTage)).BeginInit();
            this.grp_fehlerhafteTage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grp_auftraege)).BeginInit();
            this.grp_auftraege.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gc_auftraege)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_auftraege)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_grp_fehlerhafteTage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_grp_urlaubstage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_grp_update)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_grp_auftraege)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_grp_ueberstunden)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pup_personalzeit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pup_auftragszeit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pup_fehlerhafterTag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.toastNotificationsManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // gv_personalzeits
            // 
            this.gv_personalzeits.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colStart,
            this.colEnde,
            this.colBemerkung,
            this.colBuchungsgrund});
            this.gv_personalzeits.DetailHeight = 227;
            this.gv_personalzeits.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.gv_personalzeits.GridControl = this.gc_fehlerhafteTage;
            this.gv_personalzeits.Name = "gv_personalzeits";
            this.gv_personalzeits.OptionsBehavior.Editable = false;
            this.gv_personalzeits.OptionsBehavior.ReadOnly = true;
            this.gv_personalzeits.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gv_personalzeits.OptionsView.ShowGroupPanel = false;
            this.gv_personalzeits.ViewCaption = "Fehlerhafte Personalzeiten";
            // 
            // colStart
            // 
            this.colStart.Caption = "Start";
            this.colStart.DisplayFormat.FormatString = "t";
            this.colStart.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colStart.FieldName = "Start";
            this.colStart.MinWidth = 13;
            this.colStart.Name = "colStart";
            this.colStart.Visible = true;
            this.colStart.VisibleIndex = 0;
            this.colStart.Width = 133;
            // 
            // colEnde
            // 
            this.colEnde.Caption = "Ende";
            this.colEnde.DisplayFormat.FormatString = "t";
            this.colEnde.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colEnde.FieldName = "Ende";
            this.colEnde.MinWidth = 13;
            this.colEnde.Name = "colEnde";
            this.colEnde.Visible = true;
            this.colEnde.VisibleIndex = 1;
            this.colEnde.Width = 133;
            // 
            // colBemerkung
            // 
            this.colBemerkung.Caption = "Bemerkung";
            this.colBemerkung.FieldName = "Bemerkung";
            this.colBemerkung.MinWidth = 13;
            this.colBemerkung.Name = "colBemerkung";
            this.colBemerkung.Visible = true;
            this.colBemerkung.VisibleIndex = 3;
            this.colBemerkung.Width = 300;
            // 
            // colBuchungsgrund
            // 
            this.colBuchungsgrund.Caption = "Buchungsgrund";
            this.colBuchungsgrund.FieldName = "Buchungsgrund.Bezeichnung";
            this.colBuchungsgrund.MinWidth = 13;
            this.colBuchungsgrund.Name = "colBuchungsgrund";
            this.colBuchungsgrund.Visible = true;
            this.colBuchungsgrund.VisibleIndex = 2;
            this.colBuchungsgrund.Width = 177;
            // 
            // gc_fehlerhafteTage
            // 
            this.gc_fehlerhafteTage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_fehlerhafteTage.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2);
            gridLevelNode1.LevelTemplate = this.gv_personalzeits;
            gridLevelNode1.RelationName = "Personalzeits";
            gridLevelNode2.LevelTemplate = this.gv_auftragszeits;
            gridLevelNode2.RelationName = "Auftragszeits";
            this.gc_fehlerhafteTage.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1,
            gridLevelNode2});
            this.gc_fehlerhafteTage.Location = new System.Drawing.Point(2, 23);
            this.gc_fehlerhafteTage.MainView = this.gv_fehlerhafteTage;
            this.gc_fehlerhafteTage.Margin = new System.Windows.Forms.Padding(2);
            this.gc_fehlerhafteTage.Name = "gc_fehlerhafteTage";
            this.gc_fehlerhafteTage.Size = new System.Drawing.Size(761, 167);
            this.gc_fehlerhafteTage.TabIndex = 0;
            this.gc_fehlerhafteTage.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_auftragszeits,
            this.gv_fehlerhafteTage,
            this.gv_personalzeits});
            this.gc_fehlerhafteTage.MouseUp += new System.Windows.Forms.MouseEventHandler(this.gc_fehlerhafteTage_MouseUp);
            // 
            // gv_auftragszeits
            // 
            this.gv_auftragszeits.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colStart1,
            this.colEnde1,
            this.colDauer,
            this.colAuftragsnummer1,
            this.colAuftrag});
            this.gv_auftragszeits.DetailHeight = 227;
            this.gv_auftragszeits.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.gv_auftragszeits.GridControl = this.gc_fehlerhafteTage;
            this.gv_auftragszeits.Name = "gv_auftragszeits";
            this.gv_auftragszeits.OptionsBehavior.Editable = false;
            this.gv_auftragszeits.OptionsBehavior.ReadOnly = true;
            this.gv_auftragszeits.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gv_auftragszeits.OptionsView.ShowGroupPanel = false;
            this.gv_auftragszeits.OptionsView.ShowIndicator = false;
            this.gv_auftragszeits.ViewCaption = "Auftragszeiten des Tages";
            // 
            // colStart1
            // 
            this.colStart1.Caption = "Start";
            this.colStart1.DisplayFormat.FormatString = "t";
            this.colStart1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colStart1.FieldName = "Start";
            this.colStart1.Name = "colStart1";
            this.colStart1.Visible = true;
            this.colStart1.VisibleIndex = 0;
            // 
            // colEnde1
            // 
            this.colEnde1.Caption = "Ende";
            this.colEnde1.DisplayFormat.FormatString = "t";
            this.colEnde1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colEnde1.FieldName = "Ende";
            this.colEnde1.Name = "colEnde1";
            this.colEnde1.Visible = true;
            this.colEnde1.VisibleIndex = 1;
            // 
            // colDauer
            // 
            this.colDauer.Caption = "Dauer";
            this.colDauer.FieldName = "Dauer";
            this.colDauer.Name = "colDauer";
            this.colDauer.Visible = true;
            this.colDauer.VisibleIndex = 2;
            // 
            // colAuftragsnummer1
            // 
            this.colAuftragsnummer1.Caption = "Auftragsnummer";
            this.colAuftragsnummer1.FieldName = "Auftrag.Auftragsnummer";
            this.colAuftragsnummer1.Name = "colAuftragsnummer1";
            this.colAuftragsnummer1.Visible = true;
            this.colAuftragsnummer1.VisibleIndex = 3;
            // 
            // colAuftrag
            // 
            this.colAuftrag.Caption = "Auftrag";
            this.colAuftrag.FieldName = "Auftrag.Bezeichnung";
            this.colAuftrag.Name = "colAuftrag";
            this.colAuftrag.Visible = true;
            this.colAuftrag.VisibleIndex = 4;
            // 
            // gv_fehlerhafteTage
            // 
            this.gv_fehlerhafteTage.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDatum,
            this.colBeschreibung});
            this.gv_fehlerhafteTage.DetailHeight = 227;
            this.gv_fehlerhafteTage.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.gv_fehlerhafteTage.GridControl = this.gc_fehlerhafteTage;
            this.gv_fehlerhafteTage.Name = "gv_fehlerhafteTage";
            this.gv_fehlerhafteTage.OptionsBehavior.Editable = false;
            this.gv_fehlerhafteTage.OptionsBehavior.ReadOnly = true;
            this.gv_fehlerhafteTage.OptionsDetail.SmartDetailExpandButtonMode = DevExpress.XtraGrid.Views.Grid.DetailExpandButtonMode.CheckAllDetails;
            this.gv_fehlerhafteTage.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gv_fehlerhafteTage.OptionsView.ShowColumnHeaders = false;
            this.gv_fehlerhafteTage.OptionsView.ShowGroupPanel = false;
            this.gv_fehlerhafteTage.OptionsView.ShowIndicator = false;
            // 
            // colDatum
            // 
            this.colDatum.Caption = "Datum";
            this.colDatum.FieldName = "Datum";
            this.colDatum.MinWidth = 13;
            this.colDatum.Name = "colDatum";
            this.colDatum.Visible = true;
            this.colDatum.VisibleIndex = 0;
            this.colDatum.Width = 133;
            // 
            // colBeschreibung
            // 
            this.colBeschreibung.Caption = "Beschreibung";
            this.colBeschreibung.FieldName = "Beschreibung";
            this.colBeschreibung.MinWidth = 13;
            this.colBeschreibung.Name = "colBeschreibung";
            this.colBeschreibung.Visible = true;
            this.colBeschreibung.VisibleIndex = 1;
            this.colBeschreibung.Width = 628;
            // 
            // lc_main
            // 
            this.lc_main.AllowCustomization = false;
            this.lc_main.Controls.Add(this.groupControl1);
            this.lc_main.Controls.Add(this.grp_urlaubstage);
            this.lc_main.Controls.Add(this.grp_gleitzeit);
            this.lc_main.Controls.Add(this.grp_update);
            this.lc_main.Controls.Add(this.grp_fehlerhafteTage);
            this.lc_main.Controls.Add(this.grp_auftraege);
            this.lc_main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lc_main.Location = new System.Drawing.Point(0, 0);
            this.lc_main.Margin = new System.Windows.Forms.Padding(2);
            this.lc_main.Name = "lc_main";
            this.lc_main.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1233, 334, 650, 400);
            this.lc_main.Root = this.Root;
            this.lc_main.Size = new System.Drawing.Size(791, 500);
            this.lc_main.TabIndex = 0;
            this.lc_main.Text = "layoutControl1";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.gc_Konten);
            this.groupControl1.Location = new System.Drawing.Point(15, 220);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(369, 142);
            this.groupControl1.TabIndex = 9;
            this.groupControl1.Text = "Konten";
            // 
            // gc_Konten
            // 
            this.gc_Konten.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_Konten.Location = new System.Drawing.Point(2, 23);
            this.gc_Konten.MainView = this.gv_konten;
            this.gc_Konten.MenuManager = this.barManager1;
            this.gc_Konten.Name = "gc_Konten";
            this.gc_Konten.Size = new System.Drawing.Size(365, 117);
            this.gc_Konten.TabIndex = 0;
            this.gc_Konten.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_konten});
            // 
            // gv_konten
            // 
            this.gv_konten.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colKonto,
            this.colVormonat,
            this.colaktuell,
            this.colBewegung});
            this.gv_konten.GridControl = this.gc_Konten;
            this.gv_konten.Name = "gv_konten";
            this.gv_konten.OptionsBehavior.Editable = false;
            this.gv_konten.OptionsBehavior.ReadOnly = true;
            this.gv_konten.OptionsView.ShowGroupPanel = false;
            // 
            // colKonto
            // 
            this.colKonto.Caption = "Konto";
            this.colKonto.FieldName = "Konto";
            this.colKonto.Name = "colKonto";
            this.colKonto.Visible = true;
            this.colKonto.VisibleIndex = 0;
            this.colKonto.Width = 63;
            // 
            // colVormonat
            // 
            this.colVormonat.Caption = "Vormonat";
            this.colVormonat.DisplayFormat.FormatString = "N2";
            this.colVormonat.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colVormonat.FieldName = "Vormonat";
            this.colVormonat.Name = "colVormonat";
            this.colVormonat.Visible = true;
            this.colVormonat.VisibleIndex = 1;
            this.colVormonat.Width = 139;
            // 
            // colaktuell
            // 
            this.colaktuell.Caption = "Aktueller Monat";
            this.colaktuell.DisplayFormat.FormatString = "N2";
            this.colaktuell.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colaktuell.FieldName = "Aktuell";
            this.colaktuell.Name = "colaktuell";
            this.colaktuell.Visible = true;
            this.colaktuell.VisibleIndex = 2;
            this.colaktuell.Width = 140;
            // 
            // colBewegung
            // 
            this.colBewegung.Caption = "Bewegung";
            this.colBewegung.DisplayFormat.FormatString = "N2";
            this.colBewegung.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colBewegung.FieldName = "Bewegung";
            this.colBewegung.Name = "colBewegung";
            this.colBewegung.Visible = true;
            this.colBewegung.VisibleIndex = 3;
            // 
            // barManager1
            // 
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.bhi_personalzeit,
            this.bbi_personalzeit_edit,
            this.bbi_personalzeit_delete,
            this.bhi_auftragszeit,
            this.bbi_auftragszeit_add,
            this.bbi_auftragszeit_edit,
            this.bbi_auftragszeit_delete,
            this.bhi_fehlerhafterTag,
            this.bbi_fehlerhafterTag_schnellerfassung,
            this.barButtonItem1,
            this.bbi_personalzeit,
            this.bbi_personalteit_add});
            this.barManager1.MaxItemId = 12;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(791, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 500);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(791, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 500);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(791, 0);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 500);
            // 
            // bhi_personalzeit
            // 
            this.bhi_personalzeit.Caption = "Personalzeit";
            this.bhi_personalzeit.Id = 0;
            this.bhi_personalzeit.Name = "bhi_personalzeit";
            // 
            // bbi_personalzeit_edit
            // 
            this.bbi_personalzeit_edit.Caption = "Bearbeiten";
            this.bbi_personalzeit_edit.Id = 1;
            this.bbi_personalzeit_edit.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbi_personalzeit_edit.ImageOptions.SvgImage")));
            this.bbi_personalzeit_edit.Name = "bbi_personalzeit_edit";
            this.bbi_personalzeit_edit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbi_personalzeit_edit_ItemClick);
            // 
            // bbi_personalzeit_delete
            // 
            this.bbi_personalzeit_delete.Caption = "Löschen";
            this.bbi_personalzeit_delete.Id = 2;
            this.bbi_personalzeit_delete.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbi_personalzeit_delete.ImageOptions.SvgImage")));
            this.bbi_personalzeit_delete.Name = "bbi_personalzeit_delete";
            this.bbi_personalzeit_delete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbi_personalzeit_delete_ItemClick);
            // 
            // bhi_auftragszeit
            // 
            this.bhi_auftragszeit.Caption = "Auftragszeit";
            this.bhi_auftragszeit.Id = 3;
            this.bhi_auftragszeit.Name = "bhi_auftragszeit";
            // 
            // bbi_auftragszeit_add
            // 
            this.bbi_auftragszeit_add.Caption = "Hinzufügen";
            this.bbi_auftragszeit_add.Id = 4;
            this.bbi_auftragszeit_add.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbi_auftragszeit_add.ImageOptions.SvgImage")));
            this.bbi_auftragszeit_add.Name = "bbi_auftragszeit_add";
            this.bbi_auftragszeit_add.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbi_auftragszeit_add_ItemClick);
            // 
            // bbi_auftragszeit_edit
            // 
            this.bbi_auftragszeit_edit.Caption = "Bearbeiten";
            this.bbi_auftragszeit_edit.Id = 5;
            this.bbi_auftragszeit_edit.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbi_auftragszeit_edit.ImageOptions.SvgImage")));
            this.bbi_auftragszeit_edit.Name = "bbi_auftragszeit_edit";
            this.bbi_auftragszeit_edit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbi_auftragszeit_edit_ItemClick);
            // 
            // bbi_auftragszeit_delete
            // 
            this.bbi_auftragszeit_delete.Caption = "Löschen";
            this.bbi_auftragszeit_delete.Id = 6;
            this.bbi_auftragszeit_delete.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbi_auftragszeit_delete.ImageOptions.SvgImage")));
            this.bbi_auftragszeit_delete.Name = "bbi_auftragszeit_delete";
            this.bbi_auftragszeit_delete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbi_auftragszeit_delete_ItemClick);
            // 
            // bhi_fehlerhafterTag
            // 
            this.bhi_fehlerhafterTag.Caption = "...";
            this.bhi_fehlerhafterTag.Id = 7;
            this.bhi_fehlerhafterTag.Name = "bhi_fehlerhafterTag";
            // 
            // bbi_fehlerhafterTag_schnellerfassung
            // 
            this.bbi_fehlerhafterTag_schnellerfassung.Caption = "Schnellerfassung öffnen";
            this.bbi_fehlerhafterTag_schnellerfassung.Id = 8;
            this.bbi_fehlerhafterTag_schnellerfassung.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbi_fehlerhafterTag_schnellerfassung.ImageOptions.SvgImage")));
            this.bbi_fehlerhafterTag_schnellerfassung.Name = "bbi_fehlerhafterTag_schnellerfassung";
            this.bbi_fehlerhafterTag_schnellerfassung.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbi_fehlerhafterTag_schnellerfassung_ItemClick);
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Id = 9;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // bbi_personalzeit
            // 
            this.bbi_personalzeit.Caption = "Personalzeit ";
            this.bbi_personalzeit.Id = 10;
            this.bbi_personalzeit.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bbi_personalzeit.ImageOptions.Image")));
            this.bbi_personalzeit.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("bbi_personalzeit.ImageOptions.LargeImage")));
            this.bbi_personalzeit.Name = "bbi_personalzeit";
            this.bbi_personalzeit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbi_personalzeit_ItemClick);
            // 
            // bbi_personalteit_add
            // 
            this.bbi_personalteit_add.Caption = "Personalzeit";
            this.bbi_personalteit_add.Id = 11;
            this.bbi_personalteit_add.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bbi_personalteit_add.ImageOptions.Image")));
            this.bbi_personalteit_add.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("bbi_personalteit_add.ImageOptions.LargeImage")));
            this.bbi_personalteit_add.Name = "bbi_personalteit_add";
            this.bbi_personalteit_add.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbi_personalteit_add_ItemClick);
            // 
            // grp_urlaubstage
            // 
            this.grp_urlaubstage.AppearanceCaption.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grp_urlaubstage.AppearanceCaption.Options.UseFont = true;
            this.grp_urlaubstage.Controls.Add(this.lc_urlaubstage);
            this.grp_urlaubstage.Cursor = System.Windows.Forms.Cursors.Hand;
            this.grp_urlaubstage.Location = new System.Drawing.Point(206, 377);
            this.grp_urlaubstage.Margin = new System.Windows.Forms.Padding(2);
            this.grp_urlaubstage.Name = "grp_urlaubstage";
            this.grp_urlaubstage.Size = new System.Drawing.Size(180, 110);
            this.grp_urlaubstage.TabIndex = 7;
            this.grp_urlaubstage.Text = "Verbleibende Urlaubstage";
            this.grp_urlaubstage.Click += new System.EventHandler(this.grp_urlaubstage_Click);
            // 
            // lc_urlaubstage
            // 
            this.lc_urlaubstage.Controls.Add(this.lb_urlaubstage_jahr);
            this.lc_urlaubstage.Controls.Add(this.lb_urlaubstage);
            this.lc_urlaubstage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lc_urlaubstage.Location = new System.Drawing.Point(2, 23);
            this.lc_urlaubstage.Name = "lc_urlaubstage";
            this.lc_urlaubstage.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(431, 193, 650, 400);
            this.lc_urlaubstage.Root = this.lcg_urlaubstage;
            this.lc_urlaubstage.Size = new System.Drawing.Size(176, 85);
            this.lc_urlaubstage.TabIndex = 0;
            this.lc_urlaubstage.Text = "layoutControl1";
            this.lc_urlaubstage.Click += new System.EventHandler(this.lc_urlaubstage_Click);
            // 
            // lb_urlaubstage_jahr
            // 
            this.lb_urlaubstage_jahr.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb_urlaubstage_jahr.Appearance.Options.UseFont = true;
            this.lb_urlaubstage_jahr.Appearance.Options.UseTextOptions = true;
            this.lb_urlaubstage_jahr.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lb_urlaubstage_jahr.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lb_urlaubstage_jahr.Location = new System.Drawing.Point(10, 61);
            this.lb_urlaubstage_jahr.Name = "lb_urlaubstage_jahr";
            this.lb_urlaubstage_jahr.Size = new System.Drawing.Size(156, 13);
            this.lb_urlaubstage_jahr.StyleController = this.lc_urlaubstage;
            this.lb_urlaubstage_jahr.TabIndex = 5;
            this.lb_urlaubstage_jahr.Text = "...";
            this.lb_urlaubstage_jahr.Click += new System.EventHandler(this.lb_urlaubstage_jahr_Click);
            // 
            // lb_urlaubstage
            // 
            this.lb_urlaubstage.Appearance.Font = new System.Drawing.Font("Segoe UI", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb_urlaubstage.Appearance.Options.UseFont = true;
            this.lb_urlaubstage.Appearance.Options.UseTextOptions = true;
            this.lb_urlaubstage.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lb_urlaubstage.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Bottom;
            this.lb_urlaubstage.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lb_urlaubstage.Location = new System.Drawing.Point(10, 10);
            this.lb_urlaubstage.Name = "lb_urlaubstage";
            this.lb_urlaubstage.Size = new System.Drawing.Size(156, 45);
            this.lb_urlaubstage.StyleController = this.lc_urlaubstage;
            this.lb_urlaubstage.TabIndex = 4;
            this.lb_urlaubstage.Text = "...";
            this.lb_urlaubstage.Click += new System.EventHandler(this.lb_urlaubstage_Click);
            // 
            // lcg_urlaubstage
            // 
            this.lcg_urlaubstage.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.lcg_urlaubstage.GroupBordersVisible = false;
            this.lcg_urlaubstage.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lci_lb_urlaubstage,
            this.emptySpaceItem8,
            this.lci_lb_urlaubstage_jahr});
            this.lcg_urlaubstage.Name = "lcg_urlaubstage";
            this.lcg_urlaubstage.Size = new System.Drawing.Size(176, 85);
            this.lcg_urlaubstage.TextVisible = false;
            // 
            // lci_lb_urlaubstage
            // 
            this.lci_lb_urlaubstage.Control = this.lb_urlaubstage;
            this.lci_lb_urlaubstage.Location = new System.Drawing.Point(0, 0);
            this.lci_lb_urlaubstage.Name = "lci_lb_urlaubstage";
            this.lci_lb_urlaubstage.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lci_lb_urlaubstage.Size = new System.Drawing.Size(156, 45);
            this.lci_lb_urlaubstage.TextSize = new System.Drawing.Size(0, 0);
            this.lci_lb_urlaubstage.TextVisible = false;
            // 
            // emptySpaceItem8
            // 
            this.emptySpaceItem8.AllowHotTrack = false;
            this.emptySpaceItem8.Location = new System.Drawing.Point(0, 45);
            this.emptySpaceItem8.MaxSize = new System.Drawing.Size(0, 6);
            this.emptySpaceItem8.MinSize = new System.Drawing.Size(104, 6);
            this.emptySpaceItem8.Name = "emptySpaceItem8";
            this.emptySpaceItem8.Size = new System.Drawing.Size(156, 6);
            this.emptySpaceItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem8.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lci_lb_urlaubstage_jahr
            // 
            this.lci_lb_urlaubstage_jahr.Control = this.lb_urlaubstage_jahr;
            this.lci_lb_urlaubstage_jahr.Location = new System.Drawing.Point(0, 51);
            this.lci_lb_urlaubstage_jahr.Name = "lci_lb_urlaubstage_jahr";
            this.lci_lb_urlaubstage_jahr.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lci_lb_urlaubstage_jahr.Size = new System.Drawing.Size(156, 14);
            this.lci_lb_urlaubstage_jahr.TextSize = new System.Drawing.Size(0, 0);
            this.lci_lb_urlaubstage_jahr.TextVisible = false;
            // 
            // grp_gleitzeit
            // 
            this.grp_gleitzeit.AppearanceCaption.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grp_gleitzeit.AppearanceCaption.Options.UseFont = true;
            this.grp_gleitzeit.Controls.Add(this.lc_ueberstunden);
            this.grp_gleitzeit.Location = new System.Drawing.Point(13, 377);
            this.grp_gleitzeit.Margin = new System.Windows.Forms.Padding(2);
            this.grp_gleitzeit.Name = "grp_gleitzeit";
            this.grp_gleitzeit.Size = new System.Drawing.Size(180, 110);
            this.grp_gleitzeit.TabIndex = 6;
            this.grp_gleitzeit.Text = "Monatsergebniss in Std.";
            // 
            // lc_ueberstunden
            // 
            this.lc_ueberstunden.AllowCustomization = false;
            this.lc_ueberstunden.Controls.Add(this.lb_gleitzeit_lastupdate);
            this.lc_ueberstunden.Controls.Add(this.lb_gleitzeit);
            this.lc_ueberstunden.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lc_ueberstunden.Location = new System.Drawing.Point(2, 23);
            this.lc_ueberstunden.Margin = new System.Windows.Forms.Padding(2);
            this.lc_ueberstunden.Name = "lc_ueberstunden";
            this.lc_ueberstunden.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(321, 171, 975, 600);
            this.lc_ueberstunden.Root = this.lcg_ueberstunden;
            this.lc_ueberstunden.Size = new System.Drawing.Size(176, 85);
            this.lc_ueberstunden.TabIndex = 0;
            this.lc_ueberstunden.Text = "layoutControl1";
            // 
            // lb_gleitzeit_lastupdate
            // 
            this.lb_gleitzeit_lastupdate.Appearance.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb_gleitzeit_lastupdate.Appearance.Options.UseFont = true;
            this.lb_gleitzeit_lastupdate.Appearance.Options.UseTextOptions = true;
            this.lb_gleitzeit_lastupdate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lb_gleitzeit_lastupdate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lb_gleitzeit_lastupdate.Location = new System.Drawing.Point(11, 62);
            this.lb_gleitzeit_lastupdate.Margin = new System.Windows.Forms.Padding(2);
            this.lb_gleitzeit_lastupdate.Name = "lb_gleitzeit_lastupdate";
            this.lb_gleitzeit_lastupdate.Size = new System.Drawing.Size(154, 13);
            this.lb_gleitzeit_lastupdate.StyleController = this.lc_ueberstunden;
            this.lb_gleitzeit_lastupdate.TabIndex = 5;
            this.lb_gleitzeit_lastupdate.Text = "...";
            // 
            // lb_gleitzeit
            // 
            this.lb_gleitzeit.Appearance.Font = new System.Drawing.Font("Segoe UI", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb_gleitzeit.Appearance.Options.UseFont = true;
            this.lb_gleitzeit.Appearance.Options.UseTextOptions = true;
            this.lb_gleitzeit.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lb_gleitzeit.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Bottom;
            this.lb_gleitzeit.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lb_gleitzeit.Location = new System.Drawing.Point(11, 11);
            this.lb_gleitzeit.Margin = new System.Windows.Forms.Padding(2);
            this.lb_gleitzeit.Name = "lb_gleitzeit";
            this.lb_gleitzeit.Size = new System.Drawing.Size(154, 45);
            this.lb_gleitzeit.StyleController = this.lc_ueberstunden;
            this.lb_gleitzeit.TabIndex = 4;
            this.lb_gleitzeit.Text = "...";
            // 
            // lcg_ueberstunden
            // 
            this.lcg_ueberstunden.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.lcg_ueberstunden.GroupBordersVisible = false;
            this.lcg_ueberstunden.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lci_lb_gleitzeit,
            this.lci_lb_gleitzeit_lastupdate,
            this.emptySpaceItem5,
            this.emptySpaceItem6});
            this.lcg_ueberstunden.Name = "Root";
            this.lcg_ueberstunden.Padding = new DevExpress.XtraLayout.Utils.Padding(11, 11, 10, 10);
            this.lcg_ueberstunden.Size = new System.Drawing.Size(176, 85);
            this.lcg_ueberstunden.TextVisible = false;
            // 
            // lci_lb_gleitzeit
            // 
            this.lci_lb_gleitzeit.Control = this.lb_gleitzeit;
            this.lci_lb_gleitzeit.Location = new System.Drawing.Point(0, 1);
            this.lci_lb_gleitzeit.Name = "lci_lb_gleitzeit";
            this.lci_lb_gleitzeit.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lci_lb_gleitzeit.Size = new System.Drawing.Size(154, 45);
            this.lci_lb_gleitzeit.TextSize = new System.Drawing.Size(0, 0);
            this.lci_lb_gleitzeit.TextVisible = false;
            // 
            // lci_lb_gleitzeit_lastupdate
            // 
            this.lci_lb_gleitzeit_lastupdate.Control = this.lb_gleitzeit_lastupdate;
            this.lci_lb_gleitzeit_lastupdate.Location = new System.Drawing.Point(0, 52);
            this.lci_lb_gleitzeit_lastupdate.Name = "lci_lb_gleitzeit_lastupdate";
            this.lci_lb_gleitzeit_lastupdate.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lci_lb_gleitzeit_lastupdate.Size = new System.Drawing.Size(154, 13);
            this.lci_lb_gleitzeit_lastupdate.TextSize = new System.Drawing.Size(0, 0);
            this.lci_lb_gleitzeit_lastupdate.TextVisible = false;
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.Location = new System.Drawing.Point(0, 0);
            this.emptySpaceItem5.MinSize = new System.Drawing.Size(1, 1);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(154, 1);
            this.emptySpaceItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem6
            // 
            this.emptySpaceItem6.AllowHotTrack = false;
            this.emptySpaceItem6.Location = new System.Drawing.Point(0, 46);
            this.emptySpaceItem6.MaxSize = new System.Drawing.Size(0, 6);
            this.emptySpaceItem6.MinSize = new System.Drawing.Size(7, 6);
            this.emptySpaceItem6.Name = "emptySpaceItem6";
            this.emptySpaceItem6.Size = new System.Drawing.Size(154, 6);
            this.emptySpaceItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem6.TextSize = new System.Drawing.Size(0, 0);
            // 
            // grp_update
            // 
            this.grp_update.AppearanceCaption.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grp_update.AppearanceCaption.Options.UseFont = true;
            this.grp_update.Controls.Add(this.lc_update);
            this.grp_update.Cursor = System.Windows.Forms.Cursors.Hand;
            this.grp_update.Location = new System.Drawing.Point(399, 377);
            this.grp_update.Margin = new System.Windows.Forms.Padding(2);
            this.grp_update.Name = "grp_update";
            this.grp_update.Size = new System.Drawing.Size(379, 110);
            this.grp_update.TabIndex = 8;
            this.grp_update.Text = "Update verfügbar";
            this.grp_update.Click += new System.EventHandler(this.update_Click);
            // 
            // lc_update
            // 
            this.lc_update.AllowCustomization = false;
            this.lc_update.Controls.Add(this.lb_update_footer);
            this.lc_update.Controls.Add(this.lb_update_version);
            this.lc_update.Controls.Add(this.lb_update_header);
            this.lc_update.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lc_update.Location = new System.Drawing.Point(2, 23);
            this.lc_update.Name = "lc_update";
            this.lc_update.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(823, 193, 650, 400);
            this.lc_update.Root = this.lcg_update;
            this.lc_update.Size = new System.Drawing.Size(375, 85);
            this.lc_update.TabIndex = 0;
            this.lc_update.Text = "lc_update";
            // 
            // lb_update_footer
            // 
            this.lb_update_footer.Location = new System.Drawing.Point(12, 56);
            this.lb_update_footer.Name = "lb_update_footer";
            this.lb_update_footer.Size = new System.Drawing.Size(248, 13);
            this.lb_update_footer.StyleController = this.lc_update;
            this.lb_update_footer.TabIndex = 9;
            this.lb_update_footer.Text = "Klicken Sie in diese Kachel, um das Update zu laden.";
            this.lb_update_footer.Click += new System.EventHandler(this.update_Click);
            // 
            // lb_update_version
            // 
            this.lb_update_version.Location = new System.Drawing.Point(12, 34);
            this.lb_update_version.Name = "lb_update_version";
            this.lb_update_version.Size = new System.Drawing.Size(12, 13);
            this.lb_update_version.StyleController = this.lc_update;
            this.lb_update_version.TabIndex = 5;
            this.lb_update_version.Text = "...";
            this.lb_update_version.Click += new System.EventHandler(this.update_Click);
            // 
            // lb_update_header
            // 
            this.lb_update_header.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb_update_header.Appearance.Options.UseFont = true;
            this.lb_update_header.Location = new System.Drawing.Point(12, 12);
            this.lb_update_header.Name = "lb_update_header";
            this.lb_update_header.Size = new System.Drawing.Size(9, 13);
            this.lb_update_header.StyleController = this.lc_update;
            this.lb_update_header.TabIndex = 4;
            this.lb_update_header.Text = "...";
            this.lb_update_header.Click += new System.EventHandler(this.update_Click);
            // 
            // lcg_update
            // 
            this.lcg_update.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.lcg_update.GroupBordersVisible = false;
            this.lcg_update.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lci_lb_update_header,
            this.lci_lb_update_version,
            this.emptySpaceItem9,
            this.emptySpaceItem10,
            this.lci_lb_update_footer});
            this.lcg_update.Name = "lcg_update";
            this.lcg_update.Size = new System.Drawing.Size(375, 85);
            this.lcg_update.TextVisible = false;
            this.lcg_update.Click += new System.EventHandler(this.update_Click);
            // 
            // lci_lb_update_header
            // 
            this.lci_lb_update_header.Control = this.lb_update_header;
            this.lci_lb_update_header.Location = new System.Drawing.Point(0, 0);
            this.lci_lb_update_header.Name = "lci_lb_update_header";
            this.lci_lb_update_header.Size = new System.Drawing.Size(355, 17);
            this.lci_lb_update_header.TextSize = new System.Drawing.Size(0, 0);
            this.lci_lb_update_header.TextVisible = false;
            this.lci_lb_update_header.Click += new System.EventHandler(this.update_Click);
            // 
            // lci_lb_update_version
            // 
            this.lci_lb_update_version.Control = this.lb_update_version;
            this.lci_lb_update_version.Location = new System.Drawing.Point(0, 22);
            this.lci_lb_update_version.Name = "lci_lb_update_version";
            this.lci_lb_update_version.Size = new System.Drawing.Size(355, 17);
            this.lci_lb_update_version.TextSize = new System.Drawing.Size(0, 0);
            this.lci_lb_update_version.TextVisible = false;
            this.lci_lb_update_version.Click += new System.EventHandler(this.update_Click);
            // 
            // emptySpaceItem9
            // 
            this.emptySpaceItem9.AllowHotTrack = false;
            this.emptySpaceItem9.Location = new System.Drawing.Point(0, 17);
            this.emptySpaceItem9.MaxSize = new System.Drawing.Size(0, 5);
            this.emptySpaceItem9.MinSize = new System.Drawing.Size(104, 5);
            this.emptySpaceItem9.Name = "emptySpaceItem9";
            this.emptySpaceItem9.Size = new System.Drawing.Size(355, 5);
            this.emptySpaceItem9.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem9.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem10
            // 
            this.emptySpaceItem10.AllowHotTrack = false;
            this.emptySpaceItem10.Location = new System.Drawing.Point(0, 39);
            this.emptySpaceItem10.MaxSize = new System.Drawing.Size(0, 5);
            this.emptySpaceItem10.MinSize = new System.Drawing.Size(104, 5);
            this.emptySpaceItem10.Name = "emptySpaceItem10";
            this.emptySpaceItem10.Size = new System.Drawing.Size(355, 5);
            this.emptySpaceItem10.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem10.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lci_lb_update_footer
            // 
            this.lci_lb_update_footer.Control = this.lb_update_footer;
            this.lci_lb_update_footer.Location = new System.Drawing.Point(0, 44);
            this.lci_lb_update_footer.Name = "lci_lb_update_footer";
            this.lci_lb_update_footer.Size = new System.Drawing.Size(355, 21);
            this.lci_lb_update_footer.TextSize = new System.Drawing.Size(0, 0);
            this.lci_lb_update_footer.TextVisible = false;
            this.lci_lb_update_footer.Click += new System.EventHandler(this.update_Click);
            // 
            // grp_fehlerhafteTage
            // 
            this.grp_fehlerhafteTage.AppearanceCaption.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grp_fehlerhafteTage.AppearanceCaption.Options.UseFont = true;
            this.grp_fehlerhafteTage.Controls.Add(this.gc_fehlerhafteTage);
            this.grp_fehlerhafteTage.Location = new System.Drawing.Point(13, 13);
            this.grp_fehlerhafteTage.Margin = new System.Windows.Forms.Padding(2);
            this.grp_fehlerhafteTage.Name = "grp_fehlerhafteTage";
            this.grp_fehlerhafteTage.Size = new System.Drawing.Size(765, 192);
            this.grp_fehlerhafteTage.TabIndex = 5;
            this.grp_fehlerhafteTage.Text = "Hinweise";
            // 
            // grp_auftraege
            // 
            this.grp_auftraege.AppearanceCaption.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grp_auftraege.AppearanceCaption.Options.UseFont = true;
            this.grp_auftraege.Controls.Add(this.gc_auftraege);
            this.grp_auftraege.Location = new System.Drawing.Point(399, 218);
            this.grp_auftraege.Margin = new System.Windows.Forms.Padding(2);
            this.grp_auftraege.Name = "grp_auftraege";
            this.grp_auftraege.Size = new System.Drawing.Size(379, 146);
            this.grp_auftraege.TabIndex = 4;
            this.grp_auftraege.Text = "Aufträge des Tages";
            // 
            // gc_auftraege
            // 
            this.gc_auftraege.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gc_auftraege.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2);
            this.gc_auftraege.Location = new System.Drawing.Point(2, 23);
            this.gc_auftraege.MainView = this.gv_auftraege;
            this.gc_auftraege.Margin = new System.Windows.Forms.Padding(2);
            this.gc_auftraege.Name = "gc_auftraege";
            this.gc_auftraege.Size = new System.Drawing.Size(375, 121);
            this.gc_auftraege.TabIndex = 0;
            this.gc_auftraege.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_auftraege});
            // 
            // gv_auftraege
            // 
            this.gv_auftraege.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colAuftragsnummer,
            this.colBezeichnung,
            this.colBezeichnung2});
            this.gv_auftraege.DetailHeight = 227;
            this.gv_auftraege.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.gv_auftraege.GridControl = this.gc_auftraege;
            this.gv_auftraege.Name = "gv_auftraege";
            this.gv_auftraege.OptionsBehavior.Editable = false;
            this.gv_auftraege.OptionsBehavior.ReadOnly = true;
            this.gv_auftraege.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gv_auftraege.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gv_auftraege.OptionsView.ShowColumnHeaders = false;
            this.gv_auftraege.OptionsView.ShowGroupPanel = false;
            this.gv_auftraege.OptionsView.ShowIndicator = false;
            this.gv_auftraege.CustomDrawEmptyForeground += new DevExpress.XtraGrid.Views.Base.CustomDrawEventHandler(this.gv_auftraege_CustomDrawEmptyForeground);
            // 
            // colAuftragsnummer
            // 
            this.colAuftragsnummer.Caption = "Auftragsnummer";
            this.colAuftragsnummer.FieldName = "Auftragsnummer";
            this.colAuftragsnummer.MinWidth = 13;
            this.colAuftragsnummer.Name = "colAuftragsnummer";
            this.colAuftragsnummer.Visible = true;
            this.colAuftragsnummer.VisibleIndex = 0;
            this.colAuftragsnummer.Width = 133;
            // 
            // colBezeichnung
            // 
            this.colBezeichnung.Caption = "Bezeichnung";
            this.colBezeichnung.FieldName = "Bezeichnung";
            this.colBezeichnung.MinWidth = 13;
            this.colBezeichnung.Name = "colBezeichnung";
            this.colBezeichnung.Visible = true;
            this.colBezeichnung.VisibleIndex = 1;
            this.colBezeichnung.Width = 312;
            // 
            // colBezeichnung2
            // 
            this.colBezeichnung2.Caption = "Bezeichnung 2";
            this.colBezeichnung2.FieldName = "Bezeichnung2";
            this.colBezeichnung2.MinWidth = 13;
            this.colBezeichnung2.Name = "colBezeichnung2";
            this.colBezeichnung2.Visible = true;
            this.colBezeichnung2.VisibleIndex = 2;
            this.colBezeichnung2.Width = 313;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem1,
            this.lci_grp_fehlerhafteTage,
            this.emptySpaceItem3,
            this.emptySpaceItem4,
            this.lci_grp_urlaubstage,
            this.lci_grp_update,
            this.lci_grp_auftraege,
            this.emptySpaceItem2,
            this.lci_grp_ueberstunden,
            this.layoutControlItem1,
            this.emptySpaceItem7});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(13, 13, 13, 13);
            this.Root.Size = new System.Drawing.Size(791, 500);
            this.Root.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(373, 364);
            this.emptySpaceItem1.MaxSize = new System.Drawing.Size(13, 0);
            this.emptySpaceItem1.MinSize = new System.Drawing.Size(13, 6);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(13, 110);
            this.emptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lci_grp_fehlerhafteTage
            // 
            this.lci_grp_fehlerhafteTage.Control = this.grp_fehlerhafteTage;
            this.lci_grp_fehlerhafteTage.Location = new System.Drawing.Point(0, 0);
            this.lci_grp_fehlerhafteTage.Name = "lci_grp_fehlerhafteTage";
            this.lci_grp_fehlerhafteTage.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lci_grp_fehlerhafteTage.Size = new System.Drawing.Size(765, 192);
            this.lci_grp_fehlerhafteTage.TextSize = new System.Drawing.Size(0, 0);
            this.lci_grp_fehlerhafteTage.TextVisible = false;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 351);
            this.emptySpaceItem3.MaxSize = new System.Drawing.Size(0, 13);
            this.emptySpaceItem3.MinSize = new System.Drawing.Size(7, 13);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(765, 13);
            this.emptySpaceItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.Location = new System.Drawing.Point(180, 364);
            this.emptySpaceItem4.MaxSize = new System.Drawing.Size(13, 0);
            this.emptySpaceItem4.MinSize = new System.Drawing.Size(13, 6);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(13, 110);
            this.emptySpaceItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lci_grp_urlaubstage
            // 
            this.lci_grp_urlaubstage.ContentVisible = false;
            this.lci_grp_urlaubstage.Control = this.grp_urlaubstage;
            this.lci_grp_urlaubstage.Location = new System.Drawing.Point(193, 364);
            this.lci_grp_urlaubstage.MaxSize = new System.Drawing.Size(180, 0);
            this.lci_grp_urlaubstage.MinSize = new System.Drawing.Size(180, 1);
            this.lci_grp_urlaubstage.Name = "lci_grp_urlaubstage";
            this.lci_grp_urlaubstage.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lci_grp_urlaubstage.Size = new System.Drawing.Size(180, 110);
            this.lci_grp_urlaubstage.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lci_grp_urlaubstage.TextSize = new System.Drawing.Size(0, 0);
            this.lci_grp_urlaubstage.TextVisible = false;
            // 
            // lci_grp_update
            // 
            this.lci_grp_update.ContentVisible = false;
            this.lci_grp_update.Control = this.grp_update;
            this.lci_grp_update.Location = new System.Drawing.Point(386, 364);
            this.lci_grp_update.Name = "lci_grp_update";
            this.lci_grp_update.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lci_grp_update.Size = new System.Drawing.Size(379, 110);
            this.lci_grp_update.TextSize = new System.Drawing.Size(0, 0);
            this.lci_grp_update.TextVisible = false;
            // 
            // lci_grp_auftraege
            // 
            this.lci_grp_auftraege.Control = this.grp_auftraege;
            this.lci_grp_auftraege.Location = new System.Drawing.Point(386, 205);
            this.lci_grp_auftraege.MinSize = new System.Drawing.Size(1, 1);
            this.lci_grp_auftraege.Name = "lci_grp_auftraege";
            this.lci_grp_auftraege.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lci_grp_auftraege.Size = new System.Drawing.Size(379, 146);
            this.lci_grp_auftraege.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lci_grp_auftraege.TextSize = new System.Drawing.Size(0, 0);
            this.lci_grp_auftraege.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 192);
            this.emptySpaceItem2.MaxSize = new System.Drawing.Size(0, 13);
            this.emptySpaceItem2.MinSize = new System.Drawing.Size(7, 13);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(765, 13);
            this.emptySpaceItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lci_grp_ueberstunden
            // 
            this.lci_grp_ueberstunden.ContentVisible = false;
            this.lci_grp_ueberstunden.Control = this.grp_gleitzeit;
            this.lci_grp_ueberstunden.Location = new System.Drawing.Point(0, 364);
            this.lci_grp_ueberstunden.MaxSize = new System.Drawing.Size(180, 110);
            this.lci_grp_ueberstunden.MinSize = new System.Drawing.Size(180, 110);
            this.lci_grp_ueberstunden.Name = "lci_grp_ueberstunden";
            this.lci_grp_ueberstunden.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lci_grp_ueberstunden.Size = new System.Drawing.Size(180, 110);
            this.lci_grp_ueberstunden.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lci_grp_ueberstunden.TextSize = new System.Drawing.Size(0, 0);
            this.lci_grp_ueberstunden.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.groupControl1;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 205);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(373, 146);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(373, 146);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(373, 146);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // emptySpaceItem7
            // 
            this.emptySpaceItem7.AllowHotTrack = false;
            this.emptySpaceItem7.Location = new System.Drawing.Point(373, 205);
            this.emptySpaceItem7.MaxSize = new System.Drawing.Size(13, 146);
            this.emptySpaceItem7.MinSize = new System.Drawing.Size(13, 146);
            this.emptySpaceItem7.Name = "emptySpaceItem7";
            this.emptySpaceItem7.Size = new System.Drawing.Size(13, 146);
            this.emptySpaceItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem7.TextSize = new System.Drawing.Size(0, 0);
            // 
            // pup_personalzeit
            // 
            this.pup_personalzeit.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bhi_personalzeit),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbi_personalzeit_edit),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbi_personalzeit_delete),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbi_personalteit_add)});
            this.pup_personalzeit.Manager = this.barManager1;
            this.pup_personalzeit.Name = "pup_personalzeit";
            // 
            // pup_auftragszeit
            // 
            this.pup_auftragszeit.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bhi_auftragszeit),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbi_auftragszeit_add),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbi_auftragszeit_edit),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbi_auftragszeit_delete)});
            this.pup_auftragszeit.Manager = this.barManager1;
            this.pup_auftragszeit.Name = "pup_auftragszeit";
            // 
            // pup_fehlerhafterTag
            // 
            this.pup_fehlerhafterTag.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bhi_fehlerhafterTag),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbi_fehlerhafterTag_schnellerfassung),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbi_personalzeit)});
            this.pup_fehlerhafterTag.Manager = this.barManager1;
            this.pup_fehlerhafterTag.Name = "pup_fehlerhafterTag";
            // 
            // toastNotificationsManager1
            // 
            this.toastNotificationsManager1.ApplicationId = "00000000-0000-0000-0000-000000000000";
            // 
            // Uc_Start
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lc_main);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "Uc_Start";
            this.Size = new System.Drawing.Size(791, 500);
            ((System.ComponentModel.ISupportInitialize)(this.gv_personalzeits)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_fehlerhafteTage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_auftragszeits)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_fehlerhafteTage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lc_main)).EndInit();
            this.lc_main.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gc_Konten)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_konten)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grp_urlaubstage)).EndInit();
            this.grp_urlaubstage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lc_urlaubstage)).EndInit();
            this.lc_urlaubstage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lcg_urlaubstage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_lb_urlaubstage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_lb_urlaubstage_jahr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grp_gleitzeit)).EndInit();
            this.grp_gleitzeit.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lc_ueberstunden)).EndInit();
            this.lc_ueberstunden.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lcg_ueberstunden)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_lb_gleitzeit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_lb_gleitzeit_lastupdate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grp_update)).EndInit();
            this.grp_update.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lc_update)).EndInit();
            this.lc_update.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lcg_update)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_lb_update_header)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_lb_update_version)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_lb_update_footer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grp_fehlerhafteTage)).EndInit();
            this.grp_fehlerhafteTage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grp_auftraege)).EndInit();
            this.grp_auftraege.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gc_auftraege)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_auftraege)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_grp_fehlerhafteTage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_grp_urlaubstage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_grp_update)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_grp_auftraege)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_grp_ueberstunden)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pup_personalzeit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pup_auftragszeit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pup_fehlerhafterTag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.toastNotificationsManager1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl lc_main;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.GroupControl grp_auftraege;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem lci_grp_auftraege;
        private DevExpress.XtraEditors.GroupControl grp_fehlerhafteTage;
        private DevExpress.XtraEditors.GroupControl grp_gleitzeit;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.LayoutControlItem lci_grp_ueberstunden;
        private DevExpress.XtraEditors.GroupControl grp_urlaubstage;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.LayoutControlItem lci_grp_urlaubstage;
        private DevExpress.XtraEditors.GroupControl grp_update;
        private DevExpress.XtraLayout.LayoutControlItem lci_grp_update;
        private DevExpress.XtraGrid.GridControl gc_auftraege;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_auftraege;
        private DevExpress.XtraGrid.Columns.GridColumn colAuftragsnummer;
        private DevExpress.XtraGrid.Columns.GridColumn colBezeichnung;
        private DevExpress.XtraGrid.Columns.GridColumn colBezeichnung2;
        private DevExpress.XtraGrid.GridControl gc_fehlerhafteTage;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_fehlerhafteTage;
        private DevExpress.XtraGrid.Columns.GridColumn colDatum;
        private DevExpress.XtraGrid.Columns.GridColumn colBeschreibung;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_personalzeits;
        private DevExpress.XtraGrid.Columns.GridColumn colStart;
        private DevExpress.XtraGrid.Columns.GridColumn colEnde;
        private DevExpress.XtraGrid.Columns.GridColumn colBemerkung;
        private DevExpress.XtraGrid.Columns.GridColumn colBuchungsgrund;
        private DevExpress.XtraLayout.LayoutControl lc_ueberstunden;
        private DevExpress.XtraLayout.LayoutControlGroup lcg_ueberstunden;
        private DevExpress.XtraEditors.LabelControl lb_gleitzeit_lastupdate;
        private DevExpress.XtraEditors.LabelControl lb_gleitzeit;
        private DevExpress.XtraLayout.LayoutControlItem lci_lb_gleitzeit;
        private DevExpress.XtraLayout.LayoutControlItem lci_lb_gleitzeit_lastupdate;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_auftragszeits;
        private DevExpress.XtraGrid.Columns.GridColumn colStart1;
        private DevExpress.XtraGrid.Columns.GridColumn colEnde1;
        private DevExpress.XtraGrid.Columns.GridColumn colDauer;
        private DevExpress.XtraGrid.Columns.GridColumn colAuftragsnummer1;
        private DevExpress.XtraGrid.Columns.GridColumn colAuftrag;
        private DevExpress.XtraBars.PopupMenu pup_personalzeit;
        private DevExpress.XtraBars.PopupMenu pup_auftragszeit;
        private DevExpress.XtraBars.BarHeaderItem bhi_personalzeit;
        private DevExpress.XtraBars.BarButtonItem bbi_personalzeit_edit;
        private DevExpress.XtraBars.BarButtonItem bbi_personalzeit_delete;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarHeaderItem bhi_auftragszeit;
        private DevExpress.XtraBars.BarButtonItem bbi_auftragszeit_add;
        private DevExpress.XtraBars.BarButtonItem bbi_auftragszeit_edit;
        private DevExpress.XtraBars.BarButtonItem bbi_auftragszeit_delete;
        private DevExpress.XtraBars.BarHeaderItem bhi_fehlerhafterTag;
        private DevExpress.XtraBars.PopupMenu pup_fehlerhafterTag;
        private DevExpress.XtraBars.BarButtonItem bbi_fehlerhafterTag_schnellerfassung;
        private DevExpress.XtraLayout.LayoutControl lc_urlaubstage;
        private DevExpress.XtraLayout.LayoutControlGroup lcg_urlaubstage;
        private DevExpress.XtraEditors.LabelControl lb_urlaubstage_jahr;
        private DevExpress.XtraEditors.LabelControl lb_urlaubstage;
        private DevExpress.XtraLayout.LayoutControlItem lci_lb_urlaubstage;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem8;
        private DevExpress.XtraLayout.LayoutControlItem lci_lb_urlaubstage_jahr;
        private DevExpress.XtraLayout.LayoutControl lc_update;
        private DevExpress.XtraLayout.LayoutControlGroup lcg_update;
        private DevExpress.XtraEditors.LabelControl lb_update_header;
        private DevExpress.XtraLayout.LayoutControlItem lci_lb_update_header;
        private DevExpress.XtraEditors.LabelControl lb_update_version;
        private DevExpress.XtraLayout.LayoutControlItem lci_lb_update_version;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem9;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem10;
        private DevExpress.XtraEditors.LabelControl lb_update_footer;
        private DevExpress.XtraLayout.LayoutControlItem lci_lb_update_footer;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem bbi_personalzeit;
        private DevExpress.XtraBars.BarButtonItem bbi_personalteit_add;
        private DevExpress.XtraLayout.LayoutControlItem lci_grp_fehlerhafteTage;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraGrid.GridControl gc_Konten;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_konten;
        private DevExpress.XtraGrid.Columns.GridColumn colKonto;
        private DevExpress.XtraGrid.Columns.GridColumn colVormonat;
        private DevExpress.XtraGrid.Columns.GridColumn colaktuell;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraGrid.Columns.GridColumn colBewegung;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
        private DevExpress.XtraBars.ToastNotifications.ToastNotificationsManager toastNotificationsManager1;
    }
}
