namespace AlnoNix.Core.Views
{
    partial class Uc_Zeiten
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
            DevExpress.XtraGrid.GridLevelNode gridLevelNode3 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode4 = new DevExpress.XtraGrid.GridLevelNode();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Uc_Zeiten));
            this.gv_pze = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colStart = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEnde = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGewertetDauer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBemerkung = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBuchungsgrund = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMitarbeiterPersonalnummer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gc_root = new DevExpress.XtraGrid.GridControl();
            this.gv_aze = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colAuftragsnummer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAuftrag = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDauer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStartAZE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEndeAze = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gv_unterbrechung = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcol_bezeichnung = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcol_datum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcol_dauer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gv_fehlzeits = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gc_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gc_Beschreibung = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gv_root = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colKalenderwoche = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDatum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStartZeit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEndZeit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIstzeit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSumAze = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSumPze = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVerteilt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pzeAzeBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.bm_aze = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.bhi_root_add = new DevExpress.XtraBars.BarHeaderItem();
            this.bbi_root_pze_add = new DevExpress.XtraBars.BarButtonItem();
            this.bbi_root_aze_add = new DevExpress.XtraBars.BarButtonItem();
            this.bhi_data = new DevExpress.XtraBars.BarHeaderItem();
            this.bbi_data_refresh = new DevExpress.XtraBars.BarButtonItem();
            this.bhi_personalzeit = new DevExpress.XtraBars.BarHeaderItem();
            this.bbi_pze_add = new DevExpress.XtraBars.BarButtonItem();
            this.bbi_pze_edit = new DevExpress.XtraBars.BarButtonItem();
            this.bbi_pze_delete = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem4 = new DevExpress.XtraBars.BarButtonItem();
            this.bhi_auftragszeit = new DevExpress.XtraBars.BarHeaderItem();
            this.bbi_aze_add = new DevExpress.XtraBars.BarButtonItem();
            this.bbi_aze_edit = new DevExpress.XtraBars.BarButtonItem();
            this.bbi_aze_delete = new DevExpress.XtraBars.BarButtonItem();
            this.behaviorManager1 = new DevExpress.Utils.Behaviors.BehaviorManager(this.components);
            this.lc_main = new DevExpress.XtraLayout.LayoutControl();
            this.lb_schnellerfassung = new System.Windows.Forms.Label();
            this.sb_pze_delete = new DevExpress.XtraEditors.SimpleButton();
            this.sb_pze_edit = new DevExpress.XtraEditors.SimpleButton();
            this.sb_aze_schnell = new DevExpress.XtraEditors.SimpleButton();
            this.sb_data_refresh = new DevExpress.XtraEditors.SimpleButton();
            this.lb_data = new System.Windows.Forms.Label();
            this.sb_aze_delete = new DevExpress.XtraEditors.SimpleButton();
            this.sb_aze_edit = new DevExpress.XtraEditors.SimpleButton();
            this.sb_aze_add = new DevExpress.XtraEditors.SimpleButton();
            this.lb_aze = new System.Windows.Forms.Label();
            this.sb_pze_add = new DevExpress.XtraEditors.SimpleButton();
            this.lb_pze = new System.Windows.Forms.Label();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lci_gc_pze_aze = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lci_lb_pze = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_sb_pze_add = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_lb_aze = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_lb_data = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem10 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lci_sb_aze_add = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_sb_aze_edit = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_sb_aze_delete = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_sb_data_refresh = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem7 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem8 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem9 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem11 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lci_sb_pze_edit = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_sb_pze_delete = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem12 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem13 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lci_lb_schnellerfassung = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_sb_aze_schnell = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.pup_root = new DevExpress.XtraBars.PopupMenu(this.components);
            this.pup_pze = new DevExpress.XtraBars.PopupMenu(this.components);
            this.pup_aze = new DevExpress.XtraBars.PopupMenu(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.gv_pze)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_aze)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_unterbrechung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_fehlzeits)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pzeAzeBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bm_aze)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.behaviorManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lc_main)).BeginInit();
            this.lc_main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_gc_pze_aze)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_lb_pze)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_sb_pze_add)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_lb_aze)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_lb_data)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_sb_aze_add)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_sb_aze_edit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_sb_aze_delete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_sb_data_refresh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_sb_pze_edit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_sb_pze_delete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_lb_schnellerfassung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_sb_aze_schnell)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pup_root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pup_pze)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pup_aze)).BeginInit();
            this.SuspendLayout();
            // 
            // gv_pze
            // 
            this.gv_pze.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colStart,
            this.colEnde,
            this.colGewertetDauer,
            this.colBemerkung,
            this.colBuchungsgrund,
            this.colMitarbeiterPersonalnummer});
            this.gv_pze.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.gv_pze.GridControl = this.gc_root;
            this.gv_pze.Name = "gv_pze";
            this.gv_pze.OptionsBehavior.Editable = false;
            this.gv_pze.OptionsBehavior.ReadOnly = true;
            this.gv_pze.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gv_pze.OptionsView.ShowGroupPanel = false;
            this.gv_pze.OptionsView.ShowIndicator = false;
            this.gv_pze.ViewCaption = "Personalzeiten";
            this.gv_pze.DoubleClick += new System.EventHandler(this.gv_pze_DoubleClick);
            // 
            // colStart
            // 
            this.colStart.Caption = "Start (gewertet)";
            this.colStart.DisplayFormat.FormatString = "dd.MM.yyyy     HH:mm";
            this.colStart.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colStart.FieldName = "GewertetStart";
            this.colStart.Name = "colStart";
            this.colStart.Visible = true;
            this.colStart.VisibleIndex = 0;
            // 
            // colEnde
            // 
            this.colEnde.Caption = "Ende (gewertet)";
            this.colEnde.DisplayFormat.FormatString = "dd.MM.yyyy     HH:mm";
            this.colEnde.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colEnde.FieldName = "GewertetEnde";
            this.colEnde.Name = "colEnde";
            this.colEnde.Visible = true;
            this.colEnde.VisibleIndex = 1;
            // 
            // colGewertetDauer
            // 
            this.colGewertetDauer.Caption = "Dauer (gewertet)";
            this.colGewertetDauer.FieldName = "GewertetDauer";
            this.colGewertetDauer.Name = "colGewertetDauer";
            this.colGewertetDauer.Visible = true;
            this.colGewertetDauer.VisibleIndex = 2;
            // 
            // colBemerkung
            // 
            this.colBemerkung.FieldName = "Bemerkung";
            this.colBemerkung.Name = "colBemerkung";
            this.colBemerkung.Visible = true;
            this.colBemerkung.VisibleIndex = 3;
            // 
            // colBuchungsgrund
            // 
            this.colBuchungsgrund.Caption = "Buchungsgrund";
            this.colBuchungsgrund.FieldName = "BuchungsgrundBezeichnung";
            this.colBuchungsgrund.Name = "colBuchungsgrund";
            this.colBuchungsgrund.Visible = true;
            this.colBuchungsgrund.VisibleIndex = 4;
            // 
            // colMitarbeiterPersonalnummer
            // 
            this.colMitarbeiterPersonalnummer.Caption = "Personalnummer";
            this.colMitarbeiterPersonalnummer.FieldName = "MitarbeiterPersonalnummer";
            this.colMitarbeiterPersonalnummer.Name = "colMitarbeiterPersonalnummer";
            this.colMitarbeiterPersonalnummer.Visible = true;
            this.colMitarbeiterPersonalnummer.VisibleIndex = 5;
            // 
            // gc_root
            // 
            gridLevelNode1.LevelTemplate = this.gv_pze;
            gridLevelNode1.RelationName = "MinimalPersonalzeitVMs";
            gridLevelNode2.LevelTemplate = this.gv_aze;
            gridLevelNode2.RelationName = "MinimalAuftragszeitVMs";
            gridLevelNode3.LevelTemplate = this.gv_unterbrechung;
            gridLevelNode3.RelationName = "PersonalzeitUnterbrechungs";
            gridLevelNode4.LevelTemplate = this.gv_fehlzeits;
            gridLevelNode4.RelationName = "Fehlzeits";
            this.gc_root.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1,
            gridLevelNode2,
            gridLevelNode3,
            gridLevelNode4});
            this.gc_root.Location = new System.Drawing.Point(0, 72);
            this.gc_root.MainView = this.gv_root;
            this.gc_root.Name = "gc_root";
            this.gc_root.Size = new System.Drawing.Size(858, 384);
            this.gc_root.TabIndex = 4;
            this.gc_root.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_aze,
            this.gv_unterbrechung,
            this.gv_fehlzeits,
            this.gv_root,
            this.gv_pze});
            this.gc_root.MouseUp += new System.Windows.Forms.MouseEventHandler(this.gc_root_MouseUp);
            // 
            // gv_aze
            // 
            this.gv_aze.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colAuftragsnummer,
            this.colAuftrag,
            this.colDauer,
            this.colStartAZE,
            this.colEndeAze});
            this.gv_aze.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.gv_aze.GridControl = this.gc_root;
            this.gv_aze.Name = "gv_aze";
            this.gv_aze.OptionsBehavior.Editable = false;
            this.gv_aze.OptionsBehavior.ReadOnly = true;
            this.gv_aze.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gv_aze.OptionsView.ShowGroupPanel = false;
            this.gv_aze.OptionsView.ShowIndicator = false;
            this.gv_aze.ViewCaption = "Auftragszeiten";
            this.gv_aze.DoubleClick += new System.EventHandler(this.gv_aze_DoubleClick);
            // 
            // colAuftragsnummer
            // 
            this.colAuftragsnummer.Caption = "Auftragsnummer";
            this.colAuftragsnummer.FieldName = "AuftragAuftragsnummer";
            this.colAuftragsnummer.Name = "colAuftragsnummer";
            this.colAuftragsnummer.Visible = true;
            this.colAuftragsnummer.VisibleIndex = 2;
            // 
            // colAuftrag
            // 
            this.colAuftrag.Caption = "Auftrag";
            this.colAuftrag.FieldName = "AuftragBezeichnung";
            this.colAuftrag.Name = "colAuftrag";
            this.colAuftrag.Visible = true;
            this.colAuftrag.VisibleIndex = 3;
            // 
            // colDauer
            // 
            this.colDauer.Caption = "Dauer";
            this.colDauer.FieldName = "Dauer";
            this.colDauer.Name = "colDauer";
            this.colDauer.Visible = true;
            this.colDauer.VisibleIndex = 4;
            // 
            // colStartAZE
            // 
            this.colStartAZE.Caption = "Start";
            this.colStartAZE.DisplayFormat.FormatString = "dd.MM.yyyy     HH:mm";
            this.colStartAZE.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colStartAZE.FieldName = "Start";
            this.colStartAZE.Name = "colStartAZE";
            this.colStartAZE.Visible = true;
            this.colStartAZE.VisibleIndex = 0;
            // 
            // colEndeAze
            // 
            this.colEndeAze.Caption = "Ende";
            this.colEndeAze.DisplayFormat.FormatString = "dd.MM.yyyy     HH:mm";
            this.colEndeAze.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colEndeAze.FieldName = "Ende";
            this.colEndeAze.Name = "colEndeAze";
            this.colEndeAze.Visible = true;
            this.colEndeAze.VisibleIndex = 1;
            // 
            // gv_unterbrechung
            // 
            this.gv_unterbrechung.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcol_bezeichnung,
            this.gcol_datum,
            this.gcol_dauer});
            this.gv_unterbrechung.GridControl = this.gc_root;
            this.gv_unterbrechung.Name = "gv_unterbrechung";
            this.gv_unterbrechung.OptionsBehavior.Editable = false;
            this.gv_unterbrechung.OptionsBehavior.ReadOnly = true;
            this.gv_unterbrechung.OptionsView.ShowGroupPanel = false;
            this.gv_unterbrechung.OptionsView.ShowIndicator = false;
            this.gv_unterbrechung.ViewCaption = "Unterbrechungen";
            // 
            // gcol_bezeichnung
            // 
            this.gcol_bezeichnung.Caption = "Grund";
            this.gcol_bezeichnung.FieldName = "Bezeichnung";
            this.gcol_bezeichnung.Name = "gcol_bezeichnung";
            this.gcol_bezeichnung.Visible = true;
            this.gcol_bezeichnung.VisibleIndex = 0;
            // 
            // gcol_datum
            // 
            this.gcol_datum.Caption = "Buchungszeitpunkt";
            this.gcol_datum.DisplayFormat.FormatString = "dd-MMM-yyyy HH:mm:ss";
            this.gcol_datum.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gcol_datum.FieldName = "Start";
            this.gcol_datum.Name = "gcol_datum";
            this.gcol_datum.Visible = true;
            this.gcol_datum.VisibleIndex = 1;
            // 
            // gcol_dauer
            // 
            this.gcol_dauer.Caption = "Dauer";
            this.gcol_dauer.FieldName = "Dauer";
            this.gcol_dauer.Name = "gcol_dauer";
            this.gcol_dauer.Visible = true;
            this.gcol_dauer.VisibleIndex = 2;
            // 
            // gv_fehlzeits
            // 
            this.gv_fehlzeits.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gc_name,
            this.gc_Beschreibung});
            this.gv_fehlzeits.GridControl = this.gc_root;
            this.gv_fehlzeits.Name = "gv_fehlzeits";
            this.gv_fehlzeits.OptionsBehavior.Editable = false;
            this.gv_fehlzeits.OptionsMenu.EnableGroupPanelMenu = false;
            this.gv_fehlzeits.OptionsView.ShowGroupPanel = false;
            this.gv_fehlzeits.ViewCaption = "Fehlzeiten";
            // 
            // gc_name
            // 
            this.gc_name.Caption = "Name";
            this.gc_name.FieldName = "FehlzeitenSchluessel.Name";
            this.gc_name.Name = "gc_name";
            this.gc_name.Visible = true;
            this.gc_name.VisibleIndex = 0;
            // 
            // gc_Beschreibung
            // 
            this.gc_Beschreibung.Caption = "Beschreibung";
            this.gc_Beschreibung.FieldName = "FehlzeitenSchluessel.Beschreibung";
            this.gc_Beschreibung.Name = "gc_Beschreibung";
            this.gc_Beschreibung.Visible = true;
            this.gc_Beschreibung.VisibleIndex = 1;
            // 
            // gv_root
            // 
            this.gv_root.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colKalenderwoche,
            this.colDatum,
            this.colStartZeit,
            this.colEndZeit,
            this.colIstzeit,
            this.colSumAze,
            this.colSumPze,
            this.colVerteilt});
            this.gv_root.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.gv_root.GridControl = this.gc_root;
            this.gv_root.GroupCount = 1;
            this.gv_root.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "SumAze", null, "(AZE: {0})"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "SumPZE", null, "(PZE: {0})")});
            this.gv_root.Name = "gv_root";
            this.gv_root.OptionsBehavior.AutoExpandAllGroups = true;
            this.gv_root.OptionsBehavior.Editable = false;
            this.gv_root.OptionsBehavior.ReadOnly = true;
            this.gv_root.OptionsDetail.SmartDetailExpandButtonMode = DevExpress.XtraGrid.Views.Grid.DetailExpandButtonMode.CheckAllDetails;
            this.gv_root.OptionsMenu.ShowAddNewSummaryItem = DevExpress.Utils.DefaultBoolean.True;
            this.gv_root.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gv_root.OptionsView.ShowGroupPanel = false;
            this.gv_root.OptionsView.ShowIndicator = false;
            this.gv_root.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colKalenderwoche, DevExpress.Data.ColumnSortOrder.Descending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colDatum, DevExpress.Data.ColumnSortOrder.Descending)});
            this.gv_root.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gv_pze_aze_RowCellStyle);
            this.gv_root.DoubleClick += new System.EventHandler(this.gv_root_DoubleClick);
            // 
            // colKalenderwoche
            // 
            this.colKalenderwoche.Caption = "Jahr";
            this.colKalenderwoche.FieldName = "KalenderwocheAnzeige";
            this.colKalenderwoche.Name = "colKalenderwoche";
            this.colKalenderwoche.Visible = true;
            this.colKalenderwoche.VisibleIndex = 7;
            // 
            // colDatum
            // 
            this.colDatum.FieldName = "Datum";
            this.colDatum.Name = "colDatum";
            this.colDatum.Visible = true;
            this.colDatum.VisibleIndex = 0;
            // 
            // colStartZeit
            // 
            this.colStartZeit.Caption = "Start (gewertet)";
            this.colStartZeit.DisplayFormat.FormatString = "t";
            this.colStartZeit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colStartZeit.FieldName = "StartZeit";
            this.colStartZeit.Name = "colStartZeit";
            this.colStartZeit.Visible = true;
            this.colStartZeit.VisibleIndex = 1;
            // 
            // colEndZeit
            // 
            this.colEndZeit.Caption = "Ende (gewertet)";
            this.colEndZeit.DisplayFormat.FormatString = "t";
            this.colEndZeit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colEndZeit.FieldName = "EndZeit";
            this.colEndZeit.Name = "colEndZeit";
            this.colEndZeit.Visible = true;
            this.colEndZeit.VisibleIndex = 2;
            // 
            // colIstzeit
            // 
            this.colIstzeit.Caption = "Istzeit";
            this.colIstzeit.FieldName = "Istzeit";
            this.colIstzeit.Name = "colIstzeit";
            this.colIstzeit.Visible = true;
            this.colIstzeit.VisibleIndex = 3;
            // 
            // colSumAze
            // 
            this.colSumAze.Caption = "Summe AZE";
            this.colSumAze.FieldName = "SumAze";
            this.colSumAze.Name = "colSumAze";
            this.colSumAze.Visible = true;
            this.colSumAze.VisibleIndex = 5;
            // 
            // colSumPze
            // 
            this.colSumPze.Caption = "Summe PZE";
            this.colSumPze.FieldName = "SumPze";
            this.colSumPze.Name = "colSumPze";
            this.colSumPze.Visible = true;
            this.colSumPze.VisibleIndex = 4;
            // 
            // colVerteilt
            // 
            this.colVerteilt.Caption = "PZE auf AZE verteilt";
            this.colVerteilt.DisplayFormat.FormatString = "{0} %";
            this.colVerteilt.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colVerteilt.FieldName = "Verteilt";
            this.colVerteilt.Name = "colVerteilt";
            this.colVerteilt.Visible = true;
            this.colVerteilt.VisibleIndex = 6;
            // 
            // bm_aze
            // 
            this.bm_aze.DockControls.Add(this.barDockControlTop);
            this.bm_aze.DockControls.Add(this.barDockControlBottom);
            this.bm_aze.DockControls.Add(this.barDockControlLeft);
            this.bm_aze.DockControls.Add(this.barDockControlRight);
            this.bm_aze.Form = this;
            this.bm_aze.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.bhi_root_add,
            this.bbi_root_pze_add,
            this.bbi_root_aze_add,
            this.bhi_data,
            this.bbi_data_refresh,
            this.bhi_personalzeit,
            this.bbi_pze_add,
            this.bbi_pze_edit,
            this.bbi_pze_delete,
            this.barButtonItem4,
            this.bhi_auftragszeit,
            this.bbi_aze_add,
            this.bbi_aze_edit,
            this.bbi_aze_delete});
            this.bm_aze.MaxItemId = 26;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.bm_aze;
            this.barDockControlTop.Size = new System.Drawing.Size(858, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 456);
            this.barDockControlBottom.Manager = this.bm_aze;
            this.barDockControlBottom.Size = new System.Drawing.Size(858, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.bm_aze;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 456);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(858, 0);
            this.barDockControlRight.Manager = this.bm_aze;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 456);
            // 
            // bhi_root_add
            // 
            this.bhi_root_add.Caption = "Hinzufügen";
            this.bhi_root_add.Id = 11;
            this.bhi_root_add.Name = "bhi_root_add";
            // 
            // bbi_root_pze_add
            // 
            this.bbi_root_pze_add.Caption = "Personalzeit";
            this.bbi_root_pze_add.Id = 12;
            this.bbi_root_pze_add.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbi_root_pze_add.ImageOptions.SvgImage")));
            this.bbi_root_pze_add.Name = "bbi_root_pze_add";
            this.bbi_root_pze_add.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.bbi_root_pze_add.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbi_root_pze_add_ItemClick);
            // 
            // bbi_root_aze_add
            // 
            this.bbi_root_aze_add.Caption = "Auftragszeit";
            this.bbi_root_aze_add.Id = 13;
            this.bbi_root_aze_add.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbi_root_aze_add.ImageOptions.SvgImage")));
            this.bbi_root_aze_add.Name = "bbi_root_aze_add";
            this.bbi_root_aze_add.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbi_root_aze_add_ItemClick);
            // 
            // bhi_data
            // 
            this.bhi_data.Caption = "Daten";
            this.bhi_data.Id = 14;
            this.bhi_data.Name = "bhi_data";
            // 
            // bbi_data_refresh
            // 
            this.bbi_data_refresh.Caption = "Aktualisieren";
            this.bbi_data_refresh.Id = 15;
            this.bbi_data_refresh.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbi_data_refresh.ImageOptions.SvgImage")));
            this.bbi_data_refresh.Name = "bbi_data_refresh";
            this.bbi_data_refresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbi_data_refresh_ItemClick);
            // 
            // bhi_personalzeit
            // 
            this.bhi_personalzeit.Caption = "Personalzeit";
            this.bhi_personalzeit.Id = 16;
            this.bhi_personalzeit.Name = "bhi_personalzeit";
            // 
            // bbi_pze_add
            // 
            this.bbi_pze_add.Caption = "Hinzufügen";
            this.bbi_pze_add.Id = 17;
            this.bbi_pze_add.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbi_pze_add.ImageOptions.SvgImage")));
            this.bbi_pze_add.Name = "bbi_pze_add";
            this.bbi_pze_add.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbi_pze_add_ItemClick);
            // 
            // bbi_pze_edit
            // 
            this.bbi_pze_edit.Caption = "Bearbeiten";
            this.bbi_pze_edit.Id = 18;
            this.bbi_pze_edit.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbi_pze_edit.ImageOptions.SvgImage")));
            this.bbi_pze_edit.Name = "bbi_pze_edit";
            this.bbi_pze_edit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbi_pze_edit_ItemClick);
            // 
            // bbi_pze_delete
            // 
            this.bbi_pze_delete.Caption = "Löschen";
            this.bbi_pze_delete.Id = 19;
            this.bbi_pze_delete.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbi_pze_delete.ImageOptions.SvgImage")));
            this.bbi_pze_delete.Name = "bbi_pze_delete";
            this.bbi_pze_delete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbi_pze_delete_ItemClick);
            // 
            // barButtonItem4
            // 
            this.barButtonItem4.Caption = "Aktualisieren";
            this.barButtonItem4.Id = 21;
            this.barButtonItem4.Name = "barButtonItem4";
            // 
            // bhi_auftragszeit
            // 
            this.bhi_auftragszeit.Caption = "Auftragszeit";
            this.bhi_auftragszeit.Id = 22;
            this.bhi_auftragszeit.Name = "bhi_auftragszeit";
            // 
            // bbi_aze_add
            // 
            this.bbi_aze_add.Caption = "Hinzufügen";
            this.bbi_aze_add.Id = 23;
            this.bbi_aze_add.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbi_aze_add.ImageOptions.SvgImage")));
            this.bbi_aze_add.Name = "bbi_aze_add";
            this.bbi_aze_add.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbi_aze_add_ItemClick);
            // 
            // bbi_aze_edit
            // 
            this.bbi_aze_edit.Caption = "Bearbeiten";
            this.bbi_aze_edit.Id = 24;
            this.bbi_aze_edit.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbi_aze_edit.ImageOptions.SvgImage")));
            this.bbi_aze_edit.Name = "bbi_aze_edit";
            this.bbi_aze_edit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbi_aze_edit_ItemClick);
            // 
            // bbi_aze_delete
            // 
            this.bbi_aze_delete.Caption = "Löschen";
            this.bbi_aze_delete.Id = 25;
            this.bbi_aze_delete.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbi_aze_delete.ImageOptions.SvgImage")));
            this.bbi_aze_delete.Name = "bbi_aze_delete";
            this.bbi_aze_delete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbi_aze_delete_ItemClick);
            // 
            // lc_main
            // 
            this.lc_main.AllowCustomization = false;
            this.lc_main.Controls.Add(this.lb_schnellerfassung);
            this.lc_main.Controls.Add(this.sb_pze_delete);
            this.lc_main.Controls.Add(this.sb_pze_edit);
            this.lc_main.Controls.Add(this.sb_aze_schnell);
            this.lc_main.Controls.Add(this.sb_data_refresh);
            this.lc_main.Controls.Add(this.lb_data);
            this.lc_main.Controls.Add(this.sb_aze_delete);
            this.lc_main.Controls.Add(this.sb_aze_edit);
            this.lc_main.Controls.Add(this.sb_aze_add);
            this.lc_main.Controls.Add(this.lb_aze);
            this.lc_main.Controls.Add(this.sb_pze_add);
            this.lc_main.Controls.Add(this.lb_pze);
            this.lc_main.Controls.Add(this.gc_root);
            this.lc_main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lc_main.Location = new System.Drawing.Point(0, 0);
            this.lc_main.Name = "lc_main";
            this.lc_main.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(283, 334, 650, 400);
            this.lc_main.Root = this.Root;
            this.lc_main.Size = new System.Drawing.Size(858, 456);
            this.lc_main.TabIndex = 5;
            this.lc_main.Text = "layoutControl1";
            // 
            // lb_schnellerfassung
            // 
            this.lb_schnellerfassung.Location = new System.Drawing.Point(322, 42);
            this.lb_schnellerfassung.Name = "lb_schnellerfassung";
            this.lb_schnellerfassung.Size = new System.Drawing.Size(116, 16);
            this.lb_schnellerfassung.TabIndex = 16;
            this.lb_schnellerfassung.Text = "Aufträge";
            this.lb_schnellerfassung.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // sb_pze_delete
            // 
            this.sb_pze_delete.Enabled = false;
            this.sb_pze_delete.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.sb_pze_delete.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("sb_pze_delete.ImageOptions.SvgImage")));
            this.sb_pze_delete.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.sb_pze_delete.Location = new System.Drawing.Point(100, 10);
            this.sb_pze_delete.Name = "sb_pze_delete";
            this.sb_pze_delete.Size = new System.Drawing.Size(30, 30);
            this.sb_pze_delete.StyleController = this.lc_main;
            this.sb_pze_delete.TabIndex = 15;
            this.sb_pze_delete.Click += new System.EventHandler(this.sb_pze_delete_Click);
            // 
            // sb_pze_edit
            // 
            this.sb_pze_edit.Enabled = false;
            this.sb_pze_edit.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.sb_pze_edit.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("sb_pze_edit.ImageOptions.SvgImage")));
            this.sb_pze_edit.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.sb_pze_edit.Location = new System.Drawing.Point(60, 10);
            this.sb_pze_edit.Name = "sb_pze_edit";
            this.sb_pze_edit.Size = new System.Drawing.Size(30, 30);
            this.sb_pze_edit.StyleController = this.lc_main;
            this.sb_pze_edit.TabIndex = 14;
            this.sb_pze_edit.Click += new System.EventHandler(this.sb_pze_edit_Click);
            // 
            // sb_aze_schnell
            // 
            this.sb_aze_schnell.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.sb_aze_schnell.Location = new System.Drawing.Point(320, 10);
            this.sb_aze_schnell.Name = "sb_aze_schnell";
            this.sb_aze_schnell.Padding = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.sb_aze_schnell.Size = new System.Drawing.Size(120, 30);
            this.sb_aze_schnell.StyleController = this.lc_main;
            this.sb_aze_schnell.TabIndex = 13;
            this.sb_aze_schnell.Text = "Schnellerfassung";
            this.sb_aze_schnell.Click += new System.EventHandler(this.sb_aze_schnell_Click);
            // 
            // sb_data_refresh
            // 
            this.sb_data_refresh.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("sb_data_refresh.ImageOptions.SvgImage")));
            this.sb_data_refresh.ImageOptions.SvgImageSize = new System.Drawing.Size(22, 22);
            this.sb_data_refresh.Location = new System.Drawing.Point(738, 10);
            this.sb_data_refresh.Name = "sb_data_refresh";
            this.sb_data_refresh.Padding = new System.Windows.Forms.Padding(0, 4, 0, 4);
            this.sb_data_refresh.Size = new System.Drawing.Size(100, 30);
            this.sb_data_refresh.StyleController = this.lc_main;
            this.sb_data_refresh.TabIndex = 12;
            this.sb_data_refresh.Text = "Aktualisieren";
            this.sb_data_refresh.Click += new System.EventHandler(this.sb_data_refresh_Click);
            // 
            // lb_data
            // 
            this.lb_data.Location = new System.Drawing.Point(738, 40);
            this.lb_data.Name = "lb_data";
            this.lb_data.Size = new System.Drawing.Size(100, 20);
            this.lb_data.TabIndex = 11;
            this.lb_data.Text = "Daten";
            this.lb_data.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // sb_aze_delete
            // 
            this.sb_aze_delete.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.sb_aze_delete.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("sb_aze_delete.ImageOptions.SvgImage")));
            this.sb_aze_delete.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.sb_aze_delete.Location = new System.Drawing.Point(250, 10);
            this.sb_aze_delete.Name = "sb_aze_delete";
            this.sb_aze_delete.Size = new System.Drawing.Size(30, 30);
            this.sb_aze_delete.StyleController = this.lc_main;
            this.sb_aze_delete.TabIndex = 10;
            this.sb_aze_delete.Click += new System.EventHandler(this.sb_aze_delete_Click);
            // 
            // sb_aze_edit
            // 
            this.sb_aze_edit.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.sb_aze_edit.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("sb_aze_edit.ImageOptions.SvgImage")));
            this.sb_aze_edit.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.sb_aze_edit.Location = new System.Drawing.Point(210, 10);
            this.sb_aze_edit.Name = "sb_aze_edit";
            this.sb_aze_edit.Size = new System.Drawing.Size(30, 30);
            this.sb_aze_edit.StyleController = this.lc_main;
            this.sb_aze_edit.TabIndex = 9;
            this.sb_aze_edit.Click += new System.EventHandler(this.sb_aze_edit_Click);
            // 
            // sb_aze_add
            // 
            this.sb_aze_add.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.sb_aze_add.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("sb_aze_add.ImageOptions.SvgImage")));
            this.sb_aze_add.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.sb_aze_add.Location = new System.Drawing.Point(170, 10);
            this.sb_aze_add.Name = "sb_aze_add";
            this.sb_aze_add.Size = new System.Drawing.Size(30, 30);
            this.sb_aze_add.StyleController = this.lc_main;
            this.sb_aze_add.TabIndex = 8;
            this.sb_aze_add.Click += new System.EventHandler(this.sb_aze_add_Click);
            // 
            // lb_aze
            // 
            this.lb_aze.Location = new System.Drawing.Point(170, 40);
            this.lb_aze.Name = "lb_aze";
            this.lb_aze.Size = new System.Drawing.Size(110, 20);
            this.lb_aze.TabIndex = 7;
            this.lb_aze.Text = "Auftragszeit";
            this.lb_aze.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // sb_pze_add
            // 
            this.sb_pze_add.Enabled = false;
            this.sb_pze_add.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.sb_pze_add.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("sb_pze_add.ImageOptions.SvgImage")));
            this.sb_pze_add.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.sb_pze_add.Location = new System.Drawing.Point(20, 10);
            this.sb_pze_add.Name = "sb_pze_add";
            this.sb_pze_add.Size = new System.Drawing.Size(30, 30);
            this.sb_pze_add.StyleController = this.lc_main;
            this.sb_pze_add.TabIndex = 6;
            this.sb_pze_add.Click += new System.EventHandler(this.sb_pze_add_Click);
            // 
            // lb_pze
            // 
            this.lb_pze.Location = new System.Drawing.Point(20, 40);
            this.lb_pze.Name = "lb_pze";
            this.lb_pze.Size = new System.Drawing.Size(110, 20);
            this.lb_pze.TabIndex = 5;
            this.lb_pze.Text = "Personalzeit";
            this.lb_pze.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lci_gc_pze_aze,
            this.emptySpaceItem3,
            this.lci_lb_pze,
            this.lci_sb_pze_add,
            this.lci_lb_aze,
            this.lci_lb_data,
            this.emptySpaceItem6,
            this.emptySpaceItem2,
            this.emptySpaceItem10,
            this.lci_sb_aze_add,
            this.lci_sb_aze_edit,
            this.lci_sb_aze_delete,
            this.lci_sb_data_refresh,
            this.emptySpaceItem7,
            this.emptySpaceItem8,
            this.emptySpaceItem9,
            this.emptySpaceItem11,
            this.lci_sb_pze_edit,
            this.lci_sb_pze_delete,
            this.emptySpaceItem12,
            this.emptySpaceItem13,
            this.lci_lb_schnellerfassung,
            this.lci_sb_aze_schnell,
            this.emptySpaceItem4});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Root.Size = new System.Drawing.Size(858, 456);
            this.Root.TextVisible = false;
            // 
            // lci_gc_pze_aze
            // 
            this.lci_gc_pze_aze.Control = this.gc_root;
            this.lci_gc_pze_aze.Location = new System.Drawing.Point(0, 72);
            this.lci_gc_pze_aze.Name = "lci_gc_pze_aze";
            this.lci_gc_pze_aze.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lci_gc_pze_aze.Size = new System.Drawing.Size(858, 384);
            this.lci_gc_pze_aze.TextSize = new System.Drawing.Size(0, 0);
            this.lci_gc_pze_aze.TextVisible = false;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 10);
            this.emptySpaceItem3.MaxSize = new System.Drawing.Size(20, 50);
            this.emptySpaceItem3.MinSize = new System.Drawing.Size(20, 50);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(20, 50);
            this.emptySpaceItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lci_lb_pze
            // 
            this.lci_lb_pze.Control = this.lb_pze;
            this.lci_lb_pze.Location = new System.Drawing.Point(20, 40);
            this.lci_lb_pze.Name = "lci_lb_pze";
            this.lci_lb_pze.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lci_lb_pze.Size = new System.Drawing.Size(110, 20);
            this.lci_lb_pze.TextSize = new System.Drawing.Size(0, 0);
            this.lci_lb_pze.TextVisible = false;
            // 
            // lci_sb_pze_add
            // 
            this.lci_sb_pze_add.Control = this.sb_pze_add;
            this.lci_sb_pze_add.Location = new System.Drawing.Point(20, 10);
            this.lci_sb_pze_add.MaxSize = new System.Drawing.Size(30, 30);
            this.lci_sb_pze_add.MinSize = new System.Drawing.Size(30, 30);
            this.lci_sb_pze_add.Name = "lci_sb_pze_add";
            this.lci_sb_pze_add.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lci_sb_pze_add.Size = new System.Drawing.Size(30, 30);
            this.lci_sb_pze_add.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lci_sb_pze_add.TextSize = new System.Drawing.Size(0, 0);
            this.lci_sb_pze_add.TextVisible = false;
            // 
            // lci_lb_aze
            // 
            this.lci_lb_aze.Control = this.lb_aze;
            this.lci_lb_aze.Location = new System.Drawing.Point(170, 40);
            this.lci_lb_aze.Name = "lci_lb_aze";
            this.lci_lb_aze.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lci_lb_aze.Size = new System.Drawing.Size(110, 20);
            this.lci_lb_aze.TextSize = new System.Drawing.Size(0, 0);
            this.lci_lb_aze.TextVisible = false;
            // 
            // lci_lb_data
            // 
            this.lci_lb_data.Control = this.lb_data;
            this.lci_lb_data.Location = new System.Drawing.Point(738, 40);
            this.lci_lb_data.Name = "lci_lb_data";
            this.lci_lb_data.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lci_lb_data.Size = new System.Drawing.Size(100, 20);
            this.lci_lb_data.TextSize = new System.Drawing.Size(0, 0);
            this.lci_lb_data.TextVisible = false;
            // 
            // emptySpaceItem6
            // 
            this.emptySpaceItem6.AllowHotTrack = false;
            this.emptySpaceItem6.Location = new System.Drawing.Point(838, 10);
            this.emptySpaceItem6.MaxSize = new System.Drawing.Size(20, 0);
            this.emptySpaceItem6.MinSize = new System.Drawing.Size(20, 10);
            this.emptySpaceItem6.Name = "emptySpaceItem6";
            this.emptySpaceItem6.Size = new System.Drawing.Size(20, 50);
            this.emptySpaceItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem6.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 60);
            this.emptySpaceItem2.MaxSize = new System.Drawing.Size(0, 12);
            this.emptySpaceItem2.MinSize = new System.Drawing.Size(10, 12);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(858, 12);
            this.emptySpaceItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem10
            // 
            this.emptySpaceItem10.AllowHotTrack = false;
            this.emptySpaceItem10.Location = new System.Drawing.Point(130, 10);
            this.emptySpaceItem10.MaxSize = new System.Drawing.Size(40, 0);
            this.emptySpaceItem10.MinSize = new System.Drawing.Size(40, 10);
            this.emptySpaceItem10.Name = "emptySpaceItem10";
            this.emptySpaceItem10.Size = new System.Drawing.Size(40, 50);
            this.emptySpaceItem10.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem10.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lci_sb_aze_add
            // 
            this.lci_sb_aze_add.Control = this.sb_aze_add;
            this.lci_sb_aze_add.Location = new System.Drawing.Point(170, 10);
            this.lci_sb_aze_add.MaxSize = new System.Drawing.Size(30, 30);
            this.lci_sb_aze_add.MinSize = new System.Drawing.Size(30, 30);
            this.lci_sb_aze_add.Name = "lci_sb_aze_add";
            this.lci_sb_aze_add.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lci_sb_aze_add.Size = new System.Drawing.Size(30, 30);
            this.lci_sb_aze_add.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lci_sb_aze_add.TextSize = new System.Drawing.Size(0, 0);
            this.lci_sb_aze_add.TextVisible = false;
            // 
            // lci_sb_aze_edit
            // 
            this.lci_sb_aze_edit.Control = this.sb_aze_edit;
            this.lci_sb_aze_edit.Location = new System.Drawing.Point(210, 10);
            this.lci_sb_aze_edit.MaxSize = new System.Drawing.Size(30, 30);
            this.lci_sb_aze_edit.MinSize = new System.Drawing.Size(30, 30);
            this.lci_sb_aze_edit.Name = "lci_sb_aze_edit";
            this.lci_sb_aze_edit.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lci_sb_aze_edit.Size = new System.Drawing.Size(30, 30);
            this.lci_sb_aze_edit.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lci_sb_aze_edit.TextSize = new System.Drawing.Size(0, 0);
            this.lci_sb_aze_edit.TextVisible = false;
            // 
            // lci_sb_aze_delete
            // 
            this.lci_sb_aze_delete.Control = this.sb_aze_delete;
            this.lci_sb_aze_delete.Location = new System.Drawing.Point(250, 10);
            this.lci_sb_aze_delete.MaxSize = new System.Drawing.Size(30, 30);
            this.lci_sb_aze_delete.MinSize = new System.Drawing.Size(30, 30);
            this.lci_sb_aze_delete.Name = "lci_sb_aze_delete";
            this.lci_sb_aze_delete.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lci_sb_aze_delete.Size = new System.Drawing.Size(30, 30);
            this.lci_sb_aze_delete.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lci_sb_aze_delete.TextSize = new System.Drawing.Size(0, 0);
            this.lci_sb_aze_delete.TextVisible = false;
            // 
            // lci_sb_data_refresh
            // 
            this.lci_sb_data_refresh.Control = this.sb_data_refresh;
            this.lci_sb_data_refresh.Location = new System.Drawing.Point(738, 10);
            this.lci_sb_data_refresh.MaxSize = new System.Drawing.Size(100, 30);
            this.lci_sb_data_refresh.MinSize = new System.Drawing.Size(100, 30);
            this.lci_sb_data_refresh.Name = "lci_sb_data_refresh";
            this.lci_sb_data_refresh.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lci_sb_data_refresh.Size = new System.Drawing.Size(100, 30);
            this.lci_sb_data_refresh.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lci_sb_data_refresh.TextSize = new System.Drawing.Size(0, 0);
            this.lci_sb_data_refresh.TextVisible = false;
            // 
            // emptySpaceItem7
            // 
            this.emptySpaceItem7.AllowHotTrack = false;
            this.emptySpaceItem7.Location = new System.Drawing.Point(200, 10);
            this.emptySpaceItem7.MaxSize = new System.Drawing.Size(10, 0);
            this.emptySpaceItem7.MinSize = new System.Drawing.Size(10, 10);
            this.emptySpaceItem7.Name = "emptySpaceItem7";
            this.emptySpaceItem7.Size = new System.Drawing.Size(10, 30);
            this.emptySpaceItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem7.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem8
            // 
            this.emptySpaceItem8.AllowHotTrack = false;
            this.emptySpaceItem8.Location = new System.Drawing.Point(240, 10);
            this.emptySpaceItem8.MaxSize = new System.Drawing.Size(10, 0);
            this.emptySpaceItem8.MinSize = new System.Drawing.Size(10, 10);
            this.emptySpaceItem8.Name = "emptySpaceItem8";
            this.emptySpaceItem8.Size = new System.Drawing.Size(10, 30);
            this.emptySpaceItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem8.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem9
            // 
            this.emptySpaceItem9.AllowHotTrack = false;
            this.emptySpaceItem9.Location = new System.Drawing.Point(0, 0);
            this.emptySpaceItem9.MaxSize = new System.Drawing.Size(0, 10);
            this.emptySpaceItem9.MinSize = new System.Drawing.Size(10, 10);
            this.emptySpaceItem9.Name = "emptySpaceItem9";
            this.emptySpaceItem9.Size = new System.Drawing.Size(858, 10);
            this.emptySpaceItem9.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem9.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem11
            // 
            this.emptySpaceItem11.AllowHotTrack = false;
            this.emptySpaceItem11.Location = new System.Drawing.Point(50, 10);
            this.emptySpaceItem11.MaxSize = new System.Drawing.Size(10, 0);
            this.emptySpaceItem11.MinSize = new System.Drawing.Size(10, 10);
            this.emptySpaceItem11.Name = "emptySpaceItem11";
            this.emptySpaceItem11.Size = new System.Drawing.Size(10, 30);
            this.emptySpaceItem11.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem11.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lci_sb_pze_edit
            // 
            this.lci_sb_pze_edit.Control = this.sb_pze_edit;
            this.lci_sb_pze_edit.Location = new System.Drawing.Point(60, 10);
            this.lci_sb_pze_edit.MaxSize = new System.Drawing.Size(30, 30);
            this.lci_sb_pze_edit.MinSize = new System.Drawing.Size(30, 30);
            this.lci_sb_pze_edit.Name = "lci_sb_pze_edit";
            this.lci_sb_pze_edit.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lci_sb_pze_edit.Size = new System.Drawing.Size(30, 30);
            this.lci_sb_pze_edit.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lci_sb_pze_edit.TextSize = new System.Drawing.Size(0, 0);
            this.lci_sb_pze_edit.TextVisible = false;
            // 
            // lci_sb_pze_delete
            // 
            this.lci_sb_pze_delete.Control = this.sb_pze_delete;
            this.lci_sb_pze_delete.Location = new System.Drawing.Point(100, 10);
            this.lci_sb_pze_delete.MaxSize = new System.Drawing.Size(30, 30);
            this.lci_sb_pze_delete.MinSize = new System.Drawing.Size(30, 30);
            this.lci_sb_pze_delete.Name = "lci_sb_pze_delete";
            this.lci_sb_pze_delete.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lci_sb_pze_delete.Size = new System.Drawing.Size(30, 30);
            this.lci_sb_pze_delete.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lci_sb_pze_delete.TextSize = new System.Drawing.Size(0, 0);
            this.lci_sb_pze_delete.TextVisible = false;
            // 
            // emptySpaceItem12
            // 
            this.emptySpaceItem12.AllowHotTrack = false;
            this.emptySpaceItem12.Location = new System.Drawing.Point(90, 10);
            this.emptySpaceItem12.MaxSize = new System.Drawing.Size(10, 0);
            this.emptySpaceItem12.MinSize = new System.Drawing.Size(10, 10);
            this.emptySpaceItem12.Name = "emptySpaceItem12";
            this.emptySpaceItem12.Size = new System.Drawing.Size(10, 30);
            this.emptySpaceItem12.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem12.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem13
            // 
            this.emptySpaceItem13.AllowHotTrack = false;
            this.emptySpaceItem13.Location = new System.Drawing.Point(280, 10);
            this.emptySpaceItem13.MaxSize = new System.Drawing.Size(40, 0);
            this.emptySpaceItem13.MinSize = new System.Drawing.Size(40, 10);
            this.emptySpaceItem13.Name = "emptySpaceItem13";
            this.emptySpaceItem13.Size = new System.Drawing.Size(40, 50);
            this.emptySpaceItem13.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem13.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lci_lb_schnellerfassung
            // 
            this.lci_lb_schnellerfassung.Control = this.lb_schnellerfassung;
            this.lci_lb_schnellerfassung.Location = new System.Drawing.Point(320, 40);
            this.lci_lb_schnellerfassung.MaxSize = new System.Drawing.Size(0, 20);
            this.lci_lb_schnellerfassung.MinSize = new System.Drawing.Size(24, 20);
            this.lci_lb_schnellerfassung.Name = "lci_lb_schnellerfassung";
            this.lci_lb_schnellerfassung.Size = new System.Drawing.Size(120, 20);
            this.lci_lb_schnellerfassung.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lci_lb_schnellerfassung.TextSize = new System.Drawing.Size(0, 0);
            this.lci_lb_schnellerfassung.TextVisible = false;
            // 
            // lci_sb_aze_schnell
            // 
            this.lci_sb_aze_schnell.Control = this.sb_aze_schnell;
            this.lci_sb_aze_schnell.Location = new System.Drawing.Point(320, 10);
            this.lci_sb_aze_schnell.MaxSize = new System.Drawing.Size(120, 30);
            this.lci_sb_aze_schnell.MinSize = new System.Drawing.Size(120, 30);
            this.lci_sb_aze_schnell.Name = "lci_sb_aze_schnell";
            this.lci_sb_aze_schnell.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lci_sb_aze_schnell.Size = new System.Drawing.Size(120, 30);
            this.lci_sb_aze_schnell.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lci_sb_aze_schnell.TextSize = new System.Drawing.Size(0, 0);
            this.lci_sb_aze_schnell.TextVisible = false;
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.Location = new System.Drawing.Point(440, 10);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(298, 50);
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(0, 0);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // pup_root
            // 
            this.pup_root.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bhi_root_add),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbi_root_pze_add),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbi_root_aze_add),
            new DevExpress.XtraBars.LinkPersistInfo(this.bhi_data),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbi_data_refresh)});
            this.pup_root.Manager = this.bm_aze;
            this.pup_root.Name = "pup_root";
            // 
            // pup_pze
            // 
            this.pup_pze.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bhi_personalzeit),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbi_pze_add),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbi_pze_edit),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbi_pze_delete),
            new DevExpress.XtraBars.LinkPersistInfo(this.bhi_data),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbi_data_refresh)});
            this.pup_pze.Manager = this.bm_aze;
            this.pup_pze.Name = "pup_pze";
            // 
            // pup_aze
            // 
            this.pup_aze.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bhi_auftragszeit),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbi_aze_add),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbi_aze_edit),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbi_aze_delete),
            new DevExpress.XtraBars.LinkPersistInfo(this.bhi_data),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbi_data_refresh)});
            this.pup_aze.Manager = this.bm_aze;
            this.pup_aze.Name = "pup_aze";
            // 
            // Uc_Zeiten
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lc_main);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "Uc_Zeiten";
            this.Size = new System.Drawing.Size(858, 456);
            ((System.ComponentModel.ISupportInitialize)(this.gv_pze)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_aze)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_unterbrechung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_fehlzeits)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pzeAzeBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bm_aze)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.behaviorManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lc_main)).EndInit();
            this.lc_main.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_gc_pze_aze)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_lb_pze)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_sb_pze_add)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_lb_aze)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_lb_data)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_sb_aze_add)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_sb_aze_edit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_sb_aze_delete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_sb_data_refresh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_sb_pze_edit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_sb_pze_delete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_lb_schnellerfassung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_sb_aze_schnell)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pup_root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pup_pze)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pup_aze)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraBars.BarManager bm_aze;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.Utils.Behaviors.BehaviorManager behaviorManager1;
        private System.Windows.Forms.BindingSource pzeAzeBindingSource;
        private DevExpress.XtraLayout.LayoutControl lc_main;
        private DevExpress.XtraGrid.GridControl gc_root;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_aze;
        private DevExpress.XtraGrid.Columns.GridColumn colStartAZE;
        private DevExpress.XtraGrid.Columns.GridColumn colAuftragsnummer;
        private DevExpress.XtraGrid.Columns.GridColumn colAuftrag;
        private DevExpress.XtraGrid.Columns.GridColumn colDauer;
        private DevExpress.XtraGrid.Columns.GridColumn colEndeAze;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_pze;
        private DevExpress.XtraGrid.Columns.GridColumn colStart;
        private DevExpress.XtraGrid.Columns.GridColumn colEnde;
        private DevExpress.XtraGrid.Columns.GridColumn colGewertetDauer;
        private DevExpress.XtraGrid.Columns.GridColumn colBemerkung;
        private DevExpress.XtraGrid.Columns.GridColumn colMitarbeiterPersonalnummer;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_root;
        private DevExpress.XtraGrid.Columns.GridColumn colDatum;
        private DevExpress.XtraGrid.Columns.GridColumn colStartZeit;
        private DevExpress.XtraGrid.Columns.GridColumn colEndZeit;
        private DevExpress.XtraGrid.Columns.GridColumn colSumAze;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem lci_gc_pze_aze;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private System.Windows.Forms.Label lb_pze;
        private DevExpress.XtraLayout.LayoutControlItem lci_lb_pze;
        private DevExpress.XtraEditors.SimpleButton sb_pze_add;
        private DevExpress.XtraLayout.LayoutControlItem lci_sb_pze_add;
        private System.Windows.Forms.Label lb_aze;
        private DevExpress.XtraLayout.LayoutControlItem lci_lb_aze;
        private DevExpress.XtraEditors.SimpleButton sb_aze_add;
        private DevExpress.XtraLayout.LayoutControlItem lci_sb_aze_add;
        private DevExpress.XtraEditors.SimpleButton sb_aze_edit;
        private DevExpress.XtraLayout.LayoutControlItem lci_sb_aze_edit;
        private DevExpress.XtraEditors.SimpleButton sb_aze_delete;
        private DevExpress.XtraLayout.LayoutControlItem lci_sb_aze_delete;
        private System.Windows.Forms.Label lb_data;
        private DevExpress.XtraLayout.LayoutControlItem lci_lb_data;
        private DevExpress.XtraEditors.SimpleButton sb_data_refresh;
        private DevExpress.XtraLayout.LayoutControlItem lci_sb_data_refresh;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.SimpleButton sb_aze_schnell;
        private DevExpress.XtraLayout.LayoutControlItem lci_sb_aze_schnell;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem10;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem8;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem9;
        private DevExpress.XtraGrid.Columns.GridColumn colBuchungsgrund;
        private DevExpress.XtraGrid.Columns.GridColumn colSumPze;
        private DevExpress.XtraGrid.Columns.GridColumn colVerteilt;
        private DevExpress.XtraEditors.SimpleButton sb_pze_delete;
        private DevExpress.XtraEditors.SimpleButton sb_pze_edit;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem11;
        private DevExpress.XtraLayout.LayoutControlItem lci_sb_pze_edit;
        private DevExpress.XtraLayout.LayoutControlItem lci_sb_pze_delete;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem12;
        private DevExpress.XtraBars.BarHeaderItem bhi_root_add;
        private DevExpress.XtraBars.BarButtonItem bbi_root_pze_add;
        private DevExpress.XtraBars.BarButtonItem bbi_root_aze_add;
        private DevExpress.XtraBars.PopupMenu pup_root;
        private DevExpress.XtraBars.BarHeaderItem bhi_data;
        private DevExpress.XtraBars.BarButtonItem bbi_data_refresh;
        private DevExpress.XtraBars.PopupMenu pup_pze;
        private DevExpress.XtraBars.PopupMenu pup_aze;
        private DevExpress.XtraBars.BarHeaderItem bhi_personalzeit;
        private DevExpress.XtraBars.BarButtonItem bbi_pze_add;
        private DevExpress.XtraBars.BarButtonItem bbi_pze_edit;
        private DevExpress.XtraBars.BarButtonItem bbi_pze_delete;
        private DevExpress.XtraBars.BarButtonItem barButtonItem4;
        private DevExpress.XtraBars.BarHeaderItem bhi_auftragszeit;
        private DevExpress.XtraBars.BarButtonItem bbi_aze_add;
        private DevExpress.XtraBars.BarButtonItem bbi_aze_edit;
        private DevExpress.XtraBars.BarButtonItem bbi_aze_delete;
        private System.Windows.Forms.Label lb_schnellerfassung;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem13;
        private DevExpress.XtraLayout.LayoutControlItem lci_lb_schnellerfassung;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraGrid.Columns.GridColumn colIstzeit;
        private DevExpress.XtraGrid.Columns.GridColumn colKalenderwoche;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_unterbrechung;
        private DevExpress.XtraGrid.Columns.GridColumn gcol_bezeichnung;
        private DevExpress.XtraGrid.Columns.GridColumn gcol_datum;
        private DevExpress.XtraGrid.Columns.GridColumn gcol_dauer;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_fehlzeits;
        private DevExpress.XtraGrid.Columns.GridColumn gc_name;
        private DevExpress.XtraGrid.Columns.GridColumn gc_Beschreibung;
    }
}
