/*
 * Loads the saved suite settings into a tabbed dialog, lets the user edit them, and writes them
 * back when OK is pressed. The constructor translates the labels, fills the language and COM
 * lists, calls SuiteSettings.Load and copies each value into its control. It also keeps a few
 * starting values so btnOk_Click can tell whether a restart is needed. The password-protection
 * checkboxes have AutoCheck off, so they change only through their Click handlers after a
 * LoginForm dialog succeeds. The database tab turns its controls on and off with the
 * custom-settings checkbox, and a successful backup turns on Reset. The CyvaRa path buttons all go
 * through FolderSelect.
 */
using System;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;
using System.Globalization;
using System.IO;
using System.Resources;
using QUAVIVEL.Tools;
using CommonSettings;
using Statistics;
using CyvaRa;

using GALLALIA.CustomControl;


namespace QUAVIVEL.UI
{
	public partial class GlobalSettings : System.Windows.Forms.Form
    {
		
		/// <summary>
		/// Values taken at load time. btnOk_Click compares the first three with the saved values to
		/// decide whether to show the restart message.
		/// </summary>
		private bool InitialCustomConnection;
		private int  InitialCustomServerType;
		private bool InitialDebugLogEnabled;
		private bool InitialCyvaRaEnabled;

        public GlobalSettings()
		{
			InitializeComponent();
			this.Text = Language.Stringhe.Impostazioni;
			tbpSettings.Text = Language.Stringhe.Impostazioni;
			tbpSecurity.Text = Language.Stringhe.Sicurezza;
            tbpDatabase.Text = Language.Stringhe.Database;
            btnOk.Text = "OK";
			btnCancel.Text = Language.Stringhe.Annulla;
			chkAccessPswProgrammingKeys.Text = Language.Stringhe.Abilita;
			gbxProgrammazioneChiavi.Text = Language.Stringhe.ImpostaPasswordProgrammazioneChiavi;
			btnSetPswProgrammingKeys.Text = Language.Stringhe.ImpostaPassword;
			gbxCriticalTasks.Text = Language.Stringhe.ImpostaPasswordOperazioniCritiche;
			chkLockCredit.Text = Language.Stringhe.ModificaCredito;
            chkStatisticsView.Text = Language.Stringhe.VisualizzazioneStatistiche;
			btnSetPswLockCredit.Text = Language.Stringhe.ImpostaPassword;
            // Binding DataSource replaces the designer's fixed language items. With ValueMember
            // "Value", SelectedValue is the string that is read from and written to
            // SuiteSettings.Language.
            cboLanguage.DataSource = LanguageElement.LanguageList();
            cboLanguage.ValueMember = "Value";
            cboLanguage.DisplayMember = "Name";
			// Only ports present at the time the dialog opens are listed. A saved ComName that is
			// not among them gets no match when it is selected below.
			string[] PortNames = SerialPort.GetPortNames();
			cboCom.Items.AddRange(PortNames);	
			// Must run before the try block below, which reads every value from SuiteSettings.
			SuiteSettings.Load();
			lblLanguage.Text = Language.Stringhe.Lingua;
			lblDecimalDigits.Text = Language.Stringhe.CifreDecimali;
			chkKeyTableUpdate.Text = Language.Stringhe.DatabaseChiaviAggiornatoDagliEventiMaxibox;
            chkCustomSettings.Text = Language.Stringhe.ImpostazioniPersonalizzate;
			// Called directly to set the enabled state for the checkbox's starting value. Setting
			// Checked inside the try raises CheckedChanged only if the value actually changes.
			chkCustomDatabase_Checked();
			lblMasterDatabase.Text = Language.Stringhe.DatabaseMaster;
            chkCyvaRaEnabled.Text = Language.Stringhe.Abilita;
            gbxAuditPath.Text = Language.Stringhe.DirectoryDiLetturaAudit;
            gbxMaxiboxPath.Text = Language.Stringhe.DirectoryDiLetturaMaxibox;
            gbxSetupPath.Text = Language.Stringhe.DirectoryDiScritturaSetup;
            gbxFirmwarePath.Text = Language.Stringhe.DirectoryDiScritturaFirmware;
            chkDebugLogEnabled.Visible = true;
			
			// One try covers all the loads, so the first assignment that throws skips the rest.
			// For example, a CurrencyDecimalDigits of 7 is outside the six items, so the
			// checkboxes, paths and Initial fields after it keep their defaults.
			try
			{
				cboLanguage.SelectedValue = SuiteSettings.Language;
				cboCom.SelectedItem = SuiteSettings.ComName;
				// The index is the digit count: index 2 selects "2". Index 5 is a blank item.
				cboCurrencyDecimalDigits.SelectedIndex = SuiteSettings.CurrencyDecimalDigits;
				chkAccessPswProgrammingKeys.Checked = SuiteSettings.PswProtProgrammingKeys;
				chkLockCredit.Checked = SuiteSettings.PswProtCredit;
                chkStatisticsView.Checked = SuiteSettings.PswProtStatisticsView;
				chkCustomSettings.Checked = SuiteSettings.CustomConnection;
				// The list holds two items: 0 is "Default" and 1 is "Embedded".
				cboCustomServerType.SelectedIndex = SuiteSettings.CustomServerType;
				txtCustomDataSource.Text =  SuiteSettings.CustomDatasource;
				txtCustomNorraRioSuiteDatabase.Text = SuiteSettings.CustomNorraRioSuiteDatabase;
				txtCustomNorraRioSuiteDatabase.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
				chkKeyTableUpdate.Checked = SuiteSettings.KeyTableUpdate;
				InitialCustomConnection = SuiteSettings.CustomConnection;
				InitialCustomServerType = SuiteSettings.CustomServerType;
                chkDebugLogEnabled.Checked = SuiteSettings.DebugLogEnabled;
                InitialDebugLogEnabled = SuiteSettings.DebugLogEnabled;
                chkCyvaRaEnabled.Checked = SuiteSettings.CyvaRaEnabled;
                InitialCyvaRaEnabled = SuiteSettings.CyvaRaEnabled;
                txtCyvaRaAuditPath.Text = SuiteSettings.CyvaRaAuditDir;
                txtCyvaRaMaxiboxPath.Text = SuiteSettings.CyvaRaMaxiboxDir;
                txtCyvaRaSetupPath.Text = SuiteSettings.CyvaRaSetupDir;
                txtCyvaRaFirmwarePath.Text = SuiteSettings.CyvaRaFirmwareDir;
            }
			catch (Exception) {;}
		}

