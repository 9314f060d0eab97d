using DevExpress.XtraEditors;
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities;
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Enums;
using AlnoNix.Properties;
using ZeiterfassungSDK.Authentication;
using ZeiterfassungSDK.Repositories;

namespace AlnoNix.Core.Views.Eingabemasken
{
    /// <summary>
    /// Creates or edits one Auftragszeit, as EGM_Personalzeit does for personal times.
    /// </summary>
    public partial class EGM_Auftragszeit : XtraForm
    {
        private Auftragszeit selObject;
        private readonly int? AuftragszeitID;
        private bool IsEdit { get; set; }

        public EGM_Auftragszeit(Auftragszeit aze)
        {
            InitializeComponent();
            IsEdit = true;
            selObject = aze;
            LoadEditorData();
        }

        /// <summary>
        /// Edit mode by ID; the entry is fetched in the Load handler.
        /// </summary>
        public EGM_Auftragszeit(int AuftragszeitID, string auftragsnummer)
        {
            InitializeComponent();
            IsEdit = true;
            this.AuftragszeitID = AuftragszeitID;
            Text = $"Auftragszeit {auftragsnummer}";
        }

        /// <summary>
        /// Create mode: a new entry at the given start, ending at the current time of that day.
        /// </summary>
        public EGM_Auftragszeit(DateTime Startzeit)
        {
            InitializeComponent();
            IsEdit = false;
            te_start.EditValue = Startzeit;
            te_ende.EditValue = Startzeit.Date + DateTime.Now.TimeOfDay;
        }

        private void LoadEditorData()
        {
            lue_auftrag.EditValue = selObject.AuftragID;
            te_start.EditValue = selObject.Start;
            te_ende.EditValue = selObject.Ende;
            me_bemerkung.EditValue = selObject.Bemerkung;
        }

        private async void egm_aze_Load(object sender, EventArgs e)
        {
            lue_auftrag.Properties.DataSource = await AuftragRepository.Instance.GetCurrent();
            lue_auftrag.Properties.DisplayMember = nameof(Auftrag.Auftragsnummer);
            lue_auftrag.Properties.ValueMember = nameof(Auftrag.Id);

            if (AuftragszeitID is int id && (selObject = await AuftragzeitRepository.Instance.GetSingle(id)) != null)
                LoadEditorData();
        }

        public bool ValidateEntrys()
        {
            if (lue_auftrag.EditValue == null || te_start.EditValue == null || te_ende.EditValue == null)
            {
                XtraMessageBox.Show("Die Felder 'Auftrag', 'Start' und 'Ende' dürfen nicht leer sein. Pflichtfelder sind mit einem '*' gekennzeichnet.", "Eingabefehler");
                return false;
            }

            if ((DateTime)te_ende.EditValue < (DateTime)te_start.EditValue)
            {
                XtraMessageBox.Show("Ende darf nicht vor Start liegen.", "Eingabefehler");
                return false;
            }

            return true;
        }

        public async Task<bool> SaveEntrysAsync()
        {
            if (!ValidateEntrys())
                return false;

            var aze = IsEdit ? selObject : new Auftragszeit
            {
                MandantID = Settings.Default.Mandant,
                MitarbeiterID = AuthenticationHelper.JWTToken?.MitarbeiterID ?? 0,
                StatusID = EntityStatus.Active
            };
            aze.AuftragID = Convert.ToInt32(lue_auftrag.EditValue);
            aze.Start = (DateTime)te_start.EditValue;
            aze.Ende = (DateTime)te_ende.EditValue;
            aze.Dauer = (int)(aze.Ende.Value - aze.Start).TotalMinutes;
            aze.Bemerkung = me_bemerkung.Text ?? string.Empty;

            return IsEdit
                ? await AuftragzeitRepository.Instance.Modify(aze.Id, aze) != null
                : await AuftragzeitRepository.Instance.Create(aze) != null;
        }

        private async void sb_save_Click(object sender, EventArgs e)
        {
            if (await SaveEntrysAsync())
            {
                DialogResult = DialogResult.OK;
                Close();
            }
        }
    }
}
