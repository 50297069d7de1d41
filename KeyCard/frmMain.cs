/*
 * Main window of a key programming tool. It talks to a PC interface device through MyPcInterface,
 * shows the key or card that was read in myDisplayKey, lets the operator edit it and write it
 * back, and records each write in the database through mzsDB. Device events can arrive off the UI
 * thread, so each handler re-invokes itself on the form before touching controls. Status responses
 * drive the status bar and turn writing on or off. MediaAvailable stores the read media in
 * currentMedia and displays it. WriteKey snapshots the old values into KeyPrev, gets the edited
 * media, checks it and sends the write. WritePerformed and ErrorReceived then reach
 * Manager_WritePerformed, which logs the old and new values. The constructor wires every event,
 * and frmMain_Load sets language, database, codes and port before it connects the interface.
 */
using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Xml.XPath;
using System.ComponentModel;
using System.Threading;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Globalization;
using Microsoft.Win32;
using PCom;
using DebugLog;
using JalveLin;
using KeyCard.Properties;
namespace KeyCard
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Compared with a key's PursePlus byte in CalculatePursePatch. Only this exact value maps
        /// to one of the configured purses; every other byte maps to pNoPurse.
        /// </summary>
        const byte ThreePurseKeyFlag = 0xE0;
        /// <summary>
        /// The "before" side of a write. currentMedia_StoreInitialData fills it for manual writes,
        /// and Manager_WritePerformed refills it from the automatic format dialog. Its fields
        /// become the old values in InsertKeyHostEvent, the key looked up by SearchUserID and the
        /// key cancelled by CancelKey.
        /// </summary>
        private Key KeyPrev = new Key();
        private Key KeyNew = new Key();
        private Settings mysettings;
        /// <summary>
        /// Created with this form. Status bar texts from status responses go through fw.Write
        /// rather than being set directly, and it is disabled first when the form closes.
        /// </summary>
        private Statistics.FormWriter fw;
        /// <summary>
        /// The media being shown and edited. MediaAvailable sets it, WriteKey passes it by ref to
        /// GetKey, which can replace it with the edited copy, and it is set to null when no key is
        /// present or the codes are wrong. Manager_WritePerformed records a successful write only
        /// while it is non-null.
        /// </summary>
        private PCom.Media currentMedia;
        /// <summary>
        /// Function code the key had before the write. currentMedia_StoreInitialData sets it, or
        /// the automatic format dialog supplies it, and KeyPrev.Reset uses it to pick the fields to
        /// fill.
        /// </summary>
        private PCom.FunctionCodeValue currentMediaPrev_functionCode;
        private FormLicenseNumber myFormLicenseNumber;
        /// <summary>
        /// While this dialog exists and is not disposed, AutomaticFormatter_IsActive returns true.
        /// Manager_WritePerformed then takes its values from the dialog instead of currentMedia,
        /// and black list pop-ups are held back.
        /// </summary>
        private AutomaticFormat myAutomaticFormat;
        private FormBackgroundProgress backgroundProgressForm;
        private FormReport myFormReport;
        /// <summary>
        /// Set to true on a device timeout and when the settings dialog opens. Set back to false by
        /// every status response.
        /// </summary>
        bool m_timeout;
        /// <summary>
        /// Last status response received. EventSource_MediaAvailable reads its CodesStatus to
        /// decide whether the media is shown as wrong-code with writing disabled.
        /// </summary>
        private StatusResponse currentStatus = null;
        /// <summary>
        /// When true, the next timer tick shows the black list dialog once no automatic format is
        /// active, then clears the flag. MediaAvailable does not open the modeless black list while
        /// it is set.
        /// </summary>
        bool blackListToBeShowed = false;
        /// <summary>
        /// Backing field of MediaPresent. SetMediaStatus runs only when the stored value actually
        /// changes.
        /// </summary>
        private bool m_mediaPresent = false;
        /// <summary>
        /// Set after new settings are accepted with a key inserted. While true, status responses
        /// only ask for the key to be removed and MediaAvailable ignores media. A status reporting
        /// no key clears it.
        /// </summary>
        private bool m_mediaInhibited = false;
        /// <summary>
        /// True while the "write not performed" box from NotyfyError is open. Failures reported
        /// during that time update only the status text and do not open a second box.
        /// </summary>
        bool singleNotify = false;
        /// <summary>
        /// Makes SetWrongCodeAtmel act once per insertion even though status responses keep
        /// repeating. The MediaPresent setter resets it whenever false is assigned.
        /// </summary>
        bool oneAtmelDisplay = false;


        /// <summary>
        /// Uses the first AssemblyTitleAttribute if its Title is not empty. Otherwise it takes the
        /// file name without extension from the assembly CodeBase, so a CodeBase ending in
        /// KeyCard.exe gives KeyCard.
        /// </summary>
        private string AssemblyTitle
        {
            get
            {
                // Get all Title attributes on this assembly
                object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyTitleAttribute), false);
                // If there is at least one Title attribute
                if (attributes.Length > 0)
                {
                    // Select the first one
                    AssemblyTitleAttribute titleAttribute = (AssemblyTitleAttribute)attributes[0];
                    // If it is not an empty string, return it
                    if (titleAttribute.Title != "")
                        return titleAttribute.Title;
                }
                // If there was no Title attribute, or if the Title attribute was the empty string, return the .exe name
                return System.IO.Path.GetFileNameWithoutExtension(Assembly.GetExecutingAssembly().CodeBase);
            }
        }

        /// <summary>
        /// Builds the controls, syncs settings with the suite, then subscribes to device, settings,
        /// display and worker events before frmMain_Load connects the interface, so no device event
        /// is raised before its handler exists. Any exception shows a warning saying the program
        /// will close, then calls Close.
        /// </summary>
        public frmMain()
        {
            try
            {
                // Entry and exit of the constructor are logged to file.
                DebugLog.LogToFile.Out("KeyCard.frmMain entered ");

                InitializeComponent();
                // The designer places this button in the bottom row, but it is hidden at start and
                // nothing in this class shows it again.
                KeyDumpButton.Hide();

                // The shared Settings.Default instance. Changes made through it, including those
                // from SettingsForm, raise the PropertyChanged subscribed below.
                mysettings = KeyCard.Properties.Settings.Default;

                // per mantenere i settings in sincronia con MZSuite
                mysettings.COM = CommonSettings.SuiteSettings.ComName;
                // Port and language are copied from the suite settings before PropertyChanged is
                // subscribed. These assignments therefore do not trigger InitializeLanguage here,
                // and frmMain_Load applies the language instead.
                mysettings.Language = CommonSettings.SuiteSettings.Language;

                // Persists the synced port and language, so the next start already matches the
                // suite.
                mysettings.Save();

                // Must exist before any status response arrives, because
                // EventSource_StatusResponseAvailable writes through it.
                fw = new Statistics.FormWriter(this);

                // Each device handler checks InvokeRequired and re-enters itself on the UI thread,
                // so these events can be raised from the device's own thread.
                MyPcInterface.EventSource.TimeOut += new EventHandler(EventSource_TimeOut);
                MyPcInterface.EventSource.StatusResponseAvailable += new EventHandler<ResponseEventArgs>(EventSource_StatusResponseAvailable);
                MyPcInterface.EventSource.ErrorReceived += new EventHandler<PCom.ErrorEventArgs>(EventSource_ErrorReceived);
                MyPcInterface.EventSource.MediaAvailable += new EventHandler<MediaEventArgs>(EventSource_MediaAvailable);
                MyPcInterface.EventSource.WritePerformed += new EventHandler(EventSource_WritePerformed);
                MyPcInterface.EventSource.LicenseAvailable += new EventHandler<LicenseEventArgs>(EventSource_LicenseAvailable);
                MyPcInterface.EventSource.VersionAvailable += new EventHandler<VersionEventArgs>(EventSource_VersionAvailable);
                
                // Keeps status bar icons and the display's negative credit flag in step with later
                // settings changes.
                mysettings.PropertyChanged += new PropertyChangedEventHandler(mysettings_PropertyChanged);

                // The display raises DisplayUser with the owner's data, and
                // myDisplayKey_DisplayUser copies it into the user group box.
                myDisplayKey.DisplayUser += new DisplayKey.DisplayUserData(myDisplayKey_DisplayUser);

                // Handler that unsubscribes everything, saves the View menu state and closes the
                // interface.
                FormClosing += new FormClosingEventHandler(frmMain_FormClosing);

                // DoWork runs the CSV import on a worker thread. RunWorkerCompleted runs back on
                // the form's thread to close the progress form and show the report.
                bwImportKeyUsersFromCSV.DoWork += new DoWorkEventHandler(bgwImportKeyUsersFromCSV_DoWork);
                bwImportKeyUsersFromCSV.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bgwImportKeyUsersFromCSV_RunWorkerCompleted);

                // Writing stays disabled until MediaAvailable displays a key whose codes are not
                // wrong, or until a wrong-code or open-card path enables it.
                tslStatus.Image = null;
                tsmWriteKey.Enabled = false;
                tsbAddUser.Visible = false;
                tsmAddUser.Visible = false;
                tsbUserDatabase.Visible = false;
                tsmUserDatabase.Visible = false;
                tslCreditLocked.Visible = mysettings.PswProtCredit;
                tslNegative.Visible = mysettings.Negative;
                // The display needs the same negative-credit setting as the status bar icon, so
                // both are set from one value.
                myDisplayKey.NegativeCredit = mysettings.Negative;

                // Nothing can be written until a MediaAvailable event supplies media.
                currentMedia = null;
                tsmLicense.Visible = true; 

                // Versions are compared as text with the current culture. When the suite's
                // hardware version sorts at or after NewPCInterfaceHardwareVersion, the black list
                // separator, toolbar button and menu separator and item are all hidden.
                if (string.Compare(CommonSettings.SuiteSettings.PcInterfaceHwVersion, PCInterface.NewPCInterfaceHardwareVersion) >= 0)
                {
                    // operazioni relative alla black list
                    toolStripSeparator1.Visible = false;
                    tsbBlackList.Visible = false;

                    toolStripMenuItem7.Visible = false;
                    tsmBlackList.Visible = false;
                }


                // private
                tsmDebug.Visible = false;
                // These Actions items are hidden at start, and no code in this class makes them
                // visible again.
                tsmGenerateChargeKey.Visible = false;
                tsmGenerateLicenseKey1.Visible = false;
                tsmGenerateEDDisplayKey.Visible = false;
                tsmGenerateEDPrintL1.Visible = false;
                tsmGenerateEDPrintL2.Visible = false;
                tsmGenerateEDResetPinKeyToolStripMenuItem.Visible = false;
                tsmRestoreDataKey.Visible = false;
                tsmGenerateEDPrintL1DataKey.Visible = false;
                tsmGenerateEDPrintL2DataKey.Visible = false;

                // SystemEvents is static and holds this handler until it is removed. FormClosing
                // removes it.
                SystemEvents.PowerModeChanged += new PowerModeChangedEventHandler(SystemEvents_PowerModeChanged);

                DebugLog.LogToFile.Out("KeyCard.frmMain exiting ");
            }

            catch (Exception ex)
            {
                // Message layout: the exception text, a blank line, then the localized notice that
                // the program will be closed.
                string messaggio = ex.Message + Environment.NewLine;
                messaggio += Environment.NewLine;
                messaggio += Language.Stringhe.IlProgrammaVerraChiuso + ".";

                MessageBox.Show(messaggio, Language.Stringhe.Attenzione, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Close();
            }

        }

        /// <summary>
        /// Stores the reported version in the interface, switches newer interfaces to 115200 baud,
        /// and asks for a firmware upgrade when the software version equals the fixed string below.
        /// That string includes its trailing spaces, so the match must be exact.
        /// </summary>
        void EventSource_VersionAvailable(object sender, VersionEventArgs e)
        {
            MyPcInterface.setSwHwVersion(e.FullVersion);

            // settaggio del baudrate dedicato per la nuova pcinterface
            if (MyPcInterface.isNewPcInterface())
                MyPcInterface.SetBaudRate(SetBaudRateCommand.Baudrate.br115200);

            if (string.Compare("PCI 1.0.1   ", e.SoftwareVersion) == 0)
            {
                MessageBox.Show("Upgrade PC Interface Firmware");
            }
        }

        /// <summary>
        /// The license count is shown from a new thread, so the modal box blocks neither the device
        /// event source nor the form. That thread gets the UI culture from the Language setting, so
        /// the localized text matches the configured language.
        /// </summary>
        void EventSource_LicenseAvailable(object sender, LicenseEventArgs e)
        {
            Thread l = new Thread(new ParameterizedThreadStart(ShowLicense));
            l.CurrentUICulture = new CultureInfo(mysettings.Language.ToString());
            l.Start(e.License);
        }

        /// <summary>
        /// The argument must be a boxed uint, as e.License is passed in. Any other boxed type makes
        /// the unboxing cast throw InvalidCastException.
        /// </summary>
        void ShowLicense(Object i)
        {
            uint license = (uint) i;
            MessageBox.Show(string.Format(Language.Stringhe.LicenzeDisponibili, license));
        }

        /// <summary>
        /// The designer wires this method to the hidden charge key item; it does nothing.
        /// </summary>
        private void tsmRicarica_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Resume reconnects on the configured port and Suspend closes the interface. Any other
        /// power mode changes nothing.
        /// </summary>
        void SystemEvents_PowerModeChanged(object sender, PowerModeChangedEventArgs e)
        {
            // client mode: PC standby: PC interface timeout and closed, PC hibernate: PC interface device removal
            // server mode: Machine standby: PC interface timeout, Machine hibernate: PC interface device removal
            switch (e.Mode)
            {
                case PowerModes.Resume:
                    MyPcInterface.Connect(mysettings.COM);
                    break;
                case PowerModes.StatusChange:
                    break;
                case PowerModes.Suspend:
                    MyPcInterface.Close();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Dispatches on the changed property name, so one setting can update several controls.
        /// Names not listed here are ignored.
        /// </summary>
        void mysettings_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Reapplies every localized text from Language.Stringhe.
            if (e.PropertyName == "Language")
            {
                InitializeLanguage();
            }
            if (e.PropertyName == "PswProtCredit")
            {
                tslCreditLocked.Visible = mysettings.PswProtCredit;
            }
            if (e.PropertyName == "Negative")
            {
                tslNegative.Visible = mysettings.Negative;
                myDisplayKey.NegativeCredit = mysettings.Negative;
            }
            // All three Mifare labels share one setting and are shown or hidden together.
            if (e.PropertyName == "ShowMifareExtraData")
            {
                tslMifareInfo.Visible = mysettings.ShowMifareExtraData;
                tslMifareSize.Visible = mysettings.ShowMifareExtraData;
                tslMifarePurse.Visible = mysettings.ShowMifareExtraData;
            }
        }


        /// <summary>
        /// The button and the Write menu item must always be enabled or disabled together. This
        /// helper disables both.
        /// </summary>
        private void DisableWrite()
        {
            btnWriteKey.Enabled = false;
            tsmWriteKey.Enabled = false;
        }

        /// <summary>
        /// Detaches every handler added in the constructor, then saves the View menu check states
        /// and closes the interface. Removing a newly created delegate works because delegates
        /// compare equal when target and method match. Any exception is reported in a message box
        /// and the close goes ahead.
        /// </summary>
        void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                SystemEvents.PowerModeChanged -= new PowerModeChangedEventHandler(SystemEvents_PowerModeChanged);

                MyPcInterface.EventSource.TimeOut -= new EventHandler(EventSource_TimeOut);
                MyPcInterface.EventSource.StatusResponseAvailable -= new EventHandler<ResponseEventArgs>(EventSource_StatusResponseAvailable);
                MyPcInterface.EventSource.ErrorReceived -= new EventHandler<PCom.ErrorEventArgs>(EventSource_ErrorReceived);
                MyPcInterface.EventSource.MediaAvailable -= new EventHandler<MediaEventArgs>(EventSource_MediaAvailable);
                MyPcInterface.EventSource.WritePerformed -= new EventHandler(EventSource_WritePerformed);
                MyPcInterface.EventSource.VersionAvailable -= new EventHandler<VersionEventArgs>(EventSource_VersionAvailable);
                MyPcInterface.EventSource.LicenseAvailable -= new EventHandler<LicenseEventArgs>(EventSource_LicenseAvailable);

                // fw is disabled before the pending messages are pumped.
                fw.Enabled = false;
                Application.DoEvents();
                // Clears any cancel request so the form always closes from here.
                e.Cancel = false;

                // The two View menu states are written back so frmMain_Load can restore them on
                // the next start.
                mysettings.ShowBonusData = tsmShowBonus.CheckState;
                mysettings.ShowUserData = tsmShowUserData.CheckState;
                mysettings.Save();
                // When an MDI parent is closing, the interface connection is left open. Every
                // other close reason closes it.
                if (e.CloseReason != CloseReason.MdiFormClosing)
                {
                    MyPcInterface.Close();
                }
            }
            catch (Exception ex)
            { MessageBox.Show("KeyCard.frmMain_FormClosing: " + ex.Message); }
        }

        /// <summary>
        /// Copies the owner's name, surname, mail and phone into the read-only boxes and loads the
        /// photo by user ID. SetMediaStatus(false) clears all of them again when the key is
        /// removed.
        /// </summary>
        void myDisplayKey_DisplayUser(KeycardUserData myData)
        {

            txtSurname.Text = myData.Cognome;
            txtName.Text = myData.Nome;
            txtMail.Text = myData.Mail;
            txtPhone.Text = myData.Telefono;


            PictureTools.LoadPhoto(ref pbxPhoto, myData.ID);
        }



        #region Menu

        /// <summary>
        /// Attaches the working Click handlers as anonymous delegates. Each call adds another set,
        /// so frmMain_Load calls it exactly once.
        /// </summary>
        private void InitializeMenu()
        {
            tsmBackup.Click += delegate { Backup(); };
            tsmFormat.Click += delegate { AutomaticFormatter(); };
            tsbFormat.Click += delegate { AutomaticFormatter(); };
            tsmFormatWithCSV.Click += delegate { AutomaticFormatterWithCSV(); };
            tsbFormatWithCSV.Click += delegate { AutomaticFormatterWithCSV(); };

            btnWriteKey.Click += delegate { WriteKey(); };
            tsmWriteKey.Click += delegate { WriteKey(); };

            tsmBlackList.Click += delegate { showBlackList(); };
            tsbBlackList.Click += delegate { showBlackList(); };

            // Opens the settings dialog. On OK with a key still inserted, it clears the display
            // and inhibits media, so a key read with the old parameters can be neither shown nor
            // written until it is removed. Only then are the new parameters sent to the interface.
            tsmSettings.Click += delegate
            {
                try
                {
                    using (SettingsForm settingsForm = new SettingsForm())
                    {
                        m_timeout = true;

                        if (settingsForm.ShowDialog() == DialogResult.OK)
                        {
                            if (MyPcInterface.KeyPresent)
                            {
                                SetMediaStatus(false);
                                MediaInhibited = true;
                            }
                            MyPcInterface.SetParameter();
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show("KeyCard.InitializeMenu: " + ex.Message);
                }
            };
            // Closing the form runs frmMain_FormClosing, which saves settings and releases the
            // interface.
            tsmExit.Click += delegate { Close(); };

            // About box shown modally on top of the main form.
            tsmAbout.Click += delegate
            {
                KeyCardAboutBox frm = new KeyCardAboutBox();
                frm.ShowDialog();
            };
        }
        #endregion


        /// <summary>
        /// Snapshots the key as read, lets the display build the edited media, checks sale keys
        /// against the database, then sends the write with parameters chosen by function code. The
        /// result arrives later through WritePerformed or ErrorReceived.
        /// </summary>
        private void WriteKey()
        {
            // Must run before GetKey, because GetKey replaces currentMedia with the edited data.
            // KeyPrev has to keep the values read from the key, since Manager_WritePerformed logs
            // them as the "before" side. A null currentMedia, cleared after a wrong operator code,
            // stores nothing.
            currentMedia_StoreInitialData();

            // Taken before GetKey because GetKey gets currentMedia by ref and can replace it with
            // the edited media.
            Key initialKeyState = currentMedia == null ? null : new Key(currentMedia);
            // When GetKey returns false, nothing is written and the status bar is left alone.
            if (myDisplayKey.GetKey(ref currentMedia))
            {
                // Only sale and free sale keys are checked against the database. A failed
                // customer, department and key number check returns without writing.
                if (currentMedia.FunctionCode == FunctionCodeValue.fcSale || currentMedia.FunctionCode == FunctionCodeValue.fcFreeSale)
                {
                        // Built from the edited media. CustomerCode, DepartmentCode and KeyNumber
                        // must all have values here, because Value is read from each.
                        Key currKey = new Key(currentMedia);
                        if (!mzsDB.ValidationCustomerDepartment(currKey.CustomerCode.Value, currKey.DepartmentCode.Value, currKey.KeyNumber.Value))
                            return;

                        // When currentMedia is null at this point, the key error box is shown and
                        // nothing is written.
                        if (currentMedia == null)
                        {
                            MessageBox.Show(Language.Stringhe.ErroreChiave, Language.Stringhe.Attenzione, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            return;
                        }
                        else
                        {
                            Key currentKeyState = new Key(currentMedia);

                            // The write is refused only when the key now in currentMedia matches,
                            // by Key.SameKey, neither the snapshot taken before editing nor the
                            // key that passed the database check.
                            if (!initialKeyState.SameKey(currentKeyState) && !currKey.SameKey(currentKeyState))
                            {
                                MessageBox.Show(Language.Stringhe.ErroreChiave, Language.Stringhe.Attenzione, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                return;
                            }
                        }
                }

                // Animation and "writing" text stay on until a write-performed or error event
                // replaces them.
                tslStatus.Image = Properties.Resources.status_anim;
                tslStatus.Text = Language.Stringhe.ScritturaInCorso;

                // Revalue keys are written with the operator code check disabled. Other codes
                // except sale get counter inhibition, and data keys also skip the operator code
                // check.
                if (currentMedia.FunctionCode == FunctionCodeValue.fcRevalue)
                    MyPcInterface.WriteKey(currentMedia, new WriteParameter { CheckOperatorCodeDisabled = true });
                else
                {
                    if (currentMedia.FunctionCode != FunctionCodeValue.fcSale)
                    {
                        WriteParameter wp = new WriteParameter();
                        wp.CounterInibition = true;
                        if (currentMedia.FunctionCode == FunctionCodeValue.fcDatakey) wp.CheckOperatorCodeDisabled = true;
                        MyPcInterface.WriteKey(currentMedia, wp);
                    }
                    else
                    {
                        // Compares against the media the interface last read, not the edited one.
                        // For example, a key read as free sale and edited into a sale key is
                        // written without counter inhibition and with AbsoluteCounter set. A key
                        // that was already a sale key uses the byte overload with 0x00.
                        if (MyPcInterface.CurrentMedia.FunctionCode != FunctionCodeValue.fcSale)
                        {
                            WriteParameter wp = new WriteParameter();
                            wp.CounterInibition = false;
                            wp.AbsoluteCounter = true;
                            MyPcInterface.WriteKey(currentMedia, wp);
                        }
                        else
                            MyPcInterface.WriteKey(currentMedia, 0x00);
                    }
                }
            }
        }

        /// <summary>
        /// The dialog is created with bonus data on when View &gt; Bonus is checked. The second
        /// argument is true only on the CSV path. It is disposed after closing, so
        /// AutomaticFormatter_IsActive returns false from then on.
        /// </summary>
        private void AutomaticFormatter()
        {
            if (this.tsmShowBonus.CheckState == CheckState.Checked)
                myAutomaticFormat = new AutomaticFormat(true, false);
            else
                myAutomaticFormat = new AutomaticFormat(false, false);

            myAutomaticFormat.ShowDialog();
            myAutomaticFormat.Dispose();
        }

        /// <summary>
        /// Asks for a CSV file. Cancelling leaves FileName empty and nothing happens. The import
        /// runs on bwImportKeyUsersFromCSV while a modeless progress form and the wait cursor are
        /// shown. The worker must be idle, because RunWorkerAsync throws when it is already busy.
        /// </summary>
        private void AutomaticFormatterWithCSV()
        {
            using (OpenFileDialog of = new OpenFileDialog())
            {
                of.Filter = "csv files (*.csv)|*.csv";
                of.ShowDialog();

                if (!string.IsNullOrEmpty(of.FileName))
                {
                    backgroundProgressForm = new FormBackgroundProgress();
                    backgroundProgressForm.Text = Language.Stringhe.AGGIORNAMENTODATABASE;
                    backgroundProgressForm.Show();
                    this.UseWaitCursor = true;

                    // The log goes next to the CSV file under the same name, so keys.csv produces
                    // keys.log in the same folder.
                    string fileNameOut = Path.ChangeExtension(of.FileName, "log");

                    // The UI culture is passed along so messages produced during the import are
                    // localized like the form.
                    bwImportKeyUsersFromCSV.RunWorkerAsync(new object[] { of.FileName, fileNameOut, Thread.CurrentThread.CurrentUICulture }); 
                }
            }
        }

        /// <summary>
        /// True only while a dialog exists and has not been disposed. Each formatter path disposes
        /// its dialog after ShowDialog returns.
        /// </summary>
        private bool AutomaticFormatter_IsActive()
        { 
            if (myAutomaticFormat == null || myAutomaticFormat.IsDisposed) return false;
            return true;
        }

        /// <summary>
        /// Only shows the folder dialog. The backup menu item is hidden by the designer.
        /// </summary>
        private void Backup()
        {
            myBackup.ShowDialog();
        }

        /// <summary>
        /// Reads every text from Language.Stringhe for the thread's current UI culture. It runs
        /// from frmMain_Load and whenever the Language setting changes.
        /// </summary>
        private void InitializeLanguage()
        {
            this.Text = Language.Stringhe.ProgrammazioneChiavi;
            btnWriteKey.Text = Language.Stringhe.ScriviChiave;
            tsmAddUser.Text = Language.Stringhe.AggiungiUtente;

            tsmFile.Text = Language.Stringhe.File;
            tsmExit.Text = Language.Stringhe.Esci;
            tsmAction.Text = Language.Stringhe.Azioni;
            tsmTools.Text = Language.Stringhe.Strumenti;
            tsmSettings.Text = Language.Stringhe.Impostazioni;
            tsmView.Text = Language.Stringhe.Visualizza;
            tsmShowBonus.Text = Language.Stringhe.DatiBonus;
            tsmShowUserData.Text = Language.Stringhe.DatiUtente;


            tsmTools.Text = Language.Stringhe.Strumenti;
            tsmBlackList.Text = Language.Stringhe.BlackList;
            tsbBlackList.ToolTipText = Language.Stringhe.BlackList;
            tsmFormat.Text = Language.Stringhe.FormattazioneAutomatica;
            tsbFormat.ToolTipText = Language.Stringhe.FormattazioneAutomatica;
            tsmFormatWithCSV.Text = Language.Stringhe.FormattazioneAutomaticaConFileCSV;
            tsbFormatWithCSV.ToolTipText = Language.Stringhe.FormattazioneAutomaticaConFileCSV;

            tsmAction.Text = Language.Stringhe.Azioni;
            tsmWriteKey.Text = Language.Stringhe.ScriviChiave;
            tsmAddUser.Text = Language.Stringhe.AggiungiUtente;
            tsbAddUser.ToolTipText = Language.Stringhe.AggiungiUtente;
            tsmBackup.Text = Language.Stringhe.BackupDatabase;
            tsmLicense.Text = Language.Stringhe.NumeroDiLicenze;

            gbxUser.Text = Language.Stringhe.DatiUtente;
            lblSurname.Text = Language.Stringhe.Cognome;
            lblName.Text = Language.Stringhe.Nome;
            lblPhone.Text = Language.Stringhe.Telefono;
            // The mail label is the same in every language and is not taken from the resources.
            lblMail.Text = "E-Mail";

            tslStatus.Text = Language.Stringhe.ComunicazioneAssente;
            tsCounter.ToolTipText = Language.Stringhe.ContatoreCredito;
            tslCreditLocked.ToolTipText = Language.Stringhe.ModificaCreditoProtettaDaPassword;
            // The negative credit tooltip is set only when that icon is visible at this moment.
            if (tslNegative.Visible) tslNegative.ToolTipText = Language.Stringhe.CreditoNegativo;
        }

        /// <summary>
        /// For Atmel keys and 4K Mifare cards with a wrong operator code: shows the wrong-code
        /// display with an empty DataKey and enables writing so that DataKey can be written.
        /// oneAtmelDisplay limits this to the first matching status response after insertion.
        /// </summary>
        private void SetWrongCodeAtmel()
        {
            if (!oneAtmelDisplay)
            {
                myDisplayKey.WrongCode();
                oneAtmelDisplay = true;

                DataKey data = new DataKey();
                myDisplayKey.DisplayMedia(data, false);

                btnWriteKey.Enabled = true;
                tsmWriteKey.Enabled = true;
            }
        }

        /// <summary>
        /// Clears the counter and Mifare labels and marks the link as absent. Setting MediaPresent
        /// to false also resets the display and disables writing, through SetMediaStatus, when a
        /// key was shown.
        /// </summary>
        void EventSource_TimeOut(object sender, EventArgs e)
        {
            if (this.InvokeRequired)
                this.Invoke(new EventHandler(EventSource_TimeOut), this, e);
            else
            {
                tsCounter.Text = string.Empty;
                MediaPresent = false;
                m_timeout = true;
                tslStatus.Text = Language.Stringhe.ComunicazioneAssente;
                tslMifareInfo.Text = "-";
                tslMifareSize.Text = "-";
                tslMifarePurse.Text = "-";
            }
        }

        /// <summary>
        /// Handles each periodic status. It updates counter and key presence, sets labels and the
        /// key picture by key type, and turns writing on or off. For a key that is present, it then
        /// picks the reaction for bad purse or codes. Each early return leaves the rest of the
        /// steps undone for that response.
        /// </summary>
        void EventSource_StatusResponseAvailable(object sender, ResponseEventArgs e)
        {
            try
            {
                if (this.InvokeRequired)
                    this.Invoke(new EventHandler<ResponseEventArgs>(EventSource_StatusResponseAvailable), sender, e);
                else
                {
                    currentStatus = e.Result;
                    // The credit counter is divided by Globals.GetCurrencyDecimalDigits() and
                    // formatted with the current culture. If that returns 100, a counter of 1250
                    // shows as 12.5, or 12,5 under an Italian culture.
                    fw.Write(tsCounter, ((float)e.Result.CreditCounter / Globals.GetCurrencyDecimalDigits()).ToString());
                    m_timeout = false;

                    // The setter calls SetMediaStatus only when presence changes. Removing the key
                    // therefore resets the display once, not on every response.
                    MediaPresent = e.Result.KeyPresent;


                    // With no key, inhibition is lifted so the next key is read normally, and the
                    // Mifare labels and key picture are cleared.
                    if (!MediaPresent)
                    {
                        fw.Write(tslMifareSize, "-");
                        fw.Write(tslMifareInfo, "-");
                        fw.Write(tslMifarePurse, "-");
                        MediaInhibited = false;
                        myDisplayKey.SetDeviceTypePictureBox(null);
                        tslMifareSize.Visible = false;
                    }
                    else
                    {
                        // A key inserted before new settings were accepted is never shown. The
                        // status asks for its removal on every response until it is gone.
                        if (MediaInhibited)
                        {
                            fw.Write(tslMifareSize, "-");
                            fw.Write(tslMifareInfo, "-");
                            fw.Write(tslMifarePurse, "-");
                            fw.Write(tslStatus, Language.Stringhe.RimuovereChiave);
                            myDisplayKey.WrongCode();
                            return;
                        }

                        // && binds tighter than ||, so this reads as Atmel or (Mifare and 4K).
                        // Both kinds disable automatic formatting, which SetMediaStatus(false)
                        // enables again after removal.
                        if (e.Result.KeyType == KeyTypeValue.ktAtmel || e.Result.KeyType == KeyTypeValue.KtMifare
                            && e.Result.MifareSize == MifareSize.sz4K)
                        {
                            tsbFormat.Enabled = false;
                            tsmFormat.Enabled = false;
                            tsbFormatWithCSV.Enabled = false;
                            tsmFormatWithCSV.Enabled = false;
                        }

                        if (currentStatus.KeyType == KeyTypeValue.ktTitan)
                            myDisplayKey.SetDeviceTypePictureBox(Properties.Resources.ChiaveZip);
                        // The checks run in order and a later match replaces an earlier picture.
                        // For example, a 1KB MifareClassic three-purse card first gets the classic
                        // picture, then the three-purse one.
                        if (currentStatus.KeyType == KeyTypeValue.KtMifare)
                        {
                            DeviceSize deviceSize;
                            DeviceType deviceType;
                            DeviceTech deviceTech;

                            deviceSize = currentStatus.deviceSize;
                            deviceType = currentStatus.deviceType;
                            deviceTech = currentStatus.deviceTech;
                            if (deviceSize == DeviceSize.size320B)
                                myDisplayKey.SetDeviceTypePictureBox(Properties.Resources.ChiaveMifareClassic);
                            if (deviceSize == DeviceSize.size1KB && deviceTech == DeviceTech.MifareClassic)
                                myDisplayKey.SetDeviceTypePictureBox(Properties.Resources.ChiaveMifareClassic);
                            if (deviceSize == DeviceSize.size1KB && currentStatus.ThreePurseKey)
                                myDisplayKey.SetDeviceTypePictureBox(Properties.Resources.Chiave3Borsellini);
                            if (deviceSize == DeviceSize.size1KB && deviceType == DeviceType.Key && deviceTech == DeviceTech.Hitag2)
                                myDisplayKey.SetDeviceTypePictureBox(Properties.Resources.Chiave_Hi__trasparente);
                            if (deviceSize == DeviceSize.size1KB && deviceType == DeviceType.Tag && deviceTech == DeviceTech.Hitag2)
                                myDisplayKey.SetDeviceTypePictureBox(Properties.Resources.HiTag);
                            if (deviceSize == DeviceSize.size1KB && deviceType == DeviceType.Card && deviceTech == DeviceTech.Hitag2)
                                myDisplayKey.SetDeviceTypePictureBox(Properties.Resources.HiCard);
                        }

                        // The size label names the Mifare size. License cards of either kind can
                        // never be written from here.
                        if (e.Result.KeyType == KeyTypeValue.KtMifare)
                        {
                            tslMifareSize.Visible = true;
                            switch (e.Result.MifareSize)
                            {
                                case MifareSize.sz320byte:
                                    fw.Write(tslMifareSize, string.Format(Language.Stringhe.CartaMifare, "320 byte"));
                                    break;
                                case MifareSize.sz1K:
                                    fw.Write(tslMifareSize, string.Format(Language.Stringhe.CartaMifare, "1K"));
                                    break;
                                case MifareSize.sz4K:
                                    fw.Write(tslMifareSize, string.Format(Language.Stringhe.CartaMifare, "4K"));
                                    break;
                            }

                            if (e.Result.FunctionCode == FunctionCodeValue.fcLicense)
                            {
                                btnWriteKey.Enabled = false;
                                tsmWriteKey.Enabled = false;
                            }
                            if (e.Result.FunctionCode == FunctionCodeValue.fcLicense2)
                            {
                                btnWriteKey.Enabled = false;
                                tsmWriteKey.Enabled = false;
                            }

                            // For cards not meant for vending, writing is changed only while it is
                            // disabled. A closed card stays read-only. An open card enables
                            // writing and displays a blank Mifare StandardMedia with customer code
                            // 1. Once enabled, later responses leave the displayed template alone.
                            // In every case the key-action handling below is skipped.
                            if (e.Result.NotForVending)
                            {
                                fw.Write(tslStatus, Language.Stringhe.CartaNonPerVending);
                                if (!btnWriteKey.Enabled)
                                {
                                    if (e.Result.IsClosed)
                                    {
                                        btnWriteKey.Enabled = false;
                                        tsmWriteKey.Enabled = false;
                                        fw.Write(tslMifareInfo, Language.Stringhe.Chiusa);
                                    }
                                    else
                                    {
                                        fw.Write(tslMifareInfo, Language.Stringhe.Aperta);
                                        btnWriteKey.Enabled = true;
                                        tsmWriteKey.Enabled = true;
                                        StandardMedia standardMedia = new StandardMedia();
                                        ((Media)standardMedia).Tech = KeyTypeValue.KtMifare;
                                        standardMedia.CustomerCode = 1;
                                        myDisplayKey.DisplayMedia(standardMedia, false);
                                    }
                                }
                                return;
                            }
                            else
                                fw.Write(tslMifareInfo, "-");
                        }
                    }

                    // Branches on what the interface is doing with the key. Only KEY_PRESENT
                    // applies the purse and code checks.
                    if (e.Result.KeyAction == StatusResponse.KeyActionStatus.KEY_NOT_PRESENT)
                    {
                        fw.Write(tslStatus, Language.Stringhe.InserireChiave);
                        currentMedia = null;
                        tslStatus.Image = null;
                    }
                    else if (e.Result.KeyAction == StatusResponse.KeyActionStatus.KEY_READING)
                    {
                        fw.Write(tslStatus, Language.Stringhe.LetturaInCorso);
                        if (tslStatus.Image == null) tslStatus.Image = Properties.Resources.status_anim;
                    }
                    else if (e.Result.KeyAction == StatusResponse.KeyActionStatus.KEY_PRESENT)
                    {
                        tslStatus.Image = null;
                        #region three-purse key handling
                        // A three-purse key is accepted only as Mifare, and the label then shows
                        // the configured purse. A three-purse key of another type is refused. A
                        // one-purse Mifare or Titan key is refused when a purse is configured.
                        // Codes.Purse is pNoPurse when the Purse setting is 1, as set in
                        // frmMain_Load.
                        if (e.Result.ThreePurseKey)
                        {
                            if (e.Result.KeyType == KeyTypeValue.KtMifare)
                            {

                                fw.Write(tslStatus, Language.Stringhe.ChiaveTreBorsellini);
                                fw.Write(tslMifarePurse, SettingsForm.PurseValueToString(MyPcInterface.Codes.Purse));

                            }
                            else // si tratta di un ZIP
                            {
                                fw.Write(tslStatus, Language.Stringhe.ChiaveTreBorselliniNonUtilizzabile);
                                myDisplayKey.WrongCode();
                                return;
                            }
                        }
                        else // One-purse keys
                            if (MyPcInterface.Codes.Purse != PurseValue.pNoPurse)
                            {
                                if (e.Result.KeyType == KeyTypeValue.KtMifare)
                                {
                                    fw.Write(tslStatus, Language.Stringhe.BorsellinoMifare + " " + Language.Stringhe.Unico);
                                    myDisplayKey.WrongCode();
                                    return;
                                }
                                else if (e.Result.KeyType == KeyTypeValue.ktTitan)
                                {
                                    fw.Write(tslStatus, Language.Stringhe.Borsellino + " " + Language.Stringhe.Unico);
                                    myDisplayKey.WrongCode();
                                    return;
                                }
                            }
                        #endregion
                        // A wrong operator code drops currentMedia, so a later write records
                        // nothing in the database. Atmel keys and 4K Mifare cards get the writable
                        // empty display. Other keys are asked to be removed. A data key with
                        // writing disabled is given a fresh RevalueKey display and writing is
                        // enabled.
                        if (e.Result.CodesStatus == CodesStatusValue.WrongCode)
                        {
                            currentMedia = null;
                            if (e.Result.KeyType == KeyTypeValue.ktAtmel || e.Result.KeyType == KeyTypeValue.KtMifare
                                && e.Result.MifareSize == MifareSize.sz4K)
                            {
                                fw.Write(tslStatus, Language.Stringhe.CodiceGestoreErrato);
                                SetWrongCodeAtmel();

                            }
                            else
                            {
                                fw.Write(tslStatus, Language.Stringhe.CodiceGestoreErrato + ". " + Language.Stringhe.RimuovereChiave);
                                myDisplayKey.WrongCode();
                            }
                            if (e.Result.FunctionCode == FunctionCodeValue.fcDatakey)
                            {
                                if (!btnWriteKey.Enabled)
                                {
                                    btnWriteKey.Enabled = true;
                                    tsmWriteKey.Enabled = true;
                                    myDisplayKey.DisplayMedia(new RevalueKey(), false);
                                }
                            }
                            return;
                        }
                        else
                            if (e.Result.CodesCorrupted)
                            {
                                tslStatus.Text = Language.Stringhe.CodiceFunzioneErrato;
                                currentMedia = null;
                                if (e.Result.KeyType == KeyTypeValue.ktAtmel || e.Result.KeyType == KeyTypeValue.KtMifare)
                                    SetWrongCodeAtmel();
                                else
                                    myDisplayKey.WrongCode();
                                return;
                            }

                        // Remaining code states are left to the display, which decides how to
                        // present the operator code result.
                        myDisplayKey.CheckOperatorCode(e.Result.CodesStatus);
                    }
                    else
                        if (e.Result.KeyAction == StatusResponse.KeyActionStatus.KEY_READING_FAILED)
                        {
                            // After a failed read, the display still gets the codes status so it
                            // can show the matching state.
                            myDisplayKey.CheckOperatorCode(e.Result.CodesStatus);
                        }
                }
            }
            catch (Exception ex)
            { MessageBox.Show("KeyCard.EventSource_StatusResponseAvailable: " + ex.Message); }
        }

        /// <summary>
        /// Only errRead and errGeneric go to the failed-write path. The other codes
        /// at most change the status bar.
        /// </summary>
        void EventSource_ErrorReceived(object sender, PCom.ErrorEventArgs e)
        {
            // Returns right after Invoke so the switch runs only once, on the UI thread.
            if (this.InvokeRequired)
            {
                this.Invoke(new EventHandler<PCom.ErrorEventArgs>(EventSource_ErrorReceived), sender, e);
                return;
            }
            switch (e.ErrorCode)
            {
                case ErrorByteValue.errDataRange:
                    break;
                case ErrorByteValue.errRead:
                    Manager_WritePerformed(false);
                    break;
                case ErrorByteValue.err9:
                    break;
                case ErrorByteValue.errCodes:
                    // A codes error only stops the status animation and keeps the current text.
                    tslStatus.Image = null;
                    break;
                case ErrorByteValue.errKeyNotPresent:
                    break;
                case ErrorByteValue.err12:
                    break;
                case ErrorByteValue.errNoLicense:
                    break;
                case ErrorByteValue.errWrite:
                    tslStatus.Text = Language.Stringhe.ScritturaNonEseguita;
                    tslStatus.Image = null;
                    break;
                case ErrorByteValue.errPurse:
                    break;
                case ErrorByteValue.errGeneric:
                    Manager_WritePerformed(false);
                    break;
            }
        }

        /// <summary>
        /// A confirmed write takes the success path of Manager_WritePerformed.
        /// </summary>
        void EventSource_WritePerformed(object sender, EventArgs e)
        {
            Manager_WritePerformed(true);
        }

        /// <summary>
        /// Runs on its own thread, so the modal box does not block the form. singleNotify stays
        /// true exactly as long as the box is open.
        /// </summary>
        private void NotyfyError()
        {
            singleNotify = true;
            MessageBox.Show(Language.Stringhe.ScritturaNonEseguita);
            singleNotify = false;
        }

        /// <summary>
        /// Lets bool methods be re-invoked on the UI thread through Control.Invoke.
        /// </summary>
        private delegate void BoolFunctionDelegate(bool b);

        /// <summary>
        /// Records a confirmed write: builds the new values, refreshes KeyPrev when automatic
        /// formatting drives the write, adds a host event, moves the user to the new key, then
        /// cancels the old key record and inserts the new one. A true result with currentMedia null
        /// takes the failure branch and shows "write not performed".
        /// </summary>
        void Manager_WritePerformed(bool b)
        {

            if (this.InvokeRequired)
            {
                BoolFunctionDelegate b1 = new BoolFunctionDelegate(Manager_WritePerformed);
                this.Invoke(b1, b);
            }
            else
            {
                try
                {
                    if (b && currentMedia != null)
                    {

                        // Only these six function codes are logged in the database. Others, such
                        // as revalue or data keys, only get the success text.
                        if (currentMedia.FunctionCode == FunctionCodeValue.fcSale || currentMedia.FunctionCode == FunctionCodeValue.fcFreeSale || 
                            currentMedia.FunctionCode == FunctionCodeValue.fcProgramming || currentMedia.FunctionCode == FunctionCodeValue.fcReset ||
                            currentMedia.FunctionCode == FunctionCodeValue.fcAutoFreeKey || currentMedia.FunctionCode == FunctionCodeValue.fcTokenKey)
                        {
							// Values a branch does not set stay 0 for the key number and null for
							// the rest, and are passed to the database as they are.
							int keyNumberOut = 0;
                            int? customerCodeOut = null;
                            int? departmentCodeOut = null;
                            short? discountLevelOut = null;
                            int? creditOut = null;
                            short? rewardOut = null;
                            short? rewardDayOut = null;
                            short? rewardMonthOut = null;
                            int? bonus1cOut = null;
                            int? bonus1tOut = null;
                            short? bonus1DayOut = null;
                            short? bonus1MonthOut = null;
                            int? bonus2tOut = null;
                            short? bonus2DayOut = null;
                            short? bonus2MonthOut = null;
                            
							
							short? note = null;
							string noteOut = "";

                            // Manual writes take the new values from currentMedia, which at this
                            // point is the edited media returned by GetKey.
                            if (!AutomaticFormatter_IsActive())
                            {
								#region for input
							
								switch (currentMedia.FunctionCode)
                                {
                                    case FunctionCodeValue.fcSale:
                                        // currentMedia must be the media class matching its
                                        // function code, here StandardMedia. Otherwise the as cast
                                        // yields null and the member access throws.
                                        keyNumberOut = (int)(currentMedia as StandardMedia).KeyNumber;
                                        customerCodeOut = (int)(currentMedia as StandardMedia).CustomerCode;
                                        departmentCodeOut = (int)(currentMedia as StandardMedia).DepartmentCode;
                                        discountLevelOut = (short)(currentMedia as StandardMedia).DiscountLevel;
                                        creditOut = (currentMedia as StandardMedia).Credit;
                                        rewardOut = (short)(currentMedia as StandardMedia).Reward.Points;
                                        rewardDayOut = (short)(currentMedia as StandardMedia).Reward.Day;
                                        rewardMonthOut = (short)(currentMedia as StandardMedia).Reward.Month;
                                        bonus1cOut = (int)(currentMedia as StandardMedia).Bonus1.Credit;
                                        bonus1tOut = (int)(currentMedia as StandardMedia).Bonus1.Token;
                                        bonus1DayOut = (short)(currentMedia as StandardMedia).Bonus1.Day;
                                        bonus1MonthOut = (short)(currentMedia as StandardMedia).Bonus1.Month;
                                        bonus2tOut = (int)(currentMedia as StandardMedia).Bonus2.Token;
                                        bonus2DayOut = (short)(currentMedia as StandardMedia).Bonus2.Day;
                                        bonus2MonthOut = (short)(currentMedia as StandardMedia).Bonus2.Month;

                                        // The purse note comes from the PursePlus byte read before
                                        // the write, run through CalculatePursePatch.
                                        if (KeyPrev.PursePlus != null)
                                            note = CalculatePursePatch(KeyPrev.PursePlus.Value);

                                        break;
                                    case FunctionCodeValue.fcFreeSale:
                                        keyNumberOut = (int)(currentMedia as FreeSale).KeyNumber;
                                        customerCodeOut = (int)(currentMedia as FreeSale).CustomerCode;
                                        departmentCodeOut = (int)(currentMedia as FreeSale).DepartmentCode;

                                        if (KeyPrev.PursePlus != null)
                                            note = CalculatePursePatch(KeyPrev.PursePlus.Value);
                                        break;
                                    case FunctionCodeValue.fcProgramming:
                                        keyNumberOut = (int)(currentMedia as ProgrammingKey).KeyNumber;
                                        break;
                                    case FunctionCodeValue.fcReset:
                                        break;
                                    case FunctionCodeValue.fcAutoFreeKey:
                                        keyNumberOut = (int)(currentMedia as AutoFreeKey).KeyNumber;
                                        customerCodeOut = (int)(currentMedia as AutoFreeKey).CustomerCode;
                                        break;
                                    case FunctionCodeValue.fcTokenKey:
                                        keyNumberOut = (int)(currentMedia as TokenKey).KeyNumber;
                                        customerCodeOut = (int)(currentMedia as TokenKey).CustomerCode;
                                        break;
                                    case FunctionCodeValue.fcDatakey:
                                        break;
                                    default:
                                        break;
                                }
								#endregion
							
							   
                            }
                            else
                            {
								#region for output
								
								// During automatic formatting, new values come from the dialog's
								// KeyNew, and only sale keys carry field values. KeyPrev is reset
								// and refilled from the dialog's snapshot, replacing whatever
								// currentMedia_StoreInitialData stored. A failure here shows the
								// previous function code and carries on with the database update.
								try
                                {
                                    switch (currentMedia.FunctionCode)
                                    {
                                        case FunctionCodeValue.fcSale:
                                            keyNumberOut = myAutomaticFormat.KeyNew.KeyNumber.Value;
                                            customerCodeOut = myAutomaticFormat.KeyNew.CustomerCode;
                                            departmentCodeOut = myAutomaticFormat.KeyNew.DepartmentCode;
                                            discountLevelOut = myAutomaticFormat.KeyNew.DiscountLevel;
                                            creditOut = myAutomaticFormat.KeyNew.Credit;
                                            rewardOut = myAutomaticFormat.KeyNew.Reward;
                                            rewardDayOut = myAutomaticFormat.KeyNew.RewardDay;
                                            rewardMonthOut = myAutomaticFormat.KeyNew.RewardMonth;
                                            bonus1cOut = myAutomaticFormat.KeyNew.Bonus1c;
                                            bonus1tOut = myAutomaticFormat.KeyNew.Bonus1t;
                                            bonus1DayOut = myAutomaticFormat.KeyNew.Bonus1Day;
                                            bonus1MonthOut = myAutomaticFormat.KeyNew.Bonus1Month;
                                            bonus2tOut = myAutomaticFormat.KeyNew.Bonus2t;
                                            bonus2DayOut = myAutomaticFormat.KeyNew.Bonus2Day;
                                            bonus2MonthOut = myAutomaticFormat.KeyNew.Bonus2Month;

                                            if (myAutomaticFormat.KeyPrev.PursePlus != null)
                                                note = CalculatePursePatch(myAutomaticFormat.KeyPrev.PursePlus.Value);

                                            break;
                                        case FunctionCodeValue.fcFreeSale:
                                            break;
                                        case FunctionCodeValue.fcProgramming:
                                            break;
                                        case FunctionCodeValue.fcReset:
                                            break;
                                        case FunctionCodeValue.fcAutoFreeKey:
                                            break;
                                        case FunctionCodeValue.fcTokenKey:
                                            break;
                                        case FunctionCodeValue.fcDatakey:
                                            break;
                                        default:
                                            break;
                                    }

                                    currentMediaPrev_functionCode = myAutomaticFormat.currentMediaPrev_functionCode;

                                    // Reset takes the function code as an int, and only the fields
                                    // for that code are copied below.
                                    KeyPrev.Reset((int)currentMediaPrev_functionCode);
                                    KeyPrev.Tech = myAutomaticFormat.currentMediaPrev_tech;

                                    switch (currentMediaPrev_functionCode)
                                    {
                                        case FunctionCodeValue.fcSale:
                                            KeyPrev.KeyNumber = myAutomaticFormat.KeyPrev.KeyNumber;
                                            KeyPrev.CustomerCode = myAutomaticFormat.KeyPrev.CustomerCode;
                                            KeyPrev.DepartmentCode = myAutomaticFormat.KeyPrev.DepartmentCode;
                                            KeyPrev.DiscountLevel = myAutomaticFormat.KeyPrev.DiscountLevel;
                                            KeyPrev.Credit = myAutomaticFormat.KeyPrev.Credit;
                                            KeyPrev.Reward = myAutomaticFormat.KeyPrev.Reward;
                                            KeyPrev.RewardDay = myAutomaticFormat.KeyPrev.RewardDay;
                                            KeyPrev.RewardMonth = myAutomaticFormat.KeyPrev.RewardMonth;
                                            KeyPrev.Bonus1c = myAutomaticFormat.KeyPrev.Bonus1c;
                                            KeyPrev.Bonus1t = myAutomaticFormat.KeyPrev.Bonus1t;
                                            KeyPrev.Bonus1Day = myAutomaticFormat.KeyPrev.Bonus1Day;
                                            KeyPrev.Bonus1Month = myAutomaticFormat.KeyPrev.Bonus1Month;
                                            KeyPrev.Bonus2t = myAutomaticFormat.KeyPrev.Bonus2t;
                                            KeyPrev.Bonus2Day = myAutomaticFormat.KeyPrev.Bonus2Day;
                                            KeyPrev.Bonus2Month = myAutomaticFormat.KeyPrev.Bonus2Month;
                                            break;
                                        case FunctionCodeValue.fcFreeSale:
                                            KeyPrev.KeyNumber = myAutomaticFormat.KeyPrev.KeyNumber;
                                            KeyPrev.CustomerCode = myAutomaticFormat.KeyPrev.CustomerCode;
                                            KeyPrev.DepartmentCode = myAutomaticFormat.KeyPrev.DepartmentCode;
                                            break;
                                        case FunctionCodeValue.fcProgramming:
                                            KeyPrev.KeyNumber = myAutomaticFormat.KeyPrev.KeyNumber;
                                            break;
                                        case FunctionCodeValue.fcReset:
                                            break;
                                        case FunctionCodeValue.fcAutoFreeKey:
                                            KeyPrev.KeyNumber = myAutomaticFormat.KeyPrev.KeyNumber;
                                            KeyPrev.CustomerCode = myAutomaticFormat.KeyPrev.CustomerCode;
                                            break;
                                        case FunctionCodeValue.fcTokenKey:
                                            KeyPrev.KeyNumber = myAutomaticFormat.KeyPrev.KeyNumber;
                                            KeyPrev.CustomerCode = myAutomaticFormat.KeyPrev.CustomerCode;
                                            break;
                                        case FunctionCodeValue.fcDatakey:
                                            break;
                                    }

                                }
                                catch
                                {
                                    MessageBox.Show("Automatic format: " + currentMediaPrev_functionCode.ToString());
                                }
								#endregion

							}

                            #region try to manage DB
                            try
                            {
                             
                            	// Records the event with the current time, both function codes and
                            	// every old and new field pair. The returned event id ties
                            	// together the CancelKey and InsertKey calls below.
                            	int typeEvent = mzsDB.InsertKeyHostEvent(DateTime.Now, KeyPrev.FunctionCode, (int)currentMedia.FunctionCode, KeyPrev.KeyNumber, keyNumberOut, KeyPrev.CustomerCode, customerCodeOut, KeyPrev.DepartmentCode, departmentCodeOut, KeyPrev.DiscountLevel, discountLevelOut, KeyPrev.Credit, creditOut, KeyPrev.Reward, rewardOut, KeyPrev.RewardDay, rewardDayOut, KeyPrev.RewardMonth, rewardMonthOut, KeyPrev.Bonus1c, bonus1cOut, KeyPrev.Bonus1t, bonus1tOut, KeyPrev.Bonus1Day, bonus1DayOut, KeyPrev.Bonus1Month, bonus1MonthOut, KeyPrev.Bonus2t, bonus2tOut, KeyPrev.Bonus2Day, bonus2DayOut, KeyPrev.Bonus2Month, bonus2MonthOut);												
                                int? userID = null;
                                // The owner is looked up only when the old customer code,
                                // department code and key number are all known. Otherwise userID
                                // stays null.
                                if (KeyPrev.CustomerCode != null && KeyPrev.DepartmentCode != null && KeyPrev.KeyNumber != null)
                                    userID = mzsDB.SearchUserID(KeyPrev.CustomerCode.Value, KeyPrev.DepartmentCode.Value, KeyPrev.KeyNumber.Value);

                                int? newUserID = null;

                                // Outside CSV formatting the old key's owner moves to the new key.
                                // With CSV, the dialog's user ID is used, or a user is inserted
                                // when both first and last name are non-empty, and InsertUser
                                // returns the new ID by ref. Otherwise there is no user.
                                if (!AutomaticFormatter_IsActive() || !myAutomaticFormat.WithCSV)
                                    newUserID = userID;
                                else
                                {
                                    if (myAutomaticFormat.UserNew.ID != null)
                                        newUserID = myAutomaticFormat.UserNew.ID;
                                    else
                                    {
                                        if (myAutomaticFormat.UserNew.Lastname != "" && myAutomaticFormat.UserNew.Firstname != "")
                                        {
                                            //INSERT
                                            mzsDB.InsertUser(ref newUserID, myAutomaticFormat.UserNew.Lastname, myAutomaticFormat.UserNew.Firstname,
                                            myAutomaticFormat.UserNew.Phone, myAutomaticFormat.UserNew.Mail, myAutomaticFormat.UserNew.Address, myAutomaticFormat.UserNew.Note);
                                        }
                                    }
									
									// Only the CSV path supplies a note text for the new key.
									noteOut = myAutomaticFormat.KeyNoteNew;
                                  }

                                // The old key record is cancelled before the new one is inserted,
                                // and both carry the same event id.
                                mzsDB.CancelKey(KeyPrev.KeyNumber, KeyPrev.DepartmentCode, KeyPrev.CustomerCode, typeEvent);
                                mzsDB.InsertKey(keyNumberOut, departmentCodeOut, customerCodeOut, (int)currentMedia.FunctionCode, discountLevelOut, null, 0, newUserID, KeyPrev.Tech, typeEvent, note, noteOut);

                                // In CSV mode the dialog is notified once a new key number is set.
                                if (myAutomaticFormat != null && myAutomaticFormat.KeyNew.KeyNumber.HasValue && myAutomaticFormat.WithCSV)
                                    myAutomaticFormat.Manager_WritePerformed();
                            }
                            catch
                            {
                                // Database errors are reported with the function code, and the
                                // status still reads "write performed".
                                MessageBox.Show("Error while updating database: current function code" + currentMedia.FunctionCode.ToString());
                            }
                            #endregion

                        }


                        tslStatus.Text = Language.Stringhe.ScritturaEseguita;
                        tslStatus.Image = null;
                    }
                    else
                    {
                        // Failure path: a new thread opens the message box unless one is already
                        // open. The UI culture is copied so its text matches the form.
                        if (!singleNotify)
                        {
                            Thread tr = new Thread(NotyfyError);
                            tr.CurrentUICulture = Thread.CurrentThread.CurrentUICulture;
                            tr.Start();
                        }

                        tslStatus.Text = Language.Stringhe.ScritturaNonEseguita;
                        tslStatus.Image = null;
                    }
                }
                catch (Exception ex)
                {
                    // Any exception while recording is both logged to file and shown to the
                    // operator.
                    LogToFile.Out("Catched exception doing WritePerformed: " + ex.Message);
                    MessageBox.Show(ex.Message);
                }
            }
        }

        /// <summary>
        /// Maps the PursePlus byte read from the key to a purse number for the database note. For
        /// example, the flag with configured pPurse3 gives pPurse3, and the flag with pNoPurse or
        /// pPurse1 gives pPurse1. Any other byte gives pNoPurse. Every path assigns a value, so the
        /// result is never null.
        /// </summary>
        private short? CalculatePursePatch(byte p)
        {
            short? result;
            result = null;
            switch (p)
            {
                case ThreePurseKeyFlag: // (224);
                    switch (MyPcInterface.Codes.Purse)
                    {
                        case PurseValue.pPurse2:
                            result = (short)PurseValue.pPurse2;
                            break;
                        case PurseValue.pPurse3:
                            result = (short)PurseValue.pPurse3;
                            break;
                        default:
                            result = (short)PurseValue.pPurse1;
                            break;
                    }
                    break;

                default:
                    result = (short)PurseValue.pNoPurse;
                    break;
            }
            return result;
        }


        /// <summary>
        /// SetMediaStatus runs only when presence changes. oneAtmelDisplay is cleared every time
        /// false is assigned, even when presence was already false.
        /// </summary>
        private bool MediaPresent
        {
            get
            {
                return m_mediaPresent;
            }
            set
            {
                if (m_mediaPresent != value)
                {
                    m_mediaPresent = value;
                    SetMediaStatus(value);
                }
                if (!value) oneAtmelDisplay = false;
            }

        }

        /// <summary>
        /// Marshals to the UI thread. True only updates the status text. False returns the whole
        /// form to the no-key state: writing disabled, formatting enabled again, display, user data
        /// and photo cleared, and any license form closed.
        /// </summary>
        private void SetMediaStatus(bool status)
        {
            if (this.InvokeRequired)
            {
                BoolFunctionDelegate voidDelegate = new BoolFunctionDelegate(this.SetMediaStatus);
                this.Invoke(voidDelegate, status);
            }
            else
            {
                if (status)
                {
                    tslStatus.Text = Language.Stringhe.ChiavePresente;
                }
                else
                {
                    tslStatus.Text = Language.Stringhe.InserireChiave;
                    tslStatus.Image = null;
                    btnWriteKey.Enabled = false;
                    tsmWriteKey.Enabled = false;
                    tsbFormat.Enabled = true;
                    tsmFormat.Enabled = true;
                    tsbFormatWithCSV.Enabled = true;
                    tsmFormatWithCSV.Enabled = true;
                    myDisplayKey.KeyNotPresent();
                    txtSurname.Text = "";
                    txtName.Text = "";
                    txtPhone.Text = "";
                    txtMail.Text = "";
                    pbxPhoto.Image = null;

                    // Closes the license window opened by MultiAppManager, if one was created.
                    if (myFormLicenseNumber != null) myFormLicenseNumber.Close();
                }
            }
        }

        /// <summary>
        /// Stores a new value only when it differs, which has the same effect as a plain
        /// assignment.
        /// </summary>
        private bool MediaInhibited
        {
            get { return m_mediaInhibited; }
            set
            {
                if (m_mediaInhibited != value)
                {
                    m_mediaInhibited = value;
                }
            }

        }

        /// <summary>
        /// Ignored while media is inhibited. Otherwise the media is stored and shown. A black list
        /// card opens the black list singleton when it is not already open or pending and no
        /// automatic format runs. License cards are shown without touching the write controls. For
        /// other media, writing is enabled only when the last status did not report a wrong code.
        /// </summary>
        void EventSource_MediaAvailable(object sender, MediaEventArgs e)
        {
            if (this.InvokeRequired)
                this.Invoke(new EventHandler<MediaEventArgs>(EventSource_MediaAvailable), sender, e);
            else
            {
                if (MediaInhibited) return;

                currentMedia = e.CurrentMedia;
                if (e.CurrentMedia.FunctionCode == FunctionCodeValue.fcBlackList)
                {
                    currentMedia = e.CurrentMedia;

                    try
                    {
                        if (!BlackList.GetInstance().Visible && !blackListToBeShowed && !AutomaticFormatter_IsActive())
                            BlackList.GetInstance().Show();
                    }
                    catch (Exception ex)
                    { MessageBox.Show("KeyCard.MainForm.EventSource_MediaAvailable: " + ex.Message); }
                    // Pumps messages so the newly shown black list window can paint.
                    Application.DoEvents();
                }
                else if (e.CurrentMedia.FunctionCode == FunctionCodeValue.fcStartEuro)
                {
                    // A start-euro card only changes the status text and is not displayed.
                    tslStatus.Text = "Start Euro";
                }
                else
                {
                    switch (e.CurrentMedia.FunctionCode)
                    {
                        case FunctionCodeValue.fcLicense:
                            myDisplayKey.DisplayMedia(e.CurrentMedia, false);
                            LicenseKey l1 = e.CurrentMedia as LicenseKey;

                            return;
                        case FunctionCodeValue.fcLicense2:
                            myDisplayKey.DisplayMedia(e.CurrentMedia, false);
                            LicenseKey2 l2 = e.CurrentMedia as LicenseKey2;

                            return;
                    }

                    // When the last status reported a wrong code, the media is shown flagged
                    // (second argument true) and cannot be written.
                    if (currentStatus.CodesStatus == CodesStatusValue.WrongCode)
                    {
                        myDisplayKey.DisplayMedia(e.CurrentMedia, true);
                        btnWriteKey.Enabled = false;
                        tsmWriteKey.Enabled = false;
                    }
                    else
                    {
                        myDisplayKey.DisplayMedia(e.CurrentMedia, false);
                        btnWriteKey.Enabled = true;
                        tsmWriteKey.Enabled = true;
                    }
                }
            }
        }

        /// <summary>
        /// Copies the fields of the key as read into KeyPrev, chosen by function code. A null
        /// currentMedia leaves KeyPrev unchanged. Auto free and token keys store their Purse in
        /// PursePlus. Data keys and other codes keep only the function code and tech.
        /// </summary>
        public void currentMedia_StoreInitialData()
        {
            if (currentMedia == null) return;
            currentMediaPrev_functionCode = currentMedia.FunctionCode;

            KeyPrev.Reset((int)currentMediaPrev_functionCode);
            KeyPrev.Tech = (int?)currentMedia.Tech;

            switch (currentMediaPrev_functionCode)
            {
                case FunctionCodeValue.fcSale:
                    KeyPrev.KeyNumber = (int)(currentMedia as StandardMedia).KeyNumber;
                    KeyPrev.CustomerCode = (int)(currentMedia as StandardMedia).CustomerCode;
                    KeyPrev.DepartmentCode = (int)(currentMedia as StandardMedia).DepartmentCode;
                    // DiscountLevel is converted to int, then narrowed to short.
                    KeyPrev.DiscountLevel = (short)(int)(currentMedia as StandardMedia).DiscountLevel;
                    KeyPrev.Credit = (currentMedia as StandardMedia).Credit;
                    KeyPrev.Reward = (short)(currentMedia as StandardMedia).Reward.Points;
                    KeyPrev.RewardDay = (short)(currentMedia as StandardMedia).Reward.Day;
                    KeyPrev.RewardMonth = (short)(currentMedia as StandardMedia).Reward.Month;
                    KeyPrev.Bonus1c = (int)(currentMedia as StandardMedia).Bonus1.Credit;
                    KeyPrev.Bonus1t = (int)(currentMedia as StandardMedia).Bonus1.Token;
                    KeyPrev.Bonus1Day = (short)(currentMedia as StandardMedia).Bonus1.Day;
                    KeyPrev.Bonus1Month = (short)(currentMedia as StandardMedia).Bonus1.Month;
                    KeyPrev.Bonus2t = (int)(currentMedia as StandardMedia).Bonus2.Token;
                    KeyPrev.Bonus2Day = (short)(currentMedia as StandardMedia).Bonus2.Day;
                    KeyPrev.Bonus2Month = (short)(currentMedia as StandardMedia).Bonus2.Month;
                    KeyPrev.PursePlus = (currentMedia as StandardMedia).PursePlus;
                    break;
                case FunctionCodeValue.fcFreeSale:
                    KeyPrev.KeyNumber = (int)(currentMedia as FreeSale).KeyNumber;
                    KeyPrev.CustomerCode = (int)(currentMedia as FreeSale).CustomerCode;
                    KeyPrev.DepartmentCode = (int)(currentMedia as FreeSale).DepartmentCode;
                    KeyPrev.PursePlus = (currentMedia as FreeSale).PursePlus;
                    break;
                case FunctionCodeValue.fcProgramming:
                    KeyPrev.KeyNumber = (int)(currentMedia as ProgrammingKey).KeyNumber;
                    KeyPrev.PursePlus = (currentMedia as ProgrammingKey).PursePlus;
                    break;
                case FunctionCodeValue.fcReset:
                    KeyPrev.PursePlus = (currentMedia as HistoricalReset).PursePlus;
                    break;
                case FunctionCodeValue.fcAutoFreeKey:
                    KeyPrev.KeyNumber = (int)(currentMedia as AutoFreeKey).KeyNumber;
                    KeyPrev.CustomerCode = (int)(currentMedia as AutoFreeKey).CustomerCode;
                    KeyPrev.PursePlus = (currentMedia as AutoFreeKey).Purse;
                    break;
                case FunctionCodeValue.fcTokenKey:
                    KeyPrev.KeyNumber = (int)(currentMedia as TokenKey).KeyNumber;
                    KeyPrev.CustomerCode = (int)(currentMedia as TokenKey).CustomerCode;
                    KeyPrev.PursePlus = (currentMedia as TokenKey).Purse;
                    break;
                case FunctionCodeValue.fcDatakey:
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Shows the license number form for the current media, on the UI thread. currentMedia must
        /// be a LicenseKey, or the cast yields null and reading its fields throws.
        /// </summary>
        private void  MultiAppManager()
        {
            if (this.InvokeRequired)
                this.Invoke(new VoidObjectDelegate(MultiAppManager));
            else
            {

                LicenseKey license = currentMedia as LicenseKey;
                myFormLicenseNumber = new FormLicenseNumber();
                myFormLicenseNumber.NumberOfLicense = license.NumberOfLicense;
                myFormLicenseNumber.KeyNumber = license.KeyNumber;
                myFormLicenseNumber.Set();

                myFormLicenseNumber.Show();
            }
        }

        delegate void VoidObjectDelegate();

        /// <summary>
        /// Order matters: the culture is set before any text is loaded, the database is filled,
        /// menus are wired, View states and interface codes are restored, and only then is the port
        /// opened. If the language name is not a valid culture, the finally block still loads texts
        /// and clears the display. The exception then reaches the outer catch, which skips
        /// everything after it, including Connect.
        /// </summary>
        private void frmMain_Load(object sender, EventArgs e)
        {
            try
            {
                try
                {
                    if (!string.IsNullOrEmpty(mysettings.Language)) Thread.CurrentThread.CurrentUICulture = new CultureInfo(mysettings.Language.ToString());
                }
                finally
                {
                    InitializeLanguage();
                    myDisplayKey.KeyNotPresent();
                }
                // ViewUserData only enables the user group box, whatever the check state.
                ViewUserData(tsmShowUserData.CheckState);

                try
                {
                    // When the database cannot be filled, the error is logged and the application
                    // is told to exit. This method still continues after Application.Exit returns.
                    mzsDB.Fill();
                }
                catch (Exception ex)
                {
                    DebugLog.LogToFile.Out("Catched exception doing mzsDB.Fill(): " + ex.Message);
                    Application.Exit();
                }

                // Runs once here, because each call adds another set of handlers.
                InitializeMenu();
                InitializeLanguage();
                // Assigning this setting raises PropertyChanged, which updates the lock icon.
                mysettings.PswProtCredit = Globals.PswProtCredit;
                tsmShowUserData.CheckState = mysettings.ShowUserData;
                tsmShowBonus.CheckState = mysettings.ShowBonusData;
                myDisplayKey.BonusEnabled = mysettings.ShowBonusData == CheckState.Checked;
                // Checked bonus data makes the interface use the extra media type. Otherwise it
                // uses the base type, the same rule tsmShowBonus_Click applies.
                if (mysettings.ShowBonusData == CheckState.Checked)
                    PcInterfaceParameters.GetInstance().MediaType = MediaTypeValue.mtExtra;
                else
                    PcInterfaceParameters.GetInstance().MediaType = MediaTypeValue.mtBase;
                ViewUserData(tsmShowUserData.CheckState);
                // A Purse setting of 1 means no purse. Any other number is cast directly to
                // PurseValue.
                Crypto.LoadSecretCode(mysettings.Purse);
                if (mysettings.Purse == 1)
                    MyPcInterface.Codes.Purse = PurseValue.pNoPurse;
                else
                    MyPcInterface.Codes.Purse = (PurseValue)mysettings.Purse;
                // Operator codes and the negative-credit flag are set before Connect, so the
                // interface has them for its first exchange.
                MyPcInterface.Codes.OperatorCode = (uint)Globals.operatorCode;
                MyPcInterface.Codes.PreviousOperatorCode = (uint)Globals.prevOperatorCode;
                MyPcInterface.Codes.NegativeCredit = mysettings.Negative;
                MyPcInterface.Connect(mysettings.COM);
                // Starts from the no-key state. The status text then says "no communication" until
                // the first status response arrives.
                SetMediaStatus(false);
                tslStatus.Text = Language.Stringhe.ComunicazioneAssente;
            }
            catch (Exception ex)
            {
                DebugLog.LogToFile.Out("keyCard.frmMain_Load catched exc.: " + ex.Message);
                MessageBox.Show(ex.Message);
            }
        }



        private void tsmShowUserData_Click(object sender, EventArgs e)
        {
            ViewUserData(tsmShowUserData.CheckState);
        }

        /// <summary>
        /// Enables the user group box for either check state.
        /// </summary>
        private void ViewUserData(CheckState chks)
        {
            gbxUser.Enabled = true;
        }

        private void tsmShowUserData_Click_1(object sender, EventArgs e)
        {
            ViewUserData(tsmShowUserData.CheckState);
        }

        /// <summary>
        /// Modal view of the black list singleton.
        /// </summary>
        private void showBlackList()
        {
            BlackList.GetInstance().ShowDialog();
        }

        /// <summary>
        /// Keeps the display's bonus fields and the interface media type in step with the menu
        /// check.
        /// </summary>
        private void tsmShowBonus_Click(object sender, EventArgs e)
        {
            myDisplayKey.BonusEnabled = tsmShowBonus.CheckState == CheckState.Checked;
            if (myDisplayKey.BonusEnabled)
            {
                PcInterfaceParameters.GetInstance().MediaType = MediaTypeValue.mtExtra;
            }
            else
            {
                PcInterfaceParameters.GetInstance().MediaType = MediaTypeValue.mtBase;
            }
        }

        private void tsmDebug_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Asks the interface for the license count. The answer arrives through LicenseAvailable.
        /// </summary>
        private void tsmLicense_Click(object sender, EventArgs e)
        {
            MyPcInterface.GetNumberOfLicense();
        }

        private void licenzaToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Runs every 300 ms. A black list request waits here until no automatic format is active,
        /// then opens modally once.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (blackListToBeShowed && !AutomaticFormatter_IsActive())
            {
                blackListToBeShowed = false;
                BlackList.GetInstance().ShowDialog();
            }
        }

        private void myDisplayKey_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Also wired by the designer. The settings dialog itself is opened by the handler added in
        /// InitializeMenu.
        /// </summary>
        private void tsmSettings_Click(object sender, EventArgs e)
        {
        }

        private void tsmGenerateEFDisplayKeyToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }
        private void tsmGenerateEDPrintL1_Click(object sender, EventArgs e)
        {
        }

        private void tsmGenerateEDPrintL2_Click(object sender, EventArgs e)
        {
        }

        private void tsmGenerateEDResetPinKeyToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void tsmGenerateEDPrintL1DataKey_Click(object sender, EventArgs e)
        {
        }

        private void tsmGenerateEDPrintL2DataKey_Click(object sender, EventArgs e)
        {
        }

        private void tsmRestoreDataKey_Click(object sender, EventArgs e)
        {
        }

        private void tsmBlackList_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The write itself is triggered by the delegate added in InitializeMenu; this
        /// designer-wired method does nothing.
        /// </summary>
        private void tsmWriteKey_Click(object sender, EventArgs e)
        {

        }

        private void tsmFormat_Click(object sender, EventArgs e)
        {

        }

        private void tsmFormatWithCSV_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Runs on a pool thread. The caller's UI culture is applied for the import and the
        /// thread's own culture restored in finally, because the thread is reused afterwards. The
        /// result holds the error code and log path, or only csvGenericError when an exception
        /// occurs.
        /// </summary>
        private void bgwImportKeyUsersFromCSV_DoWork(object sender, DoWorkEventArgs e)
        {
            CultureInfo ci = Thread.CurrentThread.CurrentUICulture;
            try
            {
                object[] argValues = (object[])e.Argument;
                Thread.CurrentThread.CurrentUICulture = (CultureInfo)argValues[2];

                // Reads the CSV file into the database and writes the log file given as the second
                // argument.
                MBData.ImportCSVErrorCode errorCode = mzsDB.ImportKeyUserFromCSVFileNewMode(argValues[0].ToString(), argValues[1].ToString());

                e.Result = new object[2] {errorCode, argValues[1].ToString()};
            }
            catch
            {
                e.Result = new object[1] { MBData.ImportCSVErrorCode.csvGenericError };
            }
            finally
            {
                Thread.CurrentThread.CurrentUICulture = ci;
            }
        }

        /// <summary>
        /// Runs on the form's thread. It turns the wait cursor off and closes the progress form,
        /// which must happen first so the report and formatter dialogs are not hidden behind it.
        /// The report opens only when the result carries a log path, so not after an exception.
        /// Only csvOK goes on to the CSV formatter dialog.
        /// </summary>
        private void bgwImportKeyUsersFromCSV_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
            {
            this.UseWaitCursor = false;

            if (backgroundProgressForm != null)
            {
                backgroundProgressForm.Close();
                backgroundProgressForm = null;
            }
            object[] result = (object[])e.Result;
            MBData.ImportCSVErrorCode errorCode = (MBData.ImportCSVErrorCode)result[0];
            if (result.Length > 1)
            {
                myFormReport = new FormReport((string)result[1]);
                myFormReport.ShowDialog();
            }
            switch (errorCode)
            {
                case MBData.ImportCSVErrorCode.csvOK:
                    // Opens the CSV-driven dialog, with bonus data on when View > Bonus is
                    // checked, and disposes it on close so AutomaticFormatter_IsActive turns
                    // false.
                    myAutomaticFormat = new AutomaticFormat(this.tsmShowBonus.CheckState == CheckState.Checked, true);
                    myAutomaticFormat.ShowDialog();
                    myAutomaticFormat.Dispose();
                    break;
            }
        }



        private void gbxUser_Enter(object sender, EventArgs e)
        {

        }

        private void menuStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }

        private void tsbFormatWithCSV_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Writing from the button goes through the delegate added in InitializeMenu.
        /// </summary>
        private void btnWriteKey_Click(object sender, EventArgs e)
        {
        }

        private void KeyDumpButton_Click(object sender, EventArgs e)
        {
        }
    }
}