		/// <summary>
		/// Copies every control back into SuiteSettings, saves, and may ask for a restart and
		/// switch the UI culture. The form closes even when an error was shown.
		/// </summary>
		private void btnOk_Click(object sender, System.EventArgs e)
		{
			try
			{
				// A null SelectedValue throws here. The outer catch then skips everything below,
				// including Save.
				SuiteSettings.Language = cboLanguage.SelectedValue.ToString();
				try
				{
					// SelectedItem is null when no port is chosen. The NullReferenceException is
					// reported as a warning, ComName keeps its previous value, and the rest is
					// still saved.
					SuiteSettings.ComName = cboCom.SelectedItem.ToString();
				}
                catch (NullReferenceException nex)
                {
                    MessageBox.Show(Language.Stringhe.PortaSerialeNonSelezionata, Language.Stringhe.Attenzione, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                catch (Exception cex)
                {
                    MessageBox.Show(cex.Message, Language.Stringhe.Attenzione, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }

                // Stores -1 if nothing is selected.
                SuiteSettings.CurrencyDecimalDigits = cboCurrencyDecimalDigits.SelectedIndex;
                SuiteSettings.PswProtProgrammingKeys = chkAccessPswProgrammingKeys.Checked;
				SuiteSettings.PswProtCredit = chkLockCredit.Checked;
                SuiteSettings.PswProtStatisticsView = chkStatisticsView.Checked;
				SuiteSettings.CustomConnection = chkCustomSettings.Checked;
				SuiteSettings.CustomServerType = cboCustomServerType.SelectedIndex;
				SuiteSettings.CustomDatasource = txtCustomDataSource.Text;
				SuiteSettings.CustomNorraRioSuiteDatabase = txtCustomNorraRioSuiteDatabase.Text;
				SuiteSettings.KeyTableUpdate = chkKeyTableUpdate.Checked;
                SuiteSettings.DebugLogEnabled = chkDebugLogEnabled.Checked;
                SuiteSettings.CyvaRaEnabled = chkCyvaRaEnabled.Checked;
                SuiteSettings.CyvaRaAuditDir = txtCyvaRaAuditPath.Text;
                SuiteSettings.CyvaRaMaxiboxDir = txtCyvaRaMaxiboxPath.Text;
                SuiteSettings.CyvaRaSetupDir = txtCyvaRaSetupPath.Text;
                SuiteSettings.CyvaRaFirmwareDir = txtCyvaRaFirmwarePath.Text;
                // Runs after every property has been assigned. If the culture change below fails,
                // the settings are already saved.
                SuiteSettings.Save();

				// Only connection, server type and debug logging trigger the restart notice. The
				// language is applied at once through the culture below.
				if (SuiteSettings.CustomConnection!=this.InitialCustomConnection ||
					SuiteSettings.CustomServerType!=this.InitialCustomServerType ||
                    SuiteSettings.DebugLogEnabled!=this.InitialDebugLogEnabled)
				{
					MessageBox.Show(Language.Stringhe.RiavviareProgramma);
				}

				// new CultureInfo throws for an unknown name, which lands in the outer catch. This
				// affects the current thread only.
				Thread.CurrentThread.CurrentUICulture = new CultureInfo(SuiteSettings.Language);
				
			}
			catch(Exception ex)
			{
				MessageBox.Show(ex.Message, Language.Stringhe.Attenzione, MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}

			this.Close();
		}

		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// Because AutoCheck is off, the click alone does not toggle the box. It flips only when
		/// the login dialog returns OK, and the new state is then passed to that dialog before it
		/// is disposed. SuiteSettings itself is updated only by OK.
		/// </summary>
		private void chkAccessPswProgrammingKeys_Click(object sender, System.EventArgs e)
		{
			using (Login.LoginForm lf = new Login.LoginForm(Login.LoginForm.WorkingMode.SettAccPassword))
			{
				if(lf.ShowDialog() == DialogResult.OK)
				{
					chkAccessPswProgrammingKeys.Checked =!chkAccessPswProgrammingKeys.Checked;
					lf.ProgrammingKeysPswProtected = chkAccessPswProgrammingKeys.Checked;
				}
			}
		}

		/// <summary>
		/// The designer wires btnSetPswProgrammingKeys to this handler. It opens the dialog in the
		/// mode for setting the programming-keys password and ignores the result.
		/// </summary>
		private void button1_Click(object sender, System.EventArgs e)
		{
			using (Login.LoginForm lf = new Login.LoginForm(Login.LoginForm.WorkingMode.SettProgrammingKeysPassword))
			{
				lf.ShowDialog();
			}
		}

		/// <summary>
		/// Opens the login dialog in the mode for setting the credit password. The result is
		/// ignored.
		/// </summary>
		private void btnSetPswLockCredit_Click(object sender, System.EventArgs e)
		{
			using (Login.LoginForm lf = new Login.LoginForm(Login.LoginForm.WorkingMode.SettCreditPassword))
			{
				lf.ShowDialog();
			}
		}

		/// <summary>
		/// Same toggle-after-login pattern as chkAccessPswProgrammingKeys_Click, using
		/// ChangePassword mode, with the state passed to CreditPswProtected.
		/// </summary>
		private void chkLockCredit_Click(object sender, System.EventArgs e)
		{
			using (Login.LoginForm lf = new Login.LoginForm(Login.LoginForm.WorkingMode.ChangePassword))
			{
				if(lf.ShowDialog() == DialogResult.OK)
				{
					chkLockCredit.Checked = !chkLockCredit.Checked;
					lf.CreditPswProtected = chkLockCredit.Checked;
				}
			}
		}
        /// <summary>
        /// Same pattern, with the state passed to StatisticsViewPswProtected.
        /// </summary>
        private void chkStatisticsView_Click(object sender, System.EventArgs e)
        {
            using (Login.LoginForm lf = new Login.LoginForm(Login.LoginForm.WorkingMode.ChangePassword))
            {
                if (lf.ShowDialog() == DialogResult.OK)
                {
                    chkStatisticsView.Checked = !chkStatisticsView.Checked;
                    lf.StatisticsViewPswProtected = chkStatisticsView.Checked;
                }
            }
        }


		/// <summary>
		/// Turns the custom-connection controls on or off together. Reset is turned off in both
		/// branches, so any change of the checkbox disables Reset until another backup succeeds.
		/// </summary>
		private void chkCustomDatabase_Checked()
		{
			if	(chkCustomSettings.Checked)
			{
				cboCustomServerType.Enabled = true;
				txtCustomDataSource.Enabled = true;
				txtCustomNorraRioSuiteDatabase.Enabled = true;
				btnDatabaseDefaultValues.Enabled = true;
				button1.Enabled = true;
				chkKeyTableUpdate.Enabled = true;
                btnDatabaseBackup.Enabled = true;
            }
			else
			{
				cboCustomServerType.Enabled = false;
				txtCustomDataSource.Enabled = false;
				txtCustomNorraRioSuiteDatabase.Enabled = false;
				btnDatabaseDefaultValues.Enabled = false;
				button1.Enabled = false;
				chkKeyTableUpdate.Enabled = false;
                btnDatabaseBackup.Enabled = false;
			}
            btnDatabaseReset.Enabled = false;
		}


		private void chkCustomDatabase_CheckedChanged(object sender, System.EventArgs e)
		{
			chkCustomDatabase_Checked();
		}

		/// <summary>
		/// Fills in the embedded server type (index 1), localhost, a database file under the user's
		/// Personal folder, and automatic key-table updates. These reach SuiteSettings only through
		/// OK.
		/// </summary>
		private void btndatabaseDefaultValues_Click(object sender, System.EventArgs e)
		{
			cboCustomServerType.SelectedIndex = 1;
			txtCustomDataSource.Text = "localhost";
			txtCustomNorraRioSuiteDatabase.Text = Environment.GetFolderPath(Environment.SpecialFolder.Personal)
												+ "\\GALLALIA\\NorraRio Suite\\database\\mizipsuite.fdb";
			chkKeyTableUpdate.Checked = true;
		}

		/// <summary>
		/// Starts in the folder of the saved database path, not the text box, when that folder
		/// exists. Cancelling leaves the text box unchanged.
		/// </summary>
		private void button1_Click_1(object sender, System.EventArgs e)
		{
			using (OpenFileDialog of = new OpenFileDialog())
			{
				string folder = Path.GetDirectoryName(SuiteSettings.CustomNorraRioSuiteDatabase);
				if (Directory.Exists(folder)) of.InitialDirectory = folder;
				of.Filter = "NorraRio database file (*.fdb)|*.fdb";
				if (of.ShowDialog()==DialogResult.OK) 
				{
					this.txtCustomNorraRioSuiteDatabase.Text=(of.FileName);
				}
			}
			
		}

	    /// <summary>
	    /// Overwrites the file in the saved database's folder with the empty template from the
	    /// application folder. The file name always comes from the literal path, so a saved
	    /// "D:\data\shop.fdb" gives the destination "D:\data\mizipsuite.fdb".
	    /// </summary>
	    private void btnDatabaseReset_Click(object sender, System.EventArgs e)
	    {
	        string msg;
	        string sourceDatabasePath = Application.StartupPath + "\\db_empty\\NorraRioSuiteEmpty.fdb";
	        string destinationDatabasePath = Path.GetDirectoryName(SuiteSettings.CustomNorraRioSuiteDatabase);
	        destinationDatabasePath += Path.DirectorySeparatorChar;
	        destinationDatabasePath += Path.GetFileName("\\GALLALIA\\NorraRio Suite\\database\\mizipsuite.fdb");
            msg = Language.Stringhe.IlDatabaseAttualeVerraSostituitoDaUnDatabaseVuoto + "."
                  + Environment.NewLine;
            msg += Environment.NewLine;
            msg += Language.Stringhe.SeiSicuro;
            DialogResult DR = MessageBox.Show(msg, Language.Stringhe.Attenzione, MessageBoxButtons.YesNo,
                                              MessageBoxIcon.Warning);
	        if (DR == DialogResult.Yes)
	        {
                try
                {	            
	                File.Copy(sourceDatabasePath, destinationDatabasePath, true);
                    // Only the text box is updated here. The new path is saved only when OK is
                    // pressed.
                    txtCustomNorraRioSuiteDatabase.Text = destinationDatabasePath;
                    msg = Language.Stringhe.IlDatabaseAttualeE + ":" + Environment.NewLine;
                    msg += Environment.NewLine;
                    msg += destinationDatabasePath + Environment.NewLine;
                    msg += Environment.NewLine;
                    msg += Language.Stringhe.OperazioneConclusa;
                    MessageBox.Show(msg, "", MessageBoxButtons.OK, MessageBoxIcon.Information);

                }
                catch (Exception ex)
                {
                    // Matches the exact type only. Subclasses such as FileNotFoundException or
                    // DirectoryNotFoundException go to the generic branch.
                    if (ex.GetType().Equals(typeof (IOException)))
                    {
                        msg = Language.Stringhe.IlDatabaseAttualeEInUso + ":" + Environment.NewLine;
                        msg += Environment.NewLine; 
                        msg += "- " + destinationDatabasePath + Environment.NewLine;
                        msg += Environment.NewLine; 
                        msg += Language.Stringhe.RiavviaIlProgrammaEProvaDiNuovo + ".";
                        MessageBox.Show(msg, Language.Stringhe.Attenzione, MessageBoxButtons.OK,
                                        MessageBoxIcon.Warning);
                    } else
                    {
                        MessageBox.Show(ex.Message, Language.Stringhe.Attenzione, MessageBoxButtons.OK,
                                        MessageBoxIcon.Warning);
                    }
                }
	         }
	    }

        /// <summary>
        /// Copies the saved database file next to itself under a new name. For example,
        /// "C:\db\mizipsuite.fdb" on machine PC1 becomes "C:\db\mizipsuite_backup_PC1_" followed by
        /// a 14-digit local timestamp and ".fdb".
        /// </summary>
        private void btnDatabaseBackup_Click(object sender, EventArgs e)
        {
            string msg;
            string destinationDatabasePath = Path.GetDirectoryName(SuiteSettings.CustomNorraRioSuiteDatabase);
            destinationDatabasePath += Path.DirectorySeparatorChar;
            destinationDatabasePath += (Path.GetFileNameWithoutExtension(SuiteSettings.CustomNorraRioSuiteDatabase)
                                        + "_backup_");
            destinationDatabasePath += Environment.MachineName + "_";
            destinationDatabasePath += DateTime.Now.ToString("yyyyMMddHHmmss")+".fdb";
            msg = Language.Stringhe.IlDatabaseAttualeVerraCopiatoNelSeguenteFile + ":"
                  + Environment.NewLine;
            msg += Environment.NewLine;
            msg += destinationDatabasePath + Environment.NewLine;
            msg += Environment.NewLine;
            msg += Language.Stringhe.SeiSicuro;
            DialogResult DR = MessageBox.Show(msg, Language.Stringhe.Attenzione, MessageBoxButtons.YesNo,
                                              MessageBoxIcon.Warning);
            if (DR == DialogResult.Yes)
            {
                try
                {
                    // Overwrite is true, but a timestamp that is new each second normally keeps
                    // names unique.
                    File.Copy(SuiteSettings.CustomNorraRioSuiteDatabase, destinationDatabasePath, true);
                    MessageBox.Show(Language.Stringhe.OperazioneConclusa);
                    // The only place in this form that turns Reset on, so a reset is possible only
                    // after a successful backup.
                    btnDatabaseReset.Enabled = true;
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.ToString());
                }
            }
        }

	    private void chkDebugLogEnabled_CheckedChanged(object sender, EventArgs e)
	    {

	    }


#region CyvaRa

        /// <summary>
        /// The designer hides and disables this button. It enables CyvaRa and sets the Audit and
        /// Setup folders, leaving the Maxibox and Firmware paths unchanged.
        /// </summary>
        private void button5_Click(object sender, EventArgs e)
        {
            chkCyvaRaEnabled.Checked = true;
            txtCyvaRaAuditPath.Text = Environment.GetFolderPath(System.Environment.SpecialFolder.Personal)
                                       + "\\GALLALIA\\CyvaRa\\Audit\\";
            txtCyvaRaSetupPath.Text = Environment.GetFolderPath(System.Environment.SpecialFolder.Personal)
                                       + "\\GALLALIA\\CyvaRa\\Setup\\";
        }


        /// <summary>
        /// Uses an OpenFileDialog as a folder picker. Turning off name and existence checks and
        /// pre-filling a dummy file name lets the user accept a folder without choosing a real
        /// file. Returns the chosen directory with a trailing backslash, or an empty string on
        /// cancel.
        /// </summary>
        private string FolderSelect(BRFunction Function)
        {
            string folder = string.Empty;
            string path = string.Empty;
            using (OpenFileDialog of = new OpenFileDialog())
            {
                of.ValidateNames = false;
                of.CheckFileExists = false;
                of.CheckPathExists = true;
                of.FileName = "Folder selection";
                switch (Function)
                {
                    // The three audit functions share one filter and one starting folder.
                    case BRFunction.fcAuditCL:
                    case BRFunction.fcAuditDA:
                    case BRFunction.fcAuditBR:
                        of.Filter = "BluRed audit (*.caa, *.daa, *.bra)|*.caa;*.daa;*.bra";
                        path = Path.GetDirectoryName(SuiteSettings.CyvaRaAuditDir);
                        break;
                    case BRFunction.fcMaxibox:
                        of.Filter = "BluRed maxibox (*.cam)|*.cam";
                        path = Path.GetDirectoryName(SuiteSettings.CyvaRaMaxiboxDir);
                        break;
                    case BRFunction.fcSetup:
                        of.Filter = "BluRed Setup (*.cas)|*.cas";
                        path = Path.GetDirectoryName(SuiteSettings.CyvaRaSetupDir);
                        break;
                    case BRFunction.fcFirmware:
                        of.Filter = "BluRed firmware (*.cau)|*.cau";
                        path = Path.GetDirectoryName(SuiteSettings.CyvaRaFirmwareDir);
                        break;
                }
                // Saved folders end in a backslash, so GetDirectoryName("C:\x\Audit\") returns
                // "C:\x\Audit" and the dialog opens inside that folder.
                if (Directory.Exists(path)) of.InitialDirectory = path;
                if (of.ShowDialog() == DialogResult.OK)
                {
                    // Accepting "Folder selection" while in C:\x\Setup returns "C:\x\Setup\".
                    folder = Path.GetDirectoryName(of.FileName) + "\\";
                }
            }
            return folder;
        }
        /// <summary>
        /// An empty result means the dialog was cancelled, so the current path is kept. The same
        /// rule applies to the three handlers below.
        /// </summary>
        private void btnAuditPath_Click(object sender, EventArgs e)
        {
            String folder = FolderSelect(BRFunction.fcAuditCL);
            if (folder != String.Empty) txtCyvaRaAuditPath.Text = folder;
        }

        private void btnMaxiboxPath_Click(object sender, EventArgs e)
        {
            String folder = FolderSelect(BRFunction.fcMaxibox);
            if (folder != String.Empty) txtCyvaRaMaxiboxPath.Text = folder;
        }

        private void btnSetupPath_Click(object sender, EventArgs e)
        {
            String folder = FolderSelect(BRFunction.fcSetup);
            if (folder != String.Empty) txtCyvaRaSetupPath.Text = folder;
        }

        private void btnFirmwarePath_Click(object sender, EventArgs e)
        {
            String folder = FolderSelect(BRFunction.fcFirmware);
            if (folder != String.Empty) txtCyvaRaFirmwarePath.Text = folder;
        }
#endregion
	}
}
