using DevExpress.XtraEditors;
using ZeiterfassungSDK.Classes;

namespace AlnoNix.Core.Errors.Rest {
    /// <summary>
    /// Modal dialog for a request the server refused (400): shows the server's answer.
    /// </summary>
    public class Em_BadRequest : XtraForm {
        protected System.Windows.Forms.Label lb_header;
        private System.Windows.Forms.Label lb_text;
        private SimpleButton sb_close;

        public Em_BadRequest(RestExceptionEventArgs args) {
            InitializeComponent();
            lb_text.Text = Nachricht(args.Content);
        }

        /// <summary>
        /// The server's "message", else its whole answer.
        /// </summary>
        private static string Nachricht(string content) {
            try {
                return Newtonsoft.Json.Linq.JToken.Parse(content) is Newtonsoft.Json.Linq.JObject o && o["message"] != null ? (string)o["message"] : content.Trim('"');
            }
            catch (Newtonsoft.Json.JsonException) {
                return content;
            }
        }

        private void InitializeComponent() {
            lb_header = new System.Windows.Forms.Label();
            lb_text = new System.Windows.Forms.Label();
            sb_close = new SimpleButton();
            SuspendLayout();
            // 
            // lb_header
            // 
            lb_header.Font = new System.Drawing.Font("Segoe UI", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lb_header.ForeColor = System.Drawing.Color.Gray;
            lb_header.Location = new System.Drawing.Point(20, 20);
            lb_header.Name = "lb_header";
            lb_header.Size = new System.Drawing.Size(420, 32);
            lb_header.Text = "Ungültige Anfrage";
            lb_header.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lb_text
            // 
            lb_text.Location = new System.Drawing.Point(20, 65);
            lb_text.Name = "lb_text";
            lb_text.Size = new System.Drawing.Size(420, 90);
            lb_text.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // sb_close
            // 
            sb_close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            sb_close.Location = new System.Drawing.Point(368, 166);
            sb_close.Name = "sb_close";
            sb_close.Size = new System.Drawing.Size(72, 22);
            sb_close.TabIndex = 0;
            sb_close.Text = "Schließen";
            // 
            // Em_BadRequest
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            CancelButton = sb_close;
            ClientSize = new System.Drawing.Size(460, 200);
            Controls.AddRange(new System.Windows.Forms.Control[] { lb_header, lb_text, sb_close });
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            Name = "Em_BadRequest";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            ResumeLayout(false);
        }
    }
}
