namespace AlnoNix.Core.Views
{
    partial class Frm_Login
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.LabelControl lb_benutzer;
        private DevExpress.XtraEditors.LabelControl lb_passwort;
        private DevExpress.XtraEditors.LabelControl lb_mandant;
        private DevExpress.XtraEditors.LabelControl lb_meldung;
        private DevExpress.XtraEditors.TextEdit te_benutzer;
        private DevExpress.XtraEditors.TextEdit te_passwort;
        private DevExpress.XtraEditors.SpinEdit se_mandant;
        private DevExpress.XtraEditors.SimpleButton sb_anmelden;
        private DevExpress.XtraEditors.SimpleButton sb_abbrechen;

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
            this.lb_benutzer = new DevExpress.XtraEditors.LabelControl();
            this.lb_passwort = new DevExpress.XtraEditors.LabelControl();
            this.lb_mandant = new DevExpress.XtraEditors.LabelControl();
            this.lb_meldung = new DevExpress.XtraEditors.LabelControl();
            this.te_benutzer = new DevExpress.XtraEditors.TextEdit();
            this.te_passwort = new DevExpress.XtraEditors.TextEdit();
            this.se_mandant = new DevExpress.XtraEditors.SpinEdit();
            this.sb_anmelden = new DevExpress.XtraEditors.SimpleButton();
            this.sb_abbrechen = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // lb_benutzer
            // 
            this.lb_benutzer.Location = new System.Drawing.Point(20, 23);
            this.lb_benutzer.Name = "lb_benutzer";
            this.lb_benutzer.Text = "Benutzer*";
            // 
            // te_benutzer
            // 
            this.te_benutzer.Location = new System.Drawing.Point(110, 20);
            this.te_benutzer.Name = "te_benutzer";
            this.te_benutzer.Size = new System.Drawing.Size(220, 20);
            this.te_benutzer.TabIndex = 0;
            // 
            // lb_passwort
            // 
            this.lb_passwort.Location = new System.Drawing.Point(20, 53);
            this.lb_passwort.Name = "lb_passwort";
            this.lb_passwort.Text = "Passwort*";
            // 
            // te_passwort
            // 
            this.te_passwort.Location = new System.Drawing.Point(110, 50);
            this.te_passwort.Name = "te_passwort";
            this.te_passwort.Properties.UseSystemPasswordChar = true;
            this.te_passwort.Size = new System.Drawing.Size(220, 20);
            this.te_passwort.TabIndex = 1;
            // 
            // lb_mandant
            // 
            this.lb_mandant.Location = new System.Drawing.Point(20, 83);
            this.lb_mandant.Name = "lb_mandant";
            this.lb_mandant.Text = "Mandant*";
            // 
            // se_mandant
            // 
            this.se_mandant.Location = new System.Drawing.Point(110, 80);
            this.se_mandant.Name = "se_mandant";
            this.se_mandant.Size = new System.Drawing.Size(100, 20);
            this.se_mandant.TabIndex = 2;
            // 
            // lb_meldung
            // 
            this.lb_meldung.Appearance.ForeColor = System.Drawing.Color.Firebrick;
            this.lb_meldung.Appearance.Options.UseForeColor = true;
            this.lb_meldung.Location = new System.Drawing.Point(20, 113);
            this.lb_meldung.Name = "lb_meldung";
            // 
            // sb_anmelden
            // 
            this.sb_anmelden.Location = new System.Drawing.Point(150, 140);
            this.sb_anmelden.Name = "sb_anmelden";
            this.sb_anmelden.Size = new System.Drawing.Size(85, 24);
            this.sb_anmelden.TabIndex = 3;
            this.sb_anmelden.Text = "Anmelden";
            this.sb_anmelden.Click += new System.EventHandler(this.sb_anmelden_Click);
            // 
            // sb_abbrechen
            // 
            this.sb_abbrechen.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.sb_abbrechen.Location = new System.Drawing.Point(245, 140);
            this.sb_abbrechen.Name = "sb_abbrechen";
            this.sb_abbrechen.Size = new System.Drawing.Size(85, 24);
            this.sb_abbrechen.TabIndex = 4;
            this.sb_abbrechen.Text = "Abbrechen";
            // 
            // Frm_Login
            // 
            this.AcceptButton = this.sb_anmelden;
            this.CancelButton = this.sb_abbrechen;
            this.ClientSize = new System.Drawing.Size(350, 180);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.lb_benutzer, this.te_benutzer, this.lb_passwort, this.te_passwort, this.lb_mandant, this.se_mandant, this.lb_meldung, this.sb_anmelden, this.sb_abbrechen });
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_Login";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Anmeldung";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
