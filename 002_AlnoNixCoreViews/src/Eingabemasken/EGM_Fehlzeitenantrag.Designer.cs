namespace AlnoNix.Core.Views.Eingabemasken
{
    partial class EGM_Fehlzeitenantrag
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.fa_main = new DevExpress.XtraBars.FormAssistant();
            this.lc_main = new DevExpress.XtraLayout.LayoutControl();
            this.mem_notiz = new DevExpress.XtraEditors.MemoEdit();
            this.sb_save = new DevExpress.XtraEditors.SimpleButton();
            this.sb_cancel = new DevExpress.XtraEditors.SimpleButton();
            this.lb_zeitraum_connector = new System.Windows.Forms.Label();
            this.lb_zeitraum_bis = new System.Windows.Forms.Label();
            this.lb_zeitraum_von = new System.Windows.Forms.Label();
            this.gc_urlaubstage = new DevExpress.XtraGrid.GridControl();
            this.gv_urlaubstage = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDatum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ric_tageshaelfte = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colWochentag = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lci_gc_urlaubstage = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_lb_zeitraum_von = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_lb_zeitraum_bis = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_lb_zeitraum_connector = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lci_sb_cancel = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_sb_save = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lci_mem_notiz = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem7 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.lc_main)).BeginInit();
            this.lc_main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mem_notiz.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_urlaubstage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_urlaubstage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ric_tageshaelfte)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_gc_urlaubstage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_lb_zeitraum_von)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_lb_zeitraum_bis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_lb_zeitraum_connector)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_sb_cancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_sb_save)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_mem_notiz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).BeginInit();
            this.SuspendLayout();
            // 
            // lc_main
            // 
            this.lc_main.AllowCustomization = false;
            this.lc_main.Controls.Add(this.mem_notiz);
            this.lc_main.Controls.Add(this.sb_save);
            this.lc_main.Controls.Add(this.sb_cancel);
            this.lc_main.Controls.Add(this.lb_zeitraum_connector);
            this.lc_main.Controls.Add(this.lb_zeitraum_bis);
            this.lc_main.Controls.Add(this.lb_zeitraum_von);
            this.lc_main.Controls.Add(this.gc_urlaubstage);
            this.lc_main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lc_main.Location = new System.Drawing.Point(0, 0);
            this.lc_main.Name = "lc_main";
            this.lc_main.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(858, 195, 650, 400);
            this.lc_main.Root = this.Root;
            this.lc_main.Size = new System.Drawing.Size(448, 518);
            this.lc_main.TabIndex = 0;
            this.lc_main.Text = "layoutControl1";
            // 
            // mem_notiz
            // 
            this.mem_notiz.Location = new System.Drawing.Point(116, 407);
            this.mem_notiz.Name = "mem_notiz";
            this.mem_notiz.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.mem_notiz.Size = new System.Drawing.Size(256, 59);
            this.mem_notiz.StyleController = this.lc_main;
            this.mem_notiz.TabIndex = 14;
            // 
            // sb_save
            // 
            this.sb_save.Location = new System.Drawing.Point(288, 484);
            this.sb_save.Name = "sb_save";
            this.sb_save.Size = new System.Drawing.Size(72, 22);
            this.sb_save.StyleController = this.lc_main;
            this.sb_save.TabIndex = 13;
            this.sb_save.Text = "Beantragen";
            this.sb_save.Click += new System.EventHandler(this.sb_save_Click);
            // 
            // sb_cancel
            // 
            this.sb_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.sb_cancel.Location = new System.Drawing.Point(364, 484);
            this.sb_cancel.Name = "sb_cancel";
            this.sb_cancel.Size = new System.Drawing.Size(72, 22);
            this.sb_cancel.StyleController = this.lc_main;
            this.sb_cancel.TabIndex = 12;
            this.sb_cancel.Text = "Abbrechen";
            // 
            // lb_zeitraum_connector
            // 
            this.lb_zeitraum_connector.Location = new System.Drawing.Point(212, 12);
            this.lb_zeitraum_connector.Name = "lb_zeitraum_connector";
            this.lb_zeitraum_connector.Size = new System.Drawing.Size(24, 20);
            this.lb_zeitraum_connector.TabIndex = 7;
            this.lb_zeitraum_connector.Text = "bis";
            this.lb_zeitraum_connector.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lb_zeitraum_bis
            // 
            this.lb_zeitraum_bis.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb_zeitraum_bis.Location = new System.Drawing.Point(240, 12);
            this.lb_zeitraum_bis.Name = "lb_zeitraum_bis";
            this.lb_zeitraum_bis.Size = new System.Drawing.Size(196, 20);
            this.lb_zeitraum_bis.TabIndex = 6;
            this.lb_zeitraum_bis.Text = "DatumBis";
            this.lb_zeitraum_bis.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lb_zeitraum_von
            // 
            this.lb_zeitraum_von.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb_zeitraum_von.Location = new System.Drawing.Point(12, 12);
            this.lb_zeitraum_von.Name = "lb_zeitraum_von";
            this.lb_zeitraum_von.Size = new System.Drawing.Size(196, 20);
            this.lb_zeitraum_von.TabIndex = 5;
            this.lb_zeitraum_von.Text = "DatumVon";
            this.lb_zeitraum_von.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gc_urlaubstage
            // 
            this.gc_urlaubstage.Location = new System.Drawing.Point(10, 54);
            this.gc_urlaubstage.MainView = this.gv_urlaubstage;
            this.gc_urlaubstage.Name = "gc_urlaubstage";
            this.gc_urlaubstage.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.ric_tageshaelfte});
            this.gc_urlaubstage.Size = new System.Drawing.Size(428, 341);
            this.gc_urlaubstage.TabIndex = 4;
            this.gc_urlaubstage.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_urlaubstage});
            // 
            // gv_urlaubstage
            // 
            this.gv_urlaubstage.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDatum,
            this.colWochentag});
            this.gv_urlaubstage.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.gv_urlaubstage.GridControl = this.gc_urlaubstage;
            this.gv_urlaubstage.Name = "gv_urlaubstage";
            this.gv_urlaubstage.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gv_urlaubstage.OptionsView.ShowGroupPanel = false;
            this.gv_urlaubstage.OptionsView.ShowIndicator = false;
            // 
            // colDatum
            // 
            this.colDatum.Caption = "Datum";
            this.colDatum.FieldName = "Datum";
            this.colDatum.Name = "colDatum";
            this.colDatum.OptionsColumn.AllowEdit = false;
            this.colDatum.OptionsColumn.ReadOnly = true;
            this.colDatum.Visible = true;
            this.colDatum.VisibleIndex = 1;
            this.colDatum.Width = 250;
            // 
            // ric_tageshaelfte
            // 
            this.ric_tageshaelfte.AutoHeight = false;
            this.ric_tageshaelfte.Name = "ric_tageshaelfte";
            this.ric_tageshaelfte.EditValueChanged += new System.EventHandler(this.ric_tageshaelfte_EditValueChanged);
            // 
            // colWochentag
            // 
            this.colWochentag.Caption = "Wochentag";
            this.colWochentag.FieldName = "Wochentag";
            this.colWochentag.Name = "colWochentag";
            this.colWochentag.OptionsColumn.AllowEdit = false;
            this.colWochentag.OptionsColumn.ReadOnly = true;
            this.colWochentag.Visible = true;
            this.colWochentag.VisibleIndex = 0;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lci_gc_urlaubstage,
            this.lci_lb_zeitraum_von,
            this.lci_lb_zeitraum_bis,
            this.lci_lb_zeitraum_connector,
            this.emptySpaceItem1,
            this.emptySpaceItem2,
            this.emptySpaceItem3,
            this.emptySpaceItem4,
            this.lci_sb_cancel,
            this.lci_sb_save,
            this.emptySpaceItem5,
            this.lci_mem_notiz,
            this.emptySpaceItem6,
            this.emptySpaceItem7});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(448, 518);
            this.Root.TextVisible = false;
            // 
            // lci_gc_urlaubstage
            // 
            this.lci_gc_urlaubstage.Control = this.gc_urlaubstage;
            this.lci_gc_urlaubstage.Location = new System.Drawing.Point(0, 44);
            this.lci_gc_urlaubstage.Name = "lci_gc_urlaubstage";
            this.lci_gc_urlaubstage.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lci_gc_urlaubstage.Size = new System.Drawing.Size(428, 341);
            this.lci_gc_urlaubstage.TextSize = new System.Drawing.Size(0, 0);
            this.lci_gc_urlaubstage.TextVisible = false;
            // 
            // lci_lb_zeitraum_von
            // 
            this.lci_lb_zeitraum_von.Control = this.lb_zeitraum_von;
            this.lci_lb_zeitraum_von.Location = new System.Drawing.Point(0, 0);
            this.lci_lb_zeitraum_von.MaxSize = new System.Drawing.Size(200, 0);
            this.lci_lb_zeitraum_von.MinSize = new System.Drawing.Size(200, 24);
            this.lci_lb_zeitraum_von.Name = "lci_lb_zeitraum_von";
            this.lci_lb_zeitraum_von.Size = new System.Drawing.Size(200, 24);
            this.lci_lb_zeitraum_von.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lci_lb_zeitraum_von.TextSize = new System.Drawing.Size(0, 0);
            this.lci_lb_zeitraum_von.TextVisible = false;
            // 
            // lci_lb_zeitraum_bis
            // 
            this.lci_lb_zeitraum_bis.Control = this.lb_zeitraum_bis;
            this.lci_lb_zeitraum_bis.Location = new System.Drawing.Point(228, 0);
            this.lci_lb_zeitraum_bis.MaxSize = new System.Drawing.Size(200, 0);
            this.lci_lb_zeitraum_bis.MinSize = new System.Drawing.Size(200, 24);
            this.lci_lb_zeitraum_bis.Name = "lci_lb_zeitraum_bis";
            this.lci_lb_zeitraum_bis.Size = new System.Drawing.Size(200, 24);
            this.lci_lb_zeitraum_bis.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lci_lb_zeitraum_bis.TextSize = new System.Drawing.Size(0, 0);
            this.lci_lb_zeitraum_bis.TextVisible = false;
            // 
            // lci_lb_zeitraum_connector
            // 
            this.lci_lb_zeitraum_connector.Control = this.lb_zeitraum_connector;
            this.lci_lb_zeitraum_connector.Location = new System.Drawing.Point(200, 0);
            this.lci_lb_zeitraum_connector.MaxSize = new System.Drawing.Size(28, 24);
            this.lci_lb_zeitraum_connector.MinSize = new System.Drawing.Size(28, 24);
            this.lci_lb_zeitraum_connector.Name = "lci_lb_zeitraum_connector";
            this.lci_lb_zeitraum_connector.Size = new System.Drawing.Size(28, 24);
            this.lci_lb_zeitraum_connector.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lci_lb_zeitraum_connector.TextSize = new System.Drawing.Size(0, 0);
            this.lci_lb_zeitraum_connector.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 24);
            this.emptySpaceItem1.MaxSize = new System.Drawing.Size(0, 10);
            this.emptySpaceItem1.MinSize = new System.Drawing.Size(10, 10);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(428, 10);
            this.emptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 34);
            this.emptySpaceItem2.MaxSize = new System.Drawing.Size(0, 10);
            this.emptySpaceItem2.MinSize = new System.Drawing.Size(10, 10);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(428, 10);
            this.emptySpaceItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 472);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(276, 26);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.Location = new System.Drawing.Point(0, 458);
            this.emptySpaceItem4.MaxSize = new System.Drawing.Size(0, 14);
            this.emptySpaceItem4.MinSize = new System.Drawing.Size(10, 14);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(428, 14);
            this.emptySpaceItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lci_sb_cancel
            // 
            this.lci_sb_cancel.Control = this.sb_cancel;
            this.lci_sb_cancel.Location = new System.Drawing.Point(352, 472);
            this.lci_sb_cancel.MaxSize = new System.Drawing.Size(76, 26);
            this.lci_sb_cancel.MinSize = new System.Drawing.Size(76, 26);
            this.lci_sb_cancel.Name = "lci_sb_cancel";
            this.lci_sb_cancel.Size = new System.Drawing.Size(76, 26);
            this.lci_sb_cancel.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lci_sb_cancel.TextSize = new System.Drawing.Size(0, 0);
            this.lci_sb_cancel.TextVisible = false;
            // 
            // lci_sb_save
            // 
            this.lci_sb_save.Control = this.sb_save;
            this.lci_sb_save.Location = new System.Drawing.Point(276, 472);
            this.lci_sb_save.MaxSize = new System.Drawing.Size(76, 26);
            this.lci_sb_save.MinSize = new System.Drawing.Size(76, 26);
            this.lci_sb_save.Name = "lci_sb_save";
            this.lci_sb_save.Size = new System.Drawing.Size(76, 26);
            this.lci_sb_save.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lci_sb_save.TextSize = new System.Drawing.Size(0, 0);
            this.lci_sb_save.TextVisible = false;
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.Location = new System.Drawing.Point(0, 385);
            this.emptySpaceItem5.MaxSize = new System.Drawing.Size(0, 10);
            this.emptySpaceItem5.MinSize = new System.Drawing.Size(10, 10);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(428, 10);
            this.emptySpaceItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lci_mem_notiz
            // 
            this.lci_mem_notiz.Control = this.mem_notiz;
            this.lci_mem_notiz.Location = new System.Drawing.Point(64, 395);
            this.lci_mem_notiz.Name = "lci_mem_notiz";
            this.lci_mem_notiz.Size = new System.Drawing.Size(300, 63);
            this.lci_mem_notiz.Text = "Notiz:";
            this.lci_mem_notiz.TextSize = new System.Drawing.Size(28, 13);
            // 
            // emptySpaceItem6
            // 
            this.emptySpaceItem6.AllowHotTrack = false;
            this.emptySpaceItem6.Location = new System.Drawing.Point(364, 395);
            this.emptySpaceItem6.MaxSize = new System.Drawing.Size(64, 0);
            this.emptySpaceItem6.MinSize = new System.Drawing.Size(64, 10);
            this.emptySpaceItem6.Name = "emptySpaceItem6";
            this.emptySpaceItem6.Size = new System.Drawing.Size(64, 63);
            this.emptySpaceItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem6.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem7
            // 
            this.emptySpaceItem7.AllowHotTrack = false;
            this.emptySpaceItem7.Location = new System.Drawing.Point(0, 395);
            this.emptySpaceItem7.MaxSize = new System.Drawing.Size(64, 0);
            this.emptySpaceItem7.MinSize = new System.Drawing.Size(64, 10);
            this.emptySpaceItem7.Name = "emptySpaceItem7";
            this.emptySpaceItem7.Size = new System.Drawing.Size(64, 63);
            this.emptySpaceItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem7.TextSize = new System.Drawing.Size(0, 0);
            // 
            // EGM_Fehlzeitenantrag
            // 
            this.AcceptButton = this.sb_save;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.sb_cancel;
            this.ClientSize = new System.Drawing.Size(448, 518);
            this.Controls.Add(this.lc_main);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Name = "EGM_Fehlzeitenantrag";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Fehlzeitenantrag verwalten";
            this.Load += new System.EventHandler(this.EGM_Urlaubsantrag_Load);
            ((System.ComponentModel.ISupportInitialize)(this.lc_main)).EndInit();
            this.lc_main.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mem_notiz.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gc_urlaubstage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_urlaubstage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ric_tageshaelfte)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_gc_urlaubstage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_lb_zeitraum_von)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_lb_zeitraum_bis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_lb_zeitraum_connector)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_sb_cancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_sb_save)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_mem_notiz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraBars.FormAssistant fa_main;
        private DevExpress.XtraLayout.LayoutControl lc_main;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraGrid.GridControl gc_urlaubstage;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_urlaubstage;
        private DevExpress.XtraGrid.Columns.GridColumn colDatum;
        private DevExpress.XtraLayout.LayoutControlItem lci_gc_urlaubstage;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit ric_tageshaelfte;
        private System.Windows.Forms.Label lb_zeitraum_connector;
        private System.Windows.Forms.Label lb_zeitraum_bis;
        private System.Windows.Forms.Label lb_zeitraum_von;
        private DevExpress.XtraLayout.LayoutControlItem lci_lb_zeitraum_von;
        private DevExpress.XtraLayout.LayoutControlItem lci_lb_zeitraum_bis;
        private DevExpress.XtraLayout.LayoutControlItem lci_lb_zeitraum_connector;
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
