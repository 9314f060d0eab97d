/*
 * A dialog that edits an existing Personalzeit or creates a new one from a start time, an end
 * time, a remark and a Buchungsgrund chosen from a lookup. The constructor picks the mode. A
 * passed entity fills the editors at once. An ID is resolved in the Load handler through the
 * repository, and the form shows a message and closes if nothing comes back. A start time prefills
 * Start and an End on the same day. Saving runs ValidateEntrys, then either writes the editor
 * values into the held object and calls Modify, or builds a new object through GenerateObject and
 * calls Create. SaveAndClose closes with DialogResult.OK only when the repository returns
 * non-null, and the caller reads SavedPersonalzeit and OpenSchnellerfassung afterwards.
 */
using DevExpress.XtraEditors;
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities;
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Base;
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities.Enums;
using AlnoNix.Properties;
using ZeiterfassungSDK.Authentication;
using ZeiterfassungSDK.Enums;
using PersonalzeitVerlaufEintragFunktion = ZeiterfassungSDK.Enums.PersonalzeitVerlaufEintragFunktion;
using ZeiterfassungSDK.Helper;
using ZeiterfassungSDK.Repositories;
using ZeiterfassungSDK.Utils;

namespace AlnoNix.Core.Views.Eingabemasken
{
    public class EGM_Personalzeit : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The entity being edited. SaveEntrysAsync writes into this same reference, so an object
        /// passed to the first constructor is changed in place before Modify runs.
        /// </summary>
        private Personalzeit selObject;
        /// <summary>
        /// Set only by the ID constructor. egm_pze_Load uses it to fetch the entity while selObject
        /// is still null.
        /// </summary>
        private readonly int? PersonalzeitID;

        /// <summary>
        /// Defines whether the form was opened to edit an existing Personalzeit or
        /// to create a new one.
        /// </summary>
        private bool IsEdit { get; set; }
        /// <summary>
        /// Defines whether the form should open the schnellerfassung after the new personalzeit entry was created.
        /// </summary>
        public bool OpenSchnellerfassung { get; private set; }
        /// <summary>
        /// After the Personalzeit has been saved this property will hold the saved object
        /// so that you may check its values on the calling form.
        /// </summary>
        public Personalzeit SavedPersonalzeit { get; private set; }

        /// <summary>
        /// Initialises the form in edit mode for the given Personalzeit instance.
        /// </summary>
        /// <param name="pze">The object to edit.</param>
        public EGM_Personalzeit(Personalzeit pze)
        {
            InitializeComponent();
            IsEdit = true;
            selObject = pze;
            LoadEditorData();
        }

        /// <summary>
        /// Nothing is loaded here. The fetch is deferred to egm_pze_Load, so the editors keep their
        /// designer defaults until then.
        /// </summary>
        public EGM_Personalzeit(int PersonalzeitID)
        {
            InitializeComponent();
            IsEdit = true;
            this.PersonalzeitID = PersonalzeitID;
        }

        /// <summary>
        /// Initialises the form in create mode to create a new entry at the given time and that day.
        /// </summary>
        /// <param name="Startzeit">The starttime of the new personalzeit entry on that day.</param>
        public EGM_Personalzeit(DateTime Startzeit)
        {
            InitializeComponent();
            IsEdit = false;
            te_start.EditValue = Startzeit;
            var Ende = DateTime.Now;
            // End gets the start's date with the current clock time. For example, Startzeit 14.03.
            // 08:00 opened at 16:45:10 gives 14.03. 16:45:10. If the clock time is earlier than
            // the start, ValidateEntrys rejects the pair until End is changed.
            te_ende.EditValue = new DateTime(Startzeit.Year, Startzeit.Month, Startzeit.Day, Ende.Hour, Ende.Minute, Ende.Second);
            LoadEditorData();
        }

        private async Task LoadPersonalzeit(int PersonalzeitID)
        {
            Personalzeit personalzeit = null;
            // The repository call runs on a pool thread. The await returns to the caller's context
            // before selObject is assigned.
            await Task.Run(async () =>
            {
                personalzeit = await PersonalzeitRepository.Instance.GetSingle(PersonalzeitID);
            });

            selObject = personalzeit;
        }

