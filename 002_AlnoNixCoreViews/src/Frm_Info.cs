namespace AlnoNix.Core.Views
{
    public class Frm_Info : DevExpress.XtraEditors.XtraForm
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraBars.FormAssistant formAssistant1;
        private DevExpress.XtraLayout.LayoutControl lc_main;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.SvgImageBox svg_logo;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem lci_svg_logo;
        private DevExpress.XtraEditors.LabelControl lb_version;
        private DevExpress.XtraEditors.LabelControl lb_title;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem lci_lb_title;
        private DevExpress.XtraLayout.LayoutControlItem lci_lb_version;
        private DevExpress.XtraEditors.LabelControl lb_copyright;
        private DevExpress.XtraLayout.LayoutControlItem lci_lb_copyright;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraEditors.SimpleButton sb_changelog;
        private DevExpress.XtraEditors.SimpleButton sb_wiki;
        private DevExpress.XtraLayout.LayoutControlItem lci_sb_wiki;
        private DevExpress.XtraLayout.LayoutControlItem lci_sb_changelog;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        public Frm_Info()
        {
            // This must run first, because the labels that LoadData writes to are created here.
            InitializeComponent();
        }
        private void LoadData()
        {
            var version = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version;
            lb_version.Text = $"{version.Major}.{version.Minor}.{version.Build}";
            // The end year comes from today's date, so the range advances each year without a
            // rebuild.
            lb_copyright.Text = $"© 2020 - {System.DateTime.Today.Year} Beispielfirma AG";
        }

        private void Frm_Info_Load(object sender, System.EventArgs e)
        {
            LoadData();
        }

        private void sb_wiki_Click(object sender, System.EventArgs e)
        {
            // UseShellExecute lets the shell open the URL with its default handler; on .NET Core
            // it defaults to false, and starting a URL without it fails.
            System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("https://wiki.example/") { UseShellExecute = true });
        }

        private void sb_changelog_Click(object sender, System.EventArgs e)
        {
            System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("https://wiki.example/de/desktop/changelog") { UseShellExecute = true });
        }

        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit Dispose, not during
            // finalization.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Info));
            this.formAssistant1 = new DevExpress.XtraBars.FormAssistant();
            this.lc_main = new DevExpress.XtraLayout.LayoutControl();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.svg_logo = new DevExpress.XtraEditors.SvgImageBox();
            this.lci_svg_logo = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lb_title = new DevExpress.XtraEditors.LabelControl();
            this.lci_lb_title = new DevExpress.XtraLayout.LayoutControlItem();
            this.lb_version = new DevExpress.XtraEditors.LabelControl();
            this.lci_lb_version = new DevExpress.XtraLayout.LayoutControlItem();
            this.lb_copyright = new DevExpress.XtraEditors.LabelControl();
            this.lci_lb_copyright = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.sb_wiki = new DevExpress.XtraEditors.SimpleButton();
            this.lci_sb_wiki = new DevExpress.XtraLayout.LayoutControlItem();
            this.sb_changelog = new DevExpress.XtraEditors.SimpleButton();
            this.lci_sb_changelog = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.lc_main)).BeginInit();
            this.lc_main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.svg_logo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_svg_logo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_lb_title)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_lb_version)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_lb_copyright)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_sb_wiki)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_sb_changelog)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            this.SuspendLayout();
            // 
            // lc_main
            // 
            this.lc_main.AllowCustomization = false;
            this.lc_main.Controls.Add(this.sb_changelog);
            this.lc_main.Controls.Add(this.sb_wiki);
            this.lc_main.Controls.Add(this.lb_copyright);
            this.lc_main.Controls.Add(this.lb_version);
            this.lc_main.Controls.Add(this.lb_title);
            this.lc_main.Controls.Add(this.svg_logo);
            this.lc_main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lc_main.Location = new System.Drawing.Point(0, 0);
            this.lc_main.Name = "lc_main";
            this.lc_main.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(835, 603, 650, 400);
            this.lc_main.Root = this.Root;
            this.lc_main.Size = new System.Drawing.Size(418, 465);
            this.lc_main.TabIndex = 0;
            this.lc_main.Text = "layoutControl1";
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem1,
            this.lci_svg_logo,
            this.emptySpaceItem2,
            this.lci_lb_title,
            this.lci_lb_version,
            this.lci_lb_copyright,
            this.emptySpaceItem3,
            this.lci_sb_wiki,
            this.lci_sb_changelog,
            this.emptySpaceItem4});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(418, 465);
            this.Root.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 372);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(398, 60);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // svg_logo
            // 
            this.svg_logo.Location = new System.Drawing.Point(10, 10);
            this.svg_logo.Name = "svg_logo";
            this.svg_logo.Size = new System.Drawing.Size(398, 150);
            this.svg_logo.SizeMode = DevExpress.XtraEditors.SvgImageSizeMode.Squeeze;
            this.svg_logo.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svg_logo.SvgImage")));
            this.svg_logo.TabIndex = 4;
            this.svg_logo.Text = "svgImageBox1";
            // 
            // lci_svg_logo
            // 
            this.lci_svg_logo.Control = this.svg_logo;
            this.lci_svg_logo.Location = new System.Drawing.Point(0, 0);
            this.lci_svg_logo.MaxSize = new System.Drawing.Size(398, 150);
            this.lci_svg_logo.MinSize = new System.Drawing.Size(398, 150);
            this.lci_svg_logo.Name = "lci_svg_logo";
            this.lci_svg_logo.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lci_svg_logo.Size = new System.Drawing.Size(398, 150);
            this.lci_svg_logo.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lci_svg_logo.TextSize = new System.Drawing.Size(0, 0);
            this.lci_svg_logo.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 150);
            this.emptySpaceItem2.MaxSize = new System.Drawing.Size(0, 70);
            this.emptySpaceItem2.MinSize = new System.Drawing.Size(10, 70);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(398, 70);
            this.emptySpaceItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lb_title
            // 
            this.lb_title.Appearance.Font = new System.Drawing.Font("Segoe UI", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb_title.Appearance.Options.UseFont = true;
            this.lb_title.Location = new System.Drawing.Point(10, 230);
            this.lb_title.Name = "lb_title";
            this.lb_title.Size = new System.Drawing.Size(382, 45);
            this.lb_title.StyleController = this.lc_main;
            this.lb_title.TabIndex = 5;
            this.lb_title.Text = "QUALEFEN Zeiterfassung Desktop";
            // 
            // lci_lb_title
            // 
            this.lci_lb_title.Control = this.lb_title;
            this.lci_lb_title.Location = new System.Drawing.Point(0, 220);
            this.lci_lb_title.Name = "lci_lb_title";
            this.lci_lb_title.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lci_lb_title.Size = new System.Drawing.Size(398, 45);
            this.lci_lb_title.TextSize = new System.Drawing.Size(0, 0);
            this.lci_lb_title.TextVisible = false;
            // 
            // lb_version
            // 
            this.lb_version.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb_version.Appearance.Options.UseFont = true;
            this.lb_version.Location = new System.Drawing.Point(10, 275);
            this.lb_version.Name = "lb_version";
            this.lb_version.Size = new System.Drawing.Size(9, 21);
            this.lb_version.StyleController = this.lc_main;
            this.lb_version.TabIndex = 6;
            this.lb_version.Text = "...";
            // 
            // lci_lb_version
            // 
            this.lci_lb_version.Control = this.lb_version;
            this.lci_lb_version.Location = new System.Drawing.Point(0, 265);
            this.lci_lb_version.Name = "lci_lb_version";
            this.lci_lb_version.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lci_lb_version.Size = new System.Drawing.Size(398, 21);
            this.lci_lb_version.TextSize = new System.Drawing.Size(0, 0);
            this.lci_lb_version.TextVisible = false;
            // 
            // lb_copyright
            // 
            this.lb_copyright.Appearance.Options.UseTextOptions = true;
            this.lb_copyright.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lb_copyright.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lb_copyright.Location = new System.Drawing.Point(10, 442);
            this.lb_copyright.Name = "lb_copyright";
            this.lb_copyright.Size = new System.Drawing.Size(398, 13);
            this.lb_copyright.StyleController = this.lc_main;
            this.lb_copyright.TabIndex = 7;
            this.lb_copyright.Text = "...";
            // 
            // lci_lb_copyright
            // 
            this.lci_lb_copyright.Control = this.lb_copyright;
            this.lci_lb_copyright.Location = new System.Drawing.Point(0, 432);
            this.lci_lb_copyright.Name = "lci_lb_copyright";
            this.lci_lb_copyright.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.lci_lb_copyright.Size = new System.Drawing.Size(398, 13);
            this.lci_lb_copyright.TextSize = new System.Drawing.Size(0, 0);
            this.lci_lb_copyright.TextVisible = false;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 286);
            this.emptySpaceItem3.MaxSize = new System.Drawing.Size(0, 60);
            this.emptySpaceItem3.MinSize = new System.Drawing.Size(10, 60);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(398, 60);
            this.emptySpaceItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // sb_wiki
            // 
            this.sb_wiki.Location = new System.Drawing.Point(12, 358);
            this.sb_wiki.Name = "sb_wiki";
            this.sb_wiki.Size = new System.Drawing.Size(146, 22);
            this.sb_wiki.StyleController = this.lc_main;
            this.sb_wiki.TabIndex = 8;
            this.sb_wiki.Text = "Dokumentation";
            this.sb_wiki.Click += new System.EventHandler(this.sb_wiki_Click);
            // 
            // lci_sb_wiki
            // 
            this.lci_sb_wiki.Control = this.sb_wiki;
            this.lci_sb_wiki.Location = new System.Drawing.Point(0, 346);
            this.lci_sb_wiki.Name = "lci_sb_wiki";
            this.lci_sb_wiki.Size = new System.Drawing.Size(150, 26);
            this.lci_sb_wiki.TextSize = new System.Drawing.Size(0, 0);
            this.lci_sb_wiki.TextVisible = false;
            // 
            // sb_changelog
            // 
            this.sb_changelog.Location = new System.Drawing.Point(162, 358);
            this.sb_changelog.Name = "sb_changelog";
            this.sb_changelog.Size = new System.Drawing.Size(146, 22);
            this.sb_changelog.StyleController = this.lc_main;
            this.sb_changelog.TabIndex = 9;
            this.sb_changelog.Text = "Versionshistorie";
            this.sb_changelog.Click += new System.EventHandler(this.sb_changelog_Click);
            // 
            // lci_sb_changelog
            // 
            this.lci_sb_changelog.Control = this.sb_changelog;
            this.lci_sb_changelog.Location = new System.Drawing.Point(150, 346);
            this.lci_sb_changelog.Name = "lci_sb_changelog";
            this.lci_sb_changelog.Size = new System.Drawing.Size(150, 26);
            this.lci_sb_changelog.TextSize = new System.Drawing.Size(0, 0);
            this.lci_sb_changelog.TextVisible = false;
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.Location = new System.Drawing.Point(300, 346);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(98, 26);
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // Frm_Info
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(418, 465);
            this.Controls.Add(this.lc_main);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "Frm_Info";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.Frm_Info_Load);
            ((System.ComponentModel.ISupportInitialize)(this.lc_main)).EndInit();
            this.lc_main.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.svg_logo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_svg_logo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_lb_title)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_lb_version)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_lb_copyright)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_sb_wiki)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_sb_changelog)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
