namespace AlnoNix.Core.Views
{
    partial class Uc_Schnellerfassung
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Uc_Schnellerfassung));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            this.lc_main = new DevExpress.XtraLayout.LayoutControl();
            this.te_bemerk = new DevExpress.XtraEditors.TextEdit();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.bhi_auftrag = new DevExpress.XtraBars.BarHeaderItem();
            this.bbi_auftrag_add = new DevExpress.XtraBars.BarButtonItem();
            this.bbi_auftrag_remove = new DevExpress.XtraBars.BarButtonItem();
            this.bbi_favourite = new DevExpress.XtraBars.BarButtonItem();
            this.bbi_aze_fromauftrag = new DevExpress.XtraBars.BarButtonItem();
            this.bhi_auftragszeit = new DevExpress.XtraBars.BarHeaderItem();
            this.bbi_aze_delete = new DevExpress.XtraBars.BarButtonItem();
            this.bbi_autofill = new DevExpress.XtraBars.BarButtonItem();
            this.lb_autofill = new DevExpress.XtraEditors.LabelControl();
            this.sb_tag_forward = new DevExpress.XtraEditors.SimpleButton();
            this.sb_tag_back = new DevExpress.XtraEditors.SimpleButton();
            this.de_tag = new DevExpress.XtraEditors.DateEdit();
            this.sb_save = new DevExpress.XtraEditors.SimpleButton();
            this.sb_cancel = new DevExpress.XtraEditors.SimpleButton();
            this.sp_dauer = new DevExpress.XtraEditors.SpinEdit();
            this.sp_prozent = new DevExpress.XtraEditors.SpinEdit();
            this.te_verbleibend = new DevExpress.XtraEditors.TextEdit();
            this.te_gesamt = new DevExpress.XtraEditors.TextEdit();
            this.lb_auftragszeiten = new DevExpress.XtraEditors.LabelControl();
            this.lb_auftraege = new DevExpress.XtraEditors.LabelControl();
            this.gc_auftragszeiten = new DevExpress.XtraGrid.GridControl();
            this.gv_auftragszeiten = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colAuftragsnummer1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBezeichnung1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcol_bemerk = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStart = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEnde = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDauer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gc_auftraege = new DevExpress.XtraGrid.GridControl();
            this.gv_auftraege = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colFavorit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ce_favourite = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colAuftragsnummer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBezeichnung = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBezeichnung2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.de_start = new DevExpress.XtraEditors.TimeEdit();
            this.de_ende = new DevExpress.XtraEditors.TimeEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_te_gesamt = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_te_verbleibend = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.simpleSeparator1 = new DevExpress.XtraLayout.SimpleSeparator();
            this.emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lci_sp_dauer = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem8 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem11 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.simpleSeparator3 = new DevExpress.XtraLayout.SimpleSeparator();
            this.emptySpaceItem9 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lci_de_start = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_de_ende = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_sp_prozent = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem12 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem10 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem7 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem13 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lci_de_tag = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_sb_tag_back = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_sb_tag_forward = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem14 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem15 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.simpleSeparator2 = new DevExpress.XtraLayout.SimpleSeparator();
            this.emptySpaceItem16 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lci_lb_autofill = new DevExpress.XtraLayout.LayoutControlItem();
            this.bbi_bemerk = new DevExpress.XtraLayout.LayoutControlItem();
            this.pup_auftrag = new DevExpress.XtraBars.PopupMenu(this.components);
            this.pup_auftragszeit = new DevExpress.XtraBars.PopupMenu(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.lc_main)).BeginInit();
            this.lc_main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.te_bemerk.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_tag.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_tag.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sp_dauer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sp_prozent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_verbleibend.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_gesamt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_auftragszeiten)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_auftragszeiten)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_auftraege)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_auftraege)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_favourite)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_start.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_ende.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_te_gesamt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_te_verbleibend)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_sp_dauer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_de_start)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_de_ende)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_sp_prozent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_de_tag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_sb_tag_back)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_sb_tag_forward)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_lb_autofill)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bbi_bemerk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pup_auftrag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pup_auftragszeit)).BeginInit();
            this.SuspendLayout();
            // 
            // lc_main
            // 
            this.lc_main.AllowCustomization = false;
            this.lc_main.Controls.Add(this.te_bemerk);
            this.lc_main.Controls.Add(this.lb_autofill);
            this.lc_main.Controls.Add(this.sb_tag_forward);
            this.lc_main.Controls.Add(this.sb_tag_back);
            this.lc_main.Controls.Add(this.de_tag);
            this.lc_main.Controls.Add(this.sb_save);
            this.lc_main.Controls.Add(this.sb_cancel);
            this.lc_main.Controls.Add(this.sp_dauer);
            this.lc_main.Controls.Add(this.sp_prozent);
            this.lc_main.Controls.Add(this.te_verbleibend);
            this.lc_main.Controls.Add(this.te_gesamt);
            this.lc_main.Controls.Add(this.lb_auftragszeiten);
            this.lc_main.Controls.Add(this.lb_auftraege);
            this.lc_main.Controls.Add(this.gc_auftragszeiten);
            this.lc_main.Controls.Add(this.gc_auftraege);
            this.lc_main.Controls.Add(this.de_start);
            this.lc_main.Controls.Add(this.de_ende);
            this.lc_main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lc_main.Location = new System.Drawing.Point(0, 0);
            this.lc_main.Name = "lc_main";
            this.lc_main.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(747, 208, 650, 400);
            this.lc_main.Root = this.Root;
            this.lc_main.Size = new System.Drawing.Size(700, 500);
            this.lc_main.TabIndex = 0;
            this.lc_main.Text = "layoutControl1";
            // 
            // te_bemerk
            // 
            this.te_bemerk.Location = new System.Drawing.Point(625, 317);
            this.te_bemerk.MenuManager = this.barManager1;
            this.te_bemerk.Name = "te_bemerk";
            this.te_bemerk.Size = new System.Drawing.Size(65, 20);
            this.te_bemerk.StyleController = this.lc_main;
            this.te_bemerk.TabIndex = 20;
            // 
            // barManager1
            // 
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.bhi_auftrag,
            this.bbi_auftrag_add,
            this.bbi_auftrag_remove,
            this.bbi_favourite,
            this.bbi_aze_fromauftrag,
            this.bhi_auftragszeit,
            this.bbi_aze_delete,
            this.bbi_autofill});
            this.barManager1.MaxItemId = 11;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(700, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 500);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(700, 0);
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
            this.barDockControlRight.Location = new System.Drawing.Point(700, 0);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 500);
            // 
            // bhi_auftrag
            // 
            this.bhi_auftrag.Caption = "Auftrag";
            this.bhi_auftrag.Id = 2;
            this.bhi_auftrag.Name = "bhi_auftrag";
            // 
            // bbi_auftrag_add
            // 
            this.bbi_auftrag_add.Caption = "Hinzufügen";
            this.bbi_auftrag_add.Id = 3;
            this.bbi_auftrag_add.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbi_auftrag_add.ImageOptions.SvgImage")));
            this.bbi_auftrag_add.Name = "bbi_auftrag_add";
            this.bbi_auftrag_add.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbi_auftrag_add_ItemClick);
            // 
            // bbi_auftrag_remove
            // 
            this.bbi_auftrag_remove.Caption = "Entfernen";
            this.bbi_auftrag_remove.Id = 4;
            this.bbi_auftrag_remove.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbi_auftrag_remove.ImageOptions.SvgImage")));
            this.bbi_auftrag_remove.Name = "bbi_auftrag_remove";
            this.bbi_auftrag_remove.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbi_auftrag_remove_ItemClick);
            // 
            // bbi_favourite
            // 
            this.bbi_favourite.Caption = "Als Favorit markieren";
            this.bbi_favourite.Id = 5;
            this.bbi_favourite.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbi_favourite.ImageOptions.SvgImage")));
            this.bbi_favourite.Name = "bbi_favourite";
            this.bbi_favourite.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbi_favourite_ItemClick);
            // 
            // bbi_aze_fromauftrag
            // 
            this.bbi_aze_fromauftrag.Caption = "Für Auftrag erstellen";
            this.bbi_aze_fromauftrag.Id = 6;
            this.bbi_aze_fromauftrag.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbi_aze_fromauftrag.ImageOptions.SvgImage")));
            this.bbi_aze_fromauftrag.Name = "bbi_aze_fromauftrag";
            this.bbi_aze_fromauftrag.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbi_aze_fromauftrag_ItemClick);
            // 
            // bhi_auftragszeit
            // 
            this.bhi_auftragszeit.Caption = "Auftragszeit";
            this.bhi_auftragszeit.Id = 7;
            this.bhi_auftragszeit.Name = "bhi_auftragszeit";
            // 
            // bbi_aze_delete
            // 
            this.bbi_aze_delete.Caption = "Entfernen";
            this.bbi_aze_delete.Id = 9;
            this.bbi_aze_delete.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbi_aze_delete.ImageOptions.SvgImage")));
            this.bbi_aze_delete.Name = "bbi_aze_delete";
            this.bbi_aze_delete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbi_aze_delete_ItemClick);
            // 
            // bbi_autofill
            // 
            this.bbi_autofill.Caption = "Autofill";
            this.bbi_autofill.Id = 10;
            this.bbi_autofill.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F12);
            this.bbi_autofill.Name = "bbi_autofill";
            this.bbi_autofill.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbi_autofill_ItemClick);
            // 
            // lb_autofill
            // 
            this.lb_autofill.Appearance.Options.UseTextOptions = true;
            this.lb_autofill.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lb_autofill.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lb_autofill.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lb_autofill.Location = new System.Drawing.Point(200, 466);
            this.lb_autofill.MinimumSize = new System.Drawing.Size(0, 26);
            this.lb_autofill.Name = "lb_autofill";
            this.lb_autofill.Size = new System.Drawing.Size(320, 26);
            this.lb_autofill.StyleController = this.lc_main;
            this.lb_autofill.TabIndex = 19;
            this.lb_autofill.Text = "F12: Rest füllen";
            // 
            // sb_tag_forward
            // 
            this.sb_tag_forward.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.sb_tag_forward.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("sb_tag_forward.ImageOptions.SvgImage")));
            this.sb_tag_forward.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.sb_tag_forward.Location = new System.Drawing.Point(154, 466);
            this.sb_tag_forward.Name = "sb_tag_forward";
            this.sb_tag_forward.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.sb_tag_forward.Size = new System.Drawing.Size(26, 26);
            this.sb_tag_forward.StyleController = this.lc_main;
            this.sb_tag_forward.TabIndex = 18;
            this.sb_tag_forward.Click += new System.EventHandler(this.sb_tag_forward_Click);
            // 
            // sb_tag_back
            // 
            this.sb_tag_back.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.sb_tag_back.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("sb_tag_back.ImageOptions.SvgImage")));
            this.sb_tag_back.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.sb_tag_back.Location = new System.Drawing.Point(8, 466);
            this.sb_tag_back.Name = "sb_tag_back";
            this.sb_tag_back.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.sb_tag_back.Size = new System.Drawing.Size(26, 26);
            this.sb_tag_back.StyleController = this.lc_main;
            this.sb_tag_back.TabIndex = 17;
            this.sb_tag_back.Click += new System.EventHandler(this.sb_tag_back_Click);
            // 
            // de_tag
            // 
            this.de_tag.EditValue = null;
            this.de_tag.Location = new System.Drawing.Point(44, 466);
            this.de_tag.MenuManager = this.barManager1;
            this.de_tag.Name = "de_tag";
            this.de_tag.Properties.AutoHeight = false;
            this.de_tag.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.de_tag.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.de_tag.Size = new System.Drawing.Size(100, 26);
            this.de_tag.StyleController = this.lc_main;
            this.de_tag.TabIndex = 16;
            this.de_tag.EditValueChanged += new System.EventHandler(this.de_tag_EditValueChanged);
            // 
            // sb_save
            // 
            this.sb_save.Location = new System.Drawing.Point(542, 468);
            this.sb_save.Name = "sb_save";
            this.sb_save.Size = new System.Drawing.Size(72, 22);
            this.sb_save.StyleController = this.lc_main;
            this.sb_save.TabIndex = 15;
            this.sb_save.Text = "Speichern";
            this.sb_save.Click += new System.EventHandler(this.sb_save_Click);
            // 
            // sb_cancel
            // 
            this.sb_cancel.Location = new System.Drawing.Point(618, 468);
            this.sb_cancel.Name = "sb_cancel";
            this.sb_cancel.Size = new System.Drawing.Size(72, 22);
            this.sb_cancel.StyleController = this.lc_main;
            this.sb_cancel.TabIndex = 14;
            this.sb_cancel.Text = "Verwerfen";
            this.sb_cancel.Click += new System.EventHandler(this.sb_cancel_Click);
            // 
            // sp_dauer
            // 
            this.sp_dauer.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.sp_dauer.Location = new System.Drawing.Point(625, 389);
            this.sp_dauer.MenuManager = this.barManager1;
            this.sp_dauer.Name = "sp_dauer";
            this.sp_dauer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.sp_dauer.Properties.IsFloatValue = false;
            this.sp_dauer.Properties.Mask.EditMask = "N00";
            this.sp_dauer.Size = new System.Drawing.Size(65, 20);
            this.sp_dauer.StyleController = this.lc_main;
            this.sp_dauer.TabIndex = 11;
            // 
            // sp_prozent
            // 
            this.sp_prozent.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.sp_prozent.Location = new System.Drawing.Point(625, 423);
            this.sp_prozent.MenuManager = this.barManager1;
            this.sp_prozent.Name = "sp_prozent";
            this.sp_prozent.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.sp_prozent.Properties.DisplayFormat.FormatString = "P0";
            this.sp_prozent.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.sp_prozent.Properties.IsFloatValue = false;
            this.sp_prozent.Properties.MaskSettings.Set("mask", "N00");
            this.sp_prozent.Properties.UseMaskAsDisplayFormat = true;
            this.sp_prozent.Size = new System.Drawing.Size(65, 20);
            this.sp_prozent.StyleController = this.lc_main;
            this.sp_prozent.TabIndex = 10;
            // 
            // te_verbleibend
            // 
            this.te_verbleibend.Location = new System.Drawing.Point(625, 272);
            this.te_verbleibend.MenuManager = this.barManager1;
            this.te_verbleibend.Name = "te_verbleibend";
            this.te_verbleibend.Properties.ReadOnly = true;
            this.te_verbleibend.Size = new System.Drawing.Size(65, 20);
            this.te_verbleibend.StyleController = this.lc_main;
            this.te_verbleibend.TabIndex = 9;
            // 
            // te_gesamt
            // 
            this.te_gesamt.Location = new System.Drawing.Point(625, 248);
            this.te_gesamt.MenuManager = this.barManager1;
            this.te_gesamt.Name = "te_gesamt";
            this.te_gesamt.Properties.ReadOnly = true;
            this.te_gesamt.Size = new System.Drawing.Size(65, 20);
            this.te_gesamt.StyleController = this.lc_main;
            this.te_gesamt.TabIndex = 8;
            // 
            // lb_auftragszeiten
            // 
            this.lb_auftragszeiten.Location = new System.Drawing.Point(10, 216);
            this.lb_auftragszeiten.Name = "lb_auftragszeiten";
            this.lb_auftragszeiten.Size = new System.Drawing.Size(123, 13);
            this.lb_auftragszeiten.StyleController = this.lc_main;
            this.lb_auftragszeiten.TabIndex = 7;
            this.lb_auftragszeiten.Text = "Auftragszeiten des Tages";
            // 
            // lb_auftraege
            // 
            this.lb_auftraege.Location = new System.Drawing.Point(10, 10);
            this.lb_auftraege.Name = "lb_auftraege";
            this.lb_auftraege.Size = new System.Drawing.Size(43, 13);
            this.lb_auftraege.StyleController = this.lc_main;
            this.lb_auftraege.TabIndex = 6;
            this.lb_auftraege.Text = "Aufträge";
            // 
            // gc_auftragszeiten
            // 
            this.gc_auftragszeiten.Location = new System.Drawing.Point(8, 235);
            this.gc_auftragszeiten.MainView = this.gv_auftragszeiten;
            this.gc_auftragszeiten.Name = "gc_auftragszeiten";
            this.gc_auftragszeiten.Size = new System.Drawing.Size(514, 221);
            this.gc_auftragszeiten.TabIndex = 5;
            this.gc_auftragszeiten.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_auftragszeiten});
            // 
            // gv_auftragszeiten
            // 
            this.gv_auftragszeiten.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colAuftragsnummer1,
            this.colBezeichnung1,
            this.gcol_bemerk,
            this.colStart,
            this.colEnde,
            this.colDauer});
            this.gv_auftragszeiten.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.gv_auftragszeiten.GridControl = this.gc_auftragszeiten;
            this.gv_auftragszeiten.Name = "gv_auftragszeiten";
            this.gv_auftragszeiten.OptionsBehavior.Editable = false;
            this.gv_auftragszeiten.OptionsBehavior.ReadOnly = true;
            this.gv_auftragszeiten.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gv_auftragszeiten.OptionsView.ShowGroupPanel = false;
            this.gv_auftragszeiten.OptionsView.ShowIndicator = false;
            this.gv_auftragszeiten.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gv_auftragszeiten_FocusedRowChanged);
            this.gv_auftragszeiten.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gv_auftragszeiten_KeyDown);
            this.gv_auftragszeiten.MouseUp += new System.Windows.Forms.MouseEventHandler(this.gv_auftragszeiten_MouseUp);
            // 
            // colAuftragsnummer1
            // 
            this.colAuftragsnummer1.Caption = "Auftragsnummer";
            this.colAuftragsnummer1.FieldName = "Auftrag.Auftragsnummer";
            this.colAuftragsnummer1.Name = "colAuftragsnummer1";
            this.colAuftragsnummer1.Visible = true;
            this.colAuftragsnummer1.VisibleIndex = 0;
            this.colAuftragsnummer1.Width = 110;
            // 
            // colBezeichnung1
            // 
            this.colBezeichnung1.Caption = "Bezeichnung";
            this.colBezeichnung1.FieldName = "Auftrag.Bezeichnung";
            this.colBezeichnung1.Name = "colBezeichnung1";
            this.colBezeichnung1.Visible = true;
            this.colBezeichnung1.VisibleIndex = 1;
            this.colBezeichnung1.Width = 221;
            // 
            // gcol_bemerk
            // 
            this.gcol_bemerk.Caption = "Bemerkung";
            this.gcol_bemerk.FieldName = "Bemerkung";
            this.gcol_bemerk.Name = "gcol_bemerk";
            this.gcol_bemerk.Visible = true;
            this.gcol_bemerk.VisibleIndex = 2;
            // 
            // colStart
            // 
            this.colStart.Caption = "Start";
            this.colStart.DisplayFormat.FormatString = "HH:mm";
            this.colStart.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colStart.FieldName = "Start";
            this.colStart.Name = "colStart";
            this.colStart.Visible = true;
            this.colStart.VisibleIndex = 3;
            this.colStart.Width = 65;
            // 
            // colEnde
            // 
            this.colEnde.Caption = "Ende";
            this.colEnde.DisplayFormat.FormatString = "HH:mm";
            this.colEnde.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colEnde.FieldName = "Ende";
            this.colEnde.Name = "colEnde";
            this.colEnde.Visible = true;
            this.colEnde.VisibleIndex = 4;
            this.colEnde.Width = 65;
            // 
            // colDauer
            // 
            this.colDauer.Caption = "Dauer";
            this.colDauer.FieldName = "Dauer";
            this.colDauer.Name = "colDauer";
            this.colDauer.Visible = true;
            this.colDauer.VisibleIndex = 5;
            // 
            // gc_auftraege
            // 
            this.gc_auftraege.Location = new System.Drawing.Point(8, 29);
            this.gc_auftraege.MainView = this.gv_auftraege;
            this.gc_auftraege.Name = "gc_auftraege";
            this.gc_auftraege.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.ce_favourite});
            this.gc_auftraege.Size = new System.Drawing.Size(684, 175);
            this.gc_auftraege.TabIndex = 4;
            this.gc_auftraege.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_auftraege});
            // 
            // gv_auftraege
            // 
            this.gv_auftraege.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colFavorit,
            this.colAuftragsnummer,
            this.colBezeichnung,
            this.colBezeichnung2});
            this.gv_auftraege.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.gv_auftraege.GridControl = this.gc_auftraege;
            this.gv_auftraege.Name = "gv_auftraege";
            this.gv_auftraege.OptionsBehavior.Editable = false;
            this.gv_auftraege.OptionsBehavior.ReadOnly = true;
            this.gv_auftraege.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gv_auftraege.OptionsView.ShowGroupPanel = false;
            this.gv_auftraege.OptionsView.ShowIndicator = false;
            this.gv_auftraege.MouseUp += new System.Windows.Forms.MouseEventHandler(this.gv_auftraege_MouseUp);
            this.gv_auftraege.DoubleClick += new System.EventHandler(this.gv_auftraege_DoubleClick);
            // 
            // colFavorit
            // 
            this.colFavorit.AppearanceHeader.Options.UseTextOptions = true;
            this.colFavorit.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colFavorit.Caption = "Favorit";
            this.colFavorit.ColumnEdit = this.ce_favourite;
            this.colFavorit.FieldName = "IsFavourite";
            this.colFavorit.Name = "colFavorit";
            this.colFavorit.Visible = true;
            this.colFavorit.VisibleIndex = 0;
            this.colFavorit.Width = 50;
            // 
            // ce_favourite
            // 
            this.ce_favourite.AutoHeight = false;
            this.ce_favourite.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgHeart;
            this.ce_favourite.CheckBoxOptions.SvgColorChecked = DevExpress.LookAndFeel.DXSkinColors.ForeColors.Critical;
            this.ce_favourite.Name = "ce_favourite";
            // 
            // colAuftragsnummer
            // 
            this.colAuftragsnummer.Caption = "Auftragsnummer";
            this.colAuftragsnummer.FieldName = "Auftrag.Auftragsnummer";
            this.colAuftragsnummer.Name = "colAuftragsnummer";
            this.colAuftragsnummer.Visible = true;
            this.colAuftragsnummer.VisibleIndex = 1;
            this.colAuftragsnummer.Width = 130;
            // 
            // colBezeichnung
            // 
            this.colBezeichnung.Caption = "Bezeichnung";
            this.colBezeichnung.FieldName = "Auftrag.Bezeichnung";
            this.colBezeichnung.Name = "colBezeichnung";
            this.colBezeichnung.Visible = true;
            this.colBezeichnung.VisibleIndex = 2;
            this.colBezeichnung.Width = 251;
            // 
            // colBezeichnung2
            // 
            this.colBezeichnung2.Caption = "Bezeichnung 2";
            this.colBezeichnung2.FieldName = "Auftrag.Bezeichnung2";
            this.colBezeichnung2.Name = "colBezeichnung2";
            this.colBezeichnung2.Visible = true;
            this.colBezeichnung2.VisibleIndex = 3;
            this.colBezeichnung2.Width = 250;
            // 
            // de_start
            // 
            this.de_start.EditValue = null;
            this.de_start.Location = new System.Drawing.Point(625, 341);
            this.de_start.MenuManager = this.barManager1;
            this.de_start.Name = "de_start";
            this.de_start.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.de_start.Properties.DisplayFormat.FormatString = "d";
            this.de_start.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.de_start.Properties.EditFormat.FormatString = "d";
            this.de_start.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.de_start.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.de_start.Properties.Mask.EditMask = "HH:mm";
            this.de_start.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.de_start.Size = new System.Drawing.Size(65, 20);
            this.de_start.StyleController = this.lc_main;
            this.de_start.TabIndex = 12;
            // 
            // de_ende
            // 
            this.de_ende.EditValue = null;
            this.de_ende.Location = new System.Drawing.Point(625, 365);
            this.de_ende.MenuManager = this.barManager1;
            this.de_ende.Name = "de_ende";
            this.de_ende.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.de_ende.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.de_ende.Properties.DisplayFormat.FormatString = "d";
            this.de_ende.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.de_ende.Properties.EditFormat.FormatString = "HH:mm";
            this.de_ende.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.de_ende.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.de_ende.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.de_ende.Properties.MaskSettings.Set("mask", "HH:mm");
            this.de_ende.Size = new System.Drawing.Size(65, 20);
            this.de_ende.StyleController = this.lc_main;
            this.de_ende.TabIndex = 13;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem3,
            this.layoutControlItem2,
            this.lci_te_gesamt,
            this.lci_te_verbleibend,
            this.emptySpaceItem4,
            this.emptySpaceItem5,
            this.simpleSeparator1,
            this.emptySpaceItem6,
            this.lci_sp_dauer,
            this.emptySpaceItem1,
            this.emptySpaceItem8,
            this.layoutControlItem5,
            this.layoutControlItem6,
            this.emptySpaceItem11,
            this.emptySpaceItem3,
            this.simpleSeparator3,
            this.emptySpaceItem9,
            this.lci_de_start,
            this.lci_de_ende,
            this.lci_sp_prozent,
            this.emptySpaceItem12,
            this.layoutControlItem4,
            this.emptySpaceItem10,
            this.emptySpaceItem2,
            this.emptySpaceItem7,
            this.emptySpaceItem13,
            this.lci_de_tag,
            this.lci_sb_tag_back,
            this.lci_sb_tag_forward,
            this.emptySpaceItem14,
            this.emptySpaceItem15,
            this.simpleSeparator2,
            this.emptySpaceItem16,
            this.lci_lb_autofill,
            this.bbi_bemerk});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(8, 8, 8, 8);
            this.Root.Size = new System.Drawing.Size(700, 500);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.gc_auftraege;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 21);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlItem1.Size = new System.Drawing.Size(684, 175);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.lb_auftraege;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(47, 17);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.gc_auftragszeiten;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 227);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlItem2.Size = new System.Drawing.Size(514, 221);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // lci_te_gesamt
            // 
            this.lci_te_gesamt.Control = this.te_gesamt;
            this.lci_te_gesamt.Location = new System.Drawing.Point(524, 238);
            this.lci_te_gesamt.Name = "lci_te_gesamt";
            this.lci_te_gesamt.Size = new System.Drawing.Size(160, 24);
            this.lci_te_gesamt.Text = "Gesamt:         ";
            this.lci_te_gesamt.TextSize = new System.Drawing.Size(79, 13);
            // 
            // lci_te_verbleibend
            // 
            this.lci_te_verbleibend.Control = this.te_verbleibend;
            this.lci_te_verbleibend.Location = new System.Drawing.Point(524, 262);
            this.lci_te_verbleibend.Name = "lci_te_verbleibend";
            this.lci_te_verbleibend.Size = new System.Drawing.Size(160, 24);
            this.lci_te_verbleibend.Text = "Verbleibend:";
            this.lci_te_verbleibend.TextSize = new System.Drawing.Size(79, 13);
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.Location = new System.Drawing.Point(514, 227);
            this.emptySpaceItem4.MaxSize = new System.Drawing.Size(10, 175);
            this.emptySpaceItem4.MinSize = new System.Drawing.Size(10, 24);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(10, 221);
            this.emptySpaceItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.Location = new System.Drawing.Point(524, 286);
            this.emptySpaceItem5.MaxSize = new System.Drawing.Size(0, 10);
            this.emptySpaceItem5.MinSize = new System.Drawing.Size(10, 10);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(160, 10);
            this.emptySpaceItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // simpleSeparator1
            // 
            this.simpleSeparator1.AllowHotTrack = false;
            this.simpleSeparator1.Location = new System.Drawing.Point(524, 296);
            this.simpleSeparator1.Name = "simpleSeparator1";
            this.simpleSeparator1.Size = new System.Drawing.Size(160, 1);
            // 
            // emptySpaceItem6
            // 
            this.emptySpaceItem6.AllowHotTrack = false;
            this.emptySpaceItem6.Location = new System.Drawing.Point(524, 297);
            this.emptySpaceItem6.MaxSize = new System.Drawing.Size(0, 10);
            this.emptySpaceItem6.MinSize = new System.Drawing.Size(10, 10);
            this.emptySpaceItem6.Name = "emptySpaceItem6";
            this.emptySpaceItem6.Size = new System.Drawing.Size(160, 10);
            this.emptySpaceItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem6.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lci_sp_dauer
            // 
            this.lci_sp_dauer.Control = this.sp_dauer;
            this.lci_sp_dauer.Location = new System.Drawing.Point(524, 379);
            this.lci_sp_dauer.Name = "lci_sp_dauer";
            this.lci_sp_dauer.Size = new System.Drawing.Size(160, 24);
            this.lci_sp_dauer.Text = "Dauer:";
            this.lci_sp_dauer.TextSize = new System.Drawing.Size(79, 13);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 196);
            this.emptySpaceItem1.MaxSize = new System.Drawing.Size(0, 10);
            this.emptySpaceItem1.MinSize = new System.Drawing.Size(10, 10);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(684, 10);
            this.emptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem8
            // 
            this.emptySpaceItem8.AllowHotTrack = false;
            this.emptySpaceItem8.Location = new System.Drawing.Point(512, 458);
            this.emptySpaceItem8.MaxSize = new System.Drawing.Size(20, 0);
            this.emptySpaceItem8.MinSize = new System.Drawing.Size(20, 10);
            this.emptySpaceItem8.Name = "emptySpaceItem8";
            this.emptySpaceItem8.Size = new System.Drawing.Size(20, 26);
            this.emptySpaceItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem8.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.sb_cancel;
            this.layoutControlItem5.Location = new System.Drawing.Point(608, 458);
            this.layoutControlItem5.MaxSize = new System.Drawing.Size(76, 26);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(76, 26);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(76, 26);
            this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.sb_save;
            this.layoutControlItem6.Location = new System.Drawing.Point(532, 458);
            this.layoutControlItem6.MaxSize = new System.Drawing.Size(76, 26);
            this.layoutControlItem6.MinSize = new System.Drawing.Size(76, 26);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(76, 26);
            this.layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // emptySpaceItem11
            // 
            this.emptySpaceItem11.AllowHotTrack = false;
            this.emptySpaceItem11.Location = new System.Drawing.Point(47, 0);
            this.emptySpaceItem11.Name = "emptySpaceItem11";
            this.emptySpaceItem11.Size = new System.Drawing.Size(637, 17);
            this.emptySpaceItem11.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(524, 228);
            this.emptySpaceItem3.MaxSize = new System.Drawing.Size(160, 10);
            this.emptySpaceItem3.MinSize = new System.Drawing.Size(160, 10);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(160, 10);
            this.emptySpaceItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // simpleSeparator3
            // 
            this.simpleSeparator3.AllowHotTrack = false;
            this.simpleSeparator3.Location = new System.Drawing.Point(524, 227);
            this.simpleSeparator3.Name = "simpleSeparator3";
            this.simpleSeparator3.Size = new System.Drawing.Size(160, 1);
            // 
            // emptySpaceItem9
            // 
            this.emptySpaceItem9.AllowHotTrack = false;
            this.emptySpaceItem9.Location = new System.Drawing.Point(0, 448);
            this.emptySpaceItem9.MaxSize = new System.Drawing.Size(0, 10);
            this.emptySpaceItem9.MinSize = new System.Drawing.Size(104, 10);
            this.emptySpaceItem9.Name = "emptySpaceItem9";
            this.emptySpaceItem9.Size = new System.Drawing.Size(684, 10);
            this.emptySpaceItem9.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem9.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lci_de_start
            // 
            this.lci_de_start.Control = this.de_start;
            this.lci_de_start.Location = new System.Drawing.Point(524, 331);
            this.lci_de_start.Name = "lci_de_start";
            this.lci_de_start.Size = new System.Drawing.Size(160, 24);
            this.lci_de_start.Text = "Start:";
            this.lci_de_start.TextSize = new System.Drawing.Size(79, 13);
            // 
            // lci_de_ende
            // 
            this.lci_de_ende.Control = this.de_ende;
            this.lci_de_ende.Location = new System.Drawing.Point(524, 355);
            this.lci_de_ende.Name = "lci_de_ende";
            this.lci_de_ende.Size = new System.Drawing.Size(160, 24);
            this.lci_de_ende.Text = "Ende:";
            this.lci_de_ende.TextSize = new System.Drawing.Size(79, 13);
            // 
            // lci_sp_prozent
            // 
            this.lci_sp_prozent.Control = this.sp_prozent;
            this.lci_sp_prozent.Location = new System.Drawing.Point(524, 413);
            this.lci_sp_prozent.Name = "lci_sp_prozent";
            this.lci_sp_prozent.Size = new System.Drawing.Size(160, 24);
            this.lci_sp_prozent.Text = "Prozent gesamt:";
            this.lci_sp_prozent.TextSize = new System.Drawing.Size(79, 13);
            // 
            // emptySpaceItem12
            // 
            this.emptySpaceItem12.AllowHotTrack = false;
            this.emptySpaceItem12.Location = new System.Drawing.Point(524, 403);
            this.emptySpaceItem12.MaxSize = new System.Drawing.Size(0, 10);
            this.emptySpaceItem12.MinSize = new System.Drawing.Size(10, 10);
            this.emptySpaceItem12.Name = "emptySpaceItem12";
            this.emptySpaceItem12.Size = new System.Drawing.Size(160, 10);
            this.emptySpaceItem12.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem12.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.lb_auftragszeiten;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 206);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(127, 17);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // emptySpaceItem10
            // 
            this.emptySpaceItem10.AllowHotTrack = false;
            this.emptySpaceItem10.Location = new System.Drawing.Point(127, 206);
            this.emptySpaceItem10.Name = "emptySpaceItem10";
            this.emptySpaceItem10.Size = new System.Drawing.Size(557, 17);
            this.emptySpaceItem10.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(524, 437);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(160, 10);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem7
            // 
            this.emptySpaceItem7.AllowHotTrack = false;
            this.emptySpaceItem7.Location = new System.Drawing.Point(0, 223);
            this.emptySpaceItem7.MaxSize = new System.Drawing.Size(0, 4);
            this.emptySpaceItem7.MinSize = new System.Drawing.Size(104, 4);
            this.emptySpaceItem7.Name = "emptySpaceItem7";
            this.emptySpaceItem7.Size = new System.Drawing.Size(684, 4);
            this.emptySpaceItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem7.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem13
            // 
            this.emptySpaceItem13.AllowHotTrack = false;
            this.emptySpaceItem13.Location = new System.Drawing.Point(0, 17);
            this.emptySpaceItem13.MaxSize = new System.Drawing.Size(0, 4);
            this.emptySpaceItem13.MinSize = new System.Drawing.Size(104, 4);
            this.emptySpaceItem13.Name = "emptySpaceItem13";
            this.emptySpaceItem13.Size = new System.Drawing.Size(684, 4);
            this.emptySpaceItem13.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem13.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lci_de_tag
            // 
            this.lci_de_tag.Control = this.de_tag;
            this.lci_de_tag.Location = new System.Drawing.Point(36, 458);
            this.lci_de_tag.MaxSize = new System.Drawing.Size(100, 26);
            this.lci_de_tag.MinSize = new System.Drawing.Size(100, 26);
            this.lci_de_tag.Name = "lci_de_tag";
            this.lci_de_tag.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lci_de_tag.Size = new System.Drawing.Size(100, 26);
            this.lci_de_tag.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lci_de_tag.TextSize = new System.Drawing.Size(0, 0);
            this.lci_de_tag.TextVisible = false;
            // 
            // lci_sb_tag_back
            // 
            this.lci_sb_tag_back.Control = this.sb_tag_back;
            this.lci_sb_tag_back.Location = new System.Drawing.Point(0, 458);
            this.lci_sb_tag_back.MaxSize = new System.Drawing.Size(26, 26);
            this.lci_sb_tag_back.MinSize = new System.Drawing.Size(26, 26);
            this.lci_sb_tag_back.Name = "lci_sb_tag_back";
            this.lci_sb_tag_back.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lci_sb_tag_back.Size = new System.Drawing.Size(26, 26);
            this.lci_sb_tag_back.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lci_sb_tag_back.TextSize = new System.Drawing.Size(0, 0);
            this.lci_sb_tag_back.TextVisible = false;
            // 
            // lci_sb_tag_forward
            // 
            this.lci_sb_tag_forward.Control = this.sb_tag_forward;
            this.lci_sb_tag_forward.Location = new System.Drawing.Point(146, 458);
            this.lci_sb_tag_forward.MaxSize = new System.Drawing.Size(26, 26);
            this.lci_sb_tag_forward.MinSize = new System.Drawing.Size(26, 26);
            this.lci_sb_tag_forward.Name = "lci_sb_tag_forward";
            this.lci_sb_tag_forward.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lci_sb_tag_forward.Size = new System.Drawing.Size(26, 26);
            this.lci_sb_tag_forward.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lci_sb_tag_forward.TextSize = new System.Drawing.Size(0, 0);
            this.lci_sb_tag_forward.TextVisible = false;
            // 
            // emptySpaceItem14
            // 
            this.emptySpaceItem14.AllowHotTrack = false;
            this.emptySpaceItem14.Location = new System.Drawing.Point(136, 458);
            this.emptySpaceItem14.MaxSize = new System.Drawing.Size(10, 0);
            this.emptySpaceItem14.MinSize = new System.Drawing.Size(10, 10);
            this.emptySpaceItem14.Name = "emptySpaceItem14";
            this.emptySpaceItem14.Size = new System.Drawing.Size(10, 26);
            this.emptySpaceItem14.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem14.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem15
            // 
            this.emptySpaceItem15.AllowHotTrack = false;
            this.emptySpaceItem15.Location = new System.Drawing.Point(26, 458);
            this.emptySpaceItem15.MaxSize = new System.Drawing.Size(10, 0);
            this.emptySpaceItem15.MinSize = new System.Drawing.Size(10, 10);
            this.emptySpaceItem15.Name = "emptySpaceItem15";
            this.emptySpaceItem15.Size = new System.Drawing.Size(10, 26);
            this.emptySpaceItem15.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem15.TextSize = new System.Drawing.Size(0, 0);
            // 
            // simpleSeparator2
            // 
            this.simpleSeparator2.AllowHotTrack = false;
            this.simpleSeparator2.Location = new System.Drawing.Point(524, 447);
            this.simpleSeparator2.Name = "simpleSeparator2";
            this.simpleSeparator2.Size = new System.Drawing.Size(160, 1);
            // 
            // emptySpaceItem16
            // 
            this.emptySpaceItem16.AllowHotTrack = false;
            this.emptySpaceItem16.Location = new System.Drawing.Point(172, 458);
            this.emptySpaceItem16.MaxSize = new System.Drawing.Size(20, 0);
            this.emptySpaceItem16.MinSize = new System.Drawing.Size(20, 10);
            this.emptySpaceItem16.Name = "emptySpaceItem16";
            this.emptySpaceItem16.Size = new System.Drawing.Size(20, 26);
            this.emptySpaceItem16.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem16.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lci_lb_autofill
            // 
            this.lci_lb_autofill.Control = this.lb_autofill;
            this.lci_lb_autofill.Location = new System.Drawing.Point(192, 458);
            this.lci_lb_autofill.Name = "lci_lb_autofill";
            this.lci_lb_autofill.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lci_lb_autofill.Size = new System.Drawing.Size(320, 26);
            this.lci_lb_autofill.TextSize = new System.Drawing.Size(0, 0);
            this.lci_lb_autofill.TextVisible = false;
            // 
            // bbi_bemerk
            // 
            this.bbi_bemerk.Control = this.te_bemerk;
            this.bbi_bemerk.Location = new System.Drawing.Point(524, 307);
            this.bbi_bemerk.Name = "bbi_bemerk";
            this.bbi_bemerk.Size = new System.Drawing.Size(160, 24);
            this.bbi_bemerk.Text = "Bemerkung:";
            this.bbi_bemerk.TextSize = new System.Drawing.Size(79, 13);
            // 
            // pup_auftrag
            // 
            this.pup_auftrag.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bhi_auftragszeit),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbi_aze_fromauftrag),
            new DevExpress.XtraBars.LinkPersistInfo(this.bhi_auftrag),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbi_auftrag_add),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbi_auftrag_remove),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbi_favourite)});
            this.pup_auftrag.Manager = this.barManager1;
            this.pup_auftrag.Name = "pup_auftrag";
            // 
            // pup_auftragszeit
            // 
            this.pup_auftragszeit.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bhi_auftragszeit),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbi_aze_delete)});
            this.pup_auftragszeit.Manager = this.barManager1;
            this.pup_auftragszeit.Name = "pup_auftragszeit";
            // 
            // Uc_Schnellerfassung
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lc_main);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "Uc_Schnellerfassung";
            this.Size = new System.Drawing.Size(700, 500);
            ((System.ComponentModel.ISupportInitialize)(this.lc_main)).EndInit();
            this.lc_main.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.te_bemerk.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_tag.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_tag.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sp_dauer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sp_prozent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_verbleibend.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_gesamt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_auftragszeiten)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_auftragszeiten)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_auftraege)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_auftraege)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ce_favourite)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_start.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.de_ende.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_te_gesamt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_te_verbleibend)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_sp_dauer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_de_start)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_de_ende)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_sp_prozent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_de_tag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_sb_tag_back)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_sb_tag_forward)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_lb_autofill)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bbi_bemerk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pup_auftrag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pup_auftragszeit)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraLayout.LayoutControl lc_main;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.LabelControl lb_auftragszeiten;
        private DevExpress.XtraEditors.LabelControl lb_auftraege;
        private DevExpress.XtraGrid.GridControl gc_auftragszeiten;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_auftragszeiten;
        private DevExpress.XtraGrid.GridControl gc_auftraege;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_auftraege;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraBars.PopupMenu pup_auftrag;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarHeaderItem bhi_auftrag;
        private DevExpress.XtraBars.BarButtonItem bbi_auftrag_add;
        private DevExpress.XtraBars.BarHeaderItem bhi_auftragszeit;
        private DevExpress.XtraBars.BarButtonItem bbi_aze_fromauftrag;
        private DevExpress.XtraBars.BarButtonItem bbi_auftrag_remove;
        private DevExpress.XtraBars.BarButtonItem bbi_favourite;
        private DevExpress.XtraEditors.TextEdit te_verbleibend;
        private DevExpress.XtraEditors.TextEdit te_gesamt;
        private DevExpress.XtraLayout.LayoutControlItem lci_te_gesamt;
        private DevExpress.XtraLayout.LayoutControlItem lci_te_verbleibend;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraEditors.SpinEdit sp_prozent;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraLayout.LayoutControlItem lci_sp_prozent;
        private DevExpress.XtraEditors.SpinEdit sp_dauer;
        private DevExpress.XtraLayout.LayoutControlItem lci_sp_dauer;
        private DevExpress.XtraLayout.LayoutControlItem lci_de_start;
        private DevExpress.XtraLayout.LayoutControlItem lci_de_ende;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.SimpleButton sb_save;
        private DevExpress.XtraEditors.SimpleButton sb_cancel;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraGrid.Columns.GridColumn colAuftragsnummer;
        private DevExpress.XtraGrid.Columns.GridColumn colBezeichnung;
        private DevExpress.XtraGrid.Columns.GridColumn colBezeichnung2;
        private DevExpress.XtraGrid.Columns.GridColumn colAuftragsnummer1;
        private DevExpress.XtraGrid.Columns.GridColumn colStart;
        private DevExpress.XtraGrid.Columns.GridColumn colEnde;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem10;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem11;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem9;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem12;
        private DevExpress.XtraBars.BarButtonItem bbi_aze_delete;
        private DevExpress.XtraBars.PopupMenu pup_auftragszeit;
        private DevExpress.XtraGrid.Columns.GridColumn colBezeichnung1;
        private DevExpress.XtraGrid.Columns.GridColumn colFavorit;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit ce_favourite;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem13;
        private DevExpress.XtraGrid.Columns.GridColumn colDauer;
        private DevExpress.XtraEditors.DateEdit de_tag;
        private DevExpress.XtraLayout.LayoutControlItem lci_de_tag;
        private DevExpress.XtraEditors.SimpleButton sb_tag_forward;
        private DevExpress.XtraEditors.SimpleButton sb_tag_back;
        private DevExpress.XtraLayout.LayoutControlItem lci_sb_tag_back;
        private DevExpress.XtraLayout.LayoutControlItem lci_sb_tag_forward;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem14;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem15;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator2;
        private DevExpress.XtraBars.BarButtonItem bbi_autofill;
        private DevExpress.XtraEditors.LabelControl lb_autofill;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem16;
        private DevExpress.XtraLayout.LayoutControlItem lci_lb_autofill;
        private DevExpress.XtraEditors.TextEdit te_bemerk;
        private DevExpress.XtraLayout.LayoutControlItem bbi_bemerk;
        private DevExpress.XtraGrid.Columns.GridColumn gcol_bemerk;
        private DevExpress.XtraEditors.TimeEdit de_start;
        private DevExpress.XtraEditors.TimeEdit de_ende;
    }
}
