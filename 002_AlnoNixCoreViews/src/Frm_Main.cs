/*
 * Main window of a time-tracking desktop client. The constructor subscribes to the SDK's static
 * authentication, token-cache and request events. Once the form is shown, it initializes
 * authentication, refreshes the token, checks whether a booking is open and loads booking reasons.
 * Login and token-refresh events are marshalled onto the UI thread, where they apply the client
 * configuration, module visibility and user captions. The captions of the time-control buttons act
 * as state: SwitchButtons rewrites them after every CheckOffenAsync, and the click handler and
 * StartStopUm branch on them. Tab contents are created lazily through QueryControl, and pending
 * requests show an overlay that RequestFinished closes again.
 */
using DevExpress.Utils.DragDrop;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking2010.Views;
using DevExpress.XtraBars.FluentDesignSystem;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.ButtonPanel;
using DevExpress.XtraSplashScreen;
using AlnoNix.Core.Errors.Rest;
using AlnoNix.Domain.Interfaces;
using System.Net;
using System.Runtime.InteropServices;
using AlnoNix.Classes;
using AlnoNix.Properties;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Controls;
using ZeiterfassungSDK.Repositories;
using DevExpress.XtraBars.Docking2010;
using ZenraRo.Zeiterfassung.SharedKernel.Domain.Entities;
using ZeiterfassungSDK.Classes;
using Newtonsoft.Json;
using System.Runtime.CompilerServices;
using System.IO.Compression;
using System.Resources;

namespace AlnoNix.Core.Views
{
    public partial class Frm_Main : DevExpress.XtraBars.FluentDesignSystem.FluentDesignForm
    {
        /// <summary>
        /// InitializeComponent must run first, because the handlers and the lines below use
        /// designer fields such as tabbedView1, ti_refresh and te_start.
        /// </summary>
        public Frm_Main()
        {
            InitializeComponent();

            // The device preconfiguration is set before any SDK authentication call; those calls
            // start only in frm_Main_Shown.
            ZeiterfassungSDK.Helper.PZEHelper.SetDevicePreconfig(ZeiterfassungSDK.Enums.Devices.Desktop);

            // The token cache is kept in Settings.Default.Cache as JSON through these three
            // handlers: caching writes it, receiving reads it back and deleting clears it.
            ZeiterfassungSDK.Authentication.CacheHelper.OnTokenCaching += CacheHelper_OnTokenCaching;
            ZeiterfassungSDK.Authentication.CacheHelper.OnTokenDeleting += CacheHelper_OnTokenDeleting;
            ZeiterfassungSDK.Authentication.CacheHelper.OnTokenReceiving += CacheHelper_OnTokenReceiving;

            ZeiterfassungSDK.Authentication.AuthenticationHelper.OnMobileLoginAsync += AuthenticationHelper_OnLogin;
            ZeiterfassungSDK.Authentication.AuthenticationHelper.OnLogout += AuthenticationHelper_OnLogout;
            ZeiterfassungSDK.Authentication.AuthenticationHelper.OnSuccessfull += AuthenticationHelper_OnSuccessfull;

            ZeiterfassungSDK.Authentication.AuthenticationService.TokenRefreshed += AuthenticationService_TokenRefreshed;

            // Every REST failure and every request start or end reported by the SDK reaches this
            // form, so error dialogs and the busy overlay are driven from here.
            ZeiterfassungSDK.Handler.RequestHandler.RestException += RequestHandler_RestException;
            ZeiterfassungSDK.Handler.RequestHandler.RequestPending += RequestHandler_RequestPending;
            ZeiterfassungSDK.Handler.RequestHandler.RequestFinished += RequestHandler_RequestFinished;

            // Document contents are not created by the designer; QueryControl supplies them on
            // first activation.
            this.tabbedView1.QueryControl += TabbedView1_QueryControl;

            // The designer sets no Interval, so the WinForms default of 100 ms applies; each tick
            // only updates labels while a booking is active.
            ti_refresh.Start();

            // StartStopUm uses the visibility of te_start as its toggle state, so the editor must
            // start hidden.
            this.te_start.Visible = false;

            // Static access to the form instance; a second construction would replace it.
            OpenForm = this;
        }

        public static Frm_Main? OpenForm
        {
            get;
            set;
        }

        /// <summary>
        /// Re-reads the open-booking state whenever this handler is raised.
        /// </summary>
        private async void SignalRConnection_OnUpdated(object? sender, EventArgs e)
        {
            await CheckOffenAsync();
        }
        