        /// <summary>
        /// Copies selObject into the editors only in edit mode with a loaded object. In create mode
        /// the times set by the constructor stay untouched.
        /// </summary>
        private void LoadEditorData()
        {
            if (IsEdit)
            {
                if (selObject is not null)
                {
                    lue_buchungsgrund.EditValue = selObject.BuchungsgrundID;
                    me_bemerkung.EditValue = selObject.Bemerkung;
                    te_start.EditValue = selObject.Start;
                    te_ende.EditValue = selObject.Ende;
                }
            }
        }

        /// <summary>
        /// Saves a Personalzeit based on the currently loaded data, or creates it, when the form's in create
        /// mode. The success of the save action is returned.
        /// </summary>
        /// <returns>True on success, False otherwise.</returns>
        public async Task<bool> SaveEntrysAsync()
        {
            if (ValidateEntrys())
            {
                if (IsEdit)
                {
                    Personalzeit pzeNew = selObject;

                    pzeNew.Start = (DateTime)te_start.EditValue;

                    // An empty End editor leaves the entity's existing Ende as it was rather than
                    // clearing it.
                    if (te_ende.EditValue != null)
                    {
                        pzeNew.Ende = (DateTime)te_ende.EditValue;
                    }

                    pzeNew.Bemerkung = me_bemerkung.Text ?? string.Empty;

                    // The lookup's value is the selected Buchungsgrund Id (ValueMember in
                    // SetProperties). Null, as set by the clear button, stores no reason.
                    if (lue_buchungsgrund.EditValue == null) pzeNew.BuchungsgrundID = null;
                    else pzeNew.BuchungsgrundID = Convert.ToInt32(lue_buchungsgrund.EditValue);

                    pzeNew.DeviceID = (int)PZEHelper._activeDevice;

                    // Assigned before the repository call, so the caller sees the object even when
                    // the save returns false.
                    SavedPersonalzeit = pzeNew;

                    return (
                        await PersonalzeitRepository.Instance.Modify(pzeNew.Id, pzeNew, PersonalzeitVerlaufEintragFunktion.PersonalzeitLocalClient) != null);
                }
                else
                {
                    var pze = GenerateObject();
                    SavedPersonalzeit = pze;

                    return (
                        await PersonalzeitRepository.Instance.Create(pze, PersonalzeitVerlaufEintragFunktion.PersonalzeitLocalClient) != null);
                }
            }
            else return false;
        }

