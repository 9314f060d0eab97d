using DevExpress.XtraEditors;
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities;
using ZeiterfassungSDK.Repositories;

namespace AlnoNix.Core.Views.Auswahlmasken
{
    /// <summary>
    /// Picks one of the current orders that is not listed yet; Auftrag holds it after OK.
    /// </summary>
    public partial class AWM_Auftrag : XtraForm
    {
        private readonly List<Auftrag> alreadyListed;
        private List<Auftrag> auftrags = new();

        public Auftrag? Auftrag { get; private set; }

        public AWM_Auftrag(List<Auftrag> alreadyListed, DateTime date)
        {
            InitializeComponent();
            this.alreadyListed = alreadyListed;
            Text = $"Auftrag für den {date:dd.MM.yyyy} auswählen";
        }

        private async void awm_auftrag_Load(object sender, EventArgs e)
        {
            auftrags = (await AuftragRepository.Instance.GetCurrent() ?? new())
                .Where(x => !alreadyListed.Any(y => y?.Id == x.Id)).ToList();
            lue_auftrag.Properties.DataSource = auftrags;
            lue_auftrag.Properties.DisplayMember = nameof(Auftrag.Bezeichnung);
            lue_auftrag.Properties.ValueMember = nameof(Auftrag.Id);
        }

        private void sb_ok_Click(object sender, EventArgs e)
        {
            Auftrag = auftrags.FirstOrDefault(x => Equals(x.Id, lue_auftrag.EditValue));
            if (Auftrag == null)
            {
                XtraMessageBox.Show("Bitte wählen Sie einen Auftrag aus.", "Eingabefehler");
                return;
            }

            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
