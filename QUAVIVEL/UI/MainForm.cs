/*
 * Hosts one tool window at a time inside this MDI container and shares the serial PC interface
 * with those tools. The constructor loads password-protection flags, opens the PC interface and
 * subscribes to its events. Every status response triggers a version request, and the version
 * reply decides whether the Maxi Key tools are visible. Each launcher disables the toolbar, closes
 * the interface, opens its tool, hooks formCloseManager to the tool's FormClosing and records a
 * SoftwareStatus. formCloseManager re-enables the toolbar and resets the status to ssNull; only
 * the settings tool causes the interface to be rebuilt and reconnected.
 */
using System;
using System.Windows.Forms;
using QUAVIVEL.UI.Properties;
using QUAVIVEL.Tools;
using System.IO.Ports;
using System.Drawing.Printing;
using System.Threading;
using System.Globalization;
using System.Configuration;
using System.IO;
using System.Reflection;
using Login;

namespace QUAVIVEL.UI
{
    public partial class MainForm : Form
    {
        public static string PcInterfaceVersion = "PC Interface --";
        /// <summary>
        /// ssNull means no tool window is open. Each launcher records its own value; the statistics
        /// tool uses ssBox32.
        /// </summary>
        internal enum SoftwareStatus { ssNull, ssKeycard, ssDataBase, ssBox32, ssMaxiBox, ssSetup, ssCyvaRaUpdate, ssMkUpdate,
            ssMKManager,ssZiPSetup,ssAbout, ssSettings}
        /// <summary>
        /// Static and internal, so one value is shared by every MainForm instance and can be read
        /// or written elsewhere in the assembly. Launchers test it for ssNull before opening a
        /// tool.
        /// </summary>
        internal static SoftwareStatus SoftwareManager = SoftwareStatus.ssNull;

        public MainForm()
        {
            InitializeComponent();
            mySettings = Settings.Default;
            // NoView mode builds a LoginForm only to read the stored password flags; it is never
            // shown here.
            LoginForm passwords = new LoginForm(LoginForm.WorkingMode.NoView);
            // With no programming-keys password stored, protection is forced off regardless of the
            // stored flag.
            CommonSettings.SuiteSettings.PswProtProgrammingKeys = passwords.IsProgrammingKeysPasswordNull() ? false : passwords.ProgrammingKeysPswProtected;

            // The interface is created and connected before the window is shown, so version events
            // can arrive while loading; closeMyPcInterface undoes this subscription.
            myPcInterface = new PCom.PCInterface();
            myPcInterface.EventSource.StatusResponseAvailable += new EventHandler<PCom.ResponseEventArgs>(EventSource_StatusResponseAvailable);
            myPcInterface.EventSource.VersionAvailable += new EventHandler<PCom.VersionEventArgs>(EventSource_VersionAvailable);
            myPcInterface.Connect(CommonSettings.SuiteSettings.ComName);

            //Provvedo a impostare le password per statistiche e crediti sulla base di quanto letto nel file delle password, 
            //se non presenti forzo ad off entrambe.
            if (!passwords.IsGeneralPasswordNull())
            {
                CommonSettings.SuiteSettings.PswProtStatisticsView = passwords.StatisticsViewPswProtected;
                CommonSettings.SuiteSettings.PswProtCredit = passwords.CreditPswProtected;
            }
            else
            {
                bool pswoff = false;
                CommonSettings.SuiteSettings.PswProtCredit = pswoff;
                CommonSettings.SuiteSettings.PswProtStatisticsView = pswoff;
            }
            // Persists the flags just computed, including the forced-off case.
            CommonSettings.SuiteSettings.Save();

            try
            {
                // An empty or unknown culture name throws here; the empty catch swallows it and
                // also skips making tsbMKManager visible.
                Thread.CurrentThread.CurrentUICulture = new CultureInfo(mySettings.Language);
               
                tsbMKManager.Visible = true;

            }
            catch
            {

            }
        }

