/*
 * Shows a modal connection-error dialog with an image, a header, a resource-loaded message and two
 * buttons. Retry or Close sets DialogResult, which ends a ShowDialog call and tells the caller
 * which way the user chose.
 */
using DevExpress.XtraEditors;

namespace AlnoNix.Core.Errors.Rest {
    public class Em_ConnectionError : XtraForm {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.FormAssistant fa_main;
        private DevExpress.XtraLayout.LayoutControl lc_main;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private SvgImageBox svg_box;
        private DevExpress.XtraLayout.LayoutControlItem lci_svg_box;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private SimpleButton sb_close;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraLayout.LayoutControlItem lci_sb_close;
        private System.Windows.Forms.Label lb_header;
        private DevExpress.XtraLayout.LayoutControlItem lci_lb_header;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem8;
        private System.Windows.Forms.Label lb_text;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
        private DevExpress.XtraLayout.LayoutControlItem lci_lb_text;
        private SimpleButton sb_retry;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;

        public Em_ConnectionError() {
            InitializeComponent();
        }

        /// <summary>
        /// Returns Cancel to the caller. The designer also gives this button a Cancel DialogResult
        /// and makes it the form's CancelButton, so Escape gives the same result.
        /// </summary>
        private void sb_close_Click(object sender, System.EventArgs e) {
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }

        /// <summary>
        /// The retry button has no DialogResult of its own, so this handler is what closes the
        /// dialog with Retry.
        /// </summary>
        private void sb_retry_Click(object sender, System.EventArgs e) {
            DialogResult = System.Windows.Forms.DialogResult.Retry;
        }

