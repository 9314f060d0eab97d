namespace AlnoNix.Core.Views.Eingabemasken
{
    partial class EGM_Auftragszeit
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.LabelControl lb_auftrag;
        private DevExpress.XtraEditors.LabelControl lb_start;
        private DevExpress.XtraEditors.LabelControl lb_ende;
        private DevExpress.XtraEditors.LabelControl lb_bemerkung;
        private DevExpress.XtraEditors.LookUpEdit lue_auftrag;
        private DevExpress.XtraEditors.TimeEdit te_start;
        private DevExpress.XtraEditors.TimeEdit te_ende;
        private DevExpress.XtraEditors.MemoEdit me_bemerkung;
        private DevExpress.XtraEditors.SimpleButton sb_save;
        private DevExpress.XtraEditors.SimpleButton sb_cancel;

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
            this.lb_auftrag = new DevExpress.XtraEditors.LabelControl();
            this.lb_start = new DevExpress.XtraEditors.LabelControl();
            this.lb_ende = new DevExpress.XtraEditors.LabelControl();
            this.lb_bemerkung = new DevExpress.XtraEditors.LabelControl();
            this.lue_auftrag = new DevExpress.XtraEditors.LookUpEdit();
            this.te_start = new DevExpress.XtraEditors.TimeEdit();
            this.te_ende = new DevExpress.XtraEditors.TimeEdit();
            this.me_bemerkung = new DevExpress.XtraEditors.MemoEdit();
            this.sb_save = new DevExpress.XtraEditors.SimpleButton();
            this.sb_cancel = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // lb_auftrag
            // 
            this.lb_auftrag.Location = new System.Drawing.Point(20, 23);
            this.lb_auftrag.Name = "lb_auftrag";
            this.lb_auftrag.Text = "Auftrag*";
            // 
            // lue_auftrag
            // 
            this.lue_auftrag.Location = new System.Drawing.Point(110, 20);
            this.lue_auftrag.Name = "lue_auftrag";
            this.lue_auftrag.Size = new System.Drawing.Size(250, 20);
            this.lue_auftrag.TabIndex = 0;
            // 
            // lb_start
            // 
            this.lb_start.Location = new System.Drawing.Point(20, 53);
            this.lb_start.Name = "lb_start";
            this.lb_start.Text = "Start*";
            // 
            // te_start
            // 
            this.te_start.Location = new System.Drawing.Point(110, 50);
            this.te_start.Name = "te_start";
            this.te_start.Properties.DisplayFormat.FormatString = "dd.MM.yyyy     HH:mm";
            this.te_start.Properties.Mask.EditMask = "dd.MM.yyyy     HH:mm";
            this.te_start.Size = new System.Drawing.Size(250, 20);
            this.te_start.TabIndex = 1;
            // 
            // lb_ende
            // 
            this.lb_ende.Location = new System.Drawing.Point(20, 83);
            this.lb_ende.Name = "lb_ende";
            this.lb_ende.Text = "Ende*";
            // 
            // te_ende
            // 
            this.te_ende.Location = new System.Drawing.Point(110, 80);
            this.te_ende.Name = "te_ende";
            this.te_ende.Properties.DisplayFormat.FormatString = "dd.MM.yyyy     HH:mm";
            this.te_ende.Properties.Mask.EditMask = "dd.MM.yyyy     HH:mm";
            this.te_ende.Size = new System.Drawing.Size(250, 20);
            this.te_ende.TabIndex = 2;
            // 
            // lb_bemerkung
            // 
            this.lb_bemerkung.Location = new System.Drawing.Point(20, 113);
            this.lb_bemerkung.Name = "lb_bemerkung";
            this.lb_bemerkung.Text = "Bemerkung";
            // 
            // me_bemerkung
            // 
            this.me_bemerkung.Location = new System.Drawing.Point(110, 110);
            this.me_bemerkung.Name = "me_bemerkung";
            this.me_bemerkung.Size = new System.Drawing.Size(250, 60);
            this.me_bemerkung.TabIndex = 3;
            // 
            // sb_save
            // 
            this.sb_save.Location = new System.Drawing.Point(180, 185);
            this.sb_save.Name = "sb_save";
            this.sb_save.Size = new System.Drawing.Size(85, 24);
            this.sb_save.TabIndex = 4;
            this.sb_save.Text = "Speichern";
            this.sb_save.Click += new System.EventHandler(this.sb_save_Click);
            // 
            // sb_cancel
            // 
            this.sb_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.sb_cancel.Location = new System.Drawing.Point(275, 185);
            this.sb_cancel.Name = "sb_cancel";
            this.sb_cancel.Size = new System.Drawing.Size(85, 24);
            this.sb_cancel.TabIndex = 5;
            this.sb_cancel.Text = "Abbrechen";
            // 
            // EGM_Auftragszeit
            // 
            this.CancelButton = this.sb_cancel;
            this.ClientSize = new System.Drawing.Size(380, 225);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.lb_auftrag, this.lue_auftrag, this.lb_start, this.te_start, this.lb_ende, this.te_ende, this.lb_bemerkung, this.me_bemerkung, this.sb_save, this.sb_cancel });
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EGM_Auftragszeit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Auftragszeit";
            this.Load += new System.EventHandler(this.egm_aze_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
