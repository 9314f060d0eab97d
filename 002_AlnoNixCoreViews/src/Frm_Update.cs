namespace AlnoNix.Core.Views
{
    /// <summary>
    /// Hinweis, dass diese Version vom Server nicht mehr angenommen wird; danach endet das Programm.
    /// </summary>
    public partial class Frm_Update : DevExpress.XtraEditors.XtraForm
    {
        public Frm_Update()
        {
            InitializeComponent();
            lb_text.Text = $"Diese Version ({Application.ProductVersion}) ist zu alt für den Server.\nBitte installieren Sie die aktuelle Version der Zeiterfassung.";
        }
    }
}