        /// <summary>
        /// Handle of the overlay currently shown; null means no overlay. RequestPending sets it
        /// only when null, and RequestFinished closes it and resets it to null.
        /// </summary>
        IOverlaySplashScreenHandle? _splashHandle { get; set; }

        /// <summary>
        /// Parses Application.ProductVersion; an empty or unparsable value yields 0.0. For example,
        /// "2.3.1" gives Major 2, Minor 3, Build 1 and Revision -1.
        /// </summary>
        public static Version Current
        {
            get => (string.IsNullOrEmpty(Application.ProductVersion) ? new System.Version(0, 0) : System.Version.TryParse(Application.ProductVersion, out Version? realVersion) ? realVersion : new System.Version(0, 0));
        }
        /// <summary>
        /// Major is the value compared against the server's desktop MinVersion in
        /// ProcessAuthEventArgs.
        /// </summary>
        public static int Major => Current.Major;
        public static int Minor => Current.Minor;
        public static int Build => Current.Build;
        public static int Revision => Current.Revision;

        /// <summary>
        /// A missing token yields an empty role list and is treated like a missing "Desktop" role
        /// (exact, case-sensitive match). In that case the user sees an error and is
        /// deauthenticated.
        /// </summary>
        private async void CheckPermissions()
        {
            bool hasDesktopRole = (ZeiterfassungSDK.Authentication.AuthenticationHelper.JWTToken?.Roles ?? new()).Exists(x => x.Equals("Desktop"));
            if (!hasDesktopRole)
            {
                XtraMessageBox.Show("Dieser Account hat keine Berechtigungen, auf das Programm zuzugreifen.", "Fehler");
                await ZeiterfassungSDK.Core.Classes.SingletonBase<ZeiterfassungSDK.Authentication.AuthenticationHelper>.Instance.Deauthenticate();
            }
        }

        /// <summary>
        /// Each module name switches one navigation item; with no token all three stay hidden. A
        /// token listing only "Urlaub" shows just Urlaubsanträge.
        /// </summary>
        private void CheckModules()
        {
            List<string> _modules = ZeiterfassungSDK.Authentication.AuthenticationHelper.JWTToken?.Modules ?? new();

            this.acc_schnellerfassung.Visible = _modules.Contains("Auftragszeiterfassung");
            this.acc_anwesenheit.Visible = _modules.Contains("Anwesenheitsanzeige");
            this.acc_urlaub.Visible = _modules.Contains("Urlaub");
        }

        /// <summary>
        /// Assigning the configuration applies it to the button panel at once; it is assigned only
        /// in ProcessAuthEventArgs.
        /// </summary>
        public ZeiterfassungSDK.Core.Classes.ClientConfiguration ClientConfiguration
        {
            get => _clientConfiguration;
            private set
            {
                _clientConfiguration = value;
                ApplyClientConfiguration();
            }
        }
        private ZeiterfassungSDK.Core.Classes.ClientConfiguration _clientConfiguration { get; set; }

        /// <summary>
        /// Button indices follow the designer order: 0 Pause, 1 Start, 2 Start um, 3 Prüfen. A null
        /// configuration leaves the buttons unchanged.
        /// </summary>
        private void ApplyClientConfiguration()
        {
            if (ClientConfiguration == null)
            {
                return;
            }

            if (ClientConfiguration.Unterbrechung)
            {
                var btn_pause = this.wui_timectrl.Buttons[0];
                if (btn_pause is not null)
                {

                    if (ClientConfiguration?.Unterbrechung ?? false)
                    {
                        // The icon key is the enum's numeric value as text, matching the
                        // svg_collection keys "0", "1" and "2"; for example, value 2 selects the
                        // image stored under "2".
                        string iconKey = ((int)ClientConfiguration.UnterbrechungIcon).ToString();
                        btn_pause.Properties.ImageOptions.SvgImage = this.svg_collection[iconKey];
                    }
                }
            }

            var btn_um = this.wui_timectrl.Buttons[2];
            // Invoke runs the delegate on the UI thread, synchronously when already there. The
            // "Start um" button is shown only when the configuration enables StartStopUm.
            wui_timectrl.Invoke(() =>
            {
                btn_um.Properties.Visible = this.ClientConfiguration.StartStopUm;
            });
        }

