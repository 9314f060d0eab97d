namespace AlnoNix.Core.Views
{
    partial class Frm_Update
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.LabelControl lb_header;
        private DevExpress.XtraEditors.LabelControl lb_text;
        private DevExpress.XtraEditors.SimpleButton sb_ok;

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
            this.lb_header = new DevExpress.XtraEditors.LabelControl();
            this.lb_text = new DevExpress.XtraEditors.LabelControl();
            this.sb_ok = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // lb_header
            // 
            this.lb_header.Appearance.Font = new System.Drawing.Font("Segoe UI", 15.75F);
            this.lb_header.Appearance.ForeColor = System.Drawing.Color.Gray;
            this.lb_header.Appearance.Options.UseFont = true;
            this.lb_header.Appearance.Options.UseForeColor = true;
            this.lb_header.Location = new System.Drawing.Point(20, 20);
            this.lb_header.Name = "lb_header";
            this.lb_header.Text = "Update erforderlich";
            // 
            // lb_text
            // 
            this.lb_text.Location = new System.Drawing.Point(20, 65);
            this.lb_text.Name = "lb_text";
            // 
            // sb_ok
            // 
            this.sb_ok.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.sb_ok.Location = new System.Drawing.Point(315, 120);
            this.sb_ok.Name = "sb_ok";
            this.sb_ok.Size = new System.Drawing.Size(85, 24);
            this.sb_ok.TabIndex = 0;
            this.sb_ok.Text = "Schließen";
            // 
            // Frm_Update
            // 
            this.AcceptButton = this.sb_ok;
            this.CancelButton = this.sb_ok;
            this.ClientSize = new System.Drawing.Size(420, 160);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.lb_header, this.lb_text, this.sb_ok });
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_Update";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Zeiterfassung";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
