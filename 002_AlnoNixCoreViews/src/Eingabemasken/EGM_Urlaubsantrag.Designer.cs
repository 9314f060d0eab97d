namespace AlnoNix.Core.Views.Eingabemasken
{
    partial class EGM_Urlaubsantrag
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            fa_main = new DevExpress.XtraBars.FormAssistant();
            lc_main = new DevExpress.XtraLayout.LayoutControl();
            mem_notiz = new DevExpress.XtraEditors.MemoEdit();
            sb_save = new DevExpress.XtraEditors.SimpleButton();
            sb_cancel = new DevExpress.XtraEditors.SimpleButton();
            lb_urlaubstage_nach_value = new System.Windows.Forms.Label();
            lb_urlaubstage_nach_name = new System.Windows.Forms.Label();
            lb_urlaubstage_vor_value = new System.Windows.Forms.Label();
            lb_urlaubstage_vor_name = new System.Windows.Forms.Label();
            lb_zeitraum_connector = new System.Windows.Forms.Label();
            lb_zeitraum_bis = new System.Windows.Forms.Label();
            lb_zeitraum_von = new System.Windows.Forms.Label();
            gc_urlaubstage = new DevExpress.XtraGrid.GridControl();
            gv_urlaubstage = new DevExpress.XtraGrid.Views.Grid.GridView();
            colDatum = new DevExpress.XtraGrid.Columns.GridColumn();
            colHalbtags = new DevExpress.XtraGrid.Columns.GridColumn();
            ric_tageshaelfte = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            colWochentag = new DevExpress.XtraGrid.Columns.GridColumn();
            Root = new DevExpress.XtraLayout.LayoutControlGroup();
            lci_gc_urlaubstage = new DevExpress.XtraLayout.LayoutControlItem();
            lci_lb_zeitraum_von = new DevExpress.XtraLayout.LayoutControlItem();
            lci_lb_zeitraum_bis = new DevExpress.XtraLayout.LayoutControlItem();
            lci_lb_zeitraum_connector = new DevExpress.XtraLayout.LayoutControlItem();
            lci_lb_urlaubstage_vor_name = new DevExpress.XtraLayout.LayoutControlItem();
            lci_lb_urlaubstage_vor_value = new DevExpress.XtraLayout.LayoutControlItem();
            lci_lb_urlaubstage_nach_name = new DevExpress.XtraLayout.LayoutControlItem();
            lci_lb_urlaubstage_nach_value = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            lci_sb_cancel = new DevExpress.XtraLayout.LayoutControlItem();
            lci_sb_save = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            lci_mem_notiz = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            emptySpaceItem7 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)lc_main).BeginInit();
            lc_main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)mem_notiz.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gc_urlaubstage).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gv_urlaubstage).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ric_tageshaelfte).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Root).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lci_gc_urlaubstage).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lci_lb_zeitraum_von).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lci_lb_zeitraum_bis).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lci_lb_zeitraum_connector).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lci_lb_urlaubstage_vor_name).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lci_lb_urlaubstage_vor_value).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lci_lb_urlaubstage_nach_name).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lci_lb_urlaubstage_nach_value).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lci_sb_cancel).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lci_sb_save).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lci_mem_notiz).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem6).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem7).BeginInit();
            SuspendLayout();
            // 
            // lc_main
            // 
            lc_main.AllowCustomization = false;
            lc_main.Controls.Add(mem_notiz);
            lc_main.Controls.Add(sb_save);
            lc_main.Controls.Add(sb_cancel);
            lc_main.Controls.Add(lb_urlaubstage_nach_value);
            lc_main.Controls.Add(lb_urlaubstage_nach_name);
            lc_main.Controls.Add(lb_urlaubstage_vor_value);
            lc_main.Controls.Add(lb_urlaubstage_vor_name);
            lc_main.Controls.Add(lb_zeitraum_connector);
            lc_main.Controls.Add(lb_zeitraum_bis);
            lc_main.Controls.Add(lb_zeitraum_von);
            lc_main.Controls.Add(gc_urlaubstage);
            lc_main.Dock = System.Windows.Forms.DockStyle.Fill;
            lc_main.Location = new System.Drawing.Point(0, 0);
            lc_main.Name = "lc_main";
            lc_main.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(858, 195, 650, 400);
            lc_main.Root = Root;
            lc_main.Size = new System.Drawing.Size(448, 518);
            lc_main.TabIndex = 0;
            lc_main.Text = "layoutControl1";
            // 
            // mem_notiz
            // 
            mem_notiz.Location = new System.Drawing.Point(107, 419);
            mem_notiz.Name = "mem_notiz";
            mem_notiz.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            mem_notiz.Size = new System.Drawing.Size(265, 47);
            mem_notiz.StyleController = lc_main;
            mem_notiz.TabIndex = 14;
            // 
            // sb_save
            // 
            sb_save.Location = new System.Drawing.Point(288, 484);
            sb_save.Name = "sb_save";
            sb_save.Size = new System.Drawing.Size(72, 22);
            sb_save.StyleController = lc_main;
            sb_save.TabIndex = 13;
            sb_save.Text = "Beantragen";
            sb_save.Click += sb_save_Click;
            // 
            // sb_cancel
            // 
            sb_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            sb_cancel.Location = new System.Drawing.Point(364, 484);
            sb_cancel.Name = "sb_cancel";
            sb_cancel.Size = new System.Drawing.Size(72, 22);
            sb_cancel.StyleController = lc_main;
            sb_cancel.TabIndex = 12;
            sb_cancel.Text = "Abbrechen";
            // 
            // lb_urlaubstage_nach_value
            // 
            lb_urlaubstage_nach_value.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lb_urlaubstage_nach_value.Location = new System.Drawing.Point(162, 70);
            lb_urlaubstage_nach_value.Name = "lb_urlaubstage_nach_value";
            lb_urlaubstage_nach_value.Size = new System.Drawing.Size(274, 20);
            lb_urlaubstage_nach_value.TabIndex = 11;
            lb_urlaubstage_nach_value.Text = "0";
            lb_urlaubstage_nach_value.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lb_urlaubstage_nach_name
            // 
            lb_urlaubstage_nach_name.Location = new System.Drawing.Point(12, 70);
            lb_urlaubstage_nach_name.Name = "lb_urlaubstage_nach_name";
            lb_urlaubstage_nach_name.Size = new System.Drawing.Size(146, 20);
            lb_urlaubstage_nach_name.TabIndex = 10;
            lb_urlaubstage_nach_name.Text = "Urlaubstage nach Antrag:";
            lb_urlaubstage_nach_name.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lb_urlaubstage_vor_value
            // 
            lb_urlaubstage_vor_value.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lb_urlaubstage_vor_value.Location = new System.Drawing.Point(162, 46);
            lb_urlaubstage_vor_value.Name = "lb_urlaubstage_vor_value";
            lb_urlaubstage_vor_value.Size = new System.Drawing.Size(274, 20);
            lb_urlaubstage_vor_value.TabIndex = 9;
            lb_urlaubstage_vor_value.Text = "0";
            lb_urlaubstage_vor_value.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lb_urlaubstage_vor_name
            // 
            lb_urlaubstage_vor_name.Location = new System.Drawing.Point(12, 46);
            lb_urlaubstage_vor_name.Name = "lb_urlaubstage_vor_name";
            lb_urlaubstage_vor_name.Size = new System.Drawing.Size(146, 20);
            lb_urlaubstage_vor_name.TabIndex = 8;
            lb_urlaubstage_vor_name.Text = "Urlaubstage vor Antrag:";
            lb_urlaubstage_vor_name.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lb_zeitraum_connector
            // 
            lb_zeitraum_connector.Location = new System.Drawing.Point(212, 12);
            lb_zeitraum_connector.Name = "lb_zeitraum_connector";
            lb_zeitraum_connector.Size = new System.Drawing.Size(24, 20);
            lb_zeitraum_connector.TabIndex = 7;
            lb_zeitraum_connector.Text = "bis";
            lb_zeitraum_connector.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lb_zeitraum_bis
            // 
            lb_zeitraum_bis.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lb_zeitraum_bis.Location = new System.Drawing.Point(240, 12);
            lb_zeitraum_bis.Name = "lb_zeitraum_bis";
            lb_zeitraum_bis.Size = new System.Drawing.Size(196, 20);
            lb_zeitraum_bis.TabIndex = 6;
            lb_zeitraum_bis.Text = "DatumBis";
            lb_zeitraum_bis.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lb_zeitraum_von
            // 
            lb_zeitraum_von.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lb_zeitraum_von.Location = new System.Drawing.Point(12, 12);
            lb_zeitraum_von.Name = "lb_zeitraum_von";
            lb_zeitraum_von.Size = new System.Drawing.Size(196, 20);
            lb_zeitraum_von.TabIndex = 5;
            lb_zeitraum_von.Text = "DatumVon";
            lb_zeitraum_von.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gc_urlaubstage
            // 
            gc_urlaubstage.Location = new System.Drawing.Point(10, 102);
            gc_urlaubstage.MainView = gv_urlaubstage;
            gc_urlaubstage.Name = "gc_urlaubstage";
            gc_urlaubstage.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { ric_tageshaelfte });
            gc_urlaubstage.Size = new System.Drawing.Size(428, 305);
            gc_urlaubstage.TabIndex = 4;
            gc_urlaubstage.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gv_urlaubstage });
            // 
            // gv_urlaubstage
            // 
            gv_urlaubstage.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colDatum, colHalbtags, colWochentag });
            gv_urlaubstage.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            gv_urlaubstage.GridControl = gc_urlaubstage;
            gv_urlaubstage.Name = "gv_urlaubstage";
            gv_urlaubstage.OptionsSelection.EnableAppearanceFocusedCell = false;
            gv_urlaubstage.OptionsView.ShowGroupPanel = false;
            gv_urlaubstage.OptionsView.ShowIndicator = false;
            // 
            // colDatum
            // 
            colDatum.Caption = "Datum";
            colDatum.FieldName = "Datum";
            colDatum.Name = "colDatum";
            colDatum.OptionsColumn.AllowEdit = false;
            colDatum.OptionsColumn.ReadOnly = true;
            colDatum.Visible = true;
            colDatum.VisibleIndex = 1;
            colDatum.Width = 250;
            // 
            // colHalbtags
            // 
            colHalbtags.Caption = "Halbtags";
            colHalbtags.ColumnEdit = ric_tageshaelfte;
            colHalbtags.FieldName = "Halbtags";
            colHalbtags.Name = "colHalbtags";
            colHalbtags.Visible = true;
            colHalbtags.VisibleIndex = 2;
            // 
            // ric_tageshaelfte
            // 
            ric_tageshaelfte.AutoHeight = false;
            ric_tageshaelfte.Name = "ric_tageshaelfte";
            ric_tageshaelfte.EditValueChanged += ric_tageshaelfte_EditValueChanged;
            // 
            // colWochentag
            // 
            colWochentag.Caption = "Wochentag";
            colWochentag.FieldName = "Wochentag";
            colWochentag.Name = "colWochentag";
            colWochentag.OptionsColumn.AllowEdit = false;
            colWochentag.OptionsColumn.ReadOnly = true;
            colWochentag.Visible = true;
            colWochentag.VisibleIndex = 0;
            // 
            // Root
            // 
            Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { lci_gc_urlaubstage, lci_lb_zeitraum_von, lci_lb_zeitraum_bis, lci_lb_zeitraum_connector, lci_lb_urlaubstage_vor_name, lci_lb_urlaubstage_vor_value, lci_lb_urlaubstage_nach_name, lci_lb_urlaubstage_nach_value, emptySpaceItem1, emptySpaceItem2, emptySpaceItem3, emptySpaceItem4, lci_sb_cancel, lci_sb_save, emptySpaceItem5, lci_mem_notiz, emptySpaceItem6, emptySpaceItem7 });
            Root.Name = "Root";
            Root.Size = new System.Drawing.Size(448, 518);
            Root.TextVisible = false;
            // 
            // lci_gc_urlaubstage
            // 
            lci_gc_urlaubstage.Control = gc_urlaubstage;
            lci_gc_urlaubstage.Location = new System.Drawing.Point(0, 92);
            lci_gc_urlaubstage.Name = "lci_gc_urlaubstage";
            lci_gc_urlaubstage.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            lci_gc_urlaubstage.Size = new System.Drawing.Size(428, 305);
            lci_gc_urlaubstage.TextSize = new System.Drawing.Size(0, 0);
            lci_gc_urlaubstage.TextVisible = false;
            // 
            // lci_lb_zeitraum_von
            // 
            lci_lb_zeitraum_von.Control = lb_zeitraum_von;
            lci_lb_zeitraum_von.Location = new System.Drawing.Point(0, 0);
            lci_lb_zeitraum_von.MaxSize = new System.Drawing.Size(200, 0);
            lci_lb_zeitraum_von.MinSize = new System.Drawing.Size(200, 24);
            lci_lb_zeitraum_von.Name = "lci_lb_zeitraum_von";
            lci_lb_zeitraum_von.Size = new System.Drawing.Size(200, 24);
            lci_lb_zeitraum_von.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            lci_lb_zeitraum_von.TextSize = new System.Drawing.Size(0, 0);
            lci_lb_zeitraum_von.TextVisible = false;
            // 
            // lci_lb_zeitraum_bis
            // 
            lci_lb_zeitraum_bis.Control = lb_zeitraum_bis;
            lci_lb_zeitraum_bis.Location = new System.Drawing.Point(228, 0);
            lci_lb_zeitraum_bis.MaxSize = new System.Drawing.Size(200, 0);
            lci_lb_zeitraum_bis.MinSize = new System.Drawing.Size(200, 24);
            lci_lb_zeitraum_bis.Name = "lci_lb_zeitraum_bis";
            lci_lb_zeitraum_bis.Size = new System.Drawing.Size(200, 24);
            lci_lb_zeitraum_bis.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            lci_lb_zeitraum_bis.TextSize = new System.Drawing.Size(0, 0);
            lci_lb_zeitraum_bis.TextVisible = false;
            // 
            // lci_lb_zeitraum_connector
            // 
            lci_lb_zeitraum_connector.Control = lb_zeitraum_connector;
            lci_lb_zeitraum_connector.Location = new System.Drawing.Point(200, 0);
            lci_lb_zeitraum_connector.MaxSize = new System.Drawing.Size(28, 24);
            lci_lb_zeitraum_connector.MinSize = new System.Drawing.Size(28, 24);
            lci_lb_zeitraum_connector.Name = "lci_lb_zeitraum_connector";
            lci_lb_zeitraum_connector.Size = new System.Drawing.Size(28, 24);
            lci_lb_zeitraum_connector.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            lci_lb_zeitraum_connector.TextSize = new System.Drawing.Size(0, 0);
            lci_lb_zeitraum_connector.TextVisible = false;
            // 
            // lci_lb_urlaubstage_vor_name
            // 
            lci_lb_urlaubstage_vor_name.Control = lb_urlaubstage_vor_name;
            lci_lb_urlaubstage_vor_name.Location = new System.Drawing.Point(0, 34);
            lci_lb_urlaubstage_vor_name.MaxSize = new System.Drawing.Size(150, 24);
            lci_lb_urlaubstage_vor_name.MinSize = new System.Drawing.Size(150, 24);
            lci_lb_urlaubstage_vor_name.Name = "lci_lb_urlaubstage_vor_name";
            lci_lb_urlaubstage_vor_name.Size = new System.Drawing.Size(150, 24);
            lci_lb_urlaubstage_vor_name.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            lci_lb_urlaubstage_vor_name.TextSize = new System.Drawing.Size(0, 0);
            lci_lb_urlaubstage_vor_name.TextVisible = false;
            // 
            // lci_lb_urlaubstage_vor_value
            // 
            lci_lb_urlaubstage_vor_value.Control = lb_urlaubstage_vor_value;
            lci_lb_urlaubstage_vor_value.Location = new System.Drawing.Point(150, 34);
            lci_lb_urlaubstage_vor_value.Name = "lci_lb_urlaubstage_vor_value";
            lci_lb_urlaubstage_vor_value.Size = new System.Drawing.Size(278, 24);
            lci_lb_urlaubstage_vor_value.TextSize = new System.Drawing.Size(0, 0);
            lci_lb_urlaubstage_vor_value.TextVisible = false;
            // 
            // lci_lb_urlaubstage_nach_name
            // 
            lci_lb_urlaubstage_nach_name.Control = lb_urlaubstage_nach_name;
            lci_lb_urlaubstage_nach_name.Location = new System.Drawing.Point(0, 58);
            lci_lb_urlaubstage_nach_name.MaxSize = new System.Drawing.Size(150, 24);
            lci_lb_urlaubstage_nach_name.MinSize = new System.Drawing.Size(150, 24);
            lci_lb_urlaubstage_nach_name.Name = "lci_lb_urlaubstage_nach_name";
            lci_lb_urlaubstage_nach_name.Size = new System.Drawing.Size(150, 24);
            lci_lb_urlaubstage_nach_name.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            lci_lb_urlaubstage_nach_name.TextSize = new System.Drawing.Size(0, 0);
            lci_lb_urlaubstage_nach_name.TextVisible = false;
            // 
            // lci_lb_urlaubstage_nach_value
            // 
            lci_lb_urlaubstage_nach_value.Control = lb_urlaubstage_nach_value;
            lci_lb_urlaubstage_nach_value.Location = new System.Drawing.Point(150, 58);
            lci_lb_urlaubstage_nach_value.Name = "lci_lb_urlaubstage_nach_value";
            lci_lb_urlaubstage_nach_value.Size = new System.Drawing.Size(278, 24);
            lci_lb_urlaubstage_nach_value.TextSize = new System.Drawing.Size(0, 0);
            lci_lb_urlaubstage_nach_value.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.AllowHotTrack = false;
            emptySpaceItem1.Location = new System.Drawing.Point(0, 24);
            emptySpaceItem1.MaxSize = new System.Drawing.Size(0, 10);
            emptySpaceItem1.MinSize = new System.Drawing.Size(10, 10);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new System.Drawing.Size(428, 10);
            emptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem2
            // 
            emptySpaceItem2.AllowHotTrack = false;
            emptySpaceItem2.Location = new System.Drawing.Point(0, 82);
            emptySpaceItem2.MaxSize = new System.Drawing.Size(0, 10);
            emptySpaceItem2.MinSize = new System.Drawing.Size(10, 10);
            emptySpaceItem2.Name = "emptySpaceItem2";
            emptySpaceItem2.Size = new System.Drawing.Size(428, 10);
            emptySpaceItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem3
            // 
            emptySpaceItem3.AllowHotTrack = false;
            emptySpaceItem3.Location = new System.Drawing.Point(0, 472);
            emptySpaceItem3.Name = "emptySpaceItem3";
            emptySpaceItem3.Size = new System.Drawing.Size(276, 26);
            emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem4
            // 
            emptySpaceItem4.AllowHotTrack = false;
            emptySpaceItem4.Location = new System.Drawing.Point(0, 458);
            emptySpaceItem4.MaxSize = new System.Drawing.Size(0, 14);
            emptySpaceItem4.MinSize = new System.Drawing.Size(10, 14);
            emptySpaceItem4.Name = "emptySpaceItem4";
            emptySpaceItem4.Size = new System.Drawing.Size(428, 14);
            emptySpaceItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lci_sb_cancel
            // 
            lci_sb_cancel.Control = sb_cancel;
            lci_sb_cancel.Location = new System.Drawing.Point(352, 472);
            lci_sb_cancel.MaxSize = new System.Drawing.Size(76, 26);
            lci_sb_cancel.MinSize = new System.Drawing.Size(76, 26);
            lci_sb_cancel.Name = "lci_sb_cancel";
            lci_sb_cancel.Size = new System.Drawing.Size(76, 26);
            lci_sb_cancel.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            lci_sb_cancel.TextSize = new System.Drawing.Size(0, 0);
            lci_sb_cancel.TextVisible = false;
            // 
            // lci_sb_save
            // 
            lci_sb_save.Control = sb_save;
            lci_sb_save.Location = new System.Drawing.Point(276, 472);
            lci_sb_save.MaxSize = new System.Drawing.Size(76, 26);
            lci_sb_save.MinSize = new System.Drawing.Size(76, 26);
            lci_sb_save.Name = "lci_sb_save";
            lci_sb_save.Size = new System.Drawing.Size(76, 26);
            lci_sb_save.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            lci_sb_save.TextSize = new System.Drawing.Size(0, 0);
            lci_sb_save.TextVisible = false;
            // 
            // emptySpaceItem5
            // 
            emptySpaceItem5.AllowHotTrack = false;
            emptySpaceItem5.Location = new System.Drawing.Point(0, 397);
            emptySpaceItem5.MaxSize = new System.Drawing.Size(0, 10);
            emptySpaceItem5.MinSize = new System.Drawing.Size(10, 10);
            emptySpaceItem5.Name = "emptySpaceItem5";
            emptySpaceItem5.Size = new System.Drawing.Size(428, 10);
            emptySpaceItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lci_mem_notiz
            // 
            lci_mem_notiz.Control = mem_notiz;
            lci_mem_notiz.Location = new System.Drawing.Point(64, 407);
            lci_mem_notiz.Name = "lci_mem_notiz";
            lci_mem_notiz.Size = new System.Drawing.Size(300, 51);
            lci_mem_notiz.Text = "Notiz:";
            lci_mem_notiz.TextSize = new System.Drawing.Size(28, 13);
            // 
            // emptySpaceItem6
            // 
            emptySpaceItem6.AllowHotTrack = false;
            emptySpaceItem6.Location = new System.Drawing.Point(364, 407);
            emptySpaceItem6.MaxSize = new System.Drawing.Size(64, 0);
            emptySpaceItem6.MinSize = new System.Drawing.Size(64, 10);
            emptySpaceItem6.Name = "emptySpaceItem6";
            emptySpaceItem6.Size = new System.Drawing.Size(64, 51);
            emptySpaceItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            emptySpaceItem6.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem7
            // 
            emptySpaceItem7.AllowHotTrack = false;
            emptySpaceItem7.Location = new System.Drawing.Point(0, 407);
            emptySpaceItem7.MaxSize = new System.Drawing.Size(64, 0);
            emptySpaceItem7.MinSize = new System.Drawing.Size(64, 10);
            emptySpaceItem7.Name = "emptySpaceItem7";
            emptySpaceItem7.Size = new System.Drawing.Size(64, 51);
            emptySpaceItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            emptySpaceItem7.TextSize = new System.Drawing.Size(0, 0);
            // 
            // EGM_Urlaubsantrag
            // 
            AcceptButton = sb_save;
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            CancelButton = sb_cancel;
            ClientSize = new System.Drawing.Size(448, 518);
            Controls.Add(lc_main);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            Name = "EGM_Urlaubsantrag";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "Urlaubsantrag verwalten";
            Load += EGM_Urlaubsantrag_Load;
            ((System.ComponentModel.ISupportInitialize)lc_main).EndInit();
            lc_main.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)mem_notiz.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gc_urlaubstage).EndInit();
            ((System.ComponentModel.ISupportInitialize)gv_urlaubstage).EndInit();
            ((System.ComponentModel.ISupportInitialize)ric_tageshaelfte).EndInit();
            ((System.ComponentModel.ISupportInitialize)Root).EndInit();
            ((System.ComponentModel.ISupportInitialize)lci_gc_urlaubstage).EndInit();
            ((System.ComponentModel.ISupportInitialize)lci_lb_zeitraum_von).EndInit();
            ((System.ComponentModel.ISupportInitialize)lci_lb_zeitraum_bis).EndInit();
            ((System.ComponentModel.ISupportInitialize)lci_lb_zeitraum_connector).EndInit();
            ((System.ComponentModel.ISupportInitialize)lci_lb_urlaubstage_vor_name).EndInit();
            ((System.ComponentModel.ISupportInitialize)lci_lb_urlaubstage_vor_value).EndInit();
            ((System.ComponentModel.ISupportInitialize)lci_lb_urlaubstage_nach_name).EndInit();
            ((System.ComponentModel.ISupportInitialize)lci_lb_urlaubstage_nach_value).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem3).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem4).EndInit();
            ((System.ComponentModel.ISupportInitialize)lci_sb_cancel).EndInit();
            ((System.ComponentModel.ISupportInitialize)lci_sb_save).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem5).EndInit();
            ((System.ComponentModel.ISupportInitialize)lci_mem_notiz).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem6).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem7).EndInit();
            ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraBars.FormAssistant fa_main;
        private DevExpress.XtraLayout.LayoutControl lc_main;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraGrid.GridControl gc_urlaubstage;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_urlaubstage;
        private DevExpress.XtraGrid.Columns.GridColumn colDatum;
        private DevExpress.XtraGrid.Columns.GridColumn colHalbtags;
        private DevExpress.XtraLayout.LayoutControlItem lci_gc_urlaubstage;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit ric_tageshaelfte;
        private System.Windows.Forms.Label lb_urlaubstage_nach_value;
        private System.Windows.Forms.Label lb_urlaubstage_nach_name;
        private System.Windows.Forms.Label lb_urlaubstage_vor_value;
        private System.Windows.Forms.Label lb_urlaubstage_vor_name;
        private System.Windows.Forms.Label lb_zeitraum_connector;
        private System.Windows.Forms.Label lb_zeitraum_bis;
        private System.Windows.Forms.Label lb_zeitraum_von;
        private DevExpress.XtraLayout.LayoutControlItem lci_lb_zeitraum_von;
        private DevExpress.XtraLayout.LayoutControlItem lci_lb_zeitraum_bis;
        private DevExpress.XtraLayout.LayoutControlItem lci_lb_zeitraum_connector;
        private DevExpress.XtraLayout.LayoutControlItem lci_lb_urlaubstage_vor_name;
        private DevExpress.XtraLayout.LayoutControlItem lci_lb_urlaubstage_vor_value;
        private DevExpress.XtraLayout.LayoutControlItem lci_lb_urlaubstage_nach_name;
        private DevExpress.XtraLayout.LayoutControlItem lci_lb_urlaubstage_nach_value;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraEditors.SimpleButton sb_save;
        private DevExpress.XtraEditors.SimpleButton sb_cancel;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.LayoutControlItem lci_sb_cancel;
        private DevExpress.XtraLayout.LayoutControlItem lci_sb_save;
        private DevExpress.XtraGrid.Columns.GridColumn colWochentag;
        private DevExpress.XtraEditors.MemoEdit mem_notiz;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraLayout.LayoutControlItem lci_mem_notiz;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
    }
}