        /// <summary>
        /// Binds the booking reasons to the lookup. Bezeichnung is displayed, matching the designer
        /// column, and Id becomes EditValue, which the start and stop calls read as int?.
        /// </summary>
        private async Task LoadBuchungsgrunds()
        {
            var lue_properties = this.lue_buchungsgrund.Properties;

            var buchungsgrunds = await ZeiterfassungSDK.Repositories.BuchungsgrundRepository.Instance.GetAll();

            lue_properties.DataSource = buchungsgrunds;
            this.lue_buchungsgrund.Properties.DisplayMember = "Bezeichnung";
            this.lue_buchungsgrund.Properties.ValueMember = "Id";
        }

        /// <summary>
        /// A null anywhere in the MinVersion chain makes the lifted comparison false, so only a
        /// known MinVersion above Major forces the update path. For example, MinVersion 3 with
        /// product 2.x shows Frm_Update and then ends the process.
        /// </summary>
        private void ProcessAuthEventArgs(AuthenticationSuccessfullEventArgs args)
        {
            if (args.activeLogin?.ClientVersions?.Desktop?.MinVersion > Frm_Main.Major)
            {
                var updateForm = new Frm_Update();
                updateForm.ShowDialog();
                System.Environment.Exit(0);
            }
            else
            {
                this.ClientConfiguration = args.activeLogin.ClientConfiguration;
                this.CheckModules();
                // Show is needed because OnLogout hides the form before asking for credentials
                // again.
                this.Show();
                blb_Anmeldung.Caption = args?.activeLogin?.MatchCode ?? "Fehler, Fehler";
                this.lb_user_top.Text = args?.activeLogin?.MatchCode ?? "Fehler, Fehler";
                // Without a client name the label reads, for example, "Mandant 12" for MandantID
                // 12.
                this.lb_user_bottom.Text = args?.activeLogin?.MandantName ?? $"Mandant {args?.activeLogin?.MandantID}" ?? "Fehler";
            }
        }

        /// <summary>
        /// The client ID and user name go into the settings even before the window handle exists.
        /// UI updates are skipped until the handle exists, because Invoke needs one.
        /// </summary>
        private void AuthenticationHelper_OnSuccessfull(object sender, AuthenticationSuccessfullEventArgs args)
        {
            Properties.Settings.Default.Mandant = args?.activeLogin?.MandantID ?? 0;
            Properties.Settings.Default.Benutzer = args?.activeLogin?.Username ?? String.Empty;
            
            if(this.IsHandleCreated)
            {
                Invoke(() =>
                {
                    this.ProcessAuthEventArgs(args);
                    this.CheckPermissions();
                });
            }
        }

        /// <summary>
        /// Applies a refreshed token like a login, including any forced update, but without the
        /// Desktop role check.
        /// </summary>
        private async void AuthenticationService_TokenRefreshed(object sender, AuthenticationSuccessfullEventArgs args)
        {
            if (this.IsHandleCreated)
            {
                Invoke(() =>
                {
                    this.ProcessAuthEventArgs(args);
                });
            }
        }