        /// <summary>
        /// When the Language setting changes, switches the UI culture first so that
        /// InitializeLanguage reads the resource strings for the new language.
        /// </summary>
        private void mySettings_SettingChanging(object sender, SettingChangingEventArgs e)
        {
            if (e.SettingName == "Language")
            {
                Thread.CurrentThread.CurrentUICulture = new CultureInfo(e.NewValue as string);

                this.InitializeLanguage();


            }
        }
        #region private void MainForm_Load(object sender, EventArgs e)
        /// <summary>
        /// Only these four captions and tooltips are localised; every other toolbar item keeps its
        /// designer text.
        /// </summary>
        private void InitializeLanguage()
        {
            tsbDatabase.Text = Language.Stringhe.Database;
            tsbKeycard.Text = Language.Stringhe.ProgrammazioneChiavi;
            tsbStatistiche.Text = Language.Stringhe.Statistiche;
            tsmSettings.ToolTipText = Language.Stringhe.Impostazioni;
        }
        /// <summary>
        /// Runs once the form's handle exists: sets up logging, enables double buffering on the MDI
        /// client, applies the language, sets the title and creates the working directories.
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {
            DebugLog.LogToFile.Init(); // Inizializzazione dei diversi parametri di log del software.
            #region Trasparenze/Transparency
            //Trasparenze del documento madre
            foreach (Control ctrl in this.Controls)
            {
                if (ctrl is MdiClient)
                {
                    MethodInfo mi;
                    #region .NET 2.0
                    // SetStyle is protected on Control, so reflection is the only way to reach it
                    // on the MdiClient the form creates; OptimizedDoubleBuffer reduces flicker
                    // when the centred background image is redrawn.
                    mi = ((MdiClient)ctrl).GetType().GetMethod("SetStyle", BindingFlags.Instance | BindingFlags.NonPublic);
                    mi.Invoke((MdiClient)ctrl, new object[] { 
								ControlStyles.OptimizedDoubleBuffer, 
								true});
                    #endregion
                }
            }
            #endregion
            // With no stored language the thread keeps its current UI culture.
            if (!string.IsNullOrEmpty(mySettings.Language))
            {
                //Oss. se non presente una lingua nelle impostazioni di sistema, 
                //assegno la localizzazione corrente del sistema operativo
                Thread.CurrentThread.CurrentUICulture = new CultureInfo(mySettings.Language);

            }
            InitializeLanguage();
            string version = Assembly.GetExecutingAssembly().GetName().Version.ToString();
            int last = version.LastIndexOf(".");
            Text = "syvozo suite " + version.Substring(0, last);
            #region Creazione delle directories/Directories creation
            // Each folder is created only if missing; CreateDirectory also creates any missing
            // parent folders.
            foreach (string dir in new string[]{
                CommonSettings.SuiteSettings.ImageDir,
                CommonSettings.SuiteSettings.TempDir,
                CommonSettings.SuiteSettings.CyvaRaAuditDir,
                CommonSettings.SuiteSettings.CyvaRaAuditBackupDir,
                CommonSettings.SuiteSettings.CyvaRaSetupDir,
                CommonSettings.SuiteSettings.CyvaRaMaxiboxDir,
                CommonSettings.SuiteSettings.CyvaRaMaxiboxBackupDir,
                CommonSettings.SuiteSettings.StatisticsDataDir,
                CommonSettings.SuiteSettings.StatisticsExcelReportsDir,
                CommonSettings.SuiteSettings.StatisticsEvaDir
            })
            {
                if (!Directory.Exists(dir))
                    Directory.CreateDirectory(dir);
            }
            #endregion
        }
        #endregion
        /// <summary>
        /// Called with false at the start of each launcher and with true by formCloseManager when
        /// the tool closes.
        /// </summary>
        private void setToolbarEnabled(bool enabled)
        {
            // A chained assignment gives every item the same value. toolStripButton4 is the about
            // button. The designer keeps tsbCyvaRaTools hidden, and this does not change its
            // visibility.
            tsbDatabase.Enabled = tsbKeycard.Enabled = tsbStatistiche.Enabled = tsbMaxiBox.Enabled = tsbCyvaRaTools.Enabled = tsbMaxiKeyTools.Enabled = tsmSettings.Enabled =
                toolStripButton4.Enabled= tsbSetupDropDownButton.Enabled = enabled;
        }
        /// <summary>
        /// FormClosing handler attached to every tool window. It runs the status-specific cleanup,
        /// then re-enables the toolbar and frees the single tool slot by resetting SoftwareManager.
        /// </summary>
        private void formCloseManager(object sender, FormClosingEventArgs e)
        {
            switch (SoftwareManager)
            {
                case SoftwareStatus.ssDataBase:
                    // A fresh PCInterface is created only to close it if it reports a connection;
                    // this instance is not stored.
                    PCom.PCInterface myCom = new PCom.PCInterface();
                    if (myCom.Connected)
                        myCom.Close();
                    
                    break;
                case SoftwareStatus.ssSettings:
                    // After settings close, the interface is rebuilt and reconnected with the port
                    // name the settings may have changed. In every other case myPcInterface stays
                    // null after closeMyPcInterface, so status and version events stop arriving.
                    myPcInterface = new PCom.PCInterface();
                    myPcInterface.EventSource.StatusResponseAvailable += new EventHandler<PCom.ResponseEventArgs>(EventSource_StatusResponseAvailable);
                    myPcInterface.EventSource.VersionAvailable += new EventHandler<PCom.VersionEventArgs>(EventSource_VersionAvailable);
                    // The 250 ms pause comes before Connect, giving the port time to be released.
                    System.Threading.Thread.Sleep(250); // Forzo uno sleep abbastansa lungo per liberare le ivorse risorse software.
                    myPcInterface.Connect(CommonSettings.SuiteSettings.ComName);
                    break;
            }

            // Runs for every status, so the toolbar comes back whichever tool closed.
            setToolbarEnabled(true);
            SoftwareManager = SoftwareStatus.ssNull;
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }


        /// <summary>
        /// Opens the statistics tool maximised inside the MDI area, recorded as ssBox32.
        /// </summary>
        private void tsbStatistiche_Click(object sender, EventArgs e)
        {
            setToolbarEnabled(false);
            if (SoftwareManager == SoftwareStatus.ssNull)
            {
                // The port is released before the tool is created so the tool can open it itself.
                closeMyPcInterface();

                Statistics.Box32 frm = new Statistics.Box32();
                frm.MdiParent = this;
                frm.WindowState = FormWindowState.Maximized;
                frm.FormClosing += new FormClosingEventHandler(formCloseManager);
                frm.Move += new EventHandler(Form_Moving);
                SoftwareManager = SoftwareStatus.ssBox32;
                // The status is set before Show so that a second launcher sees the slot as taken.
                frm.Show();
            }
            else
                MessageBox.Show(Language.Stringhe.UnoAllaVolta);
        }

        /// <summary>
        /// Opens the keys database through GetInstance rather than a constructor, maximised,
        /// recorded as ssDataBase.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            setToolbarEnabled(false);
            if (SoftwareManager == SoftwareStatus.ssNull)
            {
                closeMyPcInterface();

                KeyCard.KeysDatabase frm = KeyCard.KeysDatabase.GetInstance();
                frm.MdiParent = this;
                frm.WindowState = FormWindowState.Maximized;
                frm.FormClosing += new FormClosingEventHandler(formCloseManager);
                frm.Move += new EventHandler(Form_Moving);
                SoftwareManager = SoftwareStatus.ssDataBase;
                frm.Show();
            }
            else
                MessageBox.Show(Language.Stringhe.UnoAllaVolta);
        }

