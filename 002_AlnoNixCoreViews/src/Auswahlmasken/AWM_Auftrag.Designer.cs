namespace AlnoNix.Core.Views.Auswahlmasken
{
    partial class AWM_Auftrag
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.LabelControl lb_auftrag;
        private DevExpress.XtraEditors.LookUpEdit lue_auftrag;
        private DevExpress.XtraEditors.SimpleButton sb_ok;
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
            this.lue_auftrag = new DevExpress.XtraEditors.LookUpEdit();
            this.sb_ok = new DevExpress.XtraEditors.SimpleButton();
            this.sb_cancel = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // lb_auftrag
            // 
            this.lb_auftrag.Location = new System.Drawing.Point(20, 23);
            this.lb_auftrag.Name = "lb_auftrag";
            this.lb_auftrag.Text = "Auftrag";
            // 
            // lue_auftrag
            // 
            this.lue_auftrag.Location = new System.Drawing.Point(80, 20);
            this.lue_auftrag.Name = "lue_auftrag";
            this.lue_auftrag.Size = new System.Drawing.Size(280, 20);
            this.lue_auftrag.TabIndex = 0;
            // 
            // sb_ok
            // 
            this.sb_ok.Location = new System.Drawing.Point(180, 60);
            this.sb_ok.Name = "sb_ok";
            this.sb_ok.Size = new System.Drawing.Size(85, 24);
            this.sb_ok.TabIndex = 1;
            this.sb_ok.Text = "Übernehmen";
            this.sb_ok.Click += new System.EventHandler(this.sb_ok_Click);
            // 
            // sb_cancel
            // 
            this.sb_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.sb_cancel.Location = new System.Drawing.Point(275, 60);
            this.sb_cancel.Name = "sb_cancel";
            this.sb_cancel.Size = new System.Drawing.Size(85, 24);
            this.sb_cancel.TabIndex = 2;
            this.sb_cancel.Text = "Abbrechen";
            // 
            // AWM_Auftrag
            // 
            this.AcceptButton = this.sb_ok;
            this.CancelButton = this.sb_cancel;
            this.ClientSize = new System.Drawing.Size(380, 100);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.lb_auftrag, this.lue_auftrag, this.sb_ok, this.sb_cancel });
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AWM_Auftrag";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.awm_auftrag_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
