namespace QUAVIVEL.UI
{
    partial class GlobalSettings
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.ComboBox cboLanguage;
        private System.Windows.Forms.Label lblLanguage;
        private System.Windows.Forms.ComboBox cboCom;
        private System.Windows.Forms.Label lblCom;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.TabControl btnCyvaRaDefaultValues;
        private System.Windows.Forms.TabPage tbpSettings;
        private System.Windows.Forms.TabPage tbpSecurity;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.Button btnSettAccessPassword;

        private System.Windows.Forms.GroupBox gbxProgrammazioneChiavi;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.CheckBox chkAccessPswProgrammingKeys;
        private System.Windows.Forms.Button btnSetPswProgrammingKeys;

        private System.Windows.Forms.GroupBox gbxCriticalTasks;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private System.Windows.Forms.Button btnSetPswLockCredit;
        private System.Windows.Forms.CheckBox chkLockCredit;
		private System.Windows.Forms.CheckBox chkStatisticsView;

        private System.Windows.Forms.Label lblDecimalDigits;
        private System.Windows.Forms.ComboBox cboCurrencyDecimalDigits;
        private System.Windows.Forms.TabPage tbpDatabase;
        private System.Windows.Forms.GroupBox gbxCustomDatabaseConnection;
        private System.Windows.Forms.CheckBox chkKeyTableUpdate;
        private System.Windows.Forms.CheckBox chkCustomSettings;
        private System.Windows.Forms.Label lblDatasource;
        private System.Windows.Forms.TextBox txtCustomDataSource;
        private System.Windows.Forms.Label lblServerType;
        private System.Windows.Forms.ComboBox cboCustomServerType;
        private System.Windows.Forms.Label lblMasterDatabase;
        private System.Windows.Forms.TextBox txtCustomNorraRioSuiteDatabase;
        private System.Windows.Forms.Button btnDatabaseDefaultValues;
        private System.Windows.Forms.CheckBox chkDebugLogEnabled;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button btnDatabaseReset;
        private System.Windows.Forms.Button btnDatabaseBackup;
		private System.Windows.Forms.TabPage tbpCyvaRa;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.CheckBox chkCyvaRaEnabled;
        private System.Windows.Forms.GroupBox gbxAuditPath;
        private System.Windows.Forms.Button btnAuditPath;
        private System.Windows.Forms.TextBox txtCyvaRaAuditPath;
        private System.Windows.Forms.GroupBox gbxSetupPath;
        private System.Windows.Forms.Button btnSetupPath;
        private System.Windows.Forms.TextBox txtCyvaRaSetupPath;
        private System.Windows.Forms.GroupBox gbxMaxiboxPath;
        private System.Windows.Forms.Button btnMaxiboxPath;
        private System.Windows.Forms.TextBox txtCyvaRaMaxiboxPath;
        private System.Windows.Forms.GroupBox gbxFirmwarePath;
        private System.Windows.Forms.Button btnFirmwarePath;
        private System.Windows.Forms.TextBox txtCyvaRaFirmwarePath;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GlobalSettings));
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.btnCyvaRaDefaultValues = new System.Windows.Forms.TabControl();
			this.tbpSettings = new System.Windows.Forms.TabPage();
			this.chkDebugLogEnabled = new System.Windows.Forms.CheckBox();
			this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
			this.lblDecimalDigits = new System.Windows.Forms.Label();
			this.cboCom = new System.Windows.Forms.ComboBox();
			this.cboLanguage = new System.Windows.Forms.ComboBox();
			this.lblCom = new System.Windows.Forms.Label();
			this.lblLanguage = new System.Windows.Forms.Label();
			this.cboCurrencyDecimalDigits = new System.Windows.Forms.ComboBox();
			this.tbpSecurity = new System.Windows.Forms.TabPage();
			this.gbxCriticalTasks = new System.Windows.Forms.GroupBox();
			this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
			this.btnSetPswLockCredit = new System.Windows.Forms.Button();
			this.chkLockCredit = new System.Windows.Forms.CheckBox();
			this.chkStatisticsView = new System.Windows.Forms.CheckBox();
			this.gbxProgrammazioneChiavi = new System.Windows.Forms.GroupBox();
			this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
			this.btnSetPswProgrammingKeys = new System.Windows.Forms.Button();
			this.chkAccessPswProgrammingKeys = new System.Windows.Forms.CheckBox();
			this.tbpDatabase = new System.Windows.Forms.TabPage();
			this.gbxCustomDatabaseConnection = new System.Windows.Forms.GroupBox();
			this.btnDatabaseBackup = new System.Windows.Forms.Button();
			this.btnDatabaseReset = new System.Windows.Forms.Button();
			this.button1 = new System.Windows.Forms.Button();
			this.btnDatabaseDefaultValues = new System.Windows.Forms.Button();
			this.lblMasterDatabase = new System.Windows.Forms.Label();
			this.txtCustomNorraRioSuiteDatabase = new System.Windows.Forms.TextBox();
			this.lblDatasource = new System.Windows.Forms.Label();
			this.txtCustomDataSource = new System.Windows.Forms.TextBox();
			this.lblServerType = new System.Windows.Forms.Label();
			this.cboCustomServerType = new System.Windows.Forms.ComboBox();
			this.chkCustomSettings = new System.Windows.Forms.CheckBox();
			this.chkKeyTableUpdate = new System.Windows.Forms.CheckBox();
			this.tbpCyvaRa = new System.Windows.Forms.TabPage();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.gbxFirmwarePath = new System.Windows.Forms.GroupBox();
			this.btnFirmwarePath = new System.Windows.Forms.Button();
			this.txtCyvaRaFirmwarePath = new System.Windows.Forms.TextBox();
			this.gbxMaxiboxPath = new System.Windows.Forms.GroupBox();
			this.btnMaxiboxPath = new System.Windows.Forms.Button();
			this.txtCyvaRaMaxiboxPath = new System.Windows.Forms.TextBox();
			this.gbxSetupPath = new System.Windows.Forms.GroupBox();
			this.btnSetupPath = new System.Windows.Forms.Button();
			this.txtCyvaRaSetupPath = new System.Windows.Forms.TextBox();
			this.gbxAuditPath = new System.Windows.Forms.GroupBox();
			this.btnAuditPath = new System.Windows.Forms.Button();
			this.txtCyvaRaAuditPath = new System.Windows.Forms.TextBox();
			this.button5 = new System.Windows.Forms.Button();
			this.chkCyvaRaEnabled = new System.Windows.Forms.CheckBox();
			this.btnOk = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
			this.btnSettAccessPassword = new System.Windows.Forms.Button();
			this.tableLayoutPanel1.SuspendLayout();
			this.btnCyvaRaDefaultValues.SuspendLayout();
			this.tbpSettings.SuspendLayout();
			this.tableLayoutPanel2.SuspendLayout();
			this.tbpSecurity.SuspendLayout();
			this.gbxCriticalTasks.SuspendLayout();
			this.tableLayoutPanel5.SuspendLayout();
			this.gbxProgrammazioneChiavi.SuspendLayout();
			this.tableLayoutPanel3.SuspendLayout();
			this.tbpDatabase.SuspendLayout();
			this.gbxCustomDatabaseConnection.SuspendLayout();
			this.tbpCyvaRa.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.gbxFirmwarePath.SuspendLayout();
			this.gbxMaxiboxPath.SuspendLayout();
			this.gbxSetupPath.SuspendLayout();
			this.gbxAuditPath.SuspendLayout();
			this.SuspendLayout();
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.ColumnCount = 3;
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 78.7234F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 21.2766F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 91F));
			this.tableLayoutPanel1.Controls.Add(this.btnCyvaRaDefaultValues, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.btnOk, 1, 1);
			this.tableLayoutPanel1.Controls.Add(this.btnCancel, 2, 1);
			this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 2;
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 82.99712F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 33F));
			this.tableLayoutPanel1.Size = new System.Drawing.Size(499, 381);
			this.tableLayoutPanel1.TabIndex = 22;
			// 
			// btnCyvaRaDefaultValues
			// 
			this.tableLayoutPanel1.SetColumnSpan(this.btnCyvaRaDefaultValues, 3);
			this.btnCyvaRaDefaultValues.Controls.Add(this.tbpSettings);
			this.btnCyvaRaDefaultValues.Controls.Add(this.tbpSecurity);
			this.btnCyvaRaDefaultValues.Controls.Add(this.tbpDatabase);
            this.btnCyvaRaDefaultValues.Controls.Add(this.tbpCyvaRa);
			this.btnCyvaRaDefaultValues.Dock = System.Windows.Forms.DockStyle.Fill;
			this.btnCyvaRaDefaultValues.Location = new System.Drawing.Point(3, 3);
			this.btnCyvaRaDefaultValues.Name = "btnCyvaRaDefaultValues";
			this.btnCyvaRaDefaultValues.SelectedIndex = 0;
			this.btnCyvaRaDefaultValues.Size = new System.Drawing.Size(493, 342);
			this.btnCyvaRaDefaultValues.TabIndex = 23;
			// 
			// tbpSettings
			// 
			this.tbpSettings.Controls.Add(this.chkDebugLogEnabled);
			this.tbpSettings.Controls.Add(this.tableLayoutPanel2);
			this.tbpSettings.Location = new System.Drawing.Point(4, 22);
			this.tbpSettings.Name = "tbpSettings";
			this.tbpSettings.Padding = new System.Windows.Forms.Padding(3);
			this.tbpSettings.Size = new System.Drawing.Size(485, 316);
			this.tbpSettings.TabIndex = 0;
			this.tbpSettings.Text = "Impostazioni";
			this.tbpSettings.UseVisualStyleBackColor = true;
			// 
	        // chkDebugLogEnabled
	        // 
	        this.chkDebugLogEnabled.AutoSize = true;
	        this.chkDebugLogEnabled.Location = new System.Drawing.Point(9, 282);
	        this.chkDebugLogEnabled.Name = "chkDebugLogEnabled";
	        this.chkDebugLogEnabled.Size = new System.Drawing.Size(99, 17);
	        this.chkDebugLogEnabled.TabIndex = 5;
	        this.chkDebugLogEnabled.Text = "Debug Logging";
	        this.chkDebugLogEnabled.UseVisualStyleBackColor = true;
	        this.chkDebugLogEnabled.CheckedChanged += new System.EventHandler(this.chkDebugLogEnabled_CheckedChanged);
	        // 
			// tableLayoutPanel2
			// 
			this.tableLayoutPanel2.ColumnCount = 2;
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 65.762F));
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 34.238F));
			this.tableLayoutPanel2.Controls.Add(this.lblDecimalDigits, 0, 2);
			this.tableLayoutPanel2.Controls.Add(this.cboCom, 1, 0);
			this.tableLayoutPanel2.Controls.Add(this.cboLanguage, 1, 1);
			this.tableLayoutPanel2.Controls.Add(this.lblCom, 0, 0);
			this.tableLayoutPanel2.Controls.Add(this.lblLanguage, 0, 1);
			this.tableLayoutPanel2.Controls.Add(this.cboCurrencyDecimalDigits, 1, 2);
			this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Top;
			this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 3);
			this.tableLayoutPanel2.Name = "tableLayoutPanel2";
			this.tableLayoutPanel2.RowCount = 3;
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
			this.tableLayoutPanel2.Size = new System.Drawing.Size(479, 150);
			this.tableLayoutPanel2.TabIndex = 0;
			// 
			// lblDecimalDigits
			// 
			this.lblDecimalDigits.AutoSize = true;
			this.lblDecimalDigits.Location = new System.Drawing.Point(3, 100);
			this.lblDecimalDigits.Name = "lblDecimalDigits";
			this.lblDecimalDigits.Size = new System.Drawing.Size(74, 13);
			this.lblDecimalDigits.TabIndex = 2;
			this.lblDecimalDigits.Text = "Decimal Digits";
			// 
			// cboCom
			// 
			this.cboCom.FormattingEnabled = true;
			this.cboCom.Location = new System.Drawing.Point(317, 3);
			this.cboCom.Name = "cboCom";
			this.cboCom.Size = new System.Drawing.Size(146, 21);
			this.cboCom.TabIndex = 0;
			// 
			// cboLanguage
			// 
			this.cboLanguage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboLanguage.FormattingEnabled = true;
			this.cboLanguage.Items.AddRange(new object[] {
            "Italiano",
            "English UK",
            "English USA",
            "Deutsch",
            "Français",
            "Español"});
			this.cboLanguage.Location = new System.Drawing.Point(317, 53);
			this.cboLanguage.Name = "cboLanguage";
			this.cboLanguage.Size = new System.Drawing.Size(146, 21);
			this.cboLanguage.TabIndex = 1;
			// 
			// lblCom
			// 
			this.lblCom.AutoSize = true;
			this.lblCom.Location = new System.Drawing.Point(3, 0);
			this.lblCom.Name = "lblCom";
			this.lblCom.Size = new System.Drawing.Size(31, 13);
			this.lblCom.TabIndex = 0;
			this.lblCom.Text = "COM";
			// 
			// lblLanguage
			// 
			this.lblLanguage.AutoSize = true;
			this.lblLanguage.Location = new System.Drawing.Point(3, 50);
			this.lblLanguage.Name = "lblLanguage";
			this.lblLanguage.Size = new System.Drawing.Size(39, 13);
			this.lblLanguage.TabIndex = 1;
			this.lblLanguage.Text = "Lingua";
			// 
			// cboCurrencyDecimalDigits
			// 
			this.cboCurrencyDecimalDigits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboCurrencyDecimalDigits.FormattingEnabled = true;
			this.cboCurrencyDecimalDigits.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            ""});
			this.cboCurrencyDecimalDigits.Location = new System.Drawing.Point(317, 103);
			this.cboCurrencyDecimalDigits.Name = "cboCurrencyDecimalDigits";
			this.cboCurrencyDecimalDigits.Size = new System.Drawing.Size(146, 21);
			this.cboCurrencyDecimalDigits.TabIndex = 3;
			// 
			// tbpSecurity
			// 
			this.tbpSecurity.Controls.Add(this.gbxCriticalTasks);
			this.tbpSecurity.Controls.Add(this.gbxProgrammazioneChiavi);
			this.tbpSecurity.Location = new System.Drawing.Point(4, 22);
			this.tbpSecurity.Name = "tbpSecurity";
			this.tbpSecurity.Padding = new System.Windows.Forms.Padding(3);
			this.tbpSecurity.Size = new System.Drawing.Size(485, 316);
			this.tbpSecurity.TabIndex = 1;
			this.tbpSecurity.Text = "Sicurezza";
			this.tbpSecurity.UseVisualStyleBackColor = true;
			// 
			// gbxCriticalTasks
			// 
			this.gbxCriticalTasks.Controls.Add(this.tableLayoutPanel5);
			this.gbxCriticalTasks.Dock = System.Windows.Forms.DockStyle.Top;
			this.gbxCriticalTasks.Location = new System.Drawing.Point(3, 53);
			this.gbxCriticalTasks.Name = "gbxCriticalTasks";
			this.gbxCriticalTasks.Size = new System.Drawing.Size(479, 81);
			this.gbxCriticalTasks.TabIndex = 1;
			this.gbxCriticalTasks.TabStop = false;
			this.gbxCriticalTasks.Text = "Operazioni critiche";
			// 
			// tableLayoutPanel5
			// 
			this.tableLayoutPanel5.ColumnCount = 2;
			this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel5.Controls.Add(this.btnSetPswLockCredit, 0, 0);
			this.tableLayoutPanel5.Controls.Add(this.chkLockCredit, 0, 0);
			this.tableLayoutPanel5.Controls.Add(this.chkStatisticsView, 0, 1);
			this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel5.Location = new System.Drawing.Point(3, 16);
			this.tableLayoutPanel5.Name = "tableLayoutPanel5";
			this.tableLayoutPanel5.RowCount = 2;
			this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel5.Size = new System.Drawing.Size(473, 62);
			this.tableLayoutPanel5.TabIndex = 0;
			// 
			// btnSetPswLockCredit
			// 
			this.btnSetPswLockCredit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnSetPswLockCredit.Location = new System.Drawing.Point(350, 3);
			this.btnSetPswLockCredit.Name = "btnSetPswLockCredit";
			this.btnSetPswLockCredit.Size = new System.Drawing.Size(120, 23);
			this.btnSetPswLockCredit.TabIndex = 3;
			this.btnSetPswLockCredit.Text = "Imposta password";
			this.btnSetPswLockCredit.UseVisualStyleBackColor = true;
			this.btnSetPswLockCredit.Click += new System.EventHandler(this.btnSetPswLockCredit_Click);
			// 
			// chkLockCredit
			// 
			this.chkLockCredit.AutoCheck = false;
			this.chkLockCredit.AutoSize = true;
			this.chkLockCredit.Location = new System.Drawing.Point(3, 3);
			this.chkLockCredit.Name = "chkLockCredit";
			this.chkLockCredit.Size = new System.Drawing.Size(139, 17);
			this.chkLockCredit.TabIndex = 0;
			this.chkLockCredit.Text = "Programmazione credito";
			this.chkLockCredit.UseVisualStyleBackColor = true;
			this.chkLockCredit.Click += new System.EventHandler(this.chkLockCredit_Click);
			// 
			// chkStatisticsView
			// 
			this.chkStatisticsView.AutoCheck = false;
			this.chkStatisticsView.AutoSize = true;
			this.chkStatisticsView.Location = new System.Drawing.Point(3, 34);
			this.chkStatisticsView.Name = "chkStatisticsView";
			this.chkStatisticsView.Size = new System.Drawing.Size(147, 17);
			this.chkStatisticsView.TabIndex = 4;
			this.chkStatisticsView.Text = "Visualizzazione statistiche";
			this.chkStatisticsView.UseVisualStyleBackColor = true;
			this.chkStatisticsView.Click += new System.EventHandler(this.chkStatisticsView_Click);
			// 
			// gbxProgrammazioneChiavi
			// 
			this.gbxProgrammazioneChiavi.Controls.Add(this.tableLayoutPanel3);
			this.gbxProgrammazioneChiavi.Dock = System.Windows.Forms.DockStyle.Top;
			this.gbxProgrammazioneChiavi.Location = new System.Drawing.Point(3, 3);
			this.gbxProgrammazioneChiavi.Name = "gbxProgrammazioneChiavi";
			this.gbxProgrammazioneChiavi.Size = new System.Drawing.Size(479, 50);
			this.gbxProgrammazioneChiavi.TabIndex = 0;
			this.gbxProgrammazioneChiavi.TabStop = false;
			this.gbxProgrammazioneChiavi.Text = "Programmazione Chiavi";
			// 
			// tableLayoutPanel3
			// 
			this.tableLayoutPanel3.ColumnCount = 2;
			this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel3.Controls.Add(this.btnSetPswProgrammingKeys, 0, 0);
			this.tableLayoutPanel3.Controls.Add(this.chkAccessPswProgrammingKeys, 0, 0);
			this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel3.Location = new System.Drawing.Point(3, 16);
			this.tableLayoutPanel3.Name = "tableLayoutPanel3";
			this.tableLayoutPanel3.RowCount = 1;
			this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel3.Size = new System.Drawing.Size(473, 31);
			this.tableLayoutPanel3.TabIndex = 0;
			// 
			// btnSetPswProgrammingKeys
			// 
			this.btnSetPswProgrammingKeys.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnSetPswProgrammingKeys.Location = new System.Drawing.Point(350, 3);
			this.btnSetPswProgrammingKeys.Name = "btnSetPswProgrammingKeys";
			this.btnSetPswProgrammingKeys.Size = new System.Drawing.Size(120, 23);
			this.btnSetPswProgrammingKeys.TabIndex = 3;
			this.btnSetPswProgrammingKeys.Text = "Imposta password";
			this.btnSetPswProgrammingKeys.UseVisualStyleBackColor = true;
			this.btnSetPswProgrammingKeys.Click += new System.EventHandler(this.button1_Click);
			// 
			// chkAccessPswProgrammingKeys
			// 
			this.chkAccessPswProgrammingKeys.AutoCheck = false;
			this.chkAccessPswProgrammingKeys.AutoSize = true;
			this.chkAccessPswProgrammingKeys.Location = new System.Drawing.Point(3, 3);
			this.chkAccessPswProgrammingKeys.Name = "chkAccessPswProgrammingKeys";
			this.chkAccessPswProgrammingKeys.Size = new System.Drawing.Size(54, 17);
			this.chkAccessPswProgrammingKeys.TabIndex = 0;
			this.chkAccessPswProgrammingKeys.Text = "Abilita";
			this.chkAccessPswProgrammingKeys.UseVisualStyleBackColor = true;
			this.chkAccessPswProgrammingKeys.Click += new System.EventHandler(this.chkAccessPswProgrammingKeys_Click);
			// 
			// tbpDatabase
			// 
			this.tbpDatabase.Controls.Add(this.gbxCustomDatabaseConnection);
			this.tbpDatabase.Location = new System.Drawing.Point(4, 22);
			this.tbpDatabase.Name = "tbpDatabase";
			this.tbpDatabase.Padding = new System.Windows.Forms.Padding(3);
			this.tbpDatabase.Size = new System.Drawing.Size(485, 316);
			this.tbpDatabase.TabIndex = 2;
			this.tbpDatabase.Text = "Database";
			this.tbpDatabase.UseVisualStyleBackColor = true;
			// 
			// gbxCustomDatabaseConnection
			// 
			this.gbxCustomDatabaseConnection.Controls.Add(this.btnDatabaseBackup);
			this.gbxCustomDatabaseConnection.Controls.Add(this.btnDatabaseReset);
			this.gbxCustomDatabaseConnection.Controls.Add(this.button1);
			this.gbxCustomDatabaseConnection.Controls.Add(this.btnDatabaseDefaultValues);
			this.gbxCustomDatabaseConnection.Controls.Add(this.lblMasterDatabase);
			this.gbxCustomDatabaseConnection.Controls.Add(this.txtCustomNorraRioSuiteDatabase);
			this.gbxCustomDatabaseConnection.Controls.Add(this.lblDatasource);
			this.gbxCustomDatabaseConnection.Controls.Add(this.txtCustomDataSource);
			this.gbxCustomDatabaseConnection.Controls.Add(this.lblServerType);
			this.gbxCustomDatabaseConnection.Controls.Add(this.cboCustomServerType);
			this.gbxCustomDatabaseConnection.Controls.Add(this.chkCustomSettings);
			this.gbxCustomDatabaseConnection.Controls.Add(this.chkKeyTableUpdate);
			this.gbxCustomDatabaseConnection.Location = new System.Drawing.Point(3, 3);
			this.gbxCustomDatabaseConnection.Name = "gbxCustomDatabaseConnection";
			this.gbxCustomDatabaseConnection.Size = new System.Drawing.Size(476, 307);
			this.gbxCustomDatabaseConnection.TabIndex = 7;
			this.gbxCustomDatabaseConnection.TabStop = false;
			// 
			// btnDatabaseBackup
			// 
			this.btnDatabaseBackup.Location = new System.Drawing.Point(6, 180);
			this.btnDatabaseBackup.Name = "btnDatabaseBackup";
			this.btnDatabaseBackup.Size = new System.Drawing.Size(75, 23);
			this.btnDatabaseBackup.TabIndex = 21;
			this.btnDatabaseBackup.Text = "Backup";
			this.btnDatabaseBackup.UseVisualStyleBackColor = true;
            this.btnDatabaseBackup.Click += new System.EventHandler(this.btnDatabaseBackup_Click);
			// 
			// btnDatabaseReset
			// 
			this.btnDatabaseReset.Enabled = false;
			this.btnDatabaseReset.Location = new System.Drawing.Point(6, 233);
			this.btnDatabaseReset.Name = "btnDatabaseReset";
			this.btnDatabaseReset.Size = new System.Drawing.Size(75, 23);
			this.btnDatabaseReset.TabIndex = 20;
			this.btnDatabaseReset.Text = "Reset";
			this.btnDatabaseReset.UseVisualStyleBackColor = true;
            this.btnDatabaseReset.Click += new System.EventHandler(this.btnDatabaseReset_Click);
			// 
			// button1
			// 
			this.button1.CausesValidation = false;
			this.button1.Enabled = false;
			this.button1.Image = global::QUAVIVEL.UI.Properties.Resources.OpenSelectedItemHS;
			this.button1.Location = new System.Drawing.Point(434, 130);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(36, 24);
			this.button1.TabIndex = 19;
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Click += new System.EventHandler(this.button1_Click_1);
            // 
            // btnDatabaseDefaultValues
            // 
            this.btnDatabaseDefaultValues.Location = new System.Drawing.Point(356, 25);
            this.btnDatabaseDefaultValues.Name = "btnDatabaseDefaultValues";
            this.btnDatabaseDefaultValues.Size = new System.Drawing.Size(75, 23);
            this.btnDatabaseDefaultValues.TabIndex = 18;
            this.btnDatabaseDefaultValues.Text = "Default";
            this.btnDatabaseDefaultValues.UseVisualStyleBackColor = true;
            this.btnDatabaseDefaultValues.Click += new System.EventHandler(this.btndatabaseDefaultValues_Click);
            // 
            // lblMasterDatabase
            // 
            this.lblMasterDatabase.AutoSize = true;
            this.lblMasterDatabase.Location = new System.Drawing.Point(6, 117);
            this.lblMasterDatabase.Name = "lblMasterDatabase";
            this.lblMasterDatabase.Size = new System.Drawing.Size(86, 13);
            this.lblMasterDatabase.TabIndex = 17;
            this.lblMasterDatabase.Text = "Master database";
            // 
            // txtCustomNorraRioSuiteDatabase
            // 
            this.txtCustomNorraRioSuiteDatabase.Location = new System.Drawing.Point(6, 133);
            this.txtCustomNorraRioSuiteDatabase.Name = "txtCustomNorraRioSuiteDatabase";
            this.txtCustomNorraRioSuiteDatabase.Size = new System.Drawing.Size(422, 20);
            this.txtCustomNorraRioSuiteDatabase.TabIndex = 16;
            this.txtCustomNorraRioSuiteDatabase.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblDatasource
            // 
            this.lblDatasource.AutoSize = true;
            this.lblDatasource.Location = new System.Drawing.Point(3, 262);
            this.lblDatasource.Name = "lblDatasource";
            this.lblDatasource.Size = new System.Drawing.Size(65, 13);
            this.lblDatasource.TabIndex = 15;
            this.lblDatasource.Text = "Data source";
            this.lblDatasource.Visible = false;
            // 
            // txtCustomDataSource
            // 
            this.txtCustomDataSource.Location = new System.Drawing.Point(6, 278);
            this.txtCustomDataSource.Name = "txtCustomDataSource";
            this.txtCustomDataSource.Size = new System.Drawing.Size(188, 20);
            this.txtCustomDataSource.TabIndex = 14;
            this.txtCustomDataSource.Text = "localhost";
            this.txtCustomDataSource.Visible = false;
            // 
            // lblServerType
            // 
            this.lblServerType.AutoSize = true;
            this.lblServerType.Location = new System.Drawing.Point(153, 219);
            this.lblServerType.Name = "lblServerType";
            this.lblServerType.Size = new System.Drawing.Size(61, 13);
            this.lblServerType.TabIndex = 13;
            this.lblServerType.Text = "Server type";
            this.lblServerType.Visible = false;
            // 
            // cboCustomServerType
            // 
            this.cboCustomServerType.FormattingEnabled = true;
            this.cboCustomServerType.Items.AddRange(new object[] {
            "Default",
            "Embedded"});
            this.cboCustomServerType.Location = new System.Drawing.Point(153, 235);
            this.cboCustomServerType.Name = "cboCustomServerType";
            this.cboCustomServerType.Size = new System.Drawing.Size(121, 21);
            this.cboCustomServerType.TabIndex = 12;
            this.cboCustomServerType.Visible = false;
            // 
            // chkCustomSettings
            // 
            this.chkCustomSettings.AutoSize = true;
            this.chkCustomSettings.Location = new System.Drawing.Point(6, 25);
            this.chkCustomSettings.Name = "chkCustomSettings";
            this.chkCustomSettings.Size = new System.Drawing.Size(100, 17);
            this.chkCustomSettings.TabIndex = 9;
            this.chkCustomSettings.Text = "Custom settings";
            this.chkCustomSettings.UseVisualStyleBackColor = true;
            this.chkCustomSettings.CheckedChanged += new System.EventHandler(this.chkCustomDatabase_CheckedChanged);
            // 
            // chkKeyTableUpdate
            // 
            this.chkKeyTableUpdate.AutoSize = true;
            this.chkKeyTableUpdate.Location = new System.Drawing.Point(6, 81);
            this.chkKeyTableUpdate.Name = "chkKeyTableUpdate";
            this.chkKeyTableUpdate.Size = new System.Drawing.Size(267, 17);
            this.chkKeyTableUpdate.TabIndex = 5;
            this.chkKeyTableUpdate.Text = "Key table updated automatically by Maxibox events";
            this.chkKeyTableUpdate.UseVisualStyleBackColor = true;
            // 
            // tbpCyvaRa
            // 
            this.tbpCyvaRa.Controls.Add(this.groupBox1);
            this.tbpCyvaRa.Location = new System.Drawing.Point(4, 22);
            this.tbpCyvaRa.Name = "tbpCyvaRa";
            this.tbpCyvaRa.Padding = new System.Windows.Forms.Padding(3);
            this.tbpCyvaRa.Size = new System.Drawing.Size(485, 316);
            this.tbpCyvaRa.TabIndex = 3;
            this.tbpCyvaRa.Text = "CyvaRa";
            this.tbpCyvaRa.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.gbxFirmwarePath);
            this.groupBox1.Controls.Add(this.gbxMaxiboxPath);
            this.groupBox1.Controls.Add(this.gbxSetupPath);
            this.groupBox1.Controls.Add(this.gbxAuditPath);
            this.groupBox1.Controls.Add(this.button5);
            this.groupBox1.Controls.Add(this.chkCyvaRaEnabled);
            this.groupBox1.Location = new System.Drawing.Point(3, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(476, 307);
            this.groupBox1.TabIndex = 7;
            this.groupBox1.TabStop = false;
            // 
            // gbxFirmwarePath
            // 
            this.gbxFirmwarePath.Controls.Add(this.btnFirmwarePath);
            this.gbxFirmwarePath.Controls.Add(this.txtCyvaRaFirmwarePath);
            this.gbxFirmwarePath.Location = new System.Drawing.Point(6, 243);
            this.gbxFirmwarePath.Name = "gbxFirmwarePath";
            this.gbxFirmwarePath.Size = new System.Drawing.Size(464, 57);
            this.gbxFirmwarePath.TabIndex = 24;
            this.gbxFirmwarePath.TabStop = false;
            this.gbxFirmwarePath.Text = "Firmware Path";
            this.gbxFirmwarePath.Visible = false;
            this.btnFirmwarePath.CausesValidation = false;
            this.btnFirmwarePath.Image = global::QUAVIVEL.UI.Properties.Resources.OpenSelectedItemHS;
            this.btnFirmwarePath.Location = new System.Drawing.Point(422, 17);
            this.btnFirmwarePath.Name = "btnFirmwarePath";
            this.btnFirmwarePath.Size = new System.Drawing.Size(36, 24);
            this.btnFirmwarePath.TabIndex = 21;
            this.btnFirmwarePath.UseVisualStyleBackColor = true;
            this.btnFirmwarePath.Click += new System.EventHandler(this.btnFirmwarePath_Click);
            this.txtCyvaRaFirmwarePath.Location = new System.Drawing.Point(7, 21);
            this.txtCyvaRaFirmwarePath.Name = "txtCyvaRaFirmwarePath";
            this.txtCyvaRaFirmwarePath.ReadOnly = true;
            this.txtCyvaRaFirmwarePath.Size = new System.Drawing.Size(409, 20);
            this.txtCyvaRaFirmwarePath.TabIndex = 20;
            // 
            // gbxMaxiboxPath
            // 
            this.gbxMaxiboxPath.Controls.Add(this.btnMaxiboxPath);
            this.gbxMaxiboxPath.Controls.Add(this.txtCyvaRaMaxiboxPath);
            this.gbxMaxiboxPath.Location = new System.Drawing.Point(6, 117);
            this.gbxMaxiboxPath.Name = "gbxMaxiboxPath";
            this.gbxMaxiboxPath.Size = new System.Drawing.Size(464, 57);
            this.gbxMaxiboxPath.TabIndex = 23;
            this.gbxMaxiboxPath.TabStop = false;
            this.gbxMaxiboxPath.Text = "Maxibox Path";
            this.btnMaxiboxPath.CausesValidation = false;
            this.btnMaxiboxPath.Image = global::QUAVIVEL.UI.Properties.Resources.OpenSelectedItemHS;
            this.btnMaxiboxPath.Location = new System.Drawing.Point(422, 18);
            this.btnMaxiboxPath.Name = "btnMaxiboxPath";
            this.btnMaxiboxPath.Size = new System.Drawing.Size(36, 24);
            this.btnMaxiboxPath.TabIndex = 21;
            this.btnMaxiboxPath.UseVisualStyleBackColor = true;
            this.btnMaxiboxPath.Click += new System.EventHandler(this.btnMaxiboxPath_Click);
            this.txtCyvaRaMaxiboxPath.Location = new System.Drawing.Point(7, 21);
            this.txtCyvaRaMaxiboxPath.Name = "txtCyvaRaMaxiboxPath";
            this.txtCyvaRaMaxiboxPath.ReadOnly = true;
            this.txtCyvaRaMaxiboxPath.Size = new System.Drawing.Size(409, 20);
            this.txtCyvaRaMaxiboxPath.TabIndex = 20;
            // 
            // gbxSetupPath
            // 
            this.gbxSetupPath.Controls.Add(this.btnSetupPath);
            this.gbxSetupPath.Controls.Add(this.txtCyvaRaSetupPath);
            this.gbxSetupPath.Location = new System.Drawing.Point(6, 180);
            this.gbxSetupPath.Name = "gbxSetupPath";
            this.gbxSetupPath.Size = new System.Drawing.Size(464, 57);
            this.gbxSetupPath.TabIndex = 22;
            this.gbxSetupPath.TabStop = false;
            this.gbxSetupPath.Text = "Setup Path";
            this.btnSetupPath.CausesValidation = false;
            this.btnSetupPath.Image = global::QUAVIVEL.UI.Properties.Resources.OpenSelectedItemHS;
            this.btnSetupPath.Location = new System.Drawing.Point(422, 17);
            this.btnSetupPath.Name = "btnSetupPath";
            this.btnSetupPath.Size = new System.Drawing.Size(36, 24);
            this.btnSetupPath.TabIndex = 21;
            this.btnSetupPath.UseVisualStyleBackColor = true;
            this.btnSetupPath.Click += new System.EventHandler(this.btnSetupPath_Click);
            this.txtCyvaRaSetupPath.Location = new System.Drawing.Point(7, 21);
            this.txtCyvaRaSetupPath.Name = "txtCyvaRaSetupPath";
            this.txtCyvaRaSetupPath.ReadOnly = true;
            this.txtCyvaRaSetupPath.Size = new System.Drawing.Size(409, 20);
            this.txtCyvaRaSetupPath.TabIndex = 20;
            // 
            // gbxAuditPath
            // 
            this.gbxAuditPath.Controls.Add(this.btnAuditPath);
            this.gbxAuditPath.Controls.Add(this.txtCyvaRaAuditPath);
            this.gbxAuditPath.Location = new System.Drawing.Point(6, 54);
            this.gbxAuditPath.Name = "gbxAuditPath";
            this.gbxAuditPath.Size = new System.Drawing.Size(464, 57);
            this.gbxAuditPath.TabIndex = 21;
            this.gbxAuditPath.TabStop = false;
            this.gbxAuditPath.Text = "Audit Path";
            this.btnAuditPath.CausesValidation = false;
            this.btnAuditPath.Image = global::QUAVIVEL.UI.Properties.Resources.OpenSelectedItemHS;
            this.btnAuditPath.Location = new System.Drawing.Point(422, 19);
            this.btnAuditPath.Name = "btnAuditPath";
            this.btnAuditPath.Size = new System.Drawing.Size(36, 24);
            this.btnAuditPath.TabIndex = 21;
            this.btnAuditPath.UseVisualStyleBackColor = true;
            this.btnAuditPath.Click += new System.EventHandler(this.btnAuditPath_Click);
            this.txtCyvaRaAuditPath.Location = new System.Drawing.Point(7, 21);
            this.txtCyvaRaAuditPath.Name = "txtCyvaRaAuditPath";
            this.txtCyvaRaAuditPath.ReadOnly = true;
            this.txtCyvaRaAuditPath.Size = new System.Drawing.Size(409, 20);
            this.txtCyvaRaAuditPath.TabIndex = 20;
            // 
            // button5
            // 
            this.button5.Enabled = false;
            this.button5.Location = new System.Drawing.Point(350, 25);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(75, 23);
            this.button5.TabIndex = 18;
            this.button5.Text = "Default";
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Visible = false;
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // chkCyvaRaEnabled
            // 
            this.chkCyvaRaEnabled.AutoSize = true;
            this.chkCyvaRaEnabled.Location = new System.Drawing.Point(6, 25);
            this.chkCyvaRaEnabled.Name = "chkCyvaRaEnabled";
            this.chkCyvaRaEnabled.Size = new System.Drawing.Size(59, 17);
            this.chkCyvaRaEnabled.TabIndex = 9;
            this.chkCyvaRaEnabled.Text = "Enable";
            this.chkCyvaRaEnabled.UseVisualStyleBackColor = true;
			// 
			// btnOk
			// 
			this.btnOk.Location = new System.Drawing.Point(324, 351);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(69, 23);
			this.btnOk.TabIndex = 23;
			this.btnOk.Text = "OK";
			this.btnOk.UseVisualStyleBackColor = true;
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.Location = new System.Drawing.Point(410, 351);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			this.btnCancel.TabIndex = 24;
			this.btnCancel.Text = "Annulla";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// tableLayoutPanel4
			// 
			this.tableLayoutPanel4.ColumnCount = 2;
			this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel4.Location = new System.Drawing.Point(0, 0);
			this.tableLayoutPanel4.Name = "tableLayoutPanel4";
			this.tableLayoutPanel4.RowCount = 1;
			this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanel4.Size = new System.Drawing.Size(200, 100);
			this.tableLayoutPanel4.TabIndex = 0;
			// 
			// btnSettAccessPassword
			// 
			this.btnSettAccessPassword.Location = new System.Drawing.Point(153, 3);
			this.btnSettAccessPassword.Name = "btnSettAccessPassword";
			this.btnSettAccessPassword.Size = new System.Drawing.Size(138, 23);
			this.btnSettAccessPassword.TabIndex = 2;
			this.btnSettAccessPassword.Text = "Imposta password";
			this.btnSettAccessPassword.UseVisualStyleBackColor = true;
			// 
			// GlobalSettings
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(499, 381);
			this.Controls.Add(this.tableLayoutPanel1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "GlobalSettings";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "GlobalSettings";
			this.tableLayoutPanel1.ResumeLayout(false);
			this.btnCyvaRaDefaultValues.ResumeLayout(false);
			this.tbpSettings.ResumeLayout(false);
			this.tbpSettings.PerformLayout();
			this.tableLayoutPanel2.ResumeLayout(false);
			this.tableLayoutPanel2.PerformLayout();
			this.tbpSecurity.ResumeLayout(false);
			this.gbxCriticalTasks.ResumeLayout(false);
			this.tableLayoutPanel5.ResumeLayout(false);
			this.tableLayoutPanel5.PerformLayout();
			this.gbxProgrammazioneChiavi.ResumeLayout(false);
			this.tableLayoutPanel3.ResumeLayout(false);
			this.tableLayoutPanel3.PerformLayout();
			this.tbpDatabase.ResumeLayout(false);
			this.gbxCustomDatabaseConnection.ResumeLayout(false);
			this.gbxCustomDatabaseConnection.PerformLayout();
            this.tbpCyvaRa.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.gbxFirmwarePath.ResumeLayout(false);
            this.gbxFirmwarePath.PerformLayout();
            this.gbxMaxiboxPath.ResumeLayout(false);
            this.gbxMaxiboxPath.PerformLayout();
            this.gbxSetupPath.ResumeLayout(false);
            this.gbxSetupPath.PerformLayout();
            this.gbxAuditPath.ResumeLayout(false);
            this.gbxAuditPath.PerformLayout();
            this.ResumeLayout(false);
		}

		#endregion
    }
}
