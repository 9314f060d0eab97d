namespace AlnoNix.Core.Views
{
    partial class Uc_Anwesenheit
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

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraEditors.TableLayout.ItemTemplateBase itemTemplateBase1 = new DevExpress.XtraEditors.TableLayout.ItemTemplateBase();
            DevExpress.XtraEditors.TableLayout.TableColumnDefinition tableColumnDefinition1 = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
            DevExpress.XtraEditors.TableLayout.TableColumnDefinition tableColumnDefinition2 = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
            DevExpress.XtraEditors.TableLayout.TableColumnDefinition tableColumnDefinition3 = new DevExpress.XtraEditors.TableLayout.TableColumnDefinition();
            DevExpress.XtraEditors.TableLayout.TemplatedItemElement templatedItemElement1 = new DevExpress.XtraEditors.TableLayout.TemplatedItemElement();
            DevExpress.XtraEditors.TableLayout.TemplatedItemElement templatedItemElement2 = new DevExpress.XtraEditors.TableLayout.TemplatedItemElement();
            DevExpress.XtraEditors.TableLayout.TemplatedItemElement templatedItemElement3 = new DevExpress.XtraEditors.TableLayout.TemplatedItemElement();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Uc_Anwesenheit));
            lc_main = new DevExpress.XtraLayout.LayoutControl();
            ilbc_mitarbeiters = new DevExpress.XtraEditors.ImageListBoxControl();
            sc_search = new DevExpress.XtraEditors.SearchControl();
            sb_refresh = new DevExpress.XtraEditors.SimpleButton();
            Root = new DevExpress.XtraLayout.LayoutControlGroup();
            emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            lci_sb_refresh = new DevExpress.XtraLayout.LayoutControlItem();
            lci_sc_search = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            lci_ilbc_mitarbeiters = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)lc_main).BeginInit();
            lc_main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)ilbc_mitarbeiters).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sc_search.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Root).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lci_sb_refresh).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lci_sc_search).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lci_ilbc_mitarbeiters).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem3).BeginInit();
            SuspendLayout();
            // 
            // lc_main
            // 
            lc_main.AllowCustomization = false;
            lc_main.Controls.Add(ilbc_mitarbeiters);
            lc_main.Controls.Add(sc_search);
            lc_main.Controls.Add(sb_refresh);
            lc_main.Dock = System.Windows.Forms.DockStyle.Fill;
            lc_main.Location = new System.Drawing.Point(0, 0);
            lc_main.Name = "lc_main";
            lc_main.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(597, 576, 650, 400);
            lc_main.Root = Root;
            lc_main.Size = new System.Drawing.Size(858, 456);
            lc_main.TabIndex = 0;
            lc_main.Text = "layoutControl1";
            // 
            // ilbc_mitarbeiters
            // 
            ilbc_mitarbeiters.ItemHeight = 30;
            ilbc_mitarbeiters.Location = new System.Drawing.Point(0, 50);
            ilbc_mitarbeiters.Name = "ilbc_mitarbeiters";
            ilbc_mitarbeiters.SelectionMode = System.Windows.Forms.SelectionMode.None;
            ilbc_mitarbeiters.ShowFocusRect = false;
            ilbc_mitarbeiters.Size = new System.Drawing.Size(858, 406);
            ilbc_mitarbeiters.StyleController = lc_main;
            ilbc_mitarbeiters.TabIndex = 7;
            tableColumnDefinition1.Length.Value = 313D;
            tableColumnDefinition1.PaddingLeft = 16;
            tableColumnDefinition2.Length.Value = 245D;
            tableColumnDefinition3.Length.Value = 296D;
            itemTemplateBase1.Columns.Add(tableColumnDefinition1);
            itemTemplateBase1.Columns.Add(tableColumnDefinition2);
            itemTemplateBase1.Columns.Add(tableColumnDefinition3);
            templatedItemElement1.FieldName = "MitarbeiterMatchCode";
            templatedItemElement1.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            templatedItemElement1.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
            templatedItemElement1.Text = "MitarbeiterMatchCode";
            templatedItemElement1.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
            templatedItemElement2.ColumnIndex = 1;
            templatedItemElement2.FieldName = "AnwStr";
            templatedItemElement2.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            templatedItemElement2.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
            templatedItemElement2.Text = "AnwStr";
            templatedItemElement2.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
            templatedItemElement3.ColumnIndex = 2;
            templatedItemElement3.FieldName = "Buchungsgrund";
            templatedItemElement3.ImageOptions.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            templatedItemElement3.ImageOptions.ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.ZoomInside;
            templatedItemElement3.Text = "Buchungsgrund";
            templatedItemElement3.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleLeft;
            itemTemplateBase1.Elements.Add(templatedItemElement1);
            itemTemplateBase1.Elements.Add(templatedItemElement2);
            itemTemplateBase1.Elements.Add(templatedItemElement3);
            itemTemplateBase1.Name = "template1";
            ilbc_mitarbeiters.Templates.Add(itemTemplateBase1);
            ilbc_mitarbeiters.DrawItem += ilbc_mitarbeiters_DrawItem;
            // 
            // sc_search
            // 
            sc_search.Client = ilbc_mitarbeiters;
            sc_search.Location = new System.Drawing.Point(10, 10);
            sc_search.Name = "sc_search";
            sc_search.Properties.AutoHeight = false;
            sc_search.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Repository.ClearButton() });
            sc_search.Properties.Client = ilbc_mitarbeiters;
            sc_search.Properties.FilterCondition = DevExpress.Data.Filtering.FilterCondition.Contains;
            sc_search.Properties.FindDelay = 100;
            sc_search.Properties.ShowSearchButton = false;
            sc_search.Size = new System.Drawing.Size(350, 30);
            sc_search.StyleController = lc_main;
            sc_search.TabIndex = 6;
            // 
            // sb_refresh
            // 
            sb_refresh.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            sb_refresh.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("sb_refresh.ImageOptions.SvgImage");
            sb_refresh.ImageOptions.SvgImageSize = new System.Drawing.Size(24, 24);
            sb_refresh.Location = new System.Drawing.Point(818, 10);
            sb_refresh.Name = "sb_refresh";
            sb_refresh.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            sb_refresh.Size = new System.Drawing.Size(30, 30);
            sb_refresh.StyleController = lc_main;
            sb_refresh.TabIndex = 5;
            sb_refresh.Click += sb_refresh_Click;
            // 
            // Root
            // 
            Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { emptySpaceItem1, emptySpaceItem2, emptySpaceItem4, lci_sb_refresh, lci_sc_search, emptySpaceItem5, lci_ilbc_mitarbeiters, emptySpaceItem3 });
            Root.Name = "Root";
            Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            Root.Size = new System.Drawing.Size(858, 456);
            Root.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.AllowHotTrack = false;
            emptySpaceItem1.Location = new System.Drawing.Point(0, 0);
            emptySpaceItem1.MaxSize = new System.Drawing.Size(0, 10);
            emptySpaceItem1.MinSize = new System.Drawing.Size(10, 10);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new System.Drawing.Size(858, 10);
            emptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem2
            // 
            emptySpaceItem2.AllowHotTrack = false;
            emptySpaceItem2.Location = new System.Drawing.Point(360, 10);
            emptySpaceItem2.Name = "emptySpaceItem2";
            emptySpaceItem2.Size = new System.Drawing.Size(458, 30);
            emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem4
            // 
            emptySpaceItem4.AllowHotTrack = false;
            emptySpaceItem4.Location = new System.Drawing.Point(848, 10);
            emptySpaceItem4.MaxSize = new System.Drawing.Size(10, 0);
            emptySpaceItem4.MinSize = new System.Drawing.Size(10, 10);
            emptySpaceItem4.Name = "emptySpaceItem4";
            emptySpaceItem4.Size = new System.Drawing.Size(10, 30);
            emptySpaceItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lci_sb_refresh
            // 
            lci_sb_refresh.Control = sb_refresh;
            lci_sb_refresh.Location = new System.Drawing.Point(818, 10);
            lci_sb_refresh.MaxSize = new System.Drawing.Size(30, 30);
            lci_sb_refresh.MinSize = new System.Drawing.Size(30, 30);
            lci_sb_refresh.Name = "lci_sb_refresh";
            lci_sb_refresh.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            lci_sb_refresh.Size = new System.Drawing.Size(30, 30);
            lci_sb_refresh.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            lci_sb_refresh.TextSize = new System.Drawing.Size(0, 0);
            lci_sb_refresh.TextVisible = false;
            // 
            // lci_sc_search
            // 
            lci_sc_search.Control = sc_search;
            lci_sc_search.Location = new System.Drawing.Point(10, 10);
            lci_sc_search.MaxSize = new System.Drawing.Size(500, 30);
            lci_sc_search.MinSize = new System.Drawing.Size(350, 30);
            lci_sc_search.Name = "lci_sc_search";
            lci_sc_search.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            lci_sc_search.Size = new System.Drawing.Size(350, 30);
            lci_sc_search.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            lci_sc_search.TextSize = new System.Drawing.Size(0, 0);
            lci_sc_search.TextVisible = false;
            // 
            // emptySpaceItem5
            // 
            emptySpaceItem5.AllowHotTrack = false;
            emptySpaceItem5.Location = new System.Drawing.Point(0, 10);
            emptySpaceItem5.MaxSize = new System.Drawing.Size(10, 0);
            emptySpaceItem5.MinSize = new System.Drawing.Size(10, 10);
            emptySpaceItem5.Name = "emptySpaceItem5";
            emptySpaceItem5.Size = new System.Drawing.Size(10, 30);
            emptySpaceItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lci_ilbc_mitarbeiters
            // 
            lci_ilbc_mitarbeiters.Control = ilbc_mitarbeiters;
            lci_ilbc_mitarbeiters.Location = new System.Drawing.Point(0, 50);
            lci_ilbc_mitarbeiters.Name = "lci_ilbc_mitarbeiters";
            lci_ilbc_mitarbeiters.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            lci_ilbc_mitarbeiters.Size = new System.Drawing.Size(858, 406);
            lci_ilbc_mitarbeiters.TextSize = new System.Drawing.Size(0, 0);
            lci_ilbc_mitarbeiters.TextVisible = false;
            // 
            // emptySpaceItem3
            // 
            emptySpaceItem3.AllowHotTrack = false;
            emptySpaceItem3.Location = new System.Drawing.Point(0, 40);
            emptySpaceItem3.MaxSize = new System.Drawing.Size(0, 10);
            emptySpaceItem3.MinSize = new System.Drawing.Size(10, 10);
            emptySpaceItem3.Name = "emptySpaceItem3";
            emptySpaceItem3.Size = new System.Drawing.Size(858, 10);
            emptySpaceItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // Uc_Anwesenheit
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(lc_main);
            Name = "Uc_Anwesenheit";
            Size = new System.Drawing.Size(858, 456);
            ((System.ComponentModel.ISupportInitialize)lc_main).EndInit();
            lc_main.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)ilbc_mitarbeiters).EndInit();
            ((System.ComponentModel.ISupportInitialize)sc_search.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)Root).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem4).EndInit();
            ((System.ComponentModel.ISupportInitialize)lci_sb_refresh).EndInit();
            ((System.ComponentModel.ISupportInitialize)lci_sc_search).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem5).EndInit();
            ((System.ComponentModel.ISupportInitialize)lci_ilbc_mitarbeiters).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem3).EndInit();
            ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl lc_main;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.SimpleButton sb_refresh;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.LayoutControlItem lci_sb_refresh;
        private DevExpress.XtraEditors.SearchControl sc_search;
        private DevExpress.XtraLayout.LayoutControlItem lci_sc_search;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraEditors.ImageListBoxControl ilbc_mitarbeiters;
        private DevExpress.XtraLayout.LayoutControlItem lci_ilbc_mitarbeiters;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
    }
}