        /// <summary>
        /// Shows the about box modally and outside the MDI area. ShowDialog blocks until it closes,
        /// and its FormClosing still runs formCloseManager, which resets the status and re-enables
        /// the toolbar.
        /// </summary>
        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            setToolbarEnabled(false);
            if (SoftwareManager == SoftwareStatus.ssNull)
            {
                closeMyPcInterface();
                AboutBoxZS frm = new AboutBoxZS();
                frm.FormClosing += new FormClosingEventHandler(formCloseManager);
                frm.Move += new EventHandler(Form_Moving);
                MainForm.SoftwareManager = SoftwareStatus.ssAbout;
                frm.ShowDialog();
            }
            else
                MessageBox.Show(Language.Stringhe.UnoAllaVolta);
        }

        /// <summary>
        /// Opens the MaxiBox query tool as an MDI child at its default window state.
        /// </summary>
        private void txbMaxiBox_Click(object sender, EventArgs e)
        {
            setToolbarEnabled(false);
            if (SoftwareManager == SoftwareStatus.ssNull)
            {
                closeMyPcInterface();

                NewMaxiBox.FormQuery frm = new NewMaxiBox.FormQuery();
                frm.MdiParent = this;
                frm.FormClosing += new FormClosingEventHandler(formCloseManager);
                frm.Move += new EventHandler(Form_Moving);
                MainForm.SoftwareManager = SoftwareStatus.ssMaxiBox;
                frm.Show();
            }
            else
                MessageBox.Show(Language.Stringhe.UnoAllaVolta);
        }
        /// <summary>
        /// Opens the global settings tool. It gets a FormClosed handler as well as FormClosing;
        /// FormClosing fires first, so formCloseManager reconnects the interface before
        /// frm_FormClosed applies the language.
        /// </summary>
        private void tsmSettings_Click(object sender, EventArgs e)
        {
            setToolbarEnabled(false);
            if (SoftwareManager == SoftwareStatus.ssNull)
            {
                closeMyPcInterface();

                GlobalSettings frm = new GlobalSettings();
                frm.MdiParent = this;
                frm.FormClosing += new FormClosingEventHandler(formCloseManager);
                frm.FormClosed += new FormClosedEventHandler(frm_FormClosed);
                MainForm.SoftwareManager = SoftwareStatus.ssSettings;
                frm.Show();
            }
            else
                MessageBox.Show(Language.Stringhe.UnoAllaVolta);
        }

        /// <summary>
        /// Copies the language chosen in the suite settings into this form's settings, saves it,
        /// switches the UI culture and relabels the toolbar.
        /// </summary>
        void frm_FormClosed(object sender, FormClosedEventArgs e)
        {
            mySettings.Language = CommonSettings.SuiteSettings.Language;
            mySettings.Save();

            Thread.CurrentThread.CurrentUICulture = new CultureInfo(CommonSettings.SuiteSettings.Language);
            InitializeLanguage();
        }

        /// <summary>
        /// Opens the Maxi Key manager as an MDI child, recorded as ssMKManager.
        /// </summary>
        private void MKManagerShow(object sender, EventArgs e)
        {
            setToolbarEnabled(false);
            if (SoftwareManager == SoftwareStatus.ssNull)
            {
                closeMyPcInterface();

                MaxiKeyForm frm = new MaxiKeyForm();
                frm.MdiParent = this;
                frm.FormClosing += new FormClosingEventHandler(formCloseManager);
                frm.Move += new EventHandler(Form_Moving);
                MainForm.SoftwareManager = SoftwareStatus.ssMKManager;
            frm.Show();
            }
            else
                MessageBox.Show(Language.Stringhe.UnoAllaVolta);
        }

        /// <summary>
        /// Opens the firmware update tool in fuMaxiKey mode, recorded as ssMkUpdate.
        /// </summary>
        private void maxiKeySwUpdateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            setToolbarEnabled(false);
            if (SoftwareManager == SoftwareStatus.ssNull)
            {
                closeMyPcInterface();

                FirmwareUpdate.FirmwareUpdate frm = new FirmwareUpdate.FirmwareUpdate(FirmwareUpdate.FirmwareUpdate.Mode.fuMaxiKey);
                frm.MdiParent = this;
                frm.FormClosing += new FormClosingEventHandler(formCloseManager);
                frm.Move += new EventHandler(Form_Moving);
                MainForm.SoftwareManager = SoftwareStatus.ssMkUpdate;
                frm.Show();
            }
            else
                MessageBox.Show(Language.Stringhe.UnoAllaVolta);
        }

        /// <summary>
        /// Access is gated by the password dialog, shown only when a programming-keys password
        /// exists and protection is on. Cancelling re-enables the toolbar and opens nothing.
        /// </summary>
        private void tsbKeycard_Click(object sender, EventArgs e)
        {
            setToolbarEnabled(false);

            LoginForm frmPassword = new LoginForm(LoginForm.WorkingMode.KeyProgramming);
            if (!frmPassword.IsProgrammingKeysPasswordNull() && frmPassword.ProgrammingKeysPswProtected == true)
            {
                if (frmPassword.ShowDialog() != DialogResult.OK)
                {
                    setToolbarEnabled(true);
                    return;
                }
            }

            closeMyPcInterface();

            // The credit-protection flag is copied into KeyCard.Globals before the form is built,
            // so the new form reads the current value.
            KeyCard.Globals.PswProtCredit = CommonSettings.SuiteSettings.PswProtCredit;
            KeyCard.frmMain frm = new KeyCard.frmMain();
            frm.MdiParent = this;
            // Opens at normal size, unlike the database and statistics tools, which open
            // maximised.
            frm.WindowState = FormWindowState.Normal;
            frm.FormClosing += new FormClosingEventHandler(formCloseManager);
            frm.Move += new EventHandler(Form_Moving);
            SoftwareManager = SoftwareStatus.ssKeycard;
            frm.Show();
        }

        /// <summary>
        /// Opens the firmware update tool in fuCyvaRa mode; the menu holding this item is hidden
        /// and disabled by the designer.
        /// </summary>
        private void CyvaRaSwUpdateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            setToolbarEnabled(false);
            if (SoftwareManager == SoftwareStatus.ssNull)
            {
                closeMyPcInterface();

                FirmwareUpdate.FirmwareUpdate frm = new FirmwareUpdate.FirmwareUpdate(FirmwareUpdate.FirmwareUpdate.Mode.fuCyvaRa);
                frm.MdiParent = this;
                frm.FormClosing += new FormClosingEventHandler(formCloseManager);
                frm.Move += new EventHandler(Form_Moving);
                MainForm.SoftwareManager = SoftwareStatus.ssCyvaRaUpdate;
            frm.Show();
            }
            else
                MessageBox.Show(Language.Stringhe.UnoAllaVolta);
        }

        /// <summary>
        /// Opens the file validation tool, recorded with the same ssCyvaRaUpdate status as the
        /// CyvaRa update.
        /// </summary>
        private void fileValidationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            setToolbarEnabled(false);
            if (SoftwareManager == SoftwareStatus.ssNull)
            {
                closeMyPcInterface();

                CyvaRa.FileValidate frm = new CyvaRa.FileValidate();
                frm.MdiParent = this;
                frm.FormClosing += new FormClosingEventHandler(formCloseManager);
                frm.Move += new EventHandler(Form_Moving);
                MainForm.SoftwareManager = SoftwareStatus.ssCyvaRaUpdate;
                frm.Show();
            }
            else
                MessageBox.Show(Language.Stringhe.UnoAllaVolta);
        }

        /// <summary>
        /// Records ssZiPSetup, the same status as the ZiP setup item; formCloseManager has no case
        /// for it, so closing only re-enables the toolbar and resets the status.
        /// </summary>
        private void NorraRioSetupItem_Click(object sender, EventArgs e)
        {

            setToolbarEnabled(false);
            if (SoftwareManager == SoftwareStatus.ssNull)
            {
                closeMyPcInterface();
                MkSetup2.NorraRioFormSetup frm = new MkSetup2.NorraRioFormSetup();
                frm.FormClosing += new FormClosingEventHandler(formCloseManager);
                frm.Move += new EventHandler(Form_Moving);
                frm.MdiParent = this;
                MainForm.SoftwareManager = SoftwareStatus.ssZiPSetup;
                frm.Show();
            }
            else
                MessageBox.Show(Language.Stringhe.UnoAllaVolta);
        }

        /// <summary>
        /// Opens the ZiP setup form; MdiParent is set after the handlers are attached but before
        /// Show.
        /// </summary>
        private void ZiPSetupItem_Click(object sender, EventArgs e)
        {
            setToolbarEnabled(false);
            if (SoftwareManager == SoftwareStatus.ssNull)
            {
                closeMyPcInterface();
                MkSetup2.ZiPFormSetup frm = new MkSetup2.ZiPFormSetup();
                frm.FormClosing += new FormClosingEventHandler(formCloseManager);
                frm.Move += new EventHandler(Form_Moving);
                frm.MdiParent = this;
                MainForm.SoftwareManager = SoftwareStatus.ssZiPSetup;
                frm.Show();
            }
            else
                MessageBox.Show(Language.Stringhe.UnoAllaVolta);
        }

        /// <summary>
        /// First link of a two-step chain: each status response asks for the version, and the reply
        /// arrives through EventSource_VersionAvailable.
        /// </summary>
        private void EventSource_StatusResponseAvailable(object sender, PCom.ResponseEventArgs e)
        {
            //appena la PC Interface accende arriva questo messaggio e quindi aggiorniamo i relativi dati
            //al fine di sapere che versione di interface stiamo usando
            myPcInterface.GetVersion();
        }

        /// <summary>
        /// Stores the interface's hardware version in the suite settings and shows the Maxi Key
        /// Tools menu only when isNewPcInterface reports false.
        /// </summary>
        private void EventSource_VersionAvailable(object sender, PCom.VersionEventArgs e)
        {
            try
            {
                // If this throws, the empty catch skips the stored hardware version and the
                // visibility change, leaving both as they were.
                myPcInterface.setSwHwVersion(e.FullVersion);

                //memorizzo la versione di hw del pcInterface in quanto utilizzato per identificare la parte di strutture del db che devono essere aggiornate
                CommonSettings.SuiteSettings.PcInterfaceHwVersion = myPcInterface.HwVersion;

                if (myPcInterface.isNewPcInterface())
                {
                    tsbMaxiKeyTools.Visible = false;
                }
                else
                {
                    tsbMaxiKeyTools.Visible = true;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Detaches this form from the interface and closes it. The null check makes a second call
        /// a no-op, with no pause.
        /// </summary>
        private void closeMyPcInterface()
        {
            //mi assicuro che la pcInterface venga eliminata dai form figli e comunque viene reistanziata alla chiusura dei form figli
            if (myPcInterface != null)
            {
                // Removing a newly created delegate works because delegates compare equal when
                // target and method match.
                myPcInterface.EventSource.StatusResponseAvailable -= new EventHandler<PCom.ResponseEventArgs>(EventSource_StatusResponseAvailable);
                myPcInterface.EventSource.VersionAvailable -= new EventHandler<PCom.VersionEventArgs>(EventSource_VersionAvailable);
                myPcInterface.Close();
                myPcInterface = null;
                // The one-second pause blocks the UI thread each time a tool is launched while the
                // interface is open.
                System.Threading.Thread.Sleep(1000); //forzo uno sleep di 1sec prima di riapire il PcInterface, per evitare che non sia correttamente chiuso nei form figli
            }
        }

        /// <summary>
        /// Repaints synchronously on resize so the centred background image is redrawn at its new
        /// position.
        /// </summary>
        private void MainForm_SizeChanged(object sender, EventArgs e)
        {
            this.Refresh();
        }
        /// <summary>
        /// Forza il rinfresco del Padre sulla traccia della finestra del figlio ogni volta che esso si muove all'interno
        /// dell'MDI.
        /// </summary>
        private void Form_Moving(object sender, EventArgs e)
        {
            // Attached to each child's Move event, except the settings form's.
            this.Refresh();
        }
    }
}