        /// <summary>
        /// Hides the main window, then lets the SDK show its authentication mask; any exception
        /// reports false to the SDK.
        /// </summary>
        private async Task<bool> AuthenticationHelper_OnLogout(object sender, EventArgs args)
        {
            try
            {
                this.Hide();

                await ZeiterfassungSDK.Core.Classes.SingletonBase<ZeiterfassungSDK.Authentication.AuthenticationHelper>.Instance.RaiseAuthenticationMask();

                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Shows the login dialog modally. OK returns true with the dialog's response and puts the
        /// token holder's name on the title button; any other result returns (false, null).
        /// </summary>
        private Task<Tuple<bool, ZeiterfassungSDK.Classes.AuthenticateResponse?>> AuthenticationHelper_OnLogin(object o, TokenCachingEventArgs args)
        {
            Frm_Login frm = new Frm_Login();
            frm.ShowDialog(); 
            if (frm.DialogResult == DialogResult.OK)
            {
                if (ZeiterfassungSDK.Authentication.AuthenticationHelper.JWTToken is not null)
                {
                    this.blb_Anmeldung.Caption = ZeiterfassungSDK.Authentication.AuthenticationHelper.JWTToken.FirstName + " " + ZeiterfassungSDK.Authentication.AuthenticationHelper.JWTToken.LastName;
                }

                return Task.FromResult(new Tuple<bool, ZeiterfassungSDK.Classes.AuthenticateResponse?>(true, frm.authenticateResponse));
            }

            return Task.FromResult(new Tuple<bool, ZeiterfassungSDK.Classes.AuthenticateResponse?>(false, null));
        }

        /// <summary>
        /// Deserializes the cached JSON on the thread pool; when there is no cache it returns false
        /// with an empty response instead of null.
        /// </summary>
        private async Task<Tuple<bool, ZeiterfassungSDK.Classes.AuthenticateResponse>> CacheHelper_OnTokenReceiving(object sender, TokenCachingEventArgs args)
        {
            var token = await Task.Run(() =>
            {
                if (Settings.Default.Cache is not null)
                {
                    return JsonConvert.DeserializeObject<AuthenticateResponse>(Settings.Default.Cache);
                }

                return null;
            });

            if(token is null)
            {
                args = null;
                return new Tuple<bool, AuthenticateResponse>(false, new());
            }

            return new Tuple<bool, AuthenticateResponse>(true, token);
        }

        /// <summary>
        /// Clears and saves the cached token; an exception while saving returns false instead of
        /// propagating.
        /// </summary>
        private async Task<bool> CacheHelper_OnTokenDeleting(object sender, EventArgs args)
        {
            return await Task.Run(() =>
            {
                try
                {
                    Settings.Default.Cache = null;
                    Settings.Default.Save();
                    return true;
                }
                catch (Exception)
                {
                    return false;
                }
            });
        }

        /// <summary>
        /// Stores the token as JSON, which CacheHelper_OnTokenReceiving later reads back.
        /// </summary>
        private async void CacheHelper_OnTokenCaching(object sender, TokenCachingEventArgs args)
        {
            await Task.Run(() =>
            {
                Settings.Default.Cache = JsonConvert.SerializeObject(args.Token);
                Settings.Default.Save();
            });
        }

        /// <summary>
        /// Status 400 and 500 open dedicated dialogs, 405 shows the response text with quotes
        /// removed, and other codes are ignored. Without a status code, only an ErrorTitle of
        /// "Timeout" is handled: cancelling the connection dialog ends the process, any other
        /// result returns.
        /// </summary>
        private void RequestHandler_RestException(RestExceptionEventArgs args)
        {
            if (args.HttpStatusCode is not null)
            {
                switch (args.HttpStatusCode)
                {
                    case HttpStatusCode.BadRequest:
                        {
                            var frm = new Em_BadRequest(args);
                            frm.ShowDialog();
                            break;
                        }
                    case HttpStatusCode.MethodNotAllowed:
                        {
                            XtraMessageBox.Show(args.Content.Replace("\"", string.Empty), "Fehler");
                            break;
                        }
                    case HttpStatusCode.InternalServerError:
                        {
                            var frm = new Em_InternalServerError(args);
                            frm.ShowDialog();
                            break;
                        }
                }
            }
            else
            {
                if (args.ErrorTitle.Equals("Timeout"))
                {
                    var frm = new Em_ConnectionError();
                    var result = frm.ShowDialog();
                    switch (result)
                    {
                        case DialogResult.Cancel:
                            // Programm beenden
                            Environment.Exit(0);
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// The outer null check avoids queuing work while an overlay is shown. The inner check is
        /// needed because several pending calls can be queued before the first one runs. Before the
        /// handle exists, no overlay is shown.
        /// </summary>
        private void RequestHandler_RequestPending()
        {
            if (this.IsHandleCreated)
            {
                if(_splashHandle == null)
                {
                    this.BeginInvoke(() =>
                    {
                        if (this._splashHandle != null)
                        {
                            return;
                        }
                        var options = new OverlayWindowOptions()
                        {
                            AnimationType = WaitAnimationType.Line,
                            LineAnimationParameters = new LineAnimationParams(4, 18, 8),
                            CustomPainter = new AlnoNix.Classes.CustomOverlayPainter()
                        };
                        this._splashHandle = DevExpress.XtraSplashScreen.SplashScreenManager.ShowOverlayForm(this, options);
                    });
                }
                
            }
        }

        /// <summary>
        /// Closes the overlay through BeginInvoke, which runs after the show request queued by
        /// RequestPending, and resets the handle so the next request can show a new overlay.
        /// </summary>
        private void RequestHandler_RequestFinished()
        {
            this.BeginInvoke(() =>
            {
                if (_splashHandle != null)
                {
                    DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(_splashHandle);
                    _splashHandle = null;
                }
            });

        }

        /// <summary>
        /// Returns whether a booking is open and its reason, which is written back to the lookup.
        /// Closed resets the helper, switches to start captions and removes the shutdown-block
        /// reason; open switches to stop captions and, if MeldungHerunterfahren is set, registers
        /// "Offene Personalzeit" as the reason Windows shows when shutdown is attempted.
        /// </summary>
        public async Task CheckOffenAsync()
        {
            var (isOpen, bgId) = await ZeiterfassungSDK.Helper.PZEHelper.CheckOffen();
            this.lue_buchungsgrund.EditValue = bgId;

            if (!isOpen)
            {
                ZeiterfassungSDK.Helper.PZEHelper.Reset();
                this.SwitchButtons(isOpen);

                this.Invoke(() =>
                {
                    ShutdownBlockReasonDestroy(this.Handle);
                });
            }
            else
            {
                this.SwitchButtons(isOpen);
                if (Settings.Default.MeldungHerunterfahren)
                {
                    this.Invoke(() =>
                    {
                        ShutdownBlockReasonCreate(this.Handle, "Offene Personalzeit");
                    });
                }
            }
        }

        /// <summary>
        /// Windows API imports from user32; the block reason is tied to this form's window handle.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern bool ShutdownBlockReasonCreate(
            IntPtr hWnd,
            [MarshalAs(UnmanagedType.LPWStr)] string pwszReason);

        [DllImport("user32.dll")]
        public static extern bool ShutdownBlockReasonDestroy(IntPtr hWnd);

        [DllImport("user32.dll")]
        public static extern IntPtr SendMessage(IntPtr hwnd, uint Msg, IntPtr wParam, IntPtr lParam);

        /// <summary>
        /// stop is true while a booking is open. For example, stop=true sets button 1 to the stop
        /// icon with caption "Stop", button 2 to "Stop um", and shows Pause only when the
        /// configuration enables Unterbrechung. These captions drive the click handler and
        /// StartStopUm.
        /// </summary>
        private void SwitchButtons(bool stop)
        {
            IBaseButton btn = wui_timectrl.Buttons[1];
            if (btn is not null)
            {
                wui_timectrl.Invoke(() =>
                {
                    btn.Properties.ImageOptions.SvgImage = stop ? svg_collection["stop"] : svg_collection["start"];
                    btn.Properties.Caption = stop ? "Stop" : "Start";
                });
            }

            IBaseButton btn_um = wui_timectrl.Buttons[2];
            if(btn_um is not null)
            {
                wui_timectrl.Invoke(() =>
                {
                    btn_um.Properties.Caption = stop ? "Stop um" : "Start um";
                });
            }

            IBaseButton btn_pause = wui_timectrl.Buttons[0];
            if (btn_pause is not null)
            {
                if (ClientConfiguration?.Unterbrechung ?? false)
                {
                    wui_timectrl.Invoke(() =>
                    {
                        btn_pause.Properties.Visible = stop;
                    });
                }
            }
        }
        /// <summary>
        /// Two phases. The first press shows te_start preset to now and enables only the "um"
        /// button. The second press, or Enter in te_start, hides the editor and books Start or Stop
        /// at the chosen time depending on button 2's caption, for example Start(reason, 08:15)
        /// when it reads "Start um". It then re-enables all buttons and re-reads the state.
        /// </summary>
        private async Task StartStopUm()
        {
            if (te_start.Visible)
            {
                te_start.Visible = false;

                int? buchungsgrund = this.lue_buchungsgrund.EditValue as int?;

                if (wui_timectrl.Buttons[2].Properties.Caption.Equals("Start um"))
                {
                    await ZeiterfassungSDK.Helper.PZEHelper.Start(buchungsgrund, this.te_start.EditValue as DateTime?);
                }
                else
                {
                    await ZeiterfassungSDK.Helper.PZEHelper.Stop(buchungsgrund, null, this.te_start.EditValue as DateTime?);
                }

                foreach (IBaseButton btn in wui_timectrl.Buttons)
                {
                    btn.Properties.Enabled = true;
                }


                await CheckOffenAsync();
            }
            else
            {
                te_start.EditValue = DateTime.Now;
                te_start.Visible = true;
                te_start.Focus();

                foreach (IBaseButton btn in wui_timectrl.Buttons)
                {
                    if (btn.Properties.Caption.Equals("Start um") || btn.Properties.Caption.Equals("Stop um"))
                    {
                        btn.Properties.Enabled = true;
                    }
                    else
                    {
                        btn.Properties.Enabled = false;
                    }
                }
            }
        }

        private void barLargeButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The flyout opens 2 px right of and 5 px below the cursor.
            fp_main.ShowBeakForm(new System.Drawing.Point(Cursor.Position.X + 2, Cursor.Position.Y + 5));
        }

        private void acc_start_Click(object sender, EventArgs e)
        {
            tabbedView1.Controller.Activate(this.uc_StartDocument);
        }

        /// <summary>
        /// Static event raised after each time-control button click, with the clicked button.
        /// </summary>
        public static event ButtonPressedEventHandler? ButtonPressed;

        /// <summary>
        /// Dispatch works on the current caption, so renaming a caption here or in SwitchButtons
        /// changes behaviour. Every branch ends with CheckOffenAsync to resync the buttons with the
        /// server state.
        /// </summary>
        private async void wui_timectrl_ButtonClick(object sender, ButtonEventArgs e)
        {
            var button = (WindowsUIButton)e.Button;

            if (button.Caption.Equals("Start"))
            {
                int? buchungsgrund = this.lue_buchungsgrund.EditValue as int?;

                await ZeiterfassungSDK.Helper.PZEHelper.Start(buchungsgrund);
                await this.CheckOffenAsync();
            }
            else if (new[] { "Start um", "Stop um" }.Contains(button.Caption))
            {
                await StartStopUm();
            }
            else if (button.Caption.Equals("Stop"))
            {
                int? buchungsgrund = this.lue_buchungsgrund.EditValue as int?;
                await ZeiterfassungSDK.Helper.PZEHelper.Stop(buchungsgrund);

                // After a stop, the quick-entry page for today opens only when the user setting is
                // on and the token grants "Auftragszeiterfassung".
                if (Settings.Default.StopAnzeigeSchnellerfassung)
                {
                    if ((ZeiterfassungSDK.Authentication.AuthenticationHelper.JWTToken?.Modules ?? new()).Contains("Auftragszeiterfassung"))
                    {
                        Uc_Schnellerfassung.SelectedDatum = DateTime.Today;
                        tabbedView1.Controller.Activate(this.uc_SchnellerfassungDocument);
                    }
                }

                await CheckOffenAsync();
            }
            else if (button.Caption.Equals("Prüfen"))
            {
                await CheckOffenAsync();
            }
            else if (button.Caption.Equals("Pause"))
            {
                var result = await ZeiterfassungSDK.Helper.PZEHelper.Pause();

                // A null pause result reports failure; otherwise it shows the booked pause's name
                // and duration in minutes.
                XtraMessageBox.Show(result is not null ? $"{result.Bezeichnung} ({result.Dauer} min) wurde gebucht und wird bei der Berechnung des Tagesergebnisses abgezogen." : "Die Buchung der Pause ist fehlgeschlagen", "Pausenbuchung");

                await CheckOffenAsync();
            }

            ButtonPressed.Invoke(button);
        }


        /// <summary>
        /// Creates each document's control on first request. Any document not listed here gets an
        /// empty Control, so the view never receives null.
        /// </summary>
        private void TabbedView1_QueryControl(object? sender, QueryControlEventArgs e)
        {
            if (e.Document == uc_StartDocument)
            {
                e.Control = new Uc_Start();
            }
            if (e.Document == this.uc_ZeitenDocument)
            {
                e.Control = new Uc_Zeiten(); 
            }
            if (e.Document == this.uc_SchnellerfassungDocument)
            {
                e.Control =  new Uc_Schnellerfassung();
            }
            if (e.Document == this.uc_UrlaubDocument)
            {
                e.Control = new Uc_Urlaub();
            }
            if (e.Document == uc_SettingsDocument)
            {
                e.Control = new Uc_Settings();
            }
            if (e.Document == this.uc_AnwesenheitDocument)
            {
                e.Control = new Uc_Anwesenheit();
            }
            if (e.Control == null)
            {
                 e.Control = new Control();
            }
        }

        private void acc_aze_Click(object sender, EventArgs e)
        {
            tabbedView1.Controller.Activate(this.uc_ZeitenDocument);
        }

        private void acc_schnellerfassung_Click(object sender, EventArgs e)
        {
            Uc_Schnellerfassung.SelectedDatum = DateTime.Today;
            tabbedView1.Controller.Activate(this.uc_SchnellerfassungDocument);
        }

        private void acc_urlaub_Click(object sender, EventArgs e)
        {
            tabbedView1.Controller.Activate(this.uc_UrlaubDocument);
        }

        private void acc_anwesenheit_Click(object sender, EventArgs e)
        {
            tabbedView1.Controller.Activate(this.uc_AnwesenheitDocument);
        }


        /// <summary>
        /// Every activation, not only the first, reloads the data of controls that implement
        /// IRefreshView.
        /// </summary>
        private void tabbedView1_DocumentActivated(object sender, DocumentEventArgs e)
        {
            if (e.Document.Control is IRefreshView)
            {
                ((IRefreshView)e.Document.Control).RefreshData();
            }
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            if (ZeiterfassungSDK.Helper.PZEHelper.IsActive)
            {
                // Labels keep their last values when no booking is active.
                this.lb_Startzeit.Text = ZeiterfassungSDK.Helper.PZEHelper.StartZeit.ToString();
                this.lb_time.Text = ZeiterfassungSDK.Helper.PZEHelper.Dauer;
            }
        }

        private void frm_Main_Load(object sender, EventArgs e)
        {
            // Selects the first document, which is Uc_Start in the designer order; frm_Main_Shown
            // later activates it explicitly as well.
            tabbedView1.Controller.Select((DevExpress.XtraBars.Docking2010.Views.Tabbed.Document)this.tabbedView1.Documents.FirstOrDefault());
        }
        /// <summary>
        /// Logs the user out through the SDK.
        /// </summary>
        private async void acc_abmelden_Click(object sender, EventArgs e)
        {
            await ZeiterfassungSDK.Core.Classes.SingletonBase<ZeiterfassungSDK.Authentication.AuthenticationHelper>.Instance.Deauthenticate();
        }

        /// <summary>
        /// "Einstellungen" closes the flyout and activates the settings page; "Passwort ändern"
        /// opens a modal dialog; "Abmelden" logs out through the SDK.
        /// </summary>
        private async void flyoutPanel1_ButtonClick(object sender, DevExpress.Utils.FlyoutPanelButtonClickEventArgs e)
        {
            if (e.Button.Caption.Equals("Einstellungen"))
            {
                this.fp_main.HideBeakForm();
                tabbedView1.Controller.Activate(this.uc_SettingsDocument);
            }
            if (e.Button.Caption.Equals("Passwort ändern"))
            {
                var frm = new Frm_ChangePassword();
                frm.ShowDialog();
            }
            else if (e.Button.Caption.Equals("Abmelden"))
            {
                await ZeiterfassungSDK.Core.Classes.SingletonBase<ZeiterfassungSDK.Authentication.AuthenticationHelper>.Instance.Deauthenticate();
            }
        }

        private void fluentDesignFormControl1_Click(object? sender, EventArgs e)
        {
        }

        /// <summary>
        /// With MinimizeToTray set, closing only hides the window and keeps the process running;
        /// otherwise the whole application exits.
        /// </summary>
        private void frm_Main_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (Settings.Default.MinimizeToTray)
            {
                e.Cancel = true;
                Hide();
            }
            else
            {
                Application.Exit();
            }
        }

        /// <summary>
        /// Enter confirms the time typed during the second phase of StartStopUm.
        /// </summary>
        private async void te_start_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.Equals((char)Keys.Enter))
            {
                await StartStopUm();
            }
        }

        /// <summary>
        /// The steps run in sequence: initialize authentication, refresh the startup token, read
        /// the booking state, load the booking reasons, then show the start page.
        /// </summary>
        private async void frm_Main_Shown(object sender, EventArgs e)
        {
            await ZeiterfassungSDK.Authentication.AuthenticationHelper.Initialize();
            await ZeiterfassungSDK.Helper.LoginHelper.StartupTokenRefresh();

            await CheckOffenAsync();

            await LoadBuchungsgrunds();

            this.tabbedView1.Controller.Activate(this.uc_StartDocument);
        }

        private void sb_buchungsgrund_clear_Click(object sender, EventArgs e)
        {
            // A null reason shows the NullText "Anwesenheit" and is passed as null to the next
            // start or stop.
            this.lue_buchungsgrund.EditValue = null;
        }

        private void bbi_help_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Shows the info dialog modally.
            Frm_Info info = new Frm_Info();

            info.ShowDialog(); 
        }
    }
}
