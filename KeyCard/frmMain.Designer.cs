namespace KeyCard
{
    partial class frmMain
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.sstMain = new System.Windows.Forms.StatusStrip();
            this.tslStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsCounter = new System.Windows.Forms.ToolStripStatusLabel();
            this.tslCreditLocked = new System.Windows.Forms.ToolStripStatusLabel();
            this.tslNegative = new System.Windows.Forms.ToolStripStatusLabel();
            this.tslMifareSize = new System.Windows.Forms.ToolStripStatusLabel();
            this.tslMifareInfo = new System.Windows.Forms.ToolStripStatusLabel();
            this.tslMifarePurse = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsbFormat = new System.Windows.Forms.ToolStripButton();
            this.tsbFormatWithCSV = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbAddUser = new System.Windows.Forms.ToolStripButton();
            this.tsbUserDatabase = new System.Windows.Forms.ToolStripButton();
            this.tsbBlackList = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.newToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.openToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.saveToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.printToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.cutToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.copyToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.pasteToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.helpToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.tsmFile = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmSettings = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmExit = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmView = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmShowUserData = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmShowBonus = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmTools = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmFormat = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmFormatWithCSV = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmUserDatabase = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmBlackList = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmLicense = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmAction = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmAddUser = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmBackup = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmWriteKey = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmDebug = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmGenerateChargeKey = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmGenerateLicenseKey1 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmGenerateEDDisplayKey = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmGenerateEDPrintL1 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmGenerateEDPrintL2 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmGenerateEDResetPinKeyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmRestoreDataKey = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmGenerateEDPrintL1DataKey = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmGenerateEDPrintL2DataKey = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmAbout = new System.Windows.Forms.ToolStripMenuItem();
            this.gbxUser = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.pbxPhoto = new System.Windows.Forms.PictureBox();
            this.lblName = new System.Windows.Forms.Label();
            this.txtName = new System.Windows.Forms.TextBox();
            this.lblSurname = new System.Windows.Forms.Label();
            this.lblPhone = new System.Windows.Forms.Label();
            this.lblMail = new System.Windows.Forms.Label();
            this.txtMail = new System.Windows.Forms.TextBox();
            this.txtSurname = new System.Windows.Forms.TextBox();
            this.txtPhone = new System.Windows.Forms.TextBox();
            this.myBackup = new System.Windows.Forms.FolderBrowserDialog();
            this.btnWriteKey = new System.Windows.Forms.Button();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.bwImportKeyUsersFromCSV = new System.ComponentModel.BackgroundWorker();
            this.KeyDumpButton = new System.Windows.Forms.Button();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.MyPcInterface = new PCom.PCInterface(this.components);
            this.mzsDB = new JalveLin.MBData(this.components);
            this.myDisplayKey = new KeyCard.DisplayKey();
            this.sstMain.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.gbxUser.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxPhoto)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // sstMain
            // 
            this.sstMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tslStatus,
            this.tsCounter,
            this.tslCreditLocked,
            this.tslNegative,
            this.tslMifareSize,
            this.tslMifareInfo,
            this.tslMifarePurse});
            this.sstMain.Location = new System.Drawing.Point(0, 586);
            this.sstMain.Name = "sstMain";
            this.sstMain.ShowItemToolTips = true;
            this.sstMain.Size = new System.Drawing.Size(884, 26);
            this.sstMain.TabIndex = 0;
            this.sstMain.Text = "statusStrip1";
            // 
            // tslStatus
            // 
            this.tslStatus.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.tslStatus.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.tslStatus.Image = ((System.Drawing.Image)(resources.GetObject("tslStatus.Image")));
            this.tslStatus.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tslStatus.Name = "tslStatus";
            this.tslStatus.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.tslStatus.Size = new System.Drawing.Size(121, 21);
            this.tslStatus.Text = "tslStatus";
            this.tslStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tslStatus.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            // 
            // tsCounter
            // 
            this.tsCounter.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.tsCounter.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.tsCounter.Image = ((System.Drawing.Image)(resources.GetObject("tsCounter.Image")));
            this.tsCounter.Name = "tsCounter";
            this.tsCounter.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.tsCounter.Size = new System.Drawing.Size(47, 21);
            this.tsCounter.Text = "0";
            this.tsCounter.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tsCounter.ToolTipText = "Contatore Credito";
            // 
            // tslCreditLocked
            // 
            this.tslCreditLocked.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.tslCreditLocked.Image = ((System.Drawing.Image)(resources.GetObject("tslCreditLocked.Image")));
            this.tslCreditLocked.Name = "tslCreditLocked";
            this.tslCreditLocked.Size = new System.Drawing.Size(20, 21);
            this.tslCreditLocked.Visible = global::KeyCard.Properties.Settings.Default.PswProtCredit;
            // 
            // tslNegative
            // 
            this.tslNegative.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.tslNegative.Image = ((System.Drawing.Image)(resources.GetObject("tslNegative.Image")));
            this.tslNegative.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tslNegative.Name = "tslNegative";
            this.tslNegative.Size = new System.Drawing.Size(20, 21);
            this.tslNegative.Visible = false;
            // 
            // tslMifareSize
            // 
            this.tslMifareSize.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.tslMifareSize.Image = ((System.Drawing.Image)(resources.GetObject("tslMifareSize.Image")));
            this.tslMifareSize.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tslMifareSize.Name = "tslMifareSize";
            this.tslMifareSize.Size = new System.Drawing.Size(36, 21);
            this.tslMifareSize.Text = "--";
            this.tslMifareSize.Visible = global::KeyCard.Properties.Settings.Default.ShowMifareExtraData;
            // 
            // tslMifareInfo
            // 
            this.tslMifareInfo.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.tslMifareInfo.Name = "tslMifareInfo";
            this.tslMifareInfo.Size = new System.Drawing.Size(20, 21);
            this.tslMifareInfo.Text = "--";
            this.tslMifareInfo.Visible = global::KeyCard.Properties.Settings.Default.ShowMifareExtraData;
            // 
            // tslMifarePurse
            // 
            this.tslMifarePurse.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.tslMifarePurse.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.tslMifarePurse.Name = "tslMifarePurse";
            this.tslMifarePurse.Size = new System.Drawing.Size(24, 21);
            this.tslMifarePurse.Text = "--";
            this.tslMifarePurse.Visible = global::KeyCard.Properties.Settings.Default.ShowMifareExtraData;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbFormat,
            this.tsbFormatWithCSV,
            this.toolStripSeparator1,
            this.tsbAddUser,
            this.tsbUserDatabase,
            this.tsbBlackList,
            this.toolStripSeparator2,
            this.newToolStripButton,
            this.openToolStripButton,
            this.saveToolStripButton,
            this.printToolStripButton,
            this.toolStripSeparator,
            this.cutToolStripButton,
            this.copyToolStripButton,
            this.pasteToolStripButton,
            this.toolStripSeparator3,
            this.helpToolStripButton});
            this.toolStrip1.Location = new System.Drawing.Point(0, 24);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(884, 25);
            this.toolStrip1.TabIndex = 6;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // tsbFormat
            // 
            this.tsbFormat.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbFormat.Image = ((System.Drawing.Image)(resources.GetObject("tsbFormat.Image")));
            this.tsbFormat.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbFormat.Name = "tsbFormat";
            this.tsbFormat.Size = new System.Drawing.Size(23, 22);
            this.tsbFormat.Text = "toolStripButton1";
            // 
            // tsbFormatWithCSV
            // 
            this.tsbFormatWithCSV.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbFormatWithCSV.Image = ((System.Drawing.Image)(resources.GetObject("tsbFormatWithCSV.Image")));
            this.tsbFormatWithCSV.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbFormatWithCSV.Name = "tsbFormatWithCSV";
            this.tsbFormatWithCSV.Size = new System.Drawing.Size(23, 22);
            this.tsbFormatWithCSV.Text = "toolStripButton1";
            this.tsbFormatWithCSV.Click += new System.EventHandler(this.tsbFormatWithCSV_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbAddUser
            // 
            this.tsbAddUser.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbAddUser.Image = ((System.Drawing.Image)(resources.GetObject("tsbAddUser.Image")));
            this.tsbAddUser.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbAddUser.Name = "tsbAddUser";
            this.tsbAddUser.Size = new System.Drawing.Size(23, 22);
            this.tsbAddUser.Text = "toolStripButton2";
            this.tsbAddUser.Visible = false;
            // 
            // tsbUserDatabase
            // 
            this.tsbUserDatabase.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbUserDatabase.Image = ((System.Drawing.Image)(resources.GetObject("tsbUserDatabase.Image")));
            this.tsbUserDatabase.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbUserDatabase.Name = "tsbUserDatabase";
            this.tsbUserDatabase.Size = new System.Drawing.Size(23, 22);
            this.tsbUserDatabase.Text = "toolStripButton1";
            this.tsbUserDatabase.Visible = false;
            // 
            // tsbBlackList
            // 
            this.tsbBlackList.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbBlackList.Image = ((System.Drawing.Image)(resources.GetObject("tsbBlackList.Image")));
            this.tsbBlackList.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbBlackList.Name = "tsbBlackList";
            this.tsbBlackList.Size = new System.Drawing.Size(23, 22);
            this.tsbBlackList.Text = "toolStripButton1";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            this.toolStripSeparator2.Visible = false;
            // 
            // newToolStripButton
            // 
            this.newToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.newToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("newToolStripButton.Image")));
            this.newToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.newToolStripButton.Name = "newToolStripButton";
            this.newToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.newToolStripButton.Text = "&New";
            this.newToolStripButton.Visible = false;
            // 
            // openToolStripButton
            // 
            this.openToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.openToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("openToolStripButton.Image")));
            this.openToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.openToolStripButton.Name = "openToolStripButton";
            this.openToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.openToolStripButton.Text = "&Open";
            this.openToolStripButton.Visible = false;
            // 
            // saveToolStripButton
            // 
            this.saveToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.saveToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("saveToolStripButton.Image")));
            this.saveToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.saveToolStripButton.Name = "saveToolStripButton";
            this.saveToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.saveToolStripButton.Text = "&Save";
            this.saveToolStripButton.Visible = false;
            // 
            // printToolStripButton
            // 
            this.printToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.printToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("printToolStripButton.Image")));
            this.printToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.printToolStripButton.Name = "printToolStripButton";
            this.printToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.printToolStripButton.Text = "&Print";
            this.printToolStripButton.Visible = false;
            // 
            // toolStripSeparator
            // 
            this.toolStripSeparator.Name = "toolStripSeparator";
            this.toolStripSeparator.Size = new System.Drawing.Size(6, 25);
            this.toolStripSeparator.Visible = false;
            // 
            // cutToolStripButton
            // 
            this.cutToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.cutToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("cutToolStripButton.Image")));
            this.cutToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cutToolStripButton.Name = "cutToolStripButton";
            this.cutToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.cutToolStripButton.Text = "C&ut";
            this.cutToolStripButton.Visible = false;
            // 
            // copyToolStripButton
            // 
            this.copyToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.copyToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("copyToolStripButton.Image")));
            this.copyToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.copyToolStripButton.Name = "copyToolStripButton";
            this.copyToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.copyToolStripButton.Text = "&Copy";
            this.copyToolStripButton.Visible = false;
            // 
            // pasteToolStripButton
            // 
            this.pasteToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.pasteToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("pasteToolStripButton.Image")));
            this.pasteToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.pasteToolStripButton.Name = "pasteToolStripButton";
            this.pasteToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.pasteToolStripButton.Text = "&Paste";
            this.pasteToolStripButton.Visible = false;
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            this.toolStripSeparator3.Visible = false;
            // 
            // helpToolStripButton
            // 
            this.helpToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.helpToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("helpToolStripButton.Image")));
            this.helpToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.helpToolStripButton.Name = "helpToolStripButton";
            this.helpToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.helpToolStripButton.Text = "He&lp";
            this.helpToolStripButton.Visible = false;
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmFile,
            this.tsmView,
            this.tsmTools,
            this.tsmAction,
            this.helpToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(884, 24);
            this.menuStrip1.TabIndex = 5;
            this.menuStrip1.Text = "menuStrip1";
            this.menuStrip1.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.menuStrip1_ItemClicked);
            // 
            // tsmFile
            // 
            this.tsmFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmSettings,
            this.toolStripMenuItem5,
            this.tsmExit});
            this.tsmFile.Name = "tsmFile";
            this.tsmFile.Size = new System.Drawing.Size(37, 20);
            this.tsmFile.Text = "&File";
            // 
            // tsmSettings
            // 
            this.tsmSettings.Image = ((System.Drawing.Image)(resources.GetObject("tsmSettings.Image")));
            this.tsmSettings.Name = "tsmSettings";
            this.tsmSettings.Size = new System.Drawing.Size(116, 22);
            this.tsmSettings.Text = "Settings";
            this.tsmSettings.Click += new System.EventHandler(this.tsmSettings_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(113, 6);
            // 
            // tsmExit
            // 
            this.tsmExit.Name = "tsmExit";
            this.tsmExit.Size = new System.Drawing.Size(116, 22);
            this.tsmExit.Text = "E&xit";
            // 
            // tsmView
            // 
            this.tsmView.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmShowUserData,
            this.toolStripMenuItem2,
            this.tsmShowBonus});
            this.tsmView.Name = "tsmView";
            this.tsmView.Size = new System.Drawing.Size(69, 20);
            this.tsmView.Text = "Visualizza";
            // 
            // tsmShowUserData
            // 
            this.tsmShowUserData.CheckOnClick = true;
            this.tsmShowUserData.CheckState = global::KeyCard.Properties.Settings.Default.ShowUserData;
            this.tsmShowUserData.Name = "tsmShowUserData";
            this.tsmShowUserData.Size = new System.Drawing.Size(132, 22);
            this.tsmShowUserData.Text = "Dati utente";
            this.tsmShowUserData.Visible = false;
            this.tsmShowUserData.Click += new System.EventHandler(this.tsmShowUserData_Click_1);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(129, 6);
            this.toolStripMenuItem2.Visible = false;
            // 
            // tsmShowBonus
            // 
            this.tsmShowBonus.CheckOnClick = true;
            this.tsmShowBonus.CheckState = global::KeyCard.Properties.Settings.Default.ShowBonusData;
            this.tsmShowBonus.Name = "tsmShowBonus";
            this.tsmShowBonus.Size = new System.Drawing.Size(132, 22);
            this.tsmShowBonus.Text = "Dati bonus";
            this.tsmShowBonus.Click += new System.EventHandler(this.tsmShowBonus_Click);
            // 
            // tsmTools
            // 
            this.tsmTools.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmFormat,
            this.tsmFormatWithCSV,
            this.toolStripMenuItem1,
            this.tsmUserDatabase,
            this.toolStripMenuItem6,
            this.tsmBlackList,
            this.toolStripMenuItem7,
            this.tsmLicense});
            this.tsmTools.Name = "tsmTools";
            this.tsmTools.Size = new System.Drawing.Size(71, 20);
            this.tsmTools.Text = "Strumenti";
            // 
            // tsmFormat
            // 
            this.tsmFormat.Image = ((System.Drawing.Image)(resources.GetObject("tsmFormat.Image")));
            this.tsmFormat.Name = "tsmFormat";
            this.tsmFormat.Size = new System.Drawing.Size(276, 22);
            this.tsmFormat.Text = "Formattazione automatica";
            this.tsmFormat.Click += new System.EventHandler(this.tsmFormat_Click);
            // 
            // tsmFormatWithCSV
            // 
            this.tsmFormatWithCSV.Image = ((System.Drawing.Image)(resources.GetObject("tsmFormatWithCSV.Image")));
            this.tsmFormatWithCSV.Name = "tsmFormatWithCSV";
            this.tsmFormatWithCSV.Size = new System.Drawing.Size(276, 22);
            this.tsmFormatWithCSV.Text = "Automatic programming with CSV file";
            this.tsmFormatWithCSV.Click += new System.EventHandler(this.tsmFormatWithCSV_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(273, 6);
            // 
            // tsmUserDatabase
            // 
            this.tsmUserDatabase.Image = ((System.Drawing.Image)(resources.GetObject("tsmUserDatabase.Image")));
            this.tsmUserDatabase.Name = "tsmUserDatabase";
            this.tsmUserDatabase.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.U)));
            this.tsmUserDatabase.Size = new System.Drawing.Size(276, 22);
            this.tsmUserDatabase.Text = "Gestione Utenti";
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(273, 6);
            this.toolStripMenuItem6.Visible = false;
            // 
            // tsmBlackList
            // 
            this.tsmBlackList.Image = ((System.Drawing.Image)(resources.GetObject("tsmBlackList.Image")));
            this.tsmBlackList.Name = "tsmBlackList";
            this.tsmBlackList.Size = new System.Drawing.Size(276, 22);
            this.tsmBlackList.Text = "Black List";
            this.tsmBlackList.Click += new System.EventHandler(this.tsmBlackList_Click);
            // 
            // toolStripMenuItem7
            // 
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.Size = new System.Drawing.Size(273, 6);
            this.toolStripMenuItem7.Visible = false;
            // 
            // tsmLicense
            // 
            this.tsmLicense.Image = ((System.Drawing.Image)(resources.GetObject("tsmLicense.Image")));
            this.tsmLicense.Name = "tsmLicense";
            this.tsmLicense.Size = new System.Drawing.Size(276, 22);
            this.tsmLicense.Text = "Licenze Disponibili";
            this.tsmLicense.Click += new System.EventHandler(this.tsmLicense_Click);
            // 
            // tsmAction
            // 
            this.tsmAction.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmAddUser,
            this.toolStripMenuItem3,
            this.tsmBackup,
            this.toolStripMenuItem4,
            this.tsmWriteKey,
            this.tsmDebug,
            this.tsmGenerateChargeKey,
            this.tsmGenerateLicenseKey1,
            this.tsmGenerateEDDisplayKey,
            this.tsmGenerateEDPrintL1,
            this.tsmGenerateEDPrintL2,
            this.tsmGenerateEDResetPinKeyToolStripMenuItem,
            this.tsmRestoreDataKey,
            this.tsmGenerateEDPrintL1DataKey,
            this.tsmGenerateEDPrintL2DataKey});
            this.tsmAction.Name = "tsmAction";
            this.tsmAction.Size = new System.Drawing.Size(52, 20);
            this.tsmAction.Text = "Azioni";
            // 
            // tsmAddUser
            // 
            this.tsmAddUser.Image = ((System.Drawing.Image)(resources.GetObject("tsmAddUser.Image")));
            this.tsmAddUser.Name = "tsmAddUser";
            this.tsmAddUser.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N)));
            this.tsmAddUser.Size = new System.Drawing.Size(278, 22);
            this.tsmAddUser.Text = "Aggiungi utente";
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(275, 6);
            this.toolStripMenuItem3.Visible = false;
            // 
            // tsmBackup
            // 
            this.tsmBackup.Image = ((System.Drawing.Image)(resources.GetObject("tsmBackup.Image")));
            this.tsmBackup.Name = "tsmBackup";
            this.tsmBackup.Size = new System.Drawing.Size(278, 22);
            this.tsmBackup.Text = "Backup database";
            this.tsmBackup.Visible = false;
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(275, 6);
            this.toolStripMenuItem4.Visible = false;
            // 
            // tsmWriteKey
            // 
            this.tsmWriteKey.Image = ((System.Drawing.Image)(resources.GetObject("tsmWriteKey.Image")));
            this.tsmWriteKey.Name = "tsmWriteKey";
            this.tsmWriteKey.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.W)));
            this.tsmWriteKey.Size = new System.Drawing.Size(278, 22);
            this.tsmWriteKey.Text = "Scrivi chiave";
            this.tsmWriteKey.Click += new System.EventHandler(this.tsmWriteKey_Click);
            // 
            // tsmDebug
            // 
            this.tsmDebug.Name = "tsmDebug";
            this.tsmDebug.Size = new System.Drawing.Size(278, 22);
            this.tsmDebug.Text = "IU - Restore key (as key sale)";
            this.tsmDebug.ToolTipText = "Prova";
            this.tsmDebug.Click += new System.EventHandler(this.tsmDebug_Click);
            // 
            // tsmGenerateChargeKey
            // 
            this.tsmGenerateChargeKey.Name = "tsmGenerateChargeKey";
            this.tsmGenerateChargeKey.Size = new System.Drawing.Size(278, 22);
            this.tsmGenerateChargeKey.Text = "IU - Generate charge key";
            this.tsmGenerateChargeKey.Click += new System.EventHandler(this.tsmRicarica_Click);
            // 
            // tsmGenerateLicenseKey1
            // 
            this.tsmGenerateLicenseKey1.Name = "tsmGenerateLicenseKey1";
            this.tsmGenerateLicenseKey1.Size = new System.Drawing.Size(278, 22);
            this.tsmGenerateLicenseKey1.Text = "IU - Generate license card type 1";
            this.tsmGenerateLicenseKey1.Click += new System.EventHandler(this.licenzaToolStripMenuItem_Click);
            // 
            // tsmGenerateEDDisplayKey
            // 
            this.tsmGenerateEDDisplayKey.Name = "tsmGenerateEDDisplayKey";
            this.tsmGenerateEDDisplayKey.Size = new System.Drawing.Size(278, 22);
            this.tsmGenerateEDDisplayKey.Text = "IU - Generate E.D. display key";
            this.tsmGenerateEDDisplayKey.Click += new System.EventHandler(this.tsmGenerateEFDisplayKeyToolStripMenuItem_Click);
            // 
            // tsmGenerateEDPrintL1
            // 
            this.tsmGenerateEDPrintL1.Name = "tsmGenerateEDPrintL1";
            this.tsmGenerateEDPrintL1.Size = new System.Drawing.Size(278, 22);
            this.tsmGenerateEDPrintL1.Text = "IU - Generate E.D. print level 1 key";
            this.tsmGenerateEDPrintL1.Click += new System.EventHandler(this.tsmGenerateEDPrintL1_Click);
            // 
            // tsmGenerateEDPrintL2
            // 
            this.tsmGenerateEDPrintL2.Name = "tsmGenerateEDPrintL2";
            this.tsmGenerateEDPrintL2.Size = new System.Drawing.Size(278, 22);
            this.tsmGenerateEDPrintL2.Text = "IU - Generate E.D. print level 2 key";
            this.tsmGenerateEDPrintL2.Click += new System.EventHandler(this.tsmGenerateEDPrintL2_Click);
            // 
            // tsmGenerateEDResetPinKeyToolStripMenuItem
            // 
            this.tsmGenerateEDResetPinKeyToolStripMenuItem.Name = "tsmGenerateEDResetPinKeyToolStripMenuItem";
            this.tsmGenerateEDResetPinKeyToolStripMenuItem.Size = new System.Drawing.Size(278, 22);
            this.tsmGenerateEDResetPinKeyToolStripMenuItem.Text = "IU - Generate E.D. reset pin key";
            this.tsmGenerateEDResetPinKeyToolStripMenuItem.Click += new System.EventHandler(this.tsmGenerateEDResetPinKeyToolStripMenuItem_Click);
            // 
            // tsmRestoreDataKey
            // 
            this.tsmRestoreDataKey.Name = "tsmRestoreDataKey";
            this.tsmRestoreDataKey.Size = new System.Drawing.Size(278, 22);
            this.tsmRestoreDataKey.Text = "IU - Restore Data key";
            this.tsmRestoreDataKey.Click += new System.EventHandler(this.tsmRestoreDataKey_Click);
            // 
            // tsmGenerateEDPrintL1DataKey
            // 
            this.tsmGenerateEDPrintL1DataKey.Name = "tsmGenerateEDPrintL1DataKey";
            this.tsmGenerateEDPrintL1DataKey.Size = new System.Drawing.Size(278, 22);
            this.tsmGenerateEDPrintL1DataKey.Text = "IU - Generate E.D. print level 1 Data key";
            this.tsmGenerateEDPrintL1DataKey.Click += new System.EventHandler(this.tsmGenerateEDPrintL1DataKey_Click);
            // 
            // tsmGenerateEDPrintL2DataKey
            // 
            this.tsmGenerateEDPrintL2DataKey.Name = "tsmGenerateEDPrintL2DataKey";
            this.tsmGenerateEDPrintL2DataKey.Size = new System.Drawing.Size(278, 22);
            this.tsmGenerateEDPrintL2DataKey.Text = "IU - Generate E.D. print level 2 Data key";
            this.tsmGenerateEDPrintL2DataKey.Click += new System.EventHandler(this.tsmGenerateEDPrintL2DataKey_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmAbout});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(24, 20);
            this.helpToolStripMenuItem.Text = "?";
            this.helpToolStripMenuItem.Visible = false;
            // 
            // tsmAbout
            // 
            this.tsmAbout.Name = "tsmAbout";
            this.tsmAbout.Size = new System.Drawing.Size(95, 22);
            this.tsmAbout.Text ="Info";
            // 
            // gbxUser
            // 
            this.gbxUser.Controls.Add(this.tableLayoutPanel3);
            this.gbxUser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbxUser.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.gbxUser.Location = new System.Drawing.Point(577, 3);
            this.gbxUser.Name = "gbxUser";
            this.gbxUser.Size = new System.Drawing.Size(304, 491);
            this.gbxUser.TabIndex = 28;
            this.gbxUser.TabStop = false;
            this.gbxUser.Text = "Dati Utente";
            this.gbxUser.Enter += new System.EventHandler(this.gbxUser_Enter);
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 2;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Controls.Add(this.pbxPhoto, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.lblName, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.txtName, 1, 1);
            this.tableLayoutPanel3.Controls.Add(this.lblSurname, 0, 2);
            this.tableLayoutPanel3.Controls.Add(this.lblPhone, 0, 3);
            this.tableLayoutPanel3.Controls.Add(this.lblMail, 0, 4);
            this.tableLayoutPanel3.Controls.Add(this.txtMail, 1, 4);
            this.tableLayoutPanel3.Controls.Add(this.txtSurname, 1, 2);
            this.tableLayoutPanel3.Controls.Add(this.txtPhone, 1, 3);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(3, 16);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 6;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 155F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(298, 472);
            this.tableLayoutPanel3.TabIndex = 67;
            // 
            // pbxPhoto
            // 
            this.pbxPhoto.BackColor = System.Drawing.Color.Transparent;
            this.pbxPhoto.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tableLayoutPanel3.SetColumnSpan(this.pbxPhoto, 2);
            this.pbxPhoto.Location = new System.Drawing.Point(3, 3);
            this.pbxPhoto.MaximumSize = new System.Drawing.Size(150, 162);
            this.pbxPhoto.Name = "pbxPhoto";
            this.pbxPhoto.Size = new System.Drawing.Size(150, 149);
            this.pbxPhoto.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbxPhoto.TabIndex = 62;
            this.pbxPhoto.TabStop = false;
            // 
            // lblName
            // 
            this.lblName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblName.AutoSize = true;
            this.lblName.BackColor = System.Drawing.Color.Transparent;
            this.lblName.Location = new System.Drawing.Point(3, 163);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(114, 13);
            this.lblName.TabIndex = 64;
            this.lblName.Text = "Nome";
            this.lblName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtName
            // 
            this.txtName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtName.BackColor = System.Drawing.SystemColors.Window;
            this.txtName.Location = new System.Drawing.Point(123, 160);
            this.txtName.Name = "txtName";
            this.txtName.ReadOnly = true;
            this.txtName.Size = new System.Drawing.Size(172, 20);
            this.txtName.TabIndex = 58;
            this.txtName.TabStop = false;
            // 
            // lblSurname
            // 
            this.lblSurname.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSurname.AutoSize = true;
            this.lblSurname.BackColor = System.Drawing.Color.Transparent;
            this.lblSurname.Location = new System.Drawing.Point(3, 193);
            this.lblSurname.Name = "lblSurname";
            this.lblSurname.Size = new System.Drawing.Size(114, 13);
            this.lblSurname.TabIndex = 63;
            this.lblSurname.Text = "Cognome";
            this.lblSurname.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblPhone
            // 
            this.lblPhone.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPhone.AutoSize = true;
            this.lblPhone.BackColor = System.Drawing.Color.Transparent;
            this.lblPhone.Location = new System.Drawing.Point(3, 223);
            this.lblPhone.Name = "lblPhone";
            this.lblPhone.Size = new System.Drawing.Size(114, 13);
            this.lblPhone.TabIndex = 65;
            this.lblPhone.Text = "Telefono";
            this.lblPhone.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblMail
            // 
            this.lblMail.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMail.AutoSize = true;
            this.lblMail.BackColor = System.Drawing.Color.Transparent;
            this.lblMail.Location = new System.Drawing.Point(3, 253);
            this.lblMail.Name = "lblMail";
            this.lblMail.Size = new System.Drawing.Size(114, 13);
            this.lblMail.TabIndex = 66;
            this.lblMail.Text = "E-Mail";
            this.lblMail.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtMail
            // 
            this.txtMail.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMail.BackColor = System.Drawing.SystemColors.Window;
            this.txtMail.Location = new System.Drawing.Point(123, 250);
            this.txtMail.Name = "txtMail";
            this.txtMail.ReadOnly = true;
            this.txtMail.Size = new System.Drawing.Size(172, 20);
            this.txtMail.TabIndex = 60;
            this.txtMail.TabStop = false;
            // 
            // txtSurname
            // 
            this.txtSurname.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSurname.BackColor = System.Drawing.SystemColors.Window;
            this.txtSurname.Location = new System.Drawing.Point(123, 190);
            this.txtSurname.Name = "txtSurname";
            this.txtSurname.ReadOnly = true;
            this.txtSurname.Size = new System.Drawing.Size(172, 20);
            this.txtSurname.TabIndex = 57;
            this.txtSurname.TabStop = false;
            // 
            // txtPhone
            // 
            this.txtPhone.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPhone.BackColor = System.Drawing.SystemColors.Window;
            this.txtPhone.Location = new System.Drawing.Point(123, 220);
            this.txtPhone.Name = "txtPhone";
            this.txtPhone.ReadOnly = true;
            this.txtPhone.Size = new System.Drawing.Size(172, 20);
            this.txtPhone.TabIndex = 59;
            this.txtPhone.TabStop = false;
            // 
            // btnWriteKey
            // 
            this.btnWriteKey.AutoSize = true;
            this.btnWriteKey.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnWriteKey.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnWriteKey.Enabled = false;
            this.btnWriteKey.Image = ((System.Drawing.Image)(resources.GetObject("btnWriteKey.Image")));
            this.btnWriteKey.Location = new System.Drawing.Point(470, 3);
            this.btnWriteKey.Name = "btnWriteKey";
            this.btnWriteKey.Size = new System.Drawing.Size(95, 28);
            this.btnWriteKey.TabIndex = 30;
            this.btnWriteKey.Text = "Scrivi Chiave";
            this.btnWriteKey.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnWriteKey.UseVisualStyleBackColor = true;
            this.btnWriteKey.Click += new System.EventHandler(this.btnWriteKey_Click);
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 300;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // KeyDumpButton
            // 
            this.KeyDumpButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.KeyDumpButton.Location = new System.Drawing.Point(370, 3);
            this.KeyDumpButton.Name = "KeyDumpButton";
            this.KeyDumpButton.Size = new System.Drawing.Size(94, 28);
            this.KeyDumpButton.TabIndex = 31;
            this.KeyDumpButton.Text = "Key Dump";
            this.KeyDumpButton.UseVisualStyleBackColor = true;
            this.KeyDumpButton.Click += new System.EventHandler(this.KeyDumpButton_Click);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 65F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35F));
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.myDisplayKey, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.gbxUser, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 49);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(884, 537);
            this.tableLayoutPanel1.TabIndex = 32;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 3;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.Controls.Add(this.KeyDumpButton, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.btnWriteKey, 2, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 500);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(568, 34);
            this.tableLayoutPanel2.TabIndex = 33;
            // 
            // MyPcInterface
            // 
            this.MyPcInterface.Connected = false;
            this.MyPcInterface.HwVersion = "";
            this.MyPcInterface.SwVersion = "";
            // 
            // mzsDB
            // 
            this.mzsDB.CustomConnection = false;
            this.mzsDB.CustomDatabase = "C:\\Documents and Settings\\operator\\My Documents\\NWIS\\NorraRio Suite\\database\\maxibox.fdb";
            this.mzsDB.CustomDataSource = "localhost";
            this.mzsDB.CustomServerType = FirebirdSql.Data.FirebirdClient.FbServerType.Embedded;
            this.mzsDB.CVS_index = 0;
            this.mzsDB.QueryMaxiboxString = null;
            // 
            // myDisplayKey
            // 
            this.myDisplayKey.AutoSize = true;
            this.myDisplayKey.BonusEnabled = false;
            this.myDisplayKey.CodeStatus = PCom.CodesStatusValue.CodesOK;
            this.myDisplayKey.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myDisplayKey.Location = new System.Drawing.Point(4, 4);
            this.myDisplayKey.Margin = new System.Windows.Forms.Padding(4);
            this.myDisplayKey.Name = "myDisplayKey";
            this.myDisplayKey.NegativeCredit = false;
            this.myDisplayKey.Size = new System.Drawing.Size(566, 489);
            this.myDisplayKey.TabIndex = 29;
            this.myDisplayKey.Load += new System.EventHandler(this.myDisplayKey_Load);
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(884, 612);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.sstMain);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.MinimumSize = new System.Drawing.Size(900, 649);
            this.Name = "frmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "KeyCard";
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.sstMain.ResumeLayout(false);
            this.sstMain.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.gbxUser.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxPhoto)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.StatusStrip sstMain;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem tsmFile;
        private System.Windows.Forms.ToolStripMenuItem tsmSettings;
        private System.Windows.Forms.ToolStripMenuItem tsmExit;
        private System.Windows.Forms.ToolStripMenuItem tsmTools;
        private System.Windows.Forms.ToolStripMenuItem tsmAction;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tsmAbout;
        private System.Windows.Forms.GroupBox gbxUser;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.TextBox txtSurname;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.TextBox txtMail;
        private System.Windows.Forms.TextBox txtPhone;
        private System.Windows.Forms.Label lblMail;
        private System.Windows.Forms.Label lblPhone;
        private System.Windows.Forms.PictureBox pbxPhoto;
        private System.Windows.Forms.Label lblSurname;
        private System.Windows.Forms.ToolStripStatusLabel tslStatus;
        private System.Windows.Forms.ToolStripMenuItem tsmUserDatabase;
        DisplayKey myDisplayKey;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.Button btnWriteKey;
        private System.Windows.Forms.ToolStripMenuItem tsmAddUser;
        private System.Windows.Forms.ToolStripMenuItem tsmView;
        private System.Windows.Forms.ToolStripMenuItem tsmShowUserData;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem tsmFormat;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem tsmBackup;
        private System.Windows.Forms.ToolStripButton tsbAddUser;
        private System.Windows.Forms.ToolStripButton tsbUserDatabase;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton tsbFormat;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem tsmWriteKey;
        private System.Windows.Forms.FolderBrowserDialog myBackup;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem5;
        private System.Windows.Forms.ToolStripStatusLabel tsCounter;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripStatusLabel tslCreditLocked;
        private System.Windows.Forms.ToolStripStatusLabel tslNegative;
        public PCom.PCInterface MyPcInterface;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem6;
        private System.Windows.Forms.ToolStripMenuItem tsmBlackList;
        private System.Windows.Forms.ToolStripMenuItem tsmDebug;
        private System.Windows.Forms.ToolStripMenuItem tsmGenerateChargeKey;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem7;
        private System.Windows.Forms.ToolStripMenuItem tsmLicense;
        private System.Windows.Forms.ToolStripStatusLabel tslMifareSize;
        private System.Windows.Forms.ToolStripStatusLabel tslMifareInfo;
        private System.Windows.Forms.ToolStripMenuItem tsmGenerateLicenseKey1;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.ToolStripStatusLabel tslMifarePurse;
        public System.Windows.Forms.ToolStripMenuItem tsmShowBonus;
        private System.Windows.Forms.ToolStripMenuItem tsmGenerateEDDisplayKey;
        private System.Windows.Forms.ToolStripMenuItem tsmGenerateEDPrintL1;
        private System.Windows.Forms.ToolStripMenuItem tsmGenerateEDPrintL2;
        private System.Windows.Forms.ToolStripMenuItem tsmGenerateEDResetPinKeyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tsmGenerateEDPrintL1DataKey;
        private System.Windows.Forms.ToolStripMenuItem tsmGenerateEDPrintL2DataKey;
        private System.Windows.Forms.ToolStripMenuItem tsmRestoreDataKey;
        private JalveLin.MBData mzsDB;

        private System.Windows.Forms.ToolStripButton tsbBlackList;

        private System.Windows.Forms.ToolStripMenuItem tsmFormatWithCSV;
        private System.ComponentModel.BackgroundWorker bwImportKeyUsersFromCSV;
        
        private System.Windows.Forms.ToolStripButton tsbFormatWithCSV;
        private System.Windows.Forms.ToolStripButton newToolStripButton;
        private System.Windows.Forms.ToolStripButton openToolStripButton;
        private System.Windows.Forms.ToolStripButton saveToolStripButton;
        private System.Windows.Forms.ToolStripButton printToolStripButton;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator;
        private System.Windows.Forms.ToolStripButton cutToolStripButton;
        private System.Windows.Forms.ToolStripButton copyToolStripButton;
        private System.Windows.Forms.ToolStripButton pasteToolStripButton;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton helpToolStripButton;
        private System.Windows.Forms.Button KeyDumpButton;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
    }
}