        /// <summary>
        /// Validates the entered data so that is can correctly be saved.
        /// </summary>
        /// <returns>True when everything is correct, False otherwise.</returns>
        public bool ValidateEntrys()
        {
            // The DateTime casts in SaveEntrysAsync and GenerateObject depend on this check
            // passing first.
            if (te_start.EditValue == null)
            {
                XtraMessageBox.Show("Das Feld 'Start' darf nicht Leer sein. Pflichtfelder sind mit einem '*' gekennzeichnet.", "Eingabefehler");
                return false;
            }

            if (te_start.EditValue is DateTime start)
            {
                // End is optional, and its checks run only when both editors hold a DateTime.
                if (te_ende.EditValue is DateTime ende)
                {
                    if (ende < start)
                    {
                        XtraMessageBox.Show("Ende darf nicht vor Start liegen.", "Eingabefehler");
                        return false;
                    }

                    double stunden = (ende - start).TotalHours;

                    // For example, 06:00 to 23:30 is 17.5 hours and is rejected, while 06:00 to
                    // 23:00 is exactly 17 and passes.
                    if (stunden > 17)
                    {
                        XtraMessageBox.Show("Personalzeit muss kürzer als 18 Stunden sein.", "Eingabefehler");
                        return false;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Generates a completely new Personalzeit object from data entered on this form.
        /// </summary>
        /// <returns>The generated Personalzeit object.</returns>
        public Personalzeit GenerateObject()
        {
            //Erstellt ein Personalzeitobjekt anhand der Eingaben im Formular und gibt es zurück
            try
            {
                Personalzeit pze = new Personalzeit();
                pze.Start = (DateTime)te_start.EditValue;

                if (te_ende.EditValue != null)
                {
                    pze.Ende = (DateTime)te_ende.EditValue;
                }
                
                pze.Bemerkung = me_bemerkung.Text ?? string.Empty;
                // The tenant comes from application settings. The employee comes from the JWT
                // token and is 0 when no token is present.
                pze.MandantID = Settings.Default.Mandant;
                pze.MitarbeiterID = AuthenticationHelper.JWTToken?.MitarbeiterID ?? 0;
                pze.StatusID = EntityStatus.Active;
                pze.DeviceID = (int)PZEHelper._activeDevice;

                if (lue_buchungsgrund.EditValue == null) pze.BuchungsgrundID = null;
                else pze.BuchungsgrundID = Convert.ToInt32(lue_buchungsgrund.EditValue);

                return pze;

            }
            catch (Exception)
            {
                // Any exception while reading the editors yields null instead of a partial object.
                return null;
            }
        }

        /// <summary>
        /// Sets the data source and display members for the buchungsgrund lookup edit.
        /// </summary>
        private async void SetProperties()
        {
            // Without a token the module list is empty, so the quick-capture button stays hidden,
            // as the designer already sets it.
            var modules = AuthenticationHelper.JWTToken?.Modules ?? [];
            
            lci_sb_save_schnellerfassung
                .ContentVisible = modules
                .Contains("Auftragszeiterfassung");

            // egm_pze_Load does not await this method, so the entity load runs alongside it. The
            // lookup can therefore receive its EditValue before its DataSource is set.
            lue_buchungsgrund.Properties.DataSource = await BuchungsgrundRepository.Instance.GetAll();
            lue_buchungsgrund.Properties.DisplayMember = nameof(Buchungsgrund.Bezeichnung);
            lue_buchungsgrund.Properties.ValueMember = nameof(Buchungsgrund.Id);
        }

        /// <summary>
        /// Save the edited data if possible and close this form.
        /// </summary>
        private async Task SaveAndClose()
        {
            // On failed validation or a null repository result the form stays open with the user's
            // input intact.
            if (await SaveEntrysAsync())
            {
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        private async void sp_save_Click(object sender, EventArgs e)
        {
            await SaveAndClose();
        }

        private async void sb_save_schnellerfassung_Click(object sender, EventArgs e)
        {
            // Set before saving and never reset, so it stays true if this save fails and the user
            // later saves with the plain button.
            OpenSchnellerfassung = true;

            await SaveAndClose();
        }

        private void sb_cancel_Click_1(object sender, EventArgs e)
        {
            // The handler sets Abort, so the caller can tell cancelling apart from a successful
            // OK.
            DialogResult = DialogResult.Abort;
            Close();
        }

        /// <summary>
        /// The handler fills End only when it is empty, so a value already entered or loaded is
        /// kept. For example, Start 03.05. 07:30 with End empty at 12:10:00 gives End 03.05.
        /// 12:10:00.
        /// </summary>
        private void te_start_EditValueChanged(object sender, EventArgs e)
        {
            // The event also fires when Start is cleared to null, and then there is nothing to
            // fill.
            if (te_start.EditValue is not DateTime start) return;

            if (te_ende.EditValue == null)
            {
                DateTime jetztzeit = DateTime.Now;
                te_ende.EditValue = new DateTime(start.Year, start.Month, start.Day, jetztzeit.Hour, jetztzeit.Minute, jetztzeit.Second);
            }
        }

        /// <summary>
        /// Sets some required properties and loads the Personalzeit with the given ID after
        /// the form has loaded.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void egm_pze_Load(object sender, EventArgs e)
        {
            SetProperties();

            // Only a form built without an entity reaches this branch. A missing ID or a null
            // fetch result both end in the message and closing.
            if (IsEdit && selObject is null)
            {
                if (PersonalzeitID != null)
                {
                    await LoadPersonalzeit(PersonalzeitID.Value);

                    if (selObject != null)
                    {
                        LoadEditorData();
                        return;
                    }
                }

                XtraMessageBox.Show("Die gewählte Personalzeit konnte nicht geladen werden", "Fehler");
                Close();
            }
        }

        private void sb_buchungsgrund_clear_Click(object sender, EventArgs e)
        {
            // Clearing here makes the next save store BuchungsgrundID as null.
            lue_buchungsgrund.EditValue = null;
        }

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.FormAssistant formAssistant1;
        private DevExpress.XtraBars.FluentDesignSystem.FluentDesignFormContainer fluentDesignFormContainer1;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.MemoEdit me_bemerkung;
        private DevExpress.XtraEditors.SimpleButton sb_save;
        private DevExpress.XtraEditors.SimpleButton sb_cancel;
        private DevExpress.XtraLayout.LayoutControlItem lc_Bemerkung;
        private DevExpress.XtraLayout.LayoutControlItem lci_sb_cancel;
        private DevExpress.XtraLayout.LayoutControlItem lci_sb_save;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraEditors.TimeEdit te_ende;
        private DevExpress.XtraEditors.TimeEdit te_start;
        private DevExpress.XtraLayout.LayoutControlItem lci_te_start;
        private DevExpress.XtraLayout.LayoutControlItem lci_te_ende;
        private DevExpress.XtraEditors.LookUpEdit lue_buchungsgrund;
        private DevExpress.XtraLayout.LayoutControlItem lci_lue_buchungsgrund;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraEditors.SimpleButton sb_buchungsgrund_clear;
        private DevExpress.XtraLayout.LayoutControlItem lci_sb_buchungsgrund_clear;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraEditors.SimpleButton sb_save_schnellerfassung;
        private DevExpress.XtraLayout.LayoutControlItem lci_sb_save_schnellerfassung;

        /// <summary>
        /// Releases the designer's component container, if one was created, before the base form
        /// disposes its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. Both time editors start with a fixed designer DateTime that the
        /// constructors or LoadEditorData replace. Enter triggers Save through AcceptButton, and
        /// the quick-capture item starts with its content hidden until SetProperties checks the
        /// modules.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EGM_Personalzeit));
            this.formAssistant1 = new DevExpress.XtraBars.FormAssistant();
            this.fluentDesignFormContainer1 = new DevExpress.XtraBars.FluentDesignSystem.FluentDesignFormContainer();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.sb_buchungsgrund_clear = new DevExpress.XtraEditors.SimpleButton();
            this.lue_buchungsgrund = new DevExpress.XtraEditors.LookUpEdit();
            this.te_ende = new DevExpress.XtraEditors.TimeEdit();
            this.te_start = new DevExpress.XtraEditors.TimeEdit();
            this.me_bemerkung = new DevExpress.XtraEditors.MemoEdit();
            this.sb_save = new DevExpress.XtraEditors.SimpleButton();
            this.sb_cancel = new DevExpress.XtraEditors.SimpleButton();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lc_Bemerkung = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_sb_cancel = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_sb_save = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lci_te_start = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_te_ende = new DevExpress.XtraLayout.LayoutControlItem();
            this.lci_lue_buchungsgrund = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lci_sb_buchungsgrund_clear = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.sb_save_schnellerfassung = new DevExpress.XtraEditors.SimpleButton();
            this.lci_sb_save_schnellerfassung = new DevExpress.XtraLayout.LayoutControlItem();
            this.fluentDesignFormContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lue_buchungsgrund.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_ende.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_start.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.me_bemerkung.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lc_Bemerkung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_sb_cancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_sb_save)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_te_start)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_te_ende)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_lue_buchungsgrund)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_sb_buchungsgrund_clear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_sb_save_schnellerfassung)).BeginInit();
            this.SuspendLayout();
            // 
            // fluentDesignFormContainer1
            // 
            this.fluentDesignFormContainer1.Controls.Add(this.layoutControl1);
            this.fluentDesignFormContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fluentDesignFormContainer1.Location = new System.Drawing.Point(0, 0);
            this.fluentDesignFormContainer1.Name = "fluentDesignFormContainer1";
            this.fluentDesignFormContainer1.Size = new System.Drawing.Size(388, 281);
            this.fluentDesignFormContainer1.TabIndex = 0;
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.sb_save_schnellerfassung);
            this.layoutControl1.Controls.Add(this.sb_buchungsgrund_clear);
            this.layoutControl1.Controls.Add(this.lue_buchungsgrund);
            this.layoutControl1.Controls.Add(this.te_ende);
            this.layoutControl1.Controls.Add(this.te_start);
            this.layoutControl1.Controls.Add(this.me_bemerkung);
            this.layoutControl1.Controls.Add(this.sb_save);
            this.layoutControl1.Controls.Add(this.sb_cancel);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1053, 189, 650, 400);
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(388, 281);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // sb_buchungsgrund_clear
            // 
            this.sb_buchungsgrund_clear.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("sb_buchungsgrund_clear.ImageOptions.SvgImage")));
            this.sb_buchungsgrund_clear.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.sb_buchungsgrund_clear.Location = new System.Drawing.Point(354, 70);
            this.sb_buchungsgrund_clear.Name = "sb_buchungsgrund_clear";
            this.sb_buchungsgrund_clear.Size = new System.Drawing.Size(22, 22);
            this.sb_buchungsgrund_clear.StyleController = this.layoutControl1;
            this.sb_buchungsgrund_clear.TabIndex = 14;
            this.sb_buchungsgrund_clear.Click += new System.EventHandler(this.sb_buchungsgrund_clear_Click);
            // 
            // lue_buchungsgrund
            // 
            this.lue_buchungsgrund.Location = new System.Drawing.Point(102, 70);
            this.lue_buchungsgrund.Name = "lue_buchungsgrund";
            this.lue_buchungsgrund.Properties.AutoHeight = false;
            this.lue_buchungsgrund.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lue_buchungsgrund.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Bezeichnung", "Bezeichnung")});
            this.lue_buchungsgrund.Properties.NullText = "";
            this.lue_buchungsgrund.Size = new System.Drawing.Size(248, 22);
            this.lue_buchungsgrund.StyleController = this.layoutControl1;
            this.lue_buchungsgrund.TabIndex = 13;
            // 
            // te_ende
            // 
            this.te_ende.EditValue = new System.DateTime(2020, 12, 15, 0, 0, 0, 0);
            this.te_ende.Location = new System.Drawing.Point(102, 36);
            this.te_ende.Name = "te_ende";
            this.te_ende.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.te_ende.Properties.DisplayFormat.FormatString = "dd.MM.yyyy     HH:mm";
            this.te_ende.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.te_ende.Properties.Mask.EditMask = "dd.MM.yyyy     HH:mm";
            this.te_ende.Size = new System.Drawing.Size(274, 20);
            this.te_ende.StyleController = this.layoutControl1;
            this.te_ende.TabIndex = 12;
            // 
            // te_start
            // 
            this.te_start.EditValue = new System.DateTime(2020, 12, 15, 0, 0, 0, 0);
            this.te_start.Location = new System.Drawing.Point(102, 12);
            this.te_start.Name = "te_start";
            this.te_start.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.te_start.Properties.DisplayFormat.FormatString = "dd.MM.yyyy     HH:mm";
            this.te_start.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.te_start.Properties.Mask.EditMask = "dd.MM.yyyy     HH:mm";
            this.te_start.Size = new System.Drawing.Size(274, 20);
            this.te_start.StyleController = this.layoutControl1;
            this.te_start.TabIndex = 11;
            this.te_start.EditValueChanged += new System.EventHandler(this.te_start_EditValueChanged);
            // 
            // me_bemerkung
            // 
            this.me_bemerkung.Location = new System.Drawing.Point(12, 122);
            this.me_bemerkung.Name = "me_bemerkung";
            this.me_bemerkung.Size = new System.Drawing.Size(364, 107);
            this.me_bemerkung.StyleController = this.layoutControl1;
            this.me_bemerkung.TabIndex = 8;
            // 
            // sb_save
            // 
            this.sb_save.Location = new System.Drawing.Point(228, 247);
            this.sb_save.Name = "sb_save";
            this.sb_save.Size = new System.Drawing.Size(72, 22);
            this.sb_save.StyleController = this.layoutControl1;
            this.sb_save.TabIndex = 9;
            this.sb_save.Text = "Speichern";
            this.sb_save.Click += new System.EventHandler(this.sp_save_Click);
            // 
            // sb_cancel
            // 
            this.sb_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.sb_cancel.Location = new System.Drawing.Point(304, 247);
            this.sb_cancel.Name = "sb_cancel";
            this.sb_cancel.Size = new System.Drawing.Size(72, 22);
            this.sb_cancel.StyleController = this.layoutControl1;
            this.sb_cancel.TabIndex = 10;
            this.sb_cancel.Text = "Abbrechen";
            this.sb_cancel.Click += new System.EventHandler(this.sb_cancel_Click_1);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                this.lc_Bemerkung,
                this.lci_sb_cancel,
                this.lci_sb_save,
                this.emptySpaceItem2,
                this.lci_te_start,
                this.lci_te_ende,
                this.lci_lue_buchungsgrund,
                this.emptySpaceItem3,
                this.lci_sb_buchungsgrund_clear,
                this.emptySpaceItem4,
                this.lci_sb_save_schnellerfassung});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(388, 281);
            this.Root.TextVisible = false;
            // 
            // lc_Bemerkung
            // 
            this.lc_Bemerkung.Control = this.me_bemerkung;
            this.lc_Bemerkung.Location = new System.Drawing.Point(0, 94);
            this.lc_Bemerkung.Name = "lc_Bemerkung";
            this.lc_Bemerkung.Size = new System.Drawing.Size(368, 127);
            this.lc_Bemerkung.Text = "Bemerkung";
            this.lc_Bemerkung.TextLocation = DevExpress.Utils.Locations.Top;
            this.lc_Bemerkung.TextSize = new System.Drawing.Size(78, 13);
            // 
            // lci_sb_cancel
            // 
            this.lci_sb_cancel.Control = this.sb_cancel;
            this.lci_sb_cancel.Location = new System.Drawing.Point(292, 235);
            this.lci_sb_cancel.MaxSize = new System.Drawing.Size(76, 26);
            this.lci_sb_cancel.MinSize = new System.Drawing.Size(76, 26);
            this.lci_sb_cancel.Name = "lci_sb_cancel";
            this.lci_sb_cancel.Size = new System.Drawing.Size(76, 26);
            this.lci_sb_cancel.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lci_sb_cancel.TextSize = new System.Drawing.Size(0, 0);
            this.lci_sb_cancel.TextVisible = false;
            // 
            // lci_sb_save
            // 
            this.lci_sb_save.Control = this.sb_save;
            this.lci_sb_save.Location = new System.Drawing.Point(216, 235);
            this.lci_sb_save.MaxSize = new System.Drawing.Size(76, 26);
            this.lci_sb_save.MinSize = new System.Drawing.Size(76, 26);
            this.lci_sb_save.Name = "lci_sb_save";
            this.lci_sb_save.Size = new System.Drawing.Size(76, 26);
            this.lci_sb_save.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lci_sb_save.TextSize = new System.Drawing.Size(0, 0);
            this.lci_sb_save.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 48);
            this.emptySpaceItem2.MaxSize = new System.Drawing.Size(0, 10);
            this.emptySpaceItem2.MinSize = new System.Drawing.Size(10, 10);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(368, 10);
            this.emptySpaceItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lci_te_start
            // 
            this.lci_te_start.Control = this.te_start;
            this.lci_te_start.Location = new System.Drawing.Point(0, 0);
            this.lci_te_start.Name = "lci_te_start";
            this.lci_te_start.Size = new System.Drawing.Size(368, 24);
            this.lci_te_start.Text = "Start*:";
            this.lci_te_start.TextSize = new System.Drawing.Size(78, 13);
            // 
            // lci_te_ende
            // 
            this.lci_te_ende.Control = this.te_ende;
            this.lci_te_ende.Location = new System.Drawing.Point(0, 24);
            this.lci_te_ende.Name = "lci_te_ende";
            this.lci_te_ende.Size = new System.Drawing.Size(368, 24);
            this.lci_te_ende.Text = "Ende:";
            this.lci_te_ende.TextSize = new System.Drawing.Size(78, 13);
            // 
            // lci_lue_buchungsgrund
            // 
            this.lci_lue_buchungsgrund.Control = this.lue_buchungsgrund;
            this.lci_lue_buchungsgrund.Location = new System.Drawing.Point(0, 58);
            this.lci_lue_buchungsgrund.Name = "lci_lue_buchungsgrund";
            this.lci_lue_buchungsgrund.Size = new System.Drawing.Size(342, 26);
            this.lci_lue_buchungsgrund.Text = "Buchungsgrund:";
            this.lci_lue_buchungsgrund.TextSize = new System.Drawing.Size(78, 13);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 84);
            this.emptySpaceItem3.MaxSize = new System.Drawing.Size(0, 10);
            this.emptySpaceItem3.MinSize = new System.Drawing.Size(10, 10);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(368, 10);
            this.emptySpaceItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lci_sb_buchungsgrund_clear
            // 
            this.lci_sb_buchungsgrund_clear.Control = this.sb_buchungsgrund_clear;
            this.lci_sb_buchungsgrund_clear.Location = new System.Drawing.Point(342, 58);
            this.lci_sb_buchungsgrund_clear.Name = "lci_sb_buchungsgrund_clear";
            this.lci_sb_buchungsgrund_clear.Size = new System.Drawing.Size(26, 26);
            this.lci_sb_buchungsgrund_clear.TextSize = new System.Drawing.Size(0, 0);
            this.lci_sb_buchungsgrund_clear.TextVisible = false;
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.Location = new System.Drawing.Point(0, 221);
            this.emptySpaceItem4.MaxSize = new System.Drawing.Size(0, 14);
            this.emptySpaceItem4.MinSize = new System.Drawing.Size(10, 14);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(368, 14);
            this.emptySpaceItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // sb_save_schnellerfassung
            // 
            this.sb_save_schnellerfassung.Location = new System.Drawing.Point(12, 247);
            this.sb_save_schnellerfassung.Name = "sb_save_schnellerfassung";
            this.sb_save_schnellerfassung.Size = new System.Drawing.Size(212, 22);
            this.sb_save_schnellerfassung.StyleController = this.layoutControl1;
            this.sb_save_schnellerfassung.TabIndex = 15;
            this.sb_save_schnellerfassung.Text = "Speichern und Schnellerfassung öffnen";
            this.sb_save_schnellerfassung.Click += new System.EventHandler(this.sb_save_schnellerfassung_Click);
            // 
            // lci_sb_save_schnellerfassung
            // 
            this.lci_sb_save_schnellerfassung.ContentVisible = false;
            this.lci_sb_save_schnellerfassung.Control = this.sb_save_schnellerfassung;
            this.lci_sb_save_schnellerfassung.Location = new System.Drawing.Point(0, 235);
            this.lci_sb_save_schnellerfassung.Name = "lci_sb_save_schnellerfassung";
            this.lci_sb_save_schnellerfassung.Size = new System.Drawing.Size(216, 26);
            this.lci_sb_save_schnellerfassung.TextSize = new System.Drawing.Size(0, 0);
            this.lci_sb_save_schnellerfassung.TextVisible = false;
            // 
            // EGM_Personalzeit
            // 
            this.AcceptButton = this.sb_save;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.sb_cancel;
            this.ClientSize = new System.Drawing.Size(388, 281);
            this.Controls.Add(this.fluentDesignFormContainer1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "EGM_Personalzeit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Personalzeit verwalten";
            this.Load += new System.EventHandler(this.egm_pze_Load);
            this.fluentDesignFormContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lue_buchungsgrund.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_ende.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.te_start.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.me_bemerkung.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lc_Bemerkung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_sb_cancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_sb_save)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_te_start)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_te_ende)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_lue_buchungsgrund)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_sb_buchungsgrund_clear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lci_sb_save_schnellerfassung)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
