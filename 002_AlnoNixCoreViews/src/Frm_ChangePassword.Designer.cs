namespace AlnoNix.Core.Views
{
    partial class Frm_ChangePassword
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            fa_main = new DevExpress.XtraBars.FormAssistant();
            lc_main = new DevExpress.XtraLayout.LayoutControl();
            sb_save = new DevExpress.XtraEditors.SimpleButton();
            sb_cancel = new DevExpress.XtraEditors.SimpleButton();
            te_password_new_repeat = new DevExpress.XtraEditors.TextEdit();
            te_password_new = new DevExpress.XtraEditors.TextEdit();
            te_password_old = new DevExpress.XtraEditors.TextEdit();
            Root = new DevExpress.XtraLayout.LayoutControlGroup();
            lci_te_password_old = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            lci_te_password_new = new DevExpress.XtraLayout.LayoutControlItem();
            lci_te_password_new_repeat = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)lc_main).BeginInit();
            lc_main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)te_password_new_repeat.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)te_password_new.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)te_password_old.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Root).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lci_te_password_old).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lci_te_password_new).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lci_te_password_new_repeat).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem5).BeginInit();
            SuspendLayout();
            // 
            // lc_main
            // 
            lc_main.AllowCustomization = false;
            lc_main.Controls.Add(sb_save);
            lc_main.Controls.Add(sb_cancel);
            lc_main.Controls.Add(te_password_new_repeat);
            lc_main.Controls.Add(te_password_new);
            lc_main.Controls.Add(te_password_old);
            lc_main.Dock = System.Windows.Forms.DockStyle.Fill;
            lc_main.Location = new System.Drawing.Point(0, 0);
            lc_main.Name = "lc_main";
            lc_main.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(446, 7, 650, 400);
            lc_main.Root = Root;
            lc_main.Size = new System.Drawing.Size(448, 132);
            lc_main.TabIndex = 1;
            lc_main.Text = "layoutControl1";
            // 
            // sb_save
            // 
            sb_save.Location = new System.Drawing.Point(288, 98);
            sb_save.Name = "sb_save";
            sb_save.Size = new System.Drawing.Size(72, 22);
            sb_save.StyleController = lc_main;
            sb_save.TabIndex = 8;
            sb_save.Text = "Speichern";
            sb_save.Click += sb_save_Click;
            // 
            // sb_cancel
            // 
            sb_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            sb_cancel.Location = new System.Drawing.Point(364, 98);
            sb_cancel.Name = "sb_cancel";
            sb_cancel.Size = new System.Drawing.Size(72, 22);
            sb_cancel.StyleController = lc_main;
            sb_cancel.TabIndex = 7;
            sb_cancel.Text = "Abbrechen";
            // 
            // te_password_new_repeat
            // 
            te_password_new_repeat.Location = new System.Drawing.Point(163, 60);
            te_password_new_repeat.Name = "te_password_new_repeat";
            te_password_new_repeat.Properties.UseSystemPasswordChar = true;
            te_password_new_repeat.Size = new System.Drawing.Size(273, 20);
            te_password_new_repeat.StyleController = lc_main;
            te_password_new_repeat.TabIndex = 6;
            // 
            // te_password_new
            // 
            te_password_new.Location = new System.Drawing.Point(163, 36);
            te_password_new.Name = "te_password_new";
            te_password_new.Properties.UseSystemPasswordChar = true;
            te_password_new.Size = new System.Drawing.Size(273, 20);
            te_password_new.StyleController = lc_main;
            te_password_new.TabIndex = 5;
            // 
            // te_password_old
            // 
            te_password_old.Location = new System.Drawing.Point(163, 12);
            te_password_old.Name = "te_password_old";
            te_password_old.Properties.UseSystemPasswordChar = true;
            te_password_old.Size = new System.Drawing.Size(273, 20);
            te_password_old.StyleController = lc_main;
            te_password_old.TabIndex = 4;
            // 
            // Root
            // 
            Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { lci_te_password_old, emptySpaceItem1, lci_te_password_new, lci_te_password_new_repeat, emptySpaceItem2, layoutControlItem4, layoutControlItem5 });
            Root.Name = "Root";
            Root.Size = new System.Drawing.Size(448, 132);
            Root.TextVisible = false;
            // 
            // lci_te_password_old
            // 
            lci_te_password_old.Control = te_password_old;
            lci_te_password_old.Location = new System.Drawing.Point(0, 0);
            lci_te_password_old.Name = "lci_te_password_old";
            lci_te_password_old.Size = new System.Drawing.Size(428, 24);
            lci_te_password_old.Text = "Aktuelles Passwort*:";
            lci_te_password_old.TextSize = new System.Drawing.Size(148, 13);
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.AllowHotTrack = false;
            emptySpaceItem1.Location = new System.Drawing.Point(0, 72);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new System.Drawing.Size(428, 14);
            emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lci_te_password_new
            // 
            lci_te_password_new.Control = te_password_new;
            lci_te_password_new.Location = new System.Drawing.Point(0, 24);
            lci_te_password_new.Name = "lci_te_password_new";
            lci_te_password_new.Size = new System.Drawing.Size(428, 24);
            lci_te_password_new.Text = "Neues Passwort*:";
            lci_te_password_new.TextSize = new System.Drawing.Size(148, 13);
            // 
            // lci_te_password_new_repeat
            // 
            lci_te_password_new_repeat.Control = te_password_new_repeat;
            lci_te_password_new_repeat.Location = new System.Drawing.Point(0, 48);
            lci_te_password_new_repeat.Name = "lci_te_password_new_repeat";
            lci_te_password_new_repeat.Size = new System.Drawing.Size(428, 24);
            lci_te_password_new_repeat.Text = "Neues Passwort wiederholen*:";
            lci_te_password_new_repeat.TextSize = new System.Drawing.Size(148, 13);
            // 
            // emptySpaceItem2
            // 
            emptySpaceItem2.AllowHotTrack = false;
            emptySpaceItem2.Location = new System.Drawing.Point(0, 86);
            emptySpaceItem2.Name = "emptySpaceItem2";
            emptySpaceItem2.Size = new System.Drawing.Size(276, 26);
            emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem4
            // 
            layoutControlItem4.Control = sb_cancel;
            layoutControlItem4.Location = new System.Drawing.Point(352, 86);
            layoutControlItem4.MaxSize = new System.Drawing.Size(76, 26);
            layoutControlItem4.MinSize = new System.Drawing.Size(76, 26);
            layoutControlItem4.Name = "layoutControlItem4";
            layoutControlItem4.Size = new System.Drawing.Size(76, 26);
            layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            layoutControlItem5.Control = sb_save;
            layoutControlItem5.Location = new System.Drawing.Point(276, 86);
            layoutControlItem5.MaxSize = new System.Drawing.Size(76, 26);
            layoutControlItem5.MinSize = new System.Drawing.Size(76, 26);
            layoutControlItem5.Name = "layoutControlItem5";
            layoutControlItem5.Size = new System.Drawing.Size(76, 26);
            layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem5.TextVisible = false;
            // 
            // Frm_ChangePassword
            // 
            AcceptButton = sb_save;
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            CancelButton = sb_cancel;
            ClientSize = new System.Drawing.Size(448, 132);
            Controls.Add(lc_main);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            Name = "Frm_ChangePassword";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "Passwort ändern";
            ((System.ComponentModel.ISupportInitialize)lc_main).EndInit();
            lc_main.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)te_password_new_repeat.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)te_password_new.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)te_password_old.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)Root).EndInit();
            ((System.ComponentModel.ISupportInitialize)lci_te_password_old).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)lci_te_password_new).EndInit();
            ((System.ComponentModel.ISupportInitialize)lci_te_password_new_repeat).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem4).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem5).EndInit();
            ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraBars.FormAssistant fa_main;
        private DevExpress.XtraLayout.LayoutControl lc_main;
        private DevExpress.XtraEditors.SimpleButton sb_save;
        private DevExpress.XtraEditors.SimpleButton sb_cancel;
        private DevExpress.XtraEditors.TextEdit te_password_new_repeat;
        private DevExpress.XtraEditors.TextEdit te_password_new;
        private DevExpress.XtraEditors.TextEdit te_password_old;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem lci_te_password_old;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem lci_te_password_new;
        private DevExpress.XtraLayout.LayoutControlItem lci_te_password_new_repeat;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
    }
}
