/*
 * Shows the black-list content read from a key on the reader, and writes a list of key numbers
 * back onto keys; the list comes from a database selection or a text file. Reader events from
 * MyPcInterface.EventSource may arrive off the UI thread, so each handler that touches controls
 * first marshals itself with Invoke. Status responses set CurrentKeyWritable and m_keyPresent,
 * which gate the write controls and the media display. StartWrite writes one key directly or, for
 * more than 250 numbers on a non-KtMifare key, starts MultiWriteManager, which later events step
 * through BLWriteStatus. The numbers that are written, exported or shown after a two-key write are
 * all read from the dgwUser grid through ExtractBlackListFromDataset.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using PCom;
using KeyCard.Properties;
using System.Data.Common;
using System.Data.SqlClient;
using System.Threading;
using KeyCard.MyComponents;
using GALLALIA.CustomControl;
using System.IO;
using JalveLin;

namespace KeyCard
{
    /// <summary>
    /// The constructor is private, so the form is obtained through GetInstance. Only one instance
    /// exists at a time, because FormClosing clears the static reference.
    /// </summary>
    public class BlackList : Form
    {
        /// <summary>
        /// Upper limit for a Mifare Ultralight list and for the lines read from a file. It matches
        /// the "/ 500" shown next to the key counter.
        /// </summary>
        private const int MAXBLLENGTH = 500;
        /// <summary>
        /// Container passed to the components that take one: the reader interface, the error
        /// provider, the image list and mzsDB. Dispose releases it with the form when disposing is
        /// true.
        /// </summary>
        private IContainer components = null;
        private GroupBox gbxKeyData;
        private ListView lvwCurrentMedia;
        private StatusStrip statusStrip1;
        private ColumnHeader columnHeader1;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem tsmFile;
        private ToolStripMenuItem tsmAction;
        private ToolStripMenuItem tsmSaveKey;
        private ToolStripMenuItem tsmOpen;
        private ToolStripSeparator toolStripSeparator;
        private ToolStripMenuItem tsmExport;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem tsmExit;
        private SaveFileDialog dlgSaveFile;
        private OpenFileDialog dlgOpenFile;
        /// <summary>
        /// Reader link whose EventSource raises the status, media, write, error and timeout events
        /// handled here. Every key write in this form goes through its WriteKey together with
        /// writePar.
        /// </summary>
        private PCInterface MyPcInterface;
        private Button btnStartWrite;
        private Label txtOperatorCode;
        private Label lblOperatorCode;
        private Label txtFunctionCode;
        private Label lblFunctionCode;
        private ToolStripStatusLabel tslStatus;
        private ToolStripStatusLabel tslInfo;
        private bool EmptyingBLKey = false;
        private Label txtID2;
        private Label txtID1;
        private Label lblID2;
        private Label lblID1;
        private ToolStripMenuItem tsmWriteKey;
        private Label txtKeyCounter;
        private Label lblKeyInBL;
        private ToolStripSeparator toolStripMenuItem1;
        /// <summary>
        /// Default settings object. Its PropertyChanged is hooked in the constructor and unhooked
        /// in FormClosing, so a settings change re-applies the localized texts only while the form
        /// is open.
        /// </summary>
        private KeyCard.Properties.Settings mysettings = KeyCard.Properties.Settings.Default;
        /// <summary>
        /// Steps of the two-key write in the order MultiWriteManager runs them. BLNone means no
        /// write is in progress.
        /// </summary>
        private enum BLWriteStatus
        {
            WritingBL1,
            BL1OK,
            waitForBL2,
            WritingBL2,
            BL2OK,
            /// <summary>
            /// Reached after BL2OK has shown the merged list. The next MultiWriteManager call only
            /// moves on to BL2READ.
            /// </summary>
            WaitForBL2Read,
            /// <summary>
            /// Unlike the other steps, it outlives m_multiWrite: MultiWriteManager clears
            /// m_multiWrite here but leaves the status unchanged.
            /// </summary>
            BL2READ,
            BLNone
        }
        /// <summary>
        /// Set by StartWrite just before a single write and cleared by EventSource_WritePerformed.
        /// In between, EventSource_MediaAvailable returns without updating the display.
        /// </summary>
        private bool m_startSingleWrite = false;
        /// <summary>
        /// Items for a KeyMifare or Single key. DisplayKey rebuilds it on each such read.
        /// </summary>
        private Queue<ListViewItem> KeyQueue = new Queue<ListViewItem>();
        /// <summary>
        /// First and second halves of a two-key set as read by DisplayKey. Each is cleared only
        /// when another half of the same kind is read. The merge checks the IDs, not the order in
        /// which the halves were read.
        /// </summary>
        private Queue<ListViewItem> KeyQueue1 = new Queue<ListViewItem>();
        private Queue<ListViewItem> KeyQueue2 = new Queue<ListViewItem>();
        /// <summary>
        /// ID shared by both halves of the current two-key write. GetBlackListKey's Key1 case draws
        /// it, its Key2 case reuses it, and BL2OK shows it in both ID boxes.
        /// </summary>
        private uint m_newID = 0;
        /// <summary>
        /// Set true by status responses with CodesOK, PreviousCode or DefaultCode on an accepted
        /// key. Set false on WrongCode and, outside a two-key write, when no key is present.
        /// StartWrite writes only while it is true, and EventSource_MediaAvailable ignores reads
        /// while it is false.
        /// </summary>
        private bool CurrentKeyWritable = false;
        private BLWriteStatus m_writeStatus = BLWriteStatus.BLNone;
        /// <summary>
        /// True from StartWrite's two-key branch until MultiWriteManager reaches BL2READ or BLNone,
        /// or until Reset. While it is true, status responses and media events step the state
        /// machine and the write controls are not re-enabled.
        /// </summary>
        private bool m_multiWrite = false;
        /// <summary>
        /// Last KeyPresent value from a status response. Reset clears it.
        /// </summary>
        private bool m_keyPresent = false;
        private ToolStripMenuItem tsmDataKey;
        private ToolStripMenuItem tsmSetupKey;
        private ListView lvwFile = new ListView();
        /// <summary>
        /// Key1 and Key2 flag which half of a two-key set DisplayKey has read. id1 and id2 hold the
        /// IDs those halves carried.
        /// </summary>
        private bool Key1;
        private bool Key2;
        private uint id1;
        private uint id2;
        private ToolStripMenuItem tsmLoadDB;
        private ErrorProvider errBL;
        private GroupBox gbDatabase;
        private ImageList imlUserDatabse;
        private TreeView tvwCustomer;
        private DataView dvwUser;
        private DataGridView dgwUser;
        private Label lblOrigineBL;
        private TextBox txtBLSource;
        private string originalFilter = string.Empty;
        private JalveLin.MBData mzsDB;
        private DataGridViewTextBoxColumn colNumeroChiave;
        private DataGridViewTextBoxColumn colCodiceReparto;
        private DataGridViewTextBoxColumn colCognome;
        private DataGridViewTextBoxColumn colNome;
        private ToolStripMenuItem tsmResetKey;
        /// <summary>
        /// One parameter object shared by every WriteKey call in this form. The constructor sets
        /// CheckOperatorCodeDisabled on it.
        /// </summary>
        private WriteParameter writePar;
        /// <summary>
        /// Path of the last file passed to OpenFile.
        /// </summary>
        private string currentFileName;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and wires both btnStartWrite and tsmWriteKey to StartWrite.
        /// InitializeLanguage overwrites the texts set here during load. FillTreeView clears the
        /// tree nodes created here. dvwUser starts filtered on customer_code=-1, so the grid starts
        /// with no rows until a real filter is set.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BlackList));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("Node0");
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("Node1");
            System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("Node2");
            System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode("Node0", new System.Windows.Forms.TreeNode[] {
            treeNode1,
            treeNode2,
            treeNode3});
            System.Windows.Forms.TreeNode treeNode5 = new System.Windows.Forms.TreeNode("Node1");
            System.Windows.Forms.TreeNode treeNode6 = new System.Windows.Forms.TreeNode("Node2");
            System.Windows.Forms.TreeNode treeNode7 = new System.Windows.Forms.TreeNode("Node3");
            this.gbxKeyData = new System.Windows.Forms.GroupBox();
            this.txtKeyCounter = new System.Windows.Forms.Label();
            this.lblKeyInBL = new System.Windows.Forms.Label();
            this.txtID2 = new System.Windows.Forms.Label();
            this.txtID1 = new System.Windows.Forms.Label();
            this.lblID2 = new System.Windows.Forms.Label();
            this.lblID1 = new System.Windows.Forms.Label();
            this.txtOperatorCode = new System.Windows.Forms.Label();
            this.lblOperatorCode = new System.Windows.Forms.Label();
            this.txtFunctionCode = new System.Windows.Forms.Label();
            this.lblFunctionCode = new System.Windows.Forms.Label();
            this.lvwCurrentMedia = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.btnStartWrite = new System.Windows.Forms.Button();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.tslStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.tslInfo = new System.Windows.Forms.ToolStripStatusLabel();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.tsmFile = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmOpen = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmLoadDB = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.tsmExport = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmExit = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmAction = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmSaveKey = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmWriteKey = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmResetKey = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmDataKey = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmSetupKey = new System.Windows.Forms.ToolStripMenuItem();
            this.dlgSaveFile = new System.Windows.Forms.SaveFileDialog();
            this.dlgOpenFile = new System.Windows.Forms.OpenFileDialog();
            this.MyPcInterface = new PCom.PCInterface(this.components);
            this.errBL = new System.Windows.Forms.ErrorProvider(this.components);
            this.gbDatabase = new System.Windows.Forms.GroupBox();
            this.txtBLSource = new System.Windows.Forms.TextBox();
            this.lblOrigineBL = new System.Windows.Forms.Label();
            this.dgwUser = new System.Windows.Forms.DataGridView();
            this.colNumeroChiave = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCodiceReparto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCognome = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNome = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dvwUser = new System.Data.DataView();
            this.tvwCustomer = new System.Windows.Forms.TreeView();
            this.imlUserDatabse = new System.Windows.Forms.ImageList(this.components);
            this.mzsDB = new JalveLin.MBData(this.components);
            this.gbxKeyData.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errBL)).BeginInit();
            this.gbDatabase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgwUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dvwUser)).BeginInit();
            this.SuspendLayout();
            // 
            // gbxKeyData
            // 
            this.gbxKeyData.Controls.Add(this.txtKeyCounter);
            this.gbxKeyData.Controls.Add(this.lblKeyInBL);
            this.gbxKeyData.Controls.Add(this.txtID2);
            this.gbxKeyData.Controls.Add(this.txtID1);
            this.gbxKeyData.Controls.Add(this.lblID2);
            this.gbxKeyData.Controls.Add(this.lblID1);
            this.gbxKeyData.Controls.Add(this.txtOperatorCode);
            this.gbxKeyData.Controls.Add(this.lblOperatorCode);
            this.gbxKeyData.Controls.Add(this.txtFunctionCode);
            this.gbxKeyData.Controls.Add(this.lblFunctionCode);
            this.gbxKeyData.Controls.Add(this.lvwCurrentMedia);
            this.gbxKeyData.Location = new System.Drawing.Point(5, 27);
            this.gbxKeyData.Name = "gbxKeyData";
            this.gbxKeyData.Size = new System.Drawing.Size(602, 257);
            this.gbxKeyData.TabIndex = 0;
            this.gbxKeyData.TabStop = false;
            this.gbxKeyData.Text = "Dati presenti nella chiave";
            // 
            // txtKeyCounter
            // 
            this.txtKeyCounter.AutoSize = true;
            this.txtKeyCounter.Location = new System.Drawing.Point(8, 216);
            this.txtKeyCounter.Name = "txtKeyCounter";
            this.txtKeyCounter.Size = new System.Drawing.Size(25, 13);
            this.txtKeyCounter.TabIndex = 36;
            this.txtKeyCounter.Text = "000";
            // 
            // lblKeyInBL
            // 
            this.lblKeyInBL.AutoSize = true;
            this.lblKeyInBL.Location = new System.Drawing.Point(39, 216);
            this.lblKeyInBL.Name = "lblKeyInBL";
            this.lblKeyInBL.Size = new System.Drawing.Size(33, 13);
            this.lblKeyInBL.TabIndex = 35;
            this.lblKeyInBL.Text = "/ 500";
            // 
            // txtID2
            // 
            this.txtID2.BackColor = System.Drawing.SystemColors.Control;
            this.txtID2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtID2.CausesValidation = false;
            this.txtID2.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.txtID2.Location = new System.Drawing.Point(6, 183);
            this.txtID2.Name = "txtID2";
            this.txtID2.Size = new System.Drawing.Size(196, 21);
            this.txtID2.TabIndex = 34;
            this.txtID2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtID1
            // 
            this.txtID1.BackColor = System.Drawing.SystemColors.Control;
            this.txtID1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtID1.CausesValidation = false;
            this.txtID1.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.txtID1.Location = new System.Drawing.Point(6, 139);
            this.txtID1.Name = "txtID1";
            this.txtID1.Size = new System.Drawing.Size(196, 21);
            this.txtID1.TabIndex = 33;
            this.txtID1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblID2
            // 
            this.lblID2.AutoSize = true;
            this.lblID2.Location = new System.Drawing.Point(6, 165);
            this.lblID2.Name = "lblID2";
            this.lblID2.Size = new System.Drawing.Size(43, 13);
            this.lblID2.TabIndex = 32;
            this.lblID2.Text = "ID BL 2";
            // 
            // lblID1
            // 
            this.lblID1.AutoSize = true;
            this.lblID1.Location = new System.Drawing.Point(6, 121);
            this.lblID1.Name = "lblID1";
            this.lblID1.Size = new System.Drawing.Size(43, 13);
            this.lblID1.TabIndex = 31;
            this.lblID1.Text = "ID BL 1";
            // 
            // txtOperatorCode
            // 
            this.txtOperatorCode.BackColor = System.Drawing.SystemColors.Control;
            this.txtOperatorCode.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtOperatorCode.CausesValidation = false;
            this.txtOperatorCode.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.txtOperatorCode.Location = new System.Drawing.Point(6, 95);
            this.txtOperatorCode.Name = "txtOperatorCode";
            this.txtOperatorCode.Size = new System.Drawing.Size(196, 21);
            this.txtOperatorCode.TabIndex = 30;
            this.txtOperatorCode.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblOperatorCode
            // 
            this.lblOperatorCode.Location = new System.Drawing.Point(3, 70);
            this.lblOperatorCode.Name = "lblOperatorCode";
            this.lblOperatorCode.Size = new System.Drawing.Size(122, 20);
            this.lblOperatorCode.TabIndex = 29;
            this.lblOperatorCode.Text = "Codice Gestore";
            // 
            // txtFunctionCode
            // 
            this.txtFunctionCode.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtFunctionCode.CausesValidation = false;
            this.txtFunctionCode.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.txtFunctionCode.Location = new System.Drawing.Point(6, 44);
            this.txtFunctionCode.Name = "txtFunctionCode";
            this.txtFunctionCode.Size = new System.Drawing.Size(196, 21);
            this.txtFunctionCode.TabIndex = 28;
            this.txtFunctionCode.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblFunctionCode
            // 
            this.lblFunctionCode.Location = new System.Drawing.Point(6, 19);
            this.lblFunctionCode.Name = "lblFunctionCode";
            this.lblFunctionCode.Size = new System.Drawing.Size(122, 20);
            this.lblFunctionCode.TabIndex = 27;
            this.lblFunctionCode.Text = "Codice Funzione";
            // 
            // lvwCurrentMedia
            // 
            this.lvwCurrentMedia.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1});
            this.lvwCurrentMedia.Location = new System.Drawing.Point(360, 16);
            this.lvwCurrentMedia.MultiSelect = false;
            this.lvwCurrentMedia.Name = "lvwCurrentMedia";
            this.lvwCurrentMedia.Size = new System.Drawing.Size(227, 235);
            this.lvwCurrentMedia.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.lvwCurrentMedia.TabIndex = 0;
            this.lvwCurrentMedia.UseCompatibleStateImageBehavior = false;
            this.lvwCurrentMedia.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Numero Chiave";
            this.columnHeader1.Width = 138;
            // 
            // btnStartWrite
            // 
            this.btnStartWrite.Location = new System.Drawing.Point(418, 560);
            this.btnStartWrite.Name = "btnStartWrite";
            this.btnStartWrite.Size = new System.Drawing.Size(189, 23);
            this.btnStartWrite.TabIndex = 10;
            this.btnStartWrite.Text = "Scrivi";
            this.btnStartWrite.UseVisualStyleBackColor = true;
            this.btnStartWrite.Click += new System.EventHandler(this.StartWrite);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tslStatus,
            this.tslInfo});
            this.statusStrip1.Location = new System.Drawing.Point(0, 588);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(612, 26);
            this.statusStrip1.TabIndex = 2;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // tslStatus
            // 
            this.tslStatus.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.tslStatus.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.tslStatus.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tslStatus.Name = "tslStatus";
            this.tslStatus.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.tslStatus.Size = new System.Drawing.Size(133, 21);
            this.tslStatus.Text = "toolStripStatuel1";
            this.tslStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tslStatus.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            // 
            // tslInfo
            // 
            this.tslInfo.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.tslInfo.Image = global::KeyCard.Properties.Resources.status_anim;
            this.tslInfo.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tslInfo.Name = "tslInfo";
            this.tslInfo.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.tslInfo.Size = new System.Drawing.Size(100, 21);
            this.tslInfo.Text = " Prova";
            this.tslInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tslInfo.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmFile,
            this.tsmAction});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(612, 24);
            this.menuStrip1.TabIndex = 3;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // tsmFile
            // 
            this.tsmFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmOpen,
            this.tsmLoadDB,
            this.toolStripSeparator,
            this.tsmExport,
            this.toolStripSeparator2,
            this.tsmExit});
            this.tsmFile.Name = "tsmFile";
            this.tsmFile.Size = new System.Drawing.Size(35, 20);
            this.tsmFile.Text = "&File";
            // 
            // tsmOpen
            // 
            this.tsmOpen.Image = ((System.Drawing.Image)(resources.GetObject("tsmOpen.Image")));
            this.tsmOpen.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsmOpen.Name = "tsmOpen";
            this.tsmOpen.Size = new System.Drawing.Size(179, 22);
            this.tsmOpen.Text = "&Open";
            this.tsmOpen.Click += new System.EventHandler(this.openToolStripMenuItem_Click);
            // 
            // tsmLoadDB
            // 
            this.tsmLoadDB.Image = global::KeyCard.Properties.Resources.db;
            this.tsmLoadDB.Name = "tsmLoadDB";
            this.tsmLoadDB.Size = new System.Drawing.Size(179, 22);
            this.tsmLoadDB.Text = "Carica da Database";
            this.tsmLoadDB.Click += new System.EventHandler(this.OpenFromDB_click);
            // 
            // toolStripSeparator
            // 
            this.toolStripSeparator.Name = "toolStripSeparator";
            this.toolStripSeparator.Size = new System.Drawing.Size(176, 6);
            // 
            // tsmExport
            // 
            this.tsmExport.Image = ((System.Drawing.Image)(resources.GetObject("tsmExport.Image")));
            this.tsmExport.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsmExport.Name = "tsmExport";
            this.tsmExport.Size = new System.Drawing.Size(179, 22);
            this.tsmExport.Text = "Export";
            this.tsmExport.Click += new System.EventHandler(this.tstExport_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(176, 6);
            // 
            // tsmExit
            // 
            this.tsmExit.Name = "tsmExit";
            this.tsmExit.Size = new System.Drawing.Size(179, 22);
            this.tsmExit.Text = "E&xit";
            this.tsmExit.Click += new System.EventHandler(this.tsmExit_Click);
            // 
            // tsmAction
            // 
            this.tsmAction.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmSaveKey,
            this.tsmWriteKey,
            this.tsmResetKey,
            this.toolStripMenuItem1,
            this.tsmDataKey,
            this.tsmSetupKey});
            this.tsmAction.Name = "tsmAction";
            this.tsmAction.Size = new System.Drawing.Size(47, 20);
            this.tsmAction.Text = "Azioni";
            // 
            // tsmSaveKey
            // 
            this.tsmSaveKey.Name = "tsmSaveKey";
            this.tsmSaveKey.Size = new System.Drawing.Size(201, 22);
            this.tsmSaveKey.Text = "Salva contentuto chiave";
            this.tsmSaveKey.Click += new System.EventHandler(this.tstSaveKey_Click);
            // 
            // tsmWriteKey
            // 
            this.tsmWriteKey.Name = "tsmWriteKey";
            this.tsmWriteKey.Size = new System.Drawing.Size(201, 22);
            this.tsmWriteKey.Text = "Scrivi Chiave";
            this.tsmWriteKey.Click += new System.EventHandler(this.StartWrite);
            // 
            // tsmResetKey
            // 
            this.tsmResetKey.Name = "tsmResetKey";
            this.tsmResetKey.Size = new System.Drawing.Size(201, 22);
            this.tsmResetKey.Text = "Reset Black List Key";
            this.tsmResetKey.Click += new System.EventHandler(this.tsmResetKey_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(198, 6);
            // 
            // tsmDataKey
            // 
            this.tsmDataKey.Name = "tsmDataKey";
            this.tsmDataKey.Size = new System.Drawing.Size(201, 22);
            this.tsmDataKey.Text = "Converti in Data Key";
            this.tsmDataKey.Click += new System.EventHandler(this.tsmDataKey_Click);
            // 
            // tsmSetupKey
            // 
            this.tsmSetupKey.Name = "tsmSetupKey";
            this.tsmSetupKey.Size = new System.Drawing.Size(201, 22);
            this.tsmSetupKey.Text = "Converti in Setup Key";
            this.tsmSetupKey.Click += new System.EventHandler(this.tsmSetupKey_Click);
            // 
            // dlgSaveFile
            // 
            this.dlgSaveFile.DefaultExt = "bl";
            this.dlgSaveFile.Filter = "BlackList Files (*.bl)|*.bl|All files (*.*)|*.*";
            // 
            // dlgOpenFile
            // 
            this.dlgOpenFile.Filter = "BlackList Files (*.bl)|*.bl|All files (*.*)|*.*";
            // 
            // MyPcInterface
            // 
            this.MyPcInterface.Connected = false;
            // 
            // errBL
            // 
            this.errBL.ContainerControl = this;
            // 
            // gbDatabase
            // 
            this.gbDatabase.Controls.Add(this.txtBLSource);
            this.gbDatabase.Controls.Add(this.lblOrigineBL);
            this.gbDatabase.Controls.Add(this.dgwUser);
            this.gbDatabase.Controls.Add(this.tvwCustomer);
            this.gbDatabase.Location = new System.Drawing.Point(5, 290);
            this.gbDatabase.Name = "gbDatabase";
            this.gbDatabase.Size = new System.Drawing.Size(602, 267);
            this.gbDatabase.TabIndex = 11;
            this.gbDatabase.TabStop = false;
            this.gbDatabase.Text = "Black List";
            // 
            // txtBLSource
            // 
            this.txtBLSource.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.txtBLSource.Location = new System.Drawing.Point(182, 233);
            this.txtBLSource.Name = "txtBLSource";
            this.txtBLSource.ReadOnly = true;
            this.txtBLSource.Size = new System.Drawing.Size(414, 20);
            this.txtBLSource.TabIndex = 16;
            // 
            // lblOrigineBL
            // 
            this.lblOrigineBL.AutoSize = true;
            this.lblOrigineBL.Location = new System.Drawing.Point(6, 236);
            this.lblOrigineBL.Name = "lblOrigineBL";
            this.lblOrigineBL.Size = new System.Drawing.Size(99, 13);
            this.lblOrigineBL.TabIndex = 15;
            this.lblOrigineBL.Text = "Sorgente Black List";
            // 
            // dgwUser
            // 
            this.dgwUser.AllowUserToAddRows = false;
            this.dgwUser.AllowUserToDeleteRows = false;
            this.dgwUser.AllowUserToResizeRows = false;
            this.dgwUser.AutoGenerateColumns = false;
            this.dgwUser.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgwUser.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgwUser.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colNumeroChiave,
            this.colCodiceReparto,
            this.colCognome,
            this.colNome});
            this.dgwUser.DataSource = this.dvwUser;
            this.dgwUser.Location = new System.Drawing.Point(182, 17);
            this.dgwUser.MultiSelect = false;
            this.dgwUser.Name = "dgwUser";
            this.dgwUser.ReadOnly = true;
            this.dgwUser.RowHeadersVisible = false;
            this.dgwUser.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgwUser.Size = new System.Drawing.Size(414, 203);
            this.dgwUser.TabIndex = 14;
            // 
            // colNumeroChiave
            // 
            this.colNumeroChiave.DataPropertyName = "key_number";
            this.colNumeroChiave.HeaderText = "Numero Chiave";
            this.colNumeroChiave.Name = "colNumeroChiave";
            this.colNumeroChiave.ReadOnly = true;
            // 
            // colCodiceReparto
            // 
            this.colCodiceReparto.DataPropertyName = "department_code";
            dataGridViewCellStyle1.Format = "000";
            dataGridViewCellStyle1.NullValue = null;
            this.colCodiceReparto.DefaultCellStyle = dataGridViewCellStyle1;
            this.colCodiceReparto.HeaderText = "Codice reparto";
            this.colCodiceReparto.Name = "colCodiceReparto";
            this.colCodiceReparto.ReadOnly = true;
            // 
            // colCognome
            // 
            this.colCognome.DataPropertyName = "lastname";
            this.colCognome.HeaderText = "Cognome";
            this.colCognome.Name = "colCognome";
            this.colCognome.ReadOnly = true;
            // 
            // colNome
            // 
            this.colNome.DataPropertyName = "firstname";
            this.colNome.HeaderText = "Nome";
            this.colNome.Name = "colNome";
            this.colNome.ReadOnly = true;
            // 
            // dvwUser
            // 
            this.dvwUser.RowFilter = "customer_code=-1";
            // 
            // tvwCustomer
            // 
            this.tvwCustomer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tvwCustomer.ImageIndex = 2;
            this.tvwCustomer.ImageList = this.imlUserDatabse;
            this.tvwCustomer.Indent = 19;
            this.tvwCustomer.ItemHeight = 18;
            this.tvwCustomer.Location = new System.Drawing.Point(6, 17);
            this.tvwCustomer.Margin = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.tvwCustomer.Name = "tvwCustomer";
            treeNode1.Name = "Node0";
            treeNode1.Text = "Node0";
            treeNode2.Name = "Node1";
            treeNode2.Text = "Node1";
            treeNode3.Name = "Node2";
            treeNode3.Text = "Node2";
            treeNode4.Name = "Node0";
            treeNode4.Text = "Node0";
            treeNode5.Name = "Node1";
            treeNode5.Text = "Node1";
            treeNode6.Name = "Node2";
            treeNode6.Text = "Node2";
            treeNode7.Name = "Node3";
            treeNode7.Text = "Node3";
            this.tvwCustomer.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode4,
            treeNode5,
            treeNode6,
            treeNode7});
            this.tvwCustomer.SelectedImageIndex = 2;
            this.tvwCustomer.ShowLines = false;
            this.tvwCustomer.ShowNodeToolTips = true;
            this.tvwCustomer.Size = new System.Drawing.Size(173, 203);
            this.tvwCustomer.TabIndex = 13;
            this.tvwCustomer.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvwCustomer_AfterSelect);
            // 
            // imlUserDatabse
            // 
            this.imlUserDatabse.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlUserDatabse.ImageStream")));
            this.imlUserDatabse.TransparentColor = System.Drawing.Color.Transparent;
            this.imlUserDatabse.Images.SetKeyName(0, "iconaTest.ico");
            this.imlUserDatabse.Images.SetKeyName(1, "");
            this.imlUserDatabse.Images.SetKeyName(2, "");
            this.imlUserDatabse.Images.SetKeyName(3, "");
            this.imlUserDatabse.Images.SetKeyName(4, "");
            this.imlUserDatabse.Images.SetKeyName(5, "");
            this.imlUserDatabse.Images.SetKeyName(6, "");
            this.imlUserDatabse.Images.SetKeyName(7, "");
            // 
            // mzsDB
            // 
            this.mzsDB.CustomConnection = false;
            this.mzsDB.CustomDatabase = "C:\\Documents and Settings\\devuser\\Local Settings\\Application Data\\Microsoft\\VisualStudio\\8.0\\ProjectAssemblies\\ugtyi-t301\\maxibox.fdb";
            this.mzsDB.CustomDataSource = "localhost";
            this.mzsDB.CustomServerType = FirebirdSql.Data.FirebirdClient.FbServerType.Embedded;
            this.mzsDB.QueryMaxiboxString = null;
            // 
            // BlackList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(612, 614);
            this.Controls.Add(this.gbDatabase);
            this.Controls.Add(this.btnStartWrite);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.gbxKeyData);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.Name = "BlackList";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "BlackList";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.BlackList_FormClosing);
            this.gbxKeyData.ResumeLayout(false);
            this.gbxKeyData.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errBL)).EndInit();
            this.gbDatabase.ResumeLayout(false);
            this.gbDatabase.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgwUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dvwUser)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Reader events are attached in BlackList_Load rather than here, so a form that is built
        /// but never loaded receives none of them.
        /// </summary>
        private BlackList()
        {
            InitializeComponent();
            // Removes the animation image and the text the designer put on the info label, so the
            // label starts blank.
            tslInfo.Image = null;
            tslInfo.Text = "";
            // Write actions stay disabled until a status response reports a writable key.
            tsmWriteKey.Enabled = tsmSetupKey.Enabled = tsmDataKey.Enabled = tsmResetKey.Enabled = false;
            this.Load += new System.EventHandler(this.BlackList_Load);
            writePar = new WriteParameter();
            writePar.CheckOperatorCodeDisabled = true;
            currentFileName = string.Empty;
            mysettings.PropertyChanged += new PropertyChangedEventHandler(mysettings_PropertyChanged);
        }

        /// <summary>
        /// Reacts to any property name. InitializeLanguage also resets tslStatus to the
        /// no-communication text and txtBLSource to the database text. Both stay that way until the
        /// next status response or file open overwrites them.
        /// </summary>
        void mysettings_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            this.InitializeLanguage();
        }

        private static BlackList _Instance = null;

        /// <summary>
        /// One form per application. FormClosing clears _Instance, so the next call builds a new
        /// form.
        /// </summary>
        public static BlackList GetInstance()
        {
            if (_Instance == null)
                _Instance = new BlackList();
            return _Instance;
        }

        /// <summary>
        /// Advances a two-key write and clears m_startSingleWrite, so the next media event displays
        /// the key just written.
        /// </summary>
        private void EventSource_WritePerformed(object sender, EventArgs e)
        {
            // Control.Invoke calls an EventHandler given without arguments with the form as sender
            // and EventArgs.Empty, so the marshalled call re-enters here on the UI thread. Reset
            // uses the same pattern.
            if (this.InvokeRequired)
            {
                this.Invoke(new EventHandler(EventSource_WritePerformed));
                return;
            }
            tslInfo.Text = Language.Stringhe.ScritturaEseguita; ;
            tslInfo.Image = null;
            // Write confirmations advance the two-key machine. After WritingBL2 has moved it to
            // BL2OK, this call shows the merged list. After the first write, it finds BL1OK and
            // moves on only if the key is already reported absent.
            if (m_multiWrite)
                MultiWriteManager();
            m_startSingleWrite = false;
        }

        private void InitializeLanguage()
        {
            this.Text = Language.Stringhe.BlackList;
            tsmFile.Text = Language.Stringhe.File;
            tsmOpen.Text = Language.Stringhe.Apri;
            tsmLoadDB.Text = Language.Stringhe.CaricaDaDB;
            tsmExport.Text = Language.Stringhe.EsportaDati;
            tsmExit.Text = Language.Stringhe.Esci;
            tsmAction.Text = Language.Stringhe.Azioni;
            tsmSaveKey.Text = Language.Stringhe.SalvaContenutoChiave;
            tsmWriteKey.Text = Language.Stringhe.ScriviBL;
            tsmResetKey.Text = Language.Stringhe.ResetBL;
            tsmDataKey.Text = Language.Stringhe.ScriviDataKey;
            tsmSetupKey.Text = Language.Stringhe.ScriviSetupKey;
            tslStatus.Text = Language.Stringhe.ComunicazioneAssente;
            gbxKeyData.Text = Language.Stringhe.DatiChiave;
            lblFunctionCode.Text = Language.Stringhe.CodiceFunzione;
            lblOperatorCode.Text = Language.Stringhe.CodiceGestore;
            lvwCurrentMedia.Columns[0].Text = Language.Stringhe.NumeroChiave;
            btnStartWrite.Text = Language.Stringhe.ScriviBL;
            txtBLSource.Text = Language.Stringhe.Database;
            lblID1.Text = Language.Stringhe.IDBL + " 1";
            lblID2.Text = Language.Stringhe.IDBL + " 2";
            colCognome.HeaderText = Language.Stringhe.Cognome;
            colNome.HeaderText = Language.Stringhe.Nome;
            colNumeroChiave.HeaderText = Language.Stringhe.NumeroChiave;
            colCodiceReparto.HeaderText = Language.Stringhe.CodiceReparto;
            this.lblOrigineBL.Text = Language.Stringhe.OrigineBL;
            this.gbDatabase.Text = Language.Stringhe.BlackList;
        }

        /// <summary>
        /// The finally block subscribes to the reader events and loads the database even when
        /// displaying the present key throws.
        /// </summary>
        private void BlackList_Load(object sender, EventArgs e)
        {
            // Shows the key already on the reader when the form opens, but only when it reports
            // fcBlackList and is a BlackListKey. Any other key waits for the next media event.
            try
            {
                if (MyPcInterface.KeyPresent)
                    if (MyPcInterface.CurrentMedia.FunctionCode == FunctionCodeValue.fcBlackList)
                    {
                        BlackListKey bl = MyPcInterface.CurrentMedia as BlackListKey;
                        if (bl != null)
                            DisplayKey(bl);
                    };
            }
            finally
            {
                // Stays disabled until a status response enables it through CurrentKeyWritable.
                btnStartWrite.Enabled =  false;
                // BlackList_FormClosing removes these five subscriptions. Load runs once per form
                // instance, so each instance subscribes once.
                MyPcInterface.EventSource.MediaAvailable += new EventHandler<MediaEventArgs>(this.EventSource_MediaAvailable);
                MyPcInterface.EventSource.WritePerformed += new EventHandler(this.EventSource_WritePerformed);
                MyPcInterface.EventSource.StatusResponseAvailable += new EventHandler<PCom.ResponseEventArgs>(this.EventSource_StatusResponseAvailable);
                MyPcInterface.EventSource.ErrorReceived += new EventHandler<PCom.ErrorEventArgs>(this.EventSource_ErrorReceived);
                MyPcInterface.EventSource.TimeOut += new EventHandler(this.EventSource_TimeOut);
                btnStartWrite.Text = Language.Stringhe.ScriviChiave;
                InitializeLanguage();
                this.FillTreeView(this.tvwCustomer);
                // The tree is rebuilt after mzsDB.Fill, so it shows the customer and department
                // tables of DsMaxiBox as filled.
                this.mzsDB.Fill();
                FillTreeView(this.tvwCustomer);
                // This filter holds only until a tree node is selected. Selecting Nodes[0] raises
                // AfterSelect, which replaces it.
                dvwUser.Table = mzsDB.DsMaxiBox.key_user_view;
                // Bound again: Mono maps the grid's columns only when the view is bound with its table.
                dgwUser.DataSource = null;
                dgwUser.DataSource = dvwUser;
                dvwUser.RowFilter = "customer_code =1";
                if (tvwCustomer.Nodes.Count > 0)
                {
                    tvwCustomer.SelectedNode = tvwCustomer.Nodes[0];
                }
            }
        }

        //Mod 09-07-2008
        void myEvents_DataChanged(object sender, EventArgs e)
        {
            FillTreeView(this.tvwCustomer);
        }

        /// <summary>
        /// A reader timeout drops any write in progress through Reset. CurrentKeyWritable and the
        /// control states are left for the next status response to set.
        /// </summary>
        private void EventSource_TimeOut(object sender, EventArgs e)
        {
            this.Reset();
        }

        /// <summary>
        /// Lets the parameterless call reach the EventHandler overload, which does the marshalling.
        /// </summary>
        private void Reset()
        {
            Reset(this, EventArgs.Empty);
        }

        /// <summary>
        /// Clears all write state so the next status response re-enables the controls. It marshals
        /// to the UI thread because it is reached from reader events.
        /// </summary>
        private void Reset(object sender, EventArgs e)
        {
        
            if (this.InvokeRequired)
            {
                this.Invoke(new EventHandler(Reset));
                return;
            }
            m_multiWrite = false;
            m_keyPresent = false;
            m_writeStatus = BLWriteStatus.BLNone;
            m_startSingleWrite = false;
            m_multiWrite = false;
            tslInfo.Image = null;
        }

        /// <summary>
        /// Only errKeyNotPresent is handled. Any other error code leaves the form as it is.
        /// </summary>
        private void EventSource_ErrorReceived(object sender, PCom.ErrorEventArgs e)
        {
            // A key removed mid-write abandons the write, including a two-key write in progress.
            if (e.ErrorCode == ErrorByteValue.errKeyNotPresent)
            {
                tslInfo.Text = Language.Stringhe.ScritturaNonEseguita;
                m_writeStatus = BLWriteStatus.BLNone;
                Reset();
            }
        }

        private void StartWrite(object sender, EventArgs e)
        {
            try
            {
                // writeClick blocks re-entry. Application.DoEvents in the finally block can
                // dispatch a second click from the button or the menu before the flag is cleared.
                if (writeClick)
                    return;
                //Mod 09-07-2008
                uint[] keyList = ExtractBlackListFromDataset();
                // For a reset the list is empty, so nothing is checked. For example, 1200000
                // passes on a KtMifare key; on any other key it shows the warning and returns.
                foreach (uint k in keyList)
                {
                    // Numbers above six digits are accepted only on Mifare Ultralight keys. For
                    // any other key type the write is refused before any state changes.
                    if (k > 999999)
                    {
                        if (MyPcInterface.CurrentMedia.Tech != KeyTypeValue.KtMifare)
                        {
                            MessageBox.Show(Language.Stringhe.SoloMifare, Language.Stringhe.Attenzione, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                    }
                }
                // Set only after the number check has passed. An early return further down still
                // reaches the finally block, which clears it.
                writeClick = true;
                // The department check is skipped when the tree is disabled (list loaded from a
                // file) and when emptying a key, since no database selection is involved then.
                if (tvwCustomer.Enabled && !EmptyingBLKey)
                    if (!IsDepCodeSelected())
                        return;
                //Fine mod 09-07-2008
                m_multiWrite = false;
                // Each click starts from a clean state. Any two-key write still waiting and any
                // buffered halves are dropped.
                m_writeStatus = BLWriteStatus.BLNone;
                KeyQueue.Clear();
                KeyQueue1.Clear();
                KeyQueue2.Clear();
                // CurrentKeyWritable is set only by status responses reporting a key with an
                // accepted code status. Otherwise the click only resets state and disables the
                // controls.
                if (CurrentKeyWritable)
                {
                    // The list view and ID boxes are cleared before writing. After a single write,
                    // the next media event refills them.
                    lvwCurrentMedia.Items.Clear();
                    txtID1.Text = "";
                    txtID2.Text = "";
                    tslInfo.Text = Language.Stringhe.ScritturaInCorso;
                    tslInfo.Image = Resources.status_anim;
                    if (MyPcInterface.CurrentMedia.Tech == KeyTypeValue.KtMifare)
                    {
                        // A KtMifare key takes the whole list on one key, up to MAXBLLENGTH, so
                        // the 250 split below never applies to it.
                        MyPcInterface.WriteKey(GetBlackListKey(BlackListTypeValue.KeyMifare),writePar);
                    }
                    else
                        if (keyList.Length <= 250)
                        {
                            m_startSingleWrite = true;
                            // A reset on a non-KtMifare key also takes this path, since the empty
                            // list has length 0.
                            MyPcInterface.WriteKey(GetBlackListKey(BlackListTypeValue.Single),writePar);
                        }
                        else
                        {
                            // With more than 250 numbers, MultiWriteManager writes the first half
                            // at once and the rest on a second key.
                            m_multiWrite = true;
                            m_writeStatus = BLWriteStatus.WritingBL1;
                            // The WritingBL1 step runs synchronously here: it writes the first 250
                            // numbers and moves to BL1OK. The remaining steps happen in later
                            // events.
                            MultiWriteManager();
                        }
                }
            }
            finally
            {
                // Controls stay disabled after the click. The status-response handler re-enables
                // them only when no write is running.
                btnStartWrite.Enabled = false;
                tsmWriteKey.Enabled = false;
                tsmResetKey.Enabled = false;
                Application.DoEvents();
                writeClick = false;
            }
        }

        /// <summary>
        /// Status responses are the only place where CurrentKeyWritable becomes true and where the
        /// write controls are re-enabled.
        /// </summary>
        private void EventSource_StatusResponseAvailable
           (object sender, ResponseEventArgs e)
        {
            if (this == null)
                return;
            // Unlike the EventHandler cases, the sender and arguments are passed to Invoke, so the
            // marshalled call gets the same response.
            if (this.InvokeRequired)
            {
                this.Invoke(new EventHandler<ResponseEventArgs>(EventSource_StatusResponseAvailable),sender,e);
                return;
            }
            // m_keyPresent feeds the removal and insertion waits in MultiWriteManager.
            m_keyPresent = e.Result.KeyPresent;
            // While the reader is still reading, only the status bar changes. CurrentKeyWritable,
            // the two-key step and the control update below are all skipped.
            if (e.Result.KeyAction == StatusResponse.KeyActionStatus.KEY_READING)
            {
                tslStatus.Text = Language.Stringhe.LetturaInCorso;
                if (tslStatus.Image == null)
                    tslStatus.Image = Resources.status_anim;
                tslInfo.Text = string.Empty;
            }
            else
            {
                if (e.Result.KeyPresent)
                {
                    tslStatus.Image = null;
                    // Standard keys are accepted with any function code. Mifare Ultralight keys
                    // are accepted only with the codes listed.
                    if (e.Result.KeyType == KeyTypeValue.ktTitan ||
                       (e.Result.KeyType == KeyTypeValue.KtMifare &&
                        (e.Result.FunctionCode == FunctionCodeValue.fcBlackList
                        || e.Result.FunctionCode == FunctionCodeValue.fcDatakey
                        || e.Result.FunctionCode == FunctionCodeValue.fcEDDatakeyDet
                        || e.Result.FunctionCode == FunctionCodeValue.fcEDDatakeyRip
                        || e.Result.FunctionCode == FunctionCodeValue.fcSetupKey)))
                    {
                        // The operator-code box is coloured for every accepted key before the
                        // switch decides writability.
                        CheckOperatorCode(e.Result.CodesStatus);
                        // A CodesStatus value not listed here leaves CurrentKeyWritable at its
                        // previous value.
                        switch (e.Result.CodesStatus)
                        {
                            case CodesStatusValue.CodesOK:
                            case CodesStatusValue.PreviousCode:
                                tslStatus.Text = Language.Stringhe.ChiavePresente;
                                CurrentKeyWritable = true;
                                break;
                            case CodesStatusValue.DefaultCode:
                                tslStatus.Text = Language.Stringhe.ChiavePresente;
                                CurrentKeyWritable = true;
                                break;
                            // A wrong operator code makes the key unwritable. The write controls
                            // are disabled at once only for a black-list key; for other keys, the
                            // CurrentKeyWritable update at the end disables them when no write is
                            // running.
                            case CodesStatusValue.WrongCode:
                                tslStatus.Text = Language.Stringhe.CodiceGestoreErrato
                                                 + ". " + Language.Stringhe.RimuovereChiave;
                                CurrentKeyWritable = false;
                                if (
								   e.Result.FunctionCode == FunctionCodeValue.fcBlackList)
                                {
                                    tsmWriteKey.Enabled = false;
                                    btnStartWrite.Enabled = false;
                                    tsmResetKey.Enabled = false;
                                }
                                if (m_multiWrite)
                                {
                                    EventSource_MediaAvailable(this, new MediaEventArgs(new RevalueKey(), new KeyError(0x00)));
                                    tslStatus.Text = " ";
                                }
                                break;
                        }

                    }
                    else
                    {
                        // Keys that are neither ktTitan nor KtMifare with an accepted code return
                        // here, before the two-key step and the control update. CurrentKeyWritable
                        // and the enabled states therefore stay as they were.
                        tslStatus.Text = Language.Stringhe.ChiaveNonPerBlackList;
                        tslStatus.Image = null;
                        return;
                    }
                }
                else
                {
                    // No key present, so the operator-code box goes back to its default colour.
                    txtOperatorCode.BackColor = Color.FromKnownColor(KnownColor.Control);
                    if (tslStatus.Image != null)
                        tslStatus.Image = null;
                    // During a two-key write the display is kept while the operator swaps keys.
                    if (!m_multiWrite)
                    {
                        CurrentKeyWritable = false;
                        tslStatus.Text = Language.Stringhe.InserireChiave;
                        tslInfo.Text = "";
                        tslInfo.Image = null;
                        // The ID boxes are kept while one half of a two-key set has been read and
                        // the other is awaited.
                        if (!Key1 && !Key2)
                            txtID1.Text = txtID2.Text = string.Empty;
                        txtFunctionCode.Text = string.Empty;
                        txtKeyCounter.Text = "000";
                        if (lvwCurrentMedia.Items.Count > 0)
                            lvwCurrentMedia.Items.Clear();
                    }
                    // Removing the key after a two-key write ends the BL2READ suppression, so the
                    // next black-list key inserted is displayed again.
                    if (m_writeStatus == BLWriteStatus.BL2READ)
                        m_writeStatus = BLWriteStatus.BLNone;
                }
                // Status responses also drive the two-key state machine, because removal and
                // insertion are seen only here.
                if (m_multiWrite)
                    MultiWriteManager();
                // The menu items and the button follow CurrentKeyWritable only while no write is
                // running.
                if (!writeClick && !m_multiWrite)
                {
                    tsmWriteKey.Enabled = tsmSetupKey.Enabled = tsmDataKey.Enabled = tsmResetKey.Enabled = CurrentKeyWritable;
                    btnStartWrite.Enabled = CurrentKeyWritable;
                }
            }
        }

        private void EventSource_MediaAvailable(object sender, MediaEventArgs e)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new EventHandler<MediaEventArgs>(EventSource_MediaAvailable), sender, e);
                return;
            }
            // A read that arrives while the last status response marked the key unwritable is
            // dropped entirely, including any two-key step.
            if (!CurrentKeyWritable)
                return;
            if (CurrentKeyWritable)
            {
                // During a two-key write a read-back advances the state machine instead of being
                // displayed.
                if (m_multiWrite)
                {
                    MultiWriteManager();
                    return;
                }
                // Between the start of a single write and its WritePerformed, media events are not
                // displayed.
                if (m_startSingleWrite)
                    return;
                if (e.CurrentMedia.FunctionCode == FunctionCodeValue.fcBlackList)
                {
                    // After a two-key write the merged list is already shown, and a single half
                    // must not replace it.
                    if (m_writeStatus == BLWriteStatus.BL2READ)
                        return;
                    // For a Single or KeyMifare key, DisplayKey fills the list view at once. For a
                    // half, it fills it only when both halves are in.
                    DisplayKey(e.CurrentMedia as BlackListKey);
                }
                else
                {
                    // For any other function code, the black-list display and the IDs are cleared.
                    // fcFentaNexKey and fcUnknown leave the function-code box with its previous
                    // text.
                    lvwCurrentMedia.Items.Clear();
                    txtID1.Text = txtID2.Text = "";
                    switch (e.CurrentMedia.FunctionCode)
                    {
                        case FunctionCodeValue.fcFentaNexKey:
                            break;
                        case FunctionCodeValue.fcDatakey:
                            txtFunctionCode.Text = "Data Key";
                            break;
                        case FunctionCodeValue.fcSetupKey:
                            txtFunctionCode.Text = "Setup Key";
                            break;
                        case FunctionCodeValue.fcBlackList:
                            break;
                        case FunctionCodeValue.fcUnknown:
                            break;
                        case FunctionCodeValue.fcEDDatakeyDet:
                            txtFunctionCode.Text = "Print level 1 Data Key";
                            break;
                        case FunctionCodeValue.fcEDDatakeyRip:
                            txtFunctionCode.Text = "Print level 2 Data Key";
                            break;
                    }
                }
            }
        }
        private delegate void DisplayDelegate(BlackListKey bl);
        /// <summary>
        /// Shows a black-list key. The halves of a two-key set are buffered in KeyQueue1 and
        /// KeyQueue2 and flagged by Key1 and Key2; the list view is filled only once both are read.
        /// Numbers are shown with seven digits, so 42 becomes "0000042".
        /// </summary>
        private void DisplayKey(BlackListKey bl)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new DisplayDelegate(DisplayKey), bl);
                return;
            }
            // The list view is cleared for every key type, so reading one half empties it until
            // the pair is complete.
            lvwCurrentMedia.Items.Clear();
            lvwCurrentMedia.SuspendLayout();
            switch (bl.BlackListType)
            {
                // A whole-list key discards any half read earlier by clearing Key1 and Key2.
                case BlackListTypeValue.KeyMifare:
                    Key1 = false; Key2 = false;
                    KeyQueue.Clear();
                    foreach (uint l in bl.KeyList)
                        KeyQueue.Enqueue(new ListViewItem(l.ToString("0000000")));
                    lvwCurrentMedia.Items.AddRange(KeyQueue.ToArray());
                    txtFunctionCode.Text = "Black List Mifare";
                    txtID1.Text = "";
                    txtID2.Text = "";
                    // The counter is zero-padded to three digits, so 7 items show "007" next to "/
                    // 500".
                    txtKeyCounter.Text = lvwCurrentMedia.Items.Count.ToString("000");
                    break;
                case BlackListTypeValue.Single:
                    Key1 = false; Key2 = false;
                    KeyQueue.Clear();
                        foreach (uint l in bl.KeyList)
                            KeyQueue.Enqueue(new ListViewItem(l.ToString("0000000")));
                    lvwCurrentMedia.Items.AddRange(KeyQueue.ToArray());
                    txtFunctionCode.Text = "Black List";
                    txtID1.Text = "";
                    txtID2.Text = "";
                    txtKeyCounter.Text = lvwCurrentMedia.Items.Count.ToString("000");
                    break;
                // A half leaves the list view empty and only buffers its items. Its ID goes to the
                // matching ID box.
                case BlackListTypeValue.Key1:
                    txtFunctionCode.Text = "Black List 1";
                    id1 = bl.BlackListID;
                    KeyQueue1.Clear();
                    foreach (uint l in bl.KeyList)
                        KeyQueue1.Enqueue(new ListViewItem(l.ToString("0000000")));
                    Key1 = true;
                    txtID1.Text = id1.ToString();
                    break;
                case BlackListTypeValue.Key2:
                    txtFunctionCode.Text = "Black List 2";
                    id2 = bl.BlackListID;
                    KeyQueue2.Clear();
                    foreach (uint l in bl.KeyList)
                        KeyQueue2.Enqueue(new ListViewItem(l.ToString("0000000")));
                    Key2 = true;
                    txtID2.Text = id2.ToString();
                    break;
            }
            tslStatus.Text = Language.Stringhe.ChiavePresente;
            // When both halves have been read, they are merged only if their IDs match; otherwise
            // the counter shows 000. The flags reset in either case, so the next key starts a new
            // pair.
            if (Key1 && Key2)
            {
                if (id1 == id2)
                {
                    lvwCurrentMedia.Items.Clear();
                    lvwCurrentMedia.SuspendLayout();
                    // The first key's items always come first, whichever half was read last.
                    lvwCurrentMedia.Items.AddRange(KeyQueue1.ToArray());
                    lvwCurrentMedia.Items.AddRange(KeyQueue2.ToArray());
                    lvwCurrentMedia.ResumeLayout();
                    txtKeyCounter.Text = lvwCurrentMedia.Items.Count.ToString("000");
                    txtFunctionCode.Text = "Black List";
                }
                else
                {
                    txtKeyCounter.Text = "000";
                }
                tslInfo.Text = "";
                tslInfo.Image = null;
                // KeyQueue1 and KeyQueue2 keep their items. They are replaced the next time a half
                // of the same kind is read.
                KeyQueue.Clear();
                Key1 = false;
                Key2 = false;
            }
            // Only one half has been read so far, so the operator is prompted for the other.
            if (Key1)
            {
                tslStatus.Text = "";
                tslInfo.Text = Language.Stringhe.InserireChiave + " 2";
            }
            if (Key2)
            {
                tslStatus.Text = "";
                tslInfo.Text = Language.Stringhe.InserireChiave + " 1";
            }
        }

        /// <summary>
        /// KeyList is sorted in place, so the caller's array is reordered. Numbers are written
        /// without padding, one per line.
        /// </summary>
        internal void ExportFile(string filename, uint[] KeyList)
        {
            // FileMode.Create replaces an existing file of the same name. For example, [420, 7] is
            // written as "7" then "420".
            FileStream fs = new FileStream(filename, FileMode.Create);
            StreamWriter sr = new StreamWriter(fs);
            Array.Sort(KeyList);
            foreach (uint kn in KeyList)
                sr.WriteLine(kn.ToString());
            sr.Flush();
            sr.Close();
            fs.Close();
        }

        /// <summary>
        /// Writes the list view text as shown, which means seven-digit padded numbers.
        /// </summary>
        internal void SaveFile(string filename, ListView KeyList)
        {
            // Items are written in the list view's order. For lvwCurrentMedia, which sorts
            // ascending by text, numbers below 10000000 come out in numeric order because they all
            // have seven digits.
            FileStream fs = new FileStream(filename, FileMode.Create);
            StreamWriter sr = new StreamWriter(fs);
            foreach (ListViewItem kn in KeyList.Items)
            {//Mod 14/06/2007
                sr.WriteLine(kn.Text);
            }
            sr.Flush();
            sr.Close();
            fs.Close();
        }
        private delegate void FillDelegate(object fileName);
        /// <summary>
        /// Started on a worker thread but marshals straight back to the UI thread, since it fills
        /// dgwUser. Reads at most MAXBLLENGTH (500) lines, counting blank and rejected lines. Keeps
        /// only numbers from 1 to 999999 and drops duplicates.
        /// </summary>
        internal void OpenFile(object fileName)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new FillDelegate(OpenFile), fileName);
                return;
            }
            string f = (string)fileName;
            currentFileName = f;
            FileStream fs = new FileStream(f, FileMode.Open);
            StreamReader sr = new StreamReader(fs);
            int line = 0;
            // Detaches the grid from the database view so rows can be added to it directly.
            dgwUser.DataSource = null;
            // Rows from a database binding or an earlier file are removed first, so the grid holds
            // only this file's numbers.
            dgwUser.Rows.Clear();
            List<uint> keys = new List<uint>();
            while (!sr.EndOfStream & line < MAXBLLENGTH)
            {
                string temp = sr.ReadLine();
                if (string.IsNullOrEmpty(temp))
                {
                    line++;
                    continue;
                }
                uint i;
                // For example, the lines "42", "abc", "42", "", "1000000" add one row "0000042"
                // and use 5 of the 500 lines. Negative or non-numeric text fails TryParse.
                if (uint.TryParse(temp, out i))
                    if (i > 0 && i <= 999999)
                        if (keys.IndexOf(i) < 0)
                        {
                            keys.Add(i);
                            // The three values fill the first three columns: key number,
                            // department code and last name. The first-name cell stays empty.
                            // ExtractBlackListFromDataset parses "0000042" back to 42.
                            dgwUser.Rows.Add(new string[] { i.ToString("0000000"), string.Empty, string.Empty });
                        }
                line++;
            }
            sr.Close();
            fs.Close();
        }

        private void openToolStripMenuItem_Click(object sender, EventArgs e)
        {

            dlgOpenFile.ShowDialog();
            if (!string.IsNullOrEmpty(dlgOpenFile.FileName))
            {
                // The tree stays disabled while a file is the source. OpenFromDB_click enables it
                // again.
                this.tvwCustomer.Enabled = false;
                this.txtBLSource.Text = dlgOpenFile.FileName;
                // The worker only calls OpenFile, which marshals the whole read back to the UI
                // thread. The thread ends when that call returns.
                Thread t = new Thread(new ParameterizedThreadStart(OpenFile));
                t.Start(dlgOpenFile.FileName);
            }

        }

        private void button2_Click(object sender, EventArgs e)
        {
            MyPcInterface.WriteKey(GetBlackListKey(BlackListTypeValue.Single),writePar);
        }

        /// <summary>
        /// Unlike StartWrite, export checks the selected tree node even when the tree is disabled
        /// after a file was opened, so a department node must still be selected.
        /// </summary>
        private void tstExport_Click(object sender, EventArgs e)
        {
            //Mod 09-07-2008
            if (!IsDepCodeSelected())
                return;
            // ExtractBlackListFromDataset already returns the numbers sorted. ExportFile sorts the
            // array again before writing.
            if (dlgSaveFile.ShowDialog() == DialogResult.OK && !string.IsNullOrEmpty(dlgSaveFile.FileName))
                ExportFile(dlgSaveFile.FileName,
                    ExtractBlackListFromDataset());
        }
        /// <summary>
        /// Saves what the key display shows, not the grid. The seven-digit lines can be read back
        /// by OpenFile, since uint.TryParse accepts the leading zeros.
        /// </summary>
        private void tstSaveKey_Click(object sender, EventArgs e)
        {
            if (dlgSaveFile.ShowDialog() == DialogResult.OK && !string.IsNullOrEmpty(dlgSaveFile.FileName))
            {
                SaveFile(dlgSaveFile.FileName, lvwCurrentMedia);
            }
        }

        private delegate void CodeStatusFunc
            (CodesStatusValue CodeStatus);
        /// <summary>
        /// Status values other than the four listed leave the colour unchanged. The box and its
        /// label are enabled in every case.
        /// </summary>
        internal void CheckOperatorCode
            (CodesStatusValue CodeStatus)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new CodeStatusFunc(CheckOperatorCode), CodeStatus);
                return;
            }
            switch (CodeStatus)
            {
                case CodesStatusValue.CodesOK:
                    txtOperatorCode.BackColor = Color.Green;
                    txtOperatorCode.Text = "";
                    break;
                case CodesStatusValue.PreviousCode:
                    txtOperatorCode.BackColor = Color.Yellow;
                    break;
                case CodesStatusValue.DefaultCode:
                    txtOperatorCode.BackColor = Color.Blue;
                    break;
                case CodesStatusValue.WrongCode:
                    txtOperatorCode.BackColor = Color.Red;
                    break;
            }
            txtOperatorCode.Enabled = true;
            lblOperatorCode.Enabled = true;

        }

        /// <summary>
        /// Unsubscribes from the reader events so a closed form receives no further callbacks.
        /// </summary>
        private void BlackList_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Removing handlers with newly built delegates works because delegates compare equal
            // when their target and method match.
            _Instance = null;
            MyPcInterface.EventSource.MediaAvailable -= new EventHandler<MediaEventArgs>(this.EventSource_MediaAvailable);
            MyPcInterface.EventSource.WritePerformed -= new EventHandler(this.EventSource_WritePerformed);
            MyPcInterface.EventSource.StatusResponseAvailable -= new EventHandler<PCom.ResponseEventArgs>(this.EventSource_StatusResponseAvailable);
            MyPcInterface.EventSource.ErrorReceived -= new EventHandler<PCom.ErrorEventArgs>(this.EventSource_ErrorReceived);
            MyPcInterface.EventSource.TimeOut -= new EventHandler(this.EventSource_TimeOut);
            tvwCustomer.AfterSelect -= new TreeViewEventHandler(tvwCustomer_AfterSelect);
            mysettings.PropertyChanged -= new PropertyChangedEventHandler(mysettings_PropertyChanged);
            Application.DoEvents();
            e.Cancel = false;
        }

        private delegate BlackListKey BlackListFunction(BlackListTypeValue t);
        /// <summary>
        /// Invoke hands back the delegate's return value, so a call from another thread gets the
        /// key built on the UI thread.
        /// </summary>
        private BlackListKey GetBlackListKey(BlackListTypeValue t)
        {
            if (this.InvokeRequired)
            {
                return (BlackListKey)
                    this.Invoke(new BlackListFunction(this.GetBlackListKey), t);
            }
            BlackListKey bl = new BlackListKey();
            Random r = new Random();
            // Every call re-reads and sorts the grid. The Key1 and Key2 calls of one two-key write
            // see the same list only if the grid has not changed in between.
            uint[] keyNums = ExtractBlackListFromDataset();
            switch (t)
            {
                // A standard key holds at most 250 numbers. A longer list yields null here and has
                // to go through FirstBL and LastBL.
                case BlackListTypeValue.Single:
                    if (keyNums.Length > 250)
                        return null;
                    // Random.Next returns values from 0 to int.MaxValue, so the cast never
                    // produces a value above int.MaxValue.
                    bl.BlackListID = (uint)r.Next();
                    bl.BlackListType = BlackListTypeValue.Single;
                    bl.KeyList = keyNums;
                    break;
                // The two-key path starts only when the extracted list exceeds 250, so the source
                // holds the 250 numbers copied. Array.Copy needs bl.KeyList to already have room
                // for 250 entries. Because the list is sorted, the first key gets the 250 lowest
                // numbers.
                case BlackListTypeValue.Key1:
                    // A fresh ID is drawn per two-key set. DisplayKey treats two halves as one
                    // list only when their IDs are equal.
                    m_newID = (uint)r.Next();
                    bl.BlackListID = m_newID;
                    bl.BlackListType = BlackListTypeValue.Key1;
                    Array.Copy(keyNums, bl.KeyList, 250);
                    break;
                case BlackListTypeValue.Key2:
                    bl.BlackListID = m_newID;
                    bl.BlackListType = BlackListTypeValue.Key2;
                    // The second half is shifted to start at index 0. For example, 420 numbers put
                    // indices 0..249 on the first key and keyNums[250..419] on the second key at
                    // 0..169.
                    for (int i = 250; i < keyNums.Length; i++)
                        bl.KeyList[i-250] = keyNums[i];
                    break;
                // Mifare Ultralight takes the whole list on one key, up to MAXBLLENGTH (500)
                // numbers. A longer list yields null.
                case BlackListTypeValue.KeyMifare:
                    if (keyNums.Length > MAXBLLENGTH)
                        return null;
                    bl.BlackListID = (uint)r.Next();
                    bl.BlackListType = t;
                    bl.KeyList = keyNums;
                    break;
            }
            return bl;
        }

        /// <summary>
        /// Returns the grid's key numbers in ascending order. Sorting makes FirstBL and LastBL,
        /// which each extract the list again, split the same order. When EmptyingBLKey is set the
        /// result is empty, so a reset writes a black list with no numbers. Cells that do not parse
        /// as uint are skipped.
        /// </summary>
        private uint[] ExtractBlackListFromDataset()
        {
            // Works for grid rows from either source: database-bound rows carry key_number in that
            // column, and file rows carry the padded text.
            Queue<uint> temp = new Queue<uint>();
            uint line;
            if (!EmptyingBLKey)
                foreach (DataGridViewRow row in dgwUser.Rows)
                //Mod 09-07-2008
                if (uint.TryParse(row.Cells["colNumeroChiave"].Value.ToString(), out line))
                    temp.Enqueue(line);
            uint[] keyList = temp.ToArray();
            //Mod 09-07-2008
            Array.Sort<uint>(keyList);
            return keyList;
        }

        private delegate void tmp();
        /// <summary>
        /// Two-key write state machine, stepped on the UI thread by status responses, media events
        /// and write confirmations while m_multiWrite is set. The order is: write the first half,
        /// wait for the key to be removed, wait for a key to be inserted, write the second half,
        /// show the merged list, then two more steps before m_multiWrite clears. Each call moves at
        /// most one step, so a state is left only when the next event arrives.
        /// </summary>
        private void MultiWriteManager()
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new tmp(MultiWriteManager));
                return;
            }
            switch (m_writeStatus)
            {
                case BLWriteStatus.WritingBL1:
                    // Clearing the pair flags keeps halves read before the write from merging with
                    // what follows.
                    Key1 = Key2 = false;
                    // GetBlackListKey's Key1 case draws the m_newID that each later step of this
                    // write uses.
                    MyPcInterface.WriteKey(GetBlackListKey(BlackListTypeValue.Key1),writePar);
                    m_writeStatus = BLWriteStatus.BL1OK;
                    break;
                // Removal is required before the second half is written. Without this wait the
                // second half would go onto the key that just received the first.
                case BLWriteStatus.BL1OK:
                    // Stays in BL1OK while status responses still report the key. Write
                    // confirmations and media events that arrive meanwhile re-check the same
                    // condition.
                    if (!m_keyPresent)
                        m_writeStatus = BLWriteStatus.waitForBL2;
                    break;
                case BLWriteStatus.waitForBL2:
                    // m_keyPresent is refreshed by every status response, so this waits for a
                    // fresh insertion after the removal seen in BL1OK.
                    if (m_keyPresent)
                        m_writeStatus = BLWriteStatus.WritingBL2;
                    else
                    {
                        tslInfo.Text = "";
                        tslStatus.Text = Language.Stringhe.InserireChiave + " 2";
                    }
                    break;
                case BLWriteStatus.WritingBL2:
                    tslInfo.Text = Language.Stringhe.ScritturaInCorso;
                    tslInfo.Image = Resources.status_anim;
                    // LastBL reuses the m_newID set by the FirstBL call, so both keys carry the
                    // same ID. DisplayKey merges the two halves only when their IDs match.
                    MyPcInterface.WriteKey(GetBlackListKey(BlackListTypeValue.Key2),writePar);
                    m_writeStatus = BLWriteStatus.BL2OK;
                    break;
                case BLWriteStatus.BL2OK:
                    tslInfo.Image = null;
                    tslInfo.Text = Language.Stringhe.ScritturaEseguita;
                    lvwCurrentMedia.Items.Clear();
                    uint line;
                    // The list shown is taken again from the grid rather than read back from the
                    // keys.
                    uint[] t = ExtractBlackListFromDataset();
                    // Builds the display from the sorted grid. For example, 420 numbers split over
                    // the two keys show as 420 items and the counter shows "420".
                    for (int i = 0; i < t.Length;i++)
                    {
                        line = t[i];
                        lvwCurrentMedia.Items.Add(
                            new ListViewItem(line.ToString("0000000")));
                    }
                    txtID1.Text = txtID2.Text = m_newID.ToString();
                    txtFunctionCode.Text = "BlackList";
                    txtKeyCounter.Text = lvwCurrentMedia.Items.Count.ToString("000");
                    m_writeStatus = BLWriteStatus.WaitForBL2Read;
                    break;
                // Two further events are consumed before the machine finishes. While in BL2READ,
                // media events for a black-list key are ignored, so the merged list shown in BL2OK
                // is not replaced by one half.
                case BLWriteStatus.WaitForBL2Read:
                    
                    m_writeStatus = BLWriteStatus.BL2READ;
                    break;
                // Only m_multiWrite is cleared here. m_writeStatus stays BL2READ until a status
                // response reports the key removed.
                case BLWriteStatus.BL2READ:
                    Key1 = Key2 = false;
                    m_multiWrite = false;
                    break;
                // A call with no write in progress only ends multi-write mode.
                case BLWriteStatus.BLNone:
                    m_multiWrite = false;
                    break;
            }
        }

        /// <summary>
        /// Builds a data key stamped with the current local time and writes it to the key present.
        /// The menu item is enabled only while CurrentKeyWritable is true and no write is running.
        /// </summary>
        private void tsmDataKey_Click(object sender, EventArgs e)
        {
                DataKey dk = new DataKey();
                DateTime now = DateTime.Now;
                dk.Day = (byte)now.Day;
                dk.Month = (byte)now.Month;
                // Only the last two digits of the year fit the byte field, so a year ending in 07
                // stores 7.
                dk.Year = (byte)(now.Year % 100);
                dk.Hour = (byte)now.Hour;
                dk.Minutes = (byte)now.Minute;
                dk.OperatorName = "DATAKEY";
                dk.OperatorNumber = 1;
                MyPcInterface.WriteKey(dk,writePar);
                // The display is cleared at once. A later media event for a fcDatakey key sets the
                // function-code box.
                lvwCurrentMedia.Items.Clear();
                txtID1.Text = txtID2.Text = "";
        }

        /// <summary>
        /// Writes a StandardMedia with fcSetupKey and key number 1 through the same writePar, and
        /// clears the display as the data-key write does.
        /// </summary>
        private void tsmSetupKey_Click(object sender, EventArgs e)
        {
                StandardMedia sm = new StandardMedia();
                sm.FunctionCode = FunctionCodeValue.fcSetupKey;
                sm.KeyNumber = 1;
                MyPcInterface.WriteKey(sm,writePar);
                lvwCurrentMedia.Items.Clear();
                txtID1.Text = txtID2.Text = "";
        }

        /// <summary>
        /// Switches the source back to the database. The tree is enabled again, and rebinding the
        /// grid to dvwUser discards the rows loaded from a file. The view keeps the filter of the
        /// last selected node.
        /// </summary>
        private void OpenFromDB_click(object sender, EventArgs e)
        {
            this.tvwCustomer.Enabled = true;
            this.dgwUser.DataSource = dvwUser;
            this.txtBLSource.Text = Language.Stringhe.Database;
        }

        private void tsmExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void txtKeyNumber_Validating(object sender, CancelEventArgs e)
        {
            bool result = false;
            int TempValue = 5;
            result = true;
            if (result)
                result = TempValue > 0;
            if (!result)
            {
                e.Cancel = true;
                errBL.SetError((Control)sender, Language.Stringhe.Errore999999);
            }
            else
            {
                e.Cancel = false;
                errBL.SetError((Control)sender, string.Empty);
            }
        }

        /// <summary>
        /// Customers become root nodes (image 2) with their departments as children (image 0).
        /// MyNode keeps the code that tvwCustomer_AfterSelect reads back.
        /// </summary>
        void FillTreeView(TreeView tv)
        {
            // Customers come from DsMaxiBox.customer. The department view is re-filtered for each
            // customer rather than rebuilt.
            int i = 0;
            DataView subView = new DataView();
            subView.Table = mzsDB.DsMaxiBox.department;
            tv.BeginUpdate();
            tv.Nodes.Clear();
            foreach (DataRow row in mzsDB.DsMaxiBox.customer)
            {
                // The cast requires customer_code to be stored as an int in the table;
                // department_code below has the same requirement.
                MyNode current = new MyNode(row["name"].ToString(),(int)row["customer_code"]);
                current.ToolTipText = row["address"].ToString();
                current.ImageIndex = 2;
                current.SelectedImageIndex = 2;
                // Nodes.Add returns the index of the new root, which is used just below to attach
                // its departments.
                i = tv.Nodes.Add(current);
                // For example, customer 3 gives the filter "customer_code='3'".
                subView.RowFilter = "customer_code='" + row["customer_code"] + "'";
                foreach(System.Data.DataRowView depRow in subView)
                {
                    MyNode depNode = new MyNode(depRow["description"].ToString(),(int)depRow["department_code"]);
                    depNode.ImageIndex = 0;
                    depNode.SelectedImageIndex = 0;
                    tv.Nodes[i].Nodes.Add(depNode);
                }
            }
            tv.EndUpdate();
        }

        /// <summary>
        /// Builds the user row filter from the selected node. Department 12 under customer 3 gives
        /// "(department_code = 12) AND (customer_code = 3) AND (black_list = 1) ". A customer node
        /// filters on the customer only, covering all its departments.
        /// </summary>
        private void tvwCustomer_AfterSelect(object sender, TreeViewEventArgs e)
        {
            StringBuilder sb = new StringBuilder();
            // FillTreeView creates every node as a MyNode, so the cast holds once the tree has
            // been filled.
            MyNode mn = (MyNode)e.Node;
            int customer_code = 1;
            int department_code = 1;
            if (mn.Parent == null)
            {//è cliente
                customer_code = mn.myCode;
                // The -1 never reaches the filter; a root node appends only the customer
                // condition. For customer 3 the filter is "(customer_code = 3) AND (black_list =
                // 1) ".
                department_code = -1;
            }
            else
            {
                customer_code = ((MyNode)mn.Parent).myCode;
                department_code = mn.myCode;
                sb.Append("(department_code = ");
                sb.Append(department_code.ToString());
                sb.Append(") AND ");
            }
            sb.Append("(customer_code = ");
            sb.Append(customer_code.ToString());
            sb.Append(") AND (black_list = 1) ");
            
            dvwUser.RowFilter = sb.ToString();
            originalFilter = sb.ToString();
        }

        private void tvwCustomer_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                MyNode mn = e.Node as MyNode;
                if (mn.Parent == null)
                {
                    tvwCustomer.SelectedNode = mn;
                }
                else
                {
                    tvwCustomer.SelectedNode = mn;
                }
            }
        }

        /// <summary>
        /// True only when a department node is selected. For a customer node the warning is shown
        /// on a separate thread, with the UI culture copied so the localized text matches the form.
        /// </summary>
        private bool IsDepCodeSelected()
        {
            // With no node selected, the result is false and no message is shown.
            if (tvwCustomer.SelectedNode != null)
            {
                if (tvwCustomer.SelectedNode.Parent == null)
                {
                    // The message runs on its own thread, so StartWrite or the export returns at
                    // once without waiting for the box to be closed.
                    Thread t = new Thread(new ThreadStart(NotifySelectDep));
                    t.CurrentUICulture = Thread.CurrentThread.CurrentUICulture;
                    t.Start();
                }
                return tvwCustomer.SelectedNode.Parent != null;
            }
            else
                return false;
        }

        /// <summary>
        /// The box has no owner window because it is shown from a worker thread.
        /// </summary>
        private void NotifySelectDep()
        {
            MessageBox.Show(Language.Stringhe.NessunCodiceReparto, Language.Stringhe.Attenzione, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Set while StartWrite runs. Status responses leave the write controls alone while it is
        /// true.
        /// </summary>
        bool writeClick = false;
        /// <summary>
        /// EmptyingBLKey makes ExtractBlackListFromDataset return nothing and skips the department
        /// check, so StartWrite writes an empty list. It is cleared right after the call.
        /// </summary>
        private void tsmResetKey_Click(object sender, EventArgs e)
        {
            // This confirmation box is owned by the form, unlike the department warning.
            DialogResult r = MessageBox.Show(this, Language.Stringhe.SeiSicuro, Language.Stringhe.Attenzione, MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            switch (r)
            {
                case DialogResult.Yes:
                    EmptyingBLKey = true;
                    // StartWrite runs synchronously, so every ExtractBlackListFromDataset call it
                    // makes sees the flag. The empty list goes through the single or KeyMifare
                    // write, never the two-key path.
                    StartWrite(sender, e);
                    EmptyingBLKey = false;
                    break;
                case DialogResult.No:
                    break;
            }
        }
    }
}