        /// <summary>
        /// The base dispose runs whether or not the components container exists.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// All BeginInit and SuspendLayout calls come before any property is set and are matched
        /// after, so the layout is computed once.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Em_ConnectionError));
            fa_main = new DevExpress.XtraBars.FormAssistant();
            lc_main = new DevExpress.XtraLayout.LayoutControl();
            lb_text = new System.Windows.Forms.Label();
            lb_header = new System.Windows.Forms.Label();
            sb_close = new SimpleButton();
            svg_box = new SvgImageBox();
            Root = new DevExpress.XtraLayout.LayoutControlGroup();
            lci_svg_box = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            lci_sb_close = new DevExpress.XtraLayout.LayoutControlItem();
            lci_lb_header = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            emptySpaceItem8 = new DevExpress.XtraLayout.EmptySpaceItem();
            emptySpaceItem7 = new DevExpress.XtraLayout.EmptySpaceItem();
            lci_lb_text = new DevExpress.XtraLayout.LayoutControlItem();
            sb_retry = new SimpleButton();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)lc_main).BeginInit();
            lc_main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)svg_box).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Root).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lci_svg_box).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lci_sb_close).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lci_lb_header).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem6).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem8).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem7).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lci_lb_text).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).BeginInit();
            SuspendLayout();
            // 
            // lc_main
            // 
            lc_main.AllowCustomization = false;
            lc_main.Controls.Add(sb_retry);
            lc_main.Controls.Add(lb_text);
            lc_main.Controls.Add(lb_header);
            lc_main.Controls.Add(sb_close);
            lc_main.Controls.Add(svg_box);
            lc_main.Dock = System.Windows.Forms.DockStyle.Fill;
            lc_main.Location = new System.Drawing.Point(0, 0);
            lc_main.Name = "lc_main";
            lc_main.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(995, 157, 650, 400);
            lc_main.Root = Root;
            lc_main.Size = new System.Drawing.Size(598, 418);
            lc_main.TabIndex = 0;
            lc_main.Text = "layoutControl1";
            // 
            // lb_text
            // 
            lb_text.Location = new System.Drawing.Point(132, 224);
            lb_text.Name = "lb_text";
            lb_text.Size = new System.Drawing.Size(334, 156);
            lb_text.TabIndex = 8;
            lb_text.Text = resources.GetString("lb_text.Text");
            lb_text.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lb_header
            // 
            lb_header.Font = new System.Drawing.Font("Segoe UI", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lb_header.ForeColor = System.Drawing.Color.Gray;
            lb_header.Location = new System.Drawing.Point(132, 172);
            lb_header.Name = "lb_header";
            lb_header.Size = new System.Drawing.Size(334, 32);
            lb_header.TabIndex = 7;
            lb_header.Text = "Verbindungsfehler";
            lb_header.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // sb_close
            // 
            sb_close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            sb_close.Location = new System.Drawing.Point(514, 384);
            sb_close.Name = "sb_close";
            sb_close.Size = new System.Drawing.Size(72, 22);
            sb_close.StyleController = lc_main;
            sb_close.TabIndex = 5;
            sb_close.Text = "Schließen";
            sb_close.Click += new System.EventHandler(sb_close_Click);
            // 
            // svg_box
            // 
            svg_box.Location = new System.Drawing.Point(239, 30);
            svg_box.Name = "svg_box";
            svg_box.Size = new System.Drawing.Size(120, 120);
            svg_box.SizeMode = SvgImageSizeMode.Squeeze;
            svg_box.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("svg_box.SvgImage");
            svg_box.TabIndex = 4;
            // 
            // Root
            // 
            Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            lci_svg_box,
            emptySpaceItem1,
            emptySpaceItem2,
            emptySpaceItem3,
            emptySpaceItem4,
            emptySpaceItem5,
            lci_sb_close,
            lci_lb_header,
            emptySpaceItem6,
            emptySpaceItem8,
            emptySpaceItem7,
            lci_lb_text,
            layoutControlItem1});
            Root.Name = "Root";
            Root.Size = new System.Drawing.Size(598, 418);
            Root.TextVisible = false;
            // 
            // lci_svg_box
            // 
            lci_svg_box.Control = svg_box;
            lci_svg_box.Location = new System.Drawing.Point(229, 20);
            lci_svg_box.MaxSize = new System.Drawing.Size(120, 120);
            lci_svg_box.MinSize = new System.Drawing.Size(120, 120);
            lci_svg_box.Name = "lci_svg_box";
            lci_svg_box.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            lci_svg_box.Size = new System.Drawing.Size(120, 120);
            lci_svg_box.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            lci_svg_box.TextSize = new System.Drawing.Size(0, 0);
            lci_svg_box.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.AllowHotTrack = false;
            emptySpaceItem1.Location = new System.Drawing.Point(349, 0);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new System.Drawing.Size(229, 160);
            emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem2
            // 
            emptySpaceItem2.AllowHotTrack = false;
            emptySpaceItem2.Location = new System.Drawing.Point(229, 140);
            emptySpaceItem2.MaxSize = new System.Drawing.Size(0, 20);
            emptySpaceItem2.MinSize = new System.Drawing.Size(10, 20);
            emptySpaceItem2.Name = "emptySpaceItem2";
            emptySpaceItem2.Size = new System.Drawing.Size(120, 20);
            emptySpaceItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem3
            // 
            emptySpaceItem3.AllowHotTrack = false;
            emptySpaceItem3.Location = new System.Drawing.Point(0, 0);
            emptySpaceItem3.Name = "emptySpaceItem3";
            emptySpaceItem3.Size = new System.Drawing.Size(229, 160);
            emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem4
            // 
            emptySpaceItem4.AllowHotTrack = false;
            emptySpaceItem4.Location = new System.Drawing.Point(0, 372);
            emptySpaceItem4.Name = "emptySpaceItem4";
            emptySpaceItem4.Size = new System.Drawing.Size(424, 26);
            emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem5
            // 
            emptySpaceItem5.AllowHotTrack = false;
            emptySpaceItem5.Location = new System.Drawing.Point(229, 0);
            emptySpaceItem5.MaxSize = new System.Drawing.Size(0, 20);
            emptySpaceItem5.MinSize = new System.Drawing.Size(10, 20);
            emptySpaceItem5.Name = "emptySpaceItem5";
            emptySpaceItem5.Size = new System.Drawing.Size(120, 20);
            emptySpaceItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lci_sb_close
            // 
            lci_sb_close.Control = sb_close;
            lci_sb_close.Location = new System.Drawing.Point(502, 372);
            lci_sb_close.MaxSize = new System.Drawing.Size(76, 26);
            lci_sb_close.MinSize = new System.Drawing.Size(76, 26);
            lci_sb_close.Name = "lci_sb_close";
            lci_sb_close.Size = new System.Drawing.Size(76, 26);
            lci_sb_close.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            lci_sb_close.TextSize = new System.Drawing.Size(0, 0);
            lci_sb_close.TextVisible = false;
            // 
            // lci_lb_header
            // 
            lci_lb_header.Control = lb_header;
            lci_lb_header.Location = new System.Drawing.Point(120, 160);
            lci_lb_header.MaxSize = new System.Drawing.Size(338, 0);
            lci_lb_header.MinSize = new System.Drawing.Size(338, 10);
            lci_lb_header.Name = "lci_lb_header";
            lci_lb_header.Size = new System.Drawing.Size(338, 36);
            lci_lb_header.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            lci_lb_header.TextSize = new System.Drawing.Size(0, 0);
            lci_lb_header.TextVisible = false;
            // 
            // emptySpaceItem6
            // 
            emptySpaceItem6.AllowHotTrack = false;
            emptySpaceItem6.Location = new System.Drawing.Point(458, 160);
            emptySpaceItem6.Name = "emptySpaceItem6";
            emptySpaceItem6.Size = new System.Drawing.Size(120, 212);
            emptySpaceItem6.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem8
            // 
            emptySpaceItem8.AllowHotTrack = false;
            emptySpaceItem8.Location = new System.Drawing.Point(0, 160);
            emptySpaceItem8.MaxSize = new System.Drawing.Size(120, 0);
            emptySpaceItem8.MinSize = new System.Drawing.Size(120, 10);
            emptySpaceItem8.Name = "emptySpaceItem8";
            emptySpaceItem8.Size = new System.Drawing.Size(120, 212);
            emptySpaceItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            emptySpaceItem8.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem7
            // 
            emptySpaceItem7.AllowHotTrack = false;
            emptySpaceItem7.Location = new System.Drawing.Point(120, 196);
            emptySpaceItem7.MaxSize = new System.Drawing.Size(0, 16);
            emptySpaceItem7.MinSize = new System.Drawing.Size(10, 16);
            emptySpaceItem7.Name = "emptySpaceItem7";
            emptySpaceItem7.Size = new System.Drawing.Size(338, 16);
            emptySpaceItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            emptySpaceItem7.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lci_lb_text
            // 
            lci_lb_text.Control = lb_text;
            lci_lb_text.Location = new System.Drawing.Point(120, 212);
            lci_lb_text.Name = "lci_lb_text";
            lci_lb_text.Size = new System.Drawing.Size(338, 160);
            lci_lb_text.TextSize = new System.Drawing.Size(0, 0);
            lci_lb_text.TextVisible = false;
            // 
            // sb_retry
            // 
            sb_retry.Location = new System.Drawing.Point(436, 384);
            sb_retry.Name = "sb_retry";
            sb_retry.Size = new System.Drawing.Size(74, 22);
            sb_retry.StyleController = lc_main;
            sb_retry.TabIndex = 9;
            sb_retry.Text = "Wiederholen";
            sb_retry.Click += new System.EventHandler(sb_retry_Click);
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = sb_retry;
            layoutControlItem1.Location = new System.Drawing.Point(424, 372);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new System.Drawing.Size(78, 26);
            layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem1.TextVisible = false;
            // 
            // Em_ConnectionError
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            CancelButton = sb_close;
            ClientSize = new System.Drawing.Size(598, 418);
            Controls.Add(lc_main);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            Name = "Em_ConnectionError";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            ((System.ComponentModel.ISupportInitialize)lc_main).EndInit();
            lc_main.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)svg_box).EndInit();
            ((System.ComponentModel.ISupportInitialize)Root).EndInit();
            ((System.ComponentModel.ISupportInitialize)lci_svg_box).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem3).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem4).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem5).EndInit();
            ((System.ComponentModel.ISupportInitialize)lci_sb_close).EndInit();
            ((System.ComponentModel.ISupportInitialize)lci_lb_header).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem6).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem8).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem7).EndInit();
            ((System.ComponentModel.ISupportInitialize)lci_lb_text).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).EndInit();
            ResumeLayout(false);
        }
    }
}
