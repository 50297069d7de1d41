/*
 * Runs the statistics main window, which reads audits from a terminal over a serial port, imports
 * audit files found in the CyvaRa folder, and shows each audit as a paged print preview with
 * printing, reports and search. A terminal read goes from the shared CommandManager's
 * DownloadComplete event to ElaborateData on a worker thread. ElaborateData converts EVA-DTS data,
 * sets CurrentFile, records a row in mzsDB and posts OpenFileAndPrint to the UI thread, where
 * myDocument_PrintPage draws one record per page. CyvaRa imports enter the same path from
 * timerCyvaRa_Tick. DownloadInProgress, CurrentFile, showHistoricalData, pageCounter and
 * m_startAutoreset are shared by the event handlers, the timer and the worker and message threads.
 * The constructor obtains the manager, Box32_Load subscribes its events before starting its
 * thread, and Box32_FormClosing stops it and unsubscribes.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.IO.Ports;
using System.Data.Common;
using System.IO;
using System.Diagnostics;
using System.Data.Odbc;
using System.Globalization;
using System.Drawing.Printing;

using PCom;
using QUAVIVEL.Stat;
using DebugLog;

using Language;
using Statistics.Properties;

using CommonSettings;
using JalveLin;
using QUAVIVEL.Tools;
using QUAVIVEL.Communication;

using QUAVIVEL.Eva;
using Login;
using CyvaRa;


namespace Statistics
{
    public class Box32 : Form
    {
        /// <summary>
        /// Number of extra ReadAudit attempts allowed after a download reports a box parse error.
        /// StartDownload copies it into DownloadCount and each parse error spends one, so with 2
        /// the terminal is read at most three times before the damaged data is accepted and shown.
        /// </summary>
        const int DOWNLOAD_TEMPTATIVES = 2;
		const string LastAuditFileName = "lastaudit.box";
        /// <summary>
        /// Extensions used to accept opened files, to build new file names and to map an .aed to
        /// its box file. The comparisons are ordinary case-sensitive string tests, so an upper-case
        /// extension does not match.
        /// </summary>
        const string BoxExtension = ".box";
        const string EvaExtension = ".aed";

        /// <summary>
        /// Placeholders used until the terminal reports its operator. BoxFileNamePrepare and
        /// AedFileNamePrepare also substitute them for null arguments. The code "XXX" is not a
        /// number, so int.TryParse yields 0 and it appears as "000" in file names.
        /// </summary>
        const string NullOperatorName = "NULL";
        const string NullTerminalCode = "XXX";

        string LastAedFileName = "lastaudit.aed";

        #region Components

        /// <summary>
        /// Owns the serial port and the CyvaRa timer, which are both created with this container,
        /// so Dispose releases them together with the form.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem tsmFile;
        private System.Windows.Forms.ToolStripMenuItem tsmDownloadDati;
        private System.Windows.Forms.ToolStripMenuItem tsmOpenFile;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem tsmSaveAs;
        private System.Windows.Forms.ToolStripMenuItem tsmSaveAsOld;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem tsmPrint;
        private System.Windows.Forms.ToolStripMenuItem tsmOpenLastAudit;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem tsmSettings;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripMenuItem tsmExit;
        private System.Windows.Forms.ToolStripMenuItem tsmStrumenti;
        private System.Windows.Forms.ToolStripMenuItem tsmExcel32;
        private System.Windows.Forms.ToolStripMenuItem tsmExcel60;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem tsmSettingsExcel32;
        private System.Windows.Forms.ToolStripMenuItem tsmSearch;
        private System.Windows.Forms.ToolStripMenuItem tsmAzioni;
        private System.Windows.Forms.ToolStripMenuItem tsmDataOra;
        private System.Windows.Forms.ToolStripMenuItem tsmCodiciOperatore;
        private System.Windows.Forms.ToolStripMenuItem maxiKeyToolStripMenuItem;

        private System.Windows.Forms.ToolStrip tstBox32;
        private System.Windows.Forms.ToolStripButton tsbDownloadDati;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator;
        private System.Windows.Forms.ToolStripButton tsbSaveAs;
        private System.Windows.Forms.ToolStripButton tsbOpen;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton tsbExcel32;
        private System.Windows.Forms.ToolStripButton tsb60Sel;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripButton tsbSearch;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel tslStatus;
        private System.Windows.Forms.ToolStripStatusLabel tslDateTime;
        private System.Windows.Forms.ToolStripStatusLabel tslOperator;
        /// <summary>
        /// Handed to CommandManager.GetInstance in the constructor, which sends all terminal
        /// traffic through it. Closed in Box32_FormClosing after the manager has been stopped.
        /// </summary>
        private System.IO.Ports.SerialPort mySerialPort;
        /// <summary>
        /// One PrintDocument serves both the on-screen preview and real printing. PrintPage draws
        /// one audit record per page using pageCounter, and EndPrint reports download results once
        /// the first render has finished.
        /// </summary>
        private System.Drawing.Printing.PrintDocument myDocument;
        private System.Windows.Forms.ToolStrip printToolStrip;
        private System.Windows.Forms.ToolStripButton tsbPrint;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        private System.Windows.Forms.ToolStripButton tsbClose;
        /// <summary>
        /// Hidden page selector kept equal to previewControl.StartPage + 1 by two change handlers.
        /// The CurrentPage print range reads its Value to pick which record to print.
        /// </summary>
        private System.Windows.Forms.NumericUpDown numericControl;
        private System.Windows.Forms.ToolStripSplitButton zoom;
        private System.Windows.Forms.ToolStripMenuItem automaticoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem6;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem7;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem8;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Data.OleDb.OleDbConnection oleDbConnection1;
        /// <summary>
        /// Shows myDocument. A null Document marks that no audit is displayed, and DeviceStatus
        /// checks that before it enables the download buttons.
        /// </summary>
        private System.Windows.Forms.PrintPreviewControl previewControl;
        private ToolStripButton tslHistoricalData;
        private ToolStripButton tslDebug;
        private ToolStripMenuItem tsmParametriEva;
        private System.Windows.Forms.ToolStripButton tsbFirst;
        private System.Windows.Forms.ToolStripButton tsbPrevious;
        private ToolStripTextBox tsbValue;
        private ToolStripLabel tsbMax;
        private ToolStripButton tsbNext;
        private ToolStripButton tsbLast;
        private ToolStripSeparator toolStripSeparator12;
        private ToolStripStatusLabel tslPswProtStatisticsView;
        private ToolStripSeparator toolStripSeparatorDebug;
        private ToolStripButton tsb_DataFlashDump;
        /// <summary>
        /// Polls the CyvaRa import folder. Box32_Load enables it only when CyvaRa is enabled in the
        /// suite settings. The tick handler switches it off while it works and back on afterwards.
        /// </summary>
        private System.Windows.Forms.Timer timerCyvaRa;
        private ToolStripSeparator toolStripSeparatorAuditList;
        private ToolStripButton tsbAuditList;
        private ToolStripMenuItem tsmAuditList;
        
        #endregion

        /// <summary>
        /// Set by ElaborateData when the AutoReset setting is on and the audit had records or
        /// EVA-DTS content. Whichever consumer runs first, myDocument_EndPrint or
        /// NotifyAuditEVADTS50Saved, clears it and asks whether to reset the terminal memory, so
        /// one download prompts at most once.
        /// </summary>
        private bool m_startAutoreset = false;
        /// <summary>
        /// Zero-based index of the next record that myDocument_PrintPage draws. OpenFileAndPrint
        /// zeroes it before each preview render and PrintPage zeroes it again when a pass ends, so
        /// every render starts from the first record.
        /// </summary>
        int pageCounter = 0;

        /// <summary>
        /// Releases the components container, and with it the serial port and timer, only on
        /// explicit disposal.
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
        /// Builds the menu, main tool strip, print tool strip, status strip, hidden page selector
        /// and preview. Most data actions start disabled and are switched on later by DeviceStatus
        /// and OpenFileAndPrint. The zoom items get their click handlers in the constructor, not
        /// here.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Box32));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.tsmFile = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmDownloadDati = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmOpenFile = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmOpenLastAudit = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmSaveAs = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmSaveAsOld = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmSettings = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmExit = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmStrumenti = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmExcel32 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmSettingsExcel32 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmExcel60 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmSearch = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmAuditList = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmAzioni = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmDataOra = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmCodiciOperatore = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmParametriEva = new System.Windows.Forms.ToolStripMenuItem();
            this.maxiKeyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tstBox32 = new System.Windows.Forms.ToolStrip();
            this.tsbDownloadDati = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.tsbSaveAs = new System.Windows.Forms.ToolStripButton();
            this.tsbOpen = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tslHistoricalData = new System.Windows.Forms.ToolStripButton();
            this.tsbExcel32 = new System.Windows.Forms.ToolStripButton();
            this.tsb60Sel = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbSearch = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparatorAuditList = new System.Windows.Forms.ToolStripSeparator();
            this.tsbAuditList = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparatorDebug = new System.Windows.Forms.ToolStripSeparator();
            this.tslDebug = new System.Windows.Forms.ToolStripButton();
            this.tsb_DataFlashDump = new System.Windows.Forms.ToolStripButton();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.tslStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.tslDateTime = new System.Windows.Forms.ToolStripStatusLabel();
            this.tslOperator = new System.Windows.Forms.ToolStripStatusLabel();
            this.tslPswProtStatisticsView = new System.Windows.Forms.ToolStripStatusLabel();
            this.mySerialPort = new System.IO.Ports.SerialPort(this.components);
            this.myDocument = new System.Drawing.Printing.PrintDocument();
            this.printToolStrip = new System.Windows.Forms.ToolStrip();
            this.tsbPrint = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.zoom = new System.Windows.Forms.ToolStripSplitButton();
            this.automaticoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsbClose = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbFirst = new System.Windows.Forms.ToolStripButton();
            this.tsbPrevious = new System.Windows.Forms.ToolStripButton();
            this.tsbValue = new System.Windows.Forms.ToolStripTextBox();
            this.tsbMax = new System.Windows.Forms.ToolStripLabel();
            this.tsbNext = new System.Windows.Forms.ToolStripButton();
            this.tsbLast = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.numericControl = new System.Windows.Forms.NumericUpDown();
            this.previewControl = new System.Windows.Forms.PrintPreviewControl();
            this.timerCyvaRa = new System.Windows.Forms.Timer(this.components);
            this.menuStrip1.SuspendLayout();
            this.tstBox32.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.printToolStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericControl)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmFile,
            this.tsmStrumenti,
            this.tsmAzioni});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(777, 24);
            this.menuStrip1.TabIndex = 4;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // tsmFile
            // 
            this.tsmFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmDownloadDati,
            this.tsmOpenFile,
            this.tsmOpenLastAudit,
            this.toolStripSeparator2,
            this.tsmSaveAs,
            this.tsmSaveAsOld,
            this.toolStripSeparator3,
            this.tsmPrint,
            this.toolStripSeparator4,
            this.tsmSettings,
            this.toolStripSeparator8,
            this.tsmExit});
            this.tsmFile.Name = "tsmFile";
            this.tsmFile.Size = new System.Drawing.Size(35, 20);
            this.tsmFile.Text = "&File";
            // 
            // tsmDownloadDati
            // 
            this.tsmDownloadDati.Enabled = false;
            this.tsmDownloadDati.Image = ((System.Drawing.Image)(resources.GetObject("tsmOpenFile.Image")));
            this.tsmDownloadDati.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsmDownloadDati.Name = "tsmDownloadDati";
            this.tsmDownloadDati.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N)));
            this.tsmDownloadDati.ShowShortcutKeys = false;
            this.tsmDownloadDati.Size = new System.Drawing.Size(160, 22);
            this.tsmDownloadDati.Text = "Download Dati";
            this.tsmDownloadDati.Click += new System.EventHandler(this.tsbDownloadDati_Click);
            // 
            // tsmOpenFile
            // 
            this.tsmOpenFile.Image = ((System.Drawing.Image)(resources.GetObject("tsmOpenFile.Image")));
            this.tsmOpenFile.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsmOpenFile.Name = "tsmOpenFile";
            this.tsmOpenFile.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
            this.tsmOpenFile.ShowShortcutKeys = false;
            this.tsmOpenFile.Size = new System.Drawing.Size(160, 22);
            this.tsmOpenFile.Text = "Apri";
            this.tsmOpenFile.Click += new System.EventHandler(this.OpenFile_Click);
            // 
            // tsmOpenLastAudit
            // 
            this.tsmOpenLastAudit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsmOpenLastAudit.Name = "tsmOpenLastAudit";
            this.tsmOpenLastAudit.Size = new System.Drawing.Size(160, 22);
            this.tsmOpenLastAudit.Text = "Open last audit";
            this.tsmOpenLastAudit.Click += new System.EventHandler(this.tsmOpenLastAudit_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(157, 6);
            // 
            // tsmSaveAs
            // 
            this.tsmSaveAs.Enabled = false;
            this.tsmSaveAs.Image = ((System.Drawing.Image)(resources.GetObject("tsmSaveAs.Image")));
            this.tsmSaveAs.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsmSaveAs.Name = "tsmSaveAs";
            this.tsmSaveAs.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.tsmSaveAs.ShowShortcutKeys = false;
            this.tsmSaveAs.Size = new System.Drawing.Size(160, 22);
            this.tsmSaveAs.Text = "Salva con nome";
            this.tsmSaveAs.Click += new System.EventHandler(this.tsbSaveAs_Click);
            // 
            // tsmSaveAsOld
            // 
            this.tsmSaveAsOld.Enabled = false;
            this.tsmSaveAsOld.Name = "tsmSaveAsOld";
            this.tsmSaveAsOld.Size = new System.Drawing.Size(160, 22);
            this.tsmSaveAsOld.Text = "Salva con nome";
            this.tsmSaveAsOld.Visible = false;
            this.tsmSaveAsOld.Click += new System.EventHandler(this.saveAsOldToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(157, 6);
            // 
            // tsmPrint
            // 
            this.tsmPrint.Image = ((System.Drawing.Image)(resources.GetObject("tsmPrint.Image")));
            this.tsmPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsmPrint.Name = "tsmPrint";
            this.tsmPrint.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P)));
            this.tsmPrint.ShowShortcutKeys = false;
            this.tsmPrint.Size = new System.Drawing.Size(160, 22);
            this.tsmPrint.Text = "Stampa";
            this.tsmPrint.Click += new System.EventHandler(this.printStandardReport_click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(157, 6);
            // 
            // tsmSettings
            // 
            this.tsmSettings.Image = global::Statistics.Properties.Resources.otheroptions;
            this.tsmSettings.Name = "tsmSettings";
            this.tsmSettings.Size = new System.Drawing.Size(160, 22);
            this.tsmSettings.Text = "Impostazioni";
            this.tsmSettings.Click += new System.EventHandler(this.tsmSettings_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(157, 6);
            // 
            // tsmExit
            // 
            this.tsmExit.Name = "tsmExit";
            this.tsmExit.Size = new System.Drawing.Size(160, 22);
            this.tsmExit.Text = "Esci";
            this.tsmExit.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // tsmStrumenti
            // 
            this.tsmStrumenti.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmExcel32,
            this.tsmSettingsExcel32,
            this.toolStripSeparator5,
            this.tsmExcel60,
            this.toolStripSeparator6,
            this.tsmSearch,
            this.tsmAuditList});
            this.tsmStrumenti.Name = "tsmStrumenti";
            this.tsmStrumenti.Size = new System.Drawing.Size(65, 20);
            this.tsmStrumenti.Text = "Strumenti";
            // 
            // tsmExcel32
            // 
            this.tsmExcel32.Enabled = false;
            this.tsmExcel32.Image = global::Statistics.Properties.Resources.EXCEL;
            this.tsmExcel32.Name = "tsmExcel32";
            this.tsmExcel32.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Z)));
            this.tsmExcel32.ShowShortcutKeys = false;
            this.tsmExcel32.Size = new System.Drawing.Size(203, 22);
            this.tsmExcel32.Text = "Excel";
            this.tsmExcel32.Click += new System.EventHandler(this.tsmExcel32_Click);
            // 
            // tsmSettingsExcel32
            // 
            this.tsmSettingsExcel32.Image = global::Statistics.Properties.Resources.otheroptions;
            this.tsmSettingsExcel32.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsmSettingsExcel32.Name = "tsmSettingsExcel32";
            this.tsmSettingsExcel32.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.X)));
            this.tsmSettingsExcel32.ShowShortcutKeys = false;
            this.tsmSettingsExcel32.Size = new System.Drawing.Size(203, 22);
            this.tsmSettingsExcel32.Text = "Configurazione Report Excel";
            this.tsmSettingsExcel32.Click += new System.EventHandler(this.cutToolStripMenuItem_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(200, 6);
            // 
            // tsmExcel60
            // 
            this.tsmExcel60.Enabled = false;
            this.tsmExcel60.Image = global::Statistics.Properties.Resources.EXCEL;
            this.tsmExcel60.Name = "tsmExcel60";
            this.tsmExcel60.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Y)));
            this.tsmExcel60.ShowShortcutKeys = false;
            this.tsmExcel60.Size = new System.Drawing.Size(203, 22);
            this.tsmExcel60.Text = "Excel 60";
            this.tsmExcel60.Click += new System.EventHandler(this.tsmExcel60_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(200, 6);
            // 
            // tsmSearch
            // 
            this.tsmSearch.Image = global::Statistics.Properties.Resources.REFBAR;
            this.tsmSearch.Name = "tsmSearch";
            this.tsmSearch.Size = new System.Drawing.Size(203, 22);
            this.tsmSearch.Text = "Effettua ricerca";
            this.tsmSearch.Click += new System.EventHandler(this.tsbSearch_Click);
            // 
            // tsmAuditList
            // 
            this.tsmAuditList.Image = global::Statistics.Properties.Resources.db;
            this.tsmAuditList.Name = "tsmAuditList";
            this.tsmAuditList.Size = new System.Drawing.Size(203, 22);
            this.tsmAuditList.Text = "Audit List";
            this.tsmAuditList.Click += new System.EventHandler(this.tsbAuditList_Click);
            // 
            // tsmAzioni
            // 
            this.tsmAzioni.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmDataOra,
            this.tsmCodiciOperatore,
            this.tsmParametriEva,
            this.maxiKeyToolStripMenuItem});
            this.tsmAzioni.Name = "tsmAzioni";
            this.tsmAzioni.Size = new System.Drawing.Size(47, 20);
            this.tsmAzioni.Text = "Azioni";
            // 
            // tsmDataOra
            // 
            this.tsmDataOra.Enabled = false;
            this.tsmDataOra.Image = global::Statistics.Properties.Resources.Calendar_schedule;
            this.tsmDataOra.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsmDataOra.Name = "tsmDataOra";
            this.tsmDataOra.Size = new System.Drawing.Size(183, 22);
            this.tsmDataOra.Text = "Imposta data ed ora";
            this.tsmDataOra.Click += new System.EventHandler(this.tsmDataOra_Click);
            // 
            // tsmCodiciOperatore
            // 
            this.tsmCodiciOperatore.Enabled = false;
            this.tsmCodiciOperatore.Image = global::Statistics.Properties.Resources.user;
            this.tsmCodiciOperatore.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsmCodiciOperatore.Name = "tsmCodiciOperatore";
            this.tsmCodiciOperatore.Size = new System.Drawing.Size(183, 22);
            this.tsmCodiciOperatore.Text = "Codici operatore";
            this.tsmCodiciOperatore.Click += new System.EventHandler(this.optionsToolStripMenuItem_Click);
            // 
            // tsmParametriEva
            // 
            this.tsmParametriEva.Enabled = false;
            this.tsmParametriEva.Name = "tsmParametriEva";
            this.tsmParametriEva.Size = new System.Drawing.Size(183, 22);
            this.tsmParametriEva.Text = "Parametri Eva DTS";
            this.tsmParametriEva.Click += new System.EventHandler(this.tsmEVA_Click);
            // 
            // maxiKeyToolStripMenuItem
            // 
            this.maxiKeyToolStripMenuItem.Enabled = false;
            this.maxiKeyToolStripMenuItem.Name = "maxiKeyToolStripMenuItem";
            this.maxiKeyToolStripMenuItem.Size = new System.Drawing.Size(183, 22);
            this.maxiKeyToolStripMenuItem.Text = "Reset";
            this.maxiKeyToolStripMenuItem.Click += new System.EventHandler(this.maxiKeyToolStripMenuItem_Click);
            // 
            // tstBox32
            // 
            this.tstBox32.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbDownloadDati,
            this.toolStripSeparator,
            this.tsbSaveAs,
            this.tsbOpen,
            this.toolStripSeparator1,
            this.tslHistoricalData,
            this.tsbExcel32,
            this.tsb60Sel,
            this.toolStripSeparator9,
            this.tsbSearch,
            this.toolStripSeparatorAuditList,
            this.tsbAuditList,
            this.toolStripSeparatorDebug,
            this.tslDebug,
            this.tsb_DataFlashDump});
            this.tstBox32.Location = new System.Drawing.Point(0, 24);
            this.tstBox32.Name = "tstBox32";
            this.tstBox32.Size = new System.Drawing.Size(777, 25);
            this.tstBox32.TabIndex = 5;
            this.tstBox32.Text = "toolStrip1";
            this.tstBox32.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tstBox32_ItemClicked);
            // 
            // tsbDownloadDati
            // 
            this.tsbDownloadDati.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbDownloadDati.Enabled = false;
            this.tsbDownloadDati.Image = global::Statistics.Properties.Resources.Disconnected;
            this.tsbDownloadDati.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbDownloadDati.Name = "tsbDownloadDati";
            this.tsbDownloadDati.Size = new System.Drawing.Size(23, 22);
            this.tsbDownloadDati.Text = " ";
            this.tsbDownloadDati.ToolTipText = "Download Dati";
            this.tsbDownloadDati.Click += new System.EventHandler(this.tsbDownloadDati_Click);
            // 
            // toolStripSeparator
            // 
            this.toolStripSeparator.Name = "toolStripSeparator";
            this.toolStripSeparator.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbSaveAs
            // 
            this.tsbSaveAs.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbSaveAs.Enabled = false;
            this.tsbSaveAs.Image = ((System.Drawing.Image)(resources.GetObject("tsbSaveAs.Image")));
            this.tsbSaveAs.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbSaveAs.Name = "tsbSaveAs";
            this.tsbSaveAs.Size = new System.Drawing.Size(23, 22);
            this.tsbSaveAs.Text = "&Save";
            this.tsbSaveAs.ToolTipText = "Salva boxFile";
            this.tsbSaveAs.Click += new System.EventHandler(this.tsbSaveAs_Click);
            // 
            // tsbOpen
            // 
            this.tsbOpen.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbOpen.Image = ((System.Drawing.Image)(resources.GetObject("tsbOpen.Image")));
            this.tsbOpen.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbOpen.Name = "tsbOpen";
            this.tsbOpen.Size = new System.Drawing.Size(23, 22);
            this.tsbOpen.Text = "&Open";
            this.tsbOpen.Click += new System.EventHandler(this.OpenFile_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // tslHistoricalData
            // 
            this.tslHistoricalData.CheckOnClick = true;
            this.tslHistoricalData.Image = ((System.Drawing.Image)(resources.GetObject("tslHistoricalData.Image")));
            this.tslHistoricalData.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tslHistoricalData.Name = "tslHistoricalData";
            this.tslHistoricalData.Size = new System.Drawing.Size(77, 22);
            this.tslHistoricalData.Text = "Dati storici";
            this.tslHistoricalData.Click += new System.EventHandler(this.tslHistoricalData_Click);
            // 
            // tsbExcel32
            // 
            this.tsbExcel32.Enabled = false;
            this.tsbExcel32.Image = global::Statistics.Properties.Resources.EXCEL;
            this.tsbExcel32.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbExcel32.Name = "tsbExcel32";
            this.tsbExcel32.Size = new System.Drawing.Size(52, 22);
            this.tsbExcel32.Text = "Excel";
            this.tsbExcel32.Click += new System.EventHandler(this.tsbExcel32_Click);
            // 
            // tsb60Sel
            // 
            this.tsb60Sel.Enabled = false;
            this.tsb60Sel.Image = global::Statistics.Properties.Resources.EXCEL;
            this.tsb60Sel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb60Sel.Name = "tsb60Sel";
            this.tsb60Sel.Size = new System.Drawing.Size(73, 22);
            this.tsb60Sel.Text = "Excel 100";
            this.tsb60Sel.Click += new System.EventHandler(this.tsb60Sel_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbSearch
            // 
            this.tsbSearch.Image = global::Statistics.Properties.Resources.REFBAR;
            this.tsbSearch.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbSearch.Name = "tsbSearch";
            this.tsbSearch.Size = new System.Drawing.Size(90, 22);
            this.tsbSearch.Text = "Excel Ricerca";
            this.tsbSearch.Click += new System.EventHandler(this.tsbSearch_Click);
            // 
            // toolStripSeparatorAuditList
            // 
            this.toolStripSeparatorAuditList.Name = "toolStripSeparatorAuditList";
            this.toolStripSeparatorAuditList.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbAuditList
            // 
            this.tsbAuditList.Image = global::Statistics.Properties.Resources.db;
            this.tsbAuditList.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbAuditList.Name = "tsbAuditList";
            this.tsbAuditList.Size = new System.Drawing.Size(71, 22);
            this.tsbAuditList.Text = "Audit List";
            this.tsbAuditList.Click += new System.EventHandler(this.tsbAuditList_Click);
            // 
            // toolStripSeparatorDebug
            // 
            this.toolStripSeparatorDebug.Name = "toolStripSeparatorDebug";
            this.toolStripSeparatorDebug.Size = new System.Drawing.Size(6, 25);
            // 
            // tslDebug
            // 
            this.tslDebug.Image = ((System.Drawing.Image)(resources.GetObject("tslDebug.Image")));
            this.tslDebug.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tslDebug.Name = "tslDebug";
            this.tslDebug.Size = new System.Drawing.Size(88, 22);
            this.tslDebug.Text = "Trasp. Dump";
            this.tslDebug.Visible = false;
            this.tslDebug.Click += new System.EventHandler(this.toolStripButton1_Click_1);
            // 
            // tsb_DataFlashDump
            // 
            this.tsb_DataFlashDump.Image = ((System.Drawing.Image)(resources.GetObject("tsb_DataFlashDump.Image")));
            this.tsb_DataFlashDump.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb_DataFlashDump.Name = "tsb_DataFlashDump";
            this.tsb_DataFlashDump.Size = new System.Drawing.Size(104, 22);
            this.tsb_DataFlashDump.Text = "DataFlash dump";
            this.tsb_DataFlashDump.Visible = false;
            this.tsb_DataFlashDump.Click += new System.EventHandler(this.tSB_FLASH_dump_Click_2);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tslStatus,
            this.tslDateTime,
            this.tslOperator,
            this.tslPswProtStatisticsView});
            this.statusStrip1.Location = new System.Drawing.Point(0, 539);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.ShowItemToolTips = true;
            this.statusStrip1.Size = new System.Drawing.Size(777, 25);
            this.statusStrip1.TabIndex = 6;
            // 
            // tslStatus
            // 
            this.tslStatus.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.tslStatus.Name = "tslStatus";
            this.tslStatus.Size = new System.Drawing.Size(145, 20);
            this.tslStatus.Text = "Nessun dispositivo collegato";
            // 
            // tslDateTime
            // 
            this.tslDateTime.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.tslDateTime.Image = global::Statistics.Properties.Resources.Calendar_schedule;
            this.tslDateTime.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tslDateTime.Name = "tslDateTime";
            this.tslDateTime.Size = new System.Drawing.Size(71, 20);
            this.tslDateTime.Text = "15/03/07";
            // 
            // tslOperator
            // 
            this.tslOperator.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.tslOperator.Image = global::Statistics.Properties.Resources.user;
            this.tslOperator.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tslOperator.Name = "tslOperator";
            this.tslOperator.Size = new System.Drawing.Size(54, 20);
            this.tslOperator.Text = "Nome";
            // 
            // tslPswProtStatisticsView
            // 
            this.tslPswProtStatisticsView.Image = global::Statistics.Properties.Resources.Lucchetto;
            this.tslPswProtStatisticsView.Name = "tslPswProtStatisticsView";
            this.tslPswProtStatisticsView.Size = new System.Drawing.Size(16, 20);
            this.tslPswProtStatisticsView.Visible = global::CommonSettings.SuiteSettings.PswProtStatisticsView;
            // 
            // myDocument
            // 
            this.myDocument.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.myDocument_PrintPage);
            // 
            // printToolStrip
            // 
            this.printToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbPrint,
            this.toolStripSeparator10,
            this.zoom,
            this.tsbClose,
            this.toolStripSeparator7,
            this.tsbFirst,
            this.tsbPrevious,
            this.tsbValue,
            this.tsbMax,
            this.tsbNext,
            this.tsbLast,
            this.toolStripSeparator12});
            this.printToolStrip.Location = new System.Drawing.Point(0, 49);
            this.printToolStrip.Name = "printToolStrip";
            this.printToolStrip.Size = new System.Drawing.Size(777, 25);
            this.printToolStrip.TabIndex = 7;
            this.printToolStrip.Text = "toolStrip1";
            // 
            // tsbPrint
            // 
            this.tsbPrint.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbPrint.Enabled = false;
            this.tsbPrint.Image = ((System.Drawing.Image)(resources.GetObject("tsbPrint.Image")));
            this.tsbPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbPrint.Name = "tsbPrint";
            this.tsbPrint.Size = new System.Drawing.Size(23, 22);
            this.tsbPrint.Text = "&Print";
            this.tsbPrint.Click += new System.EventHandler(this.printStandardReport_click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(6, 25);
            // 
            // zoom
            // 
            this.zoom.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.zoom.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.automaticoToolStripMenuItem,
            this.toolStripMenuItem2,
            this.toolStripMenuItem3,
            this.toolStripMenuItem4,
            this.toolStripMenuItem5,
            this.toolStripMenuItem6,
            this.toolStripMenuItem7,
            this.toolStripMenuItem8});
            this.zoom.Image = global::Statistics.Properties.Resources.ZoomHS;
            this.zoom.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.zoom.Name = "zoom";
            this.zoom.Size = new System.Drawing.Size(32, 22);
            this.zoom.Text = "toolStripSplitButton1";
            this.zoom.ToolTipText = "Zoom";
            // 
            // automaticoToolStripMenuItem
            // 
            this.automaticoToolStripMenuItem.Name = "automaticoToolStripMenuItem";
            this.automaticoToolStripMenuItem.Size = new System.Drawing.Size(139, 22);
            this.automaticoToolStripMenuItem.Text = "Automatico";
            this.automaticoToolStripMenuItem.Visible = false;
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(139, 22);
            this.toolStripMenuItem2.Text = "500%";
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(139, 22);
            this.toolStripMenuItem3.Text = "250%";
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(139, 22);
            this.toolStripMenuItem4.Text = "150%";
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Checked = true;
            this.toolStripMenuItem5.CheckState = System.Windows.Forms.CheckState.Checked;
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(139, 22);
            this.toolStripMenuItem5.Text = "100%";
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(139, 22);
            this.toolStripMenuItem6.Text = "75%";
            // 
            // toolStripMenuItem7
            // 
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.Size = new System.Drawing.Size(139, 22);
            this.toolStripMenuItem7.Text = "25%";
            // 
            // toolStripMenuItem8
            // 
            this.toolStripMenuItem8.Name = "toolStripMenuItem8";
            this.toolStripMenuItem8.Size = new System.Drawing.Size(139, 22);
            this.toolStripMenuItem8.Text = "10%";
            // 
            // tsbClose
            // 
            this.tsbClose.Image = ((System.Drawing.Image)(resources.GetObject("tsbClose.Image")));
            this.tsbClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbClose.Name = "tsbClose";
            this.tsbClose.Size = new System.Drawing.Size(56, 22);
            this.tsbClose.Text = "Chiudi";
            this.tsbClose.Click += new System.EventHandler(this.ClosePreview);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbFirst
            // 
            this.tsbFirst.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbFirst.Image = ((System.Drawing.Image)(resources.GetObject("tsbFirst.Image")));
            this.tsbFirst.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbFirst.Name = "tsbFirst";
            this.tsbFirst.Size = new System.Drawing.Size(23, 22);
            this.tsbFirst.Text = "toolStripButton1";
            this.tsbFirst.ToolTipText = " ";
            this.tsbFirst.Click += new System.EventHandler(this.tsbFirst_Click);
            // 
            // tsbPrevious
            // 
            this.tsbPrevious.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbPrevious.Image = ((System.Drawing.Image)(resources.GetObject("tsbPrevious.Image")));
            this.tsbPrevious.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbPrevious.Name = "tsbPrevious";
            this.tsbPrevious.Size = new System.Drawing.Size(23, 22);
            this.tsbPrevious.Text = "toolStripButton2";
            this.tsbPrevious.ToolTipText = " ";
            this.tsbPrevious.Click += new System.EventHandler(this.tsbPrevious_Click);
            // 
            // tsbValue
            // 
            this.tsbValue.MaxLength = 5;
            this.tsbValue.Name = "tsbValue";
            this.tsbValue.Size = new System.Drawing.Size(50, 25);
            this.tsbValue.Text = "1";
            this.tsbValue.TextBoxTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tsbValue.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tsbValue_KeyPress);
            this.tsbValue.TextChanged += new System.EventHandler(this.tsbValue_TextChanged);
            // 
            // tsbMax
            // 
            this.tsbMax.AutoSize = false;
            this.tsbMax.Name = "tsbMax";
            this.tsbMax.Size = new System.Drawing.Size(50, 22);
            this.tsbMax.Text = "/{0}";
            // 
            // tsbNext
            // 
            this.tsbNext.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbNext.Image = ((System.Drawing.Image)(resources.GetObject("tsbNext.Image")));
            this.tsbNext.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbNext.Name = "tsbNext";
            this.tsbNext.Size = new System.Drawing.Size(23, 22);
            this.tsbNext.Text = "toolStripButton3";
            this.tsbNext.ToolTipText = " ";
            this.tsbNext.Click += new System.EventHandler(this.tsbNext_Click);
            // 
            // tsbLast
            // 
            this.tsbLast.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbLast.Image = ((System.Drawing.Image)(resources.GetObject("tsbLast.Image")));
            this.tsbLast.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbLast.Name = "tsbLast";
            this.tsbLast.Size = new System.Drawing.Size(23, 22);
            this.tsbLast.Text = "toolStripButton4";
            this.tsbLast.ToolTipText = " ";
            this.tsbLast.Click += new System.EventHandler(this.tsbLast_Click);
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripSeparator12.Size = new System.Drawing.Size(6, 25);
            // 
            // numericControl
            // 
            this.numericControl.Enabled = false;
            this.numericControl.Location = new System.Drawing.Point(511, 52);
            this.numericControl.Name = "numericControl";
            this.numericControl.Size = new System.Drawing.Size(52, 20);
            this.numericControl.TabIndex = 9;
            this.numericControl.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericControl.Visible = false;
            this.numericControl.ValueChanged += new System.EventHandler(this.numericUpDown1_ValueChanged);
            // 
            // previewControl
            // 
            this.previewControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.previewControl.Location = new System.Drawing.Point(0, 74);
            this.previewControl.Name = "previewControl";
            this.previewControl.Size = new System.Drawing.Size(777, 465);
            this.previewControl.TabIndex = 11;
            this.previewControl.UseAntiAlias = true;
            this.previewControl.StartPageChanged += new System.EventHandler(this.printPreview_StartPageChanged);
            // 
            // timerCyvaRa
            // 
            this.timerCyvaRa.Interval = 2000;
            this.timerCyvaRa.Tick += new System.EventHandler(this.timerCyvaRa_Tick);
            // 
            // Box32
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(777, 564);
            this.Controls.Add(this.previewControl);
            this.Controls.Add(this.numericControl);
            this.Controls.Add(this.printToolStrip);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.tstBox32);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Box32";
            this.Text = "Statistiche";
            this.Load += new System.EventHandler(this.Box32_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Box32_FormClosing);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.tstBox32.ResumeLayout(false);
            this.tstBox32.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.printToolStrip.ResumeLayout(false);
            this.printToolStrip.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericControl)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #region Properties
		
		/// <summary>
		/// The audit being shown, or null when none is. Besides storing the value, the setter
		/// enables the historical data button only for a non-null file that has historical data.
		/// When set from ElaborateData's worker it switches to the UI thread with Invoke, which
		/// blocks until the UI thread has run it.
		/// </summary>
		private BoxFile CurrentFile 
        {
            get 
            {
                return myCurrentFile;
            }
            set 
            {
                myCurrentFile = value;

				bool newValue = myCurrentFile != null && myCurrentFile.HasHistoricalData;

                if (InvokeRequired)
                {
                    this.Invoke( new MethodInvoker(
                        () => tslHistoricalData.Enabled = newValue ));
                }
                else
                    tslHistoricalData.Enabled = newValue;

            }
        }

        /// <summary>
        /// Empty when no audit is open. DownloadManager and timerCyvaRa_Tick treat an empty name as
        /// nothing displayed, and that gates automatic downloads and the next CyvaRa import.
        /// </summary>
        private string CurrentFileName
        {
            get
            {
                if (CurrentFile == null)
                    return string.Empty;

                return CurrentFile.FileName;
            }
        }

        /// <summary>
        /// Asks for login until it succeeds, and once myLogged is true it stays true for the life
        /// of the form. No dialog appears when the general password is null or the statistics view
        /// is not password protected. A cancelled dialog leaves it false, so the next guarded
        /// action asks again.
        /// </summary>
        public bool Logged
        {
            get
            {
                if (!myLogged) //Se non è stata effettuata la login
                {
                    Login.LoginForm lgn = new LoginForm(LoginForm.WorkingMode.aeStatistics);
                    if ((lgn.IsGeneralPasswordNull()) || (!lgn.StatisticsViewPswProtected))
                        myLogged = true;
                    else
                        myLogged = lgn.ShowDialog() == DialogResult.OK;
                }
                return myLogged;
            }
        }

        #endregion

		/// <summary>
		/// Any failure during setup shows the message with a closing notice and closes the form.
		/// </summary>
		public Box32()
		{
			string message;

			try
			{
				InitializeComponent();

                mySettings = Settings.Default;
                mySettings.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(mySettings_PropertyChanged);

				// GetInstance hands back a manager bound to this form's serial port. Box32_Load
				// later sets the port name and starts the manager.
				m_commandManager = QUAVIVEL.Communication.CommandManager.GetInstance(mySerialPort);
				tslDateTime.Text = "- -";
				tslOperator.Text = "- -";
                // The UI culture must be set before InitializeLanguage so that the Stringhe
                // resources resolve in the suite language.
                Thread.CurrentThread.CurrentUICulture = new CultureInfo(CommonSettings.SuiteSettings.Language);

                mySettings.Save();
                InitializeLanguage();

				tslHistoricalData.Enabled = false;
                tsmParametriEva.Visible = true;
				showHistoricalData = false;
                tslHistoricalData.Visible = true;
                numericControl.Maximum = 1000;
                // Index of the last DataFlash page. m_commandManager_ReadFLASHComplete compares
                // each finished page with it to detect the end of a dump.
                DataflashPageAddrMax = m_commandManager.DATAFLASH_PAGE_NUMBER - 1;

                // The database is loaded here because BoxFileNamePrepare consults it for name
                // collisions and ElaborateData inserts every audit into it.
                mzsDB = new MBData();
                mzsDB.Fill();
				ReportNavigatorBar(false);
                // EndPrint fires at the end of every render pass of the preview, not only after
                // real printing, which is why its handler first checks the download state.
                myDocument.EndPrint += new PrintEventHandler(myDocument_EndPrint);
                CyvaRaFiles = new Queue<string>();
                
                // Each zoom item passes its factor to ZoomEvent, and -1 stands for automatic zoom.
                automaticoToolStripMenuItem.Click += (object s, EventArgs e) => ZoomEvent(s, e, -1);
                toolStripMenuItem2.Click += (object s, EventArgs e) => ZoomEvent(s, e, 5);
                toolStripMenuItem3.Click += (object s, EventArgs e) => ZoomEvent(s, e, 2.5);
                toolStripMenuItem4.Click += (object s, EventArgs e) => ZoomEvent(s, e, 1.5);
                toolStripMenuItem5.Click += (object s, EventArgs e) => ZoomEvent(s, e, 1);
                toolStripMenuItem6.Click += (object s, EventArgs e) => ZoomEvent(s, e, 0.75);
                toolStripMenuItem7.Click += (object s, EventArgs e) => ZoomEvent(s, e, 0.25);
                toolStripMenuItem8.Click += (object s, EventArgs e) => ZoomEvent(s, e, 0.10);
			}
			catch (Exception myEx)
			{
				message = myEx.Message + Environment.NewLine + Environment.NewLine + Stringhe.IlProgrammaVerraChiuso + ".";
				MessageBox.Show(message, Stringhe.Attenzione, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				Close();
			}
		}


        /// <summary>
        /// Turns the end of the first preview render after a download into the report to the user.
        /// Example: a terminal download with AutoReset on and status Ready lists the box and .aed
        /// files, asks whether to reset the terminal and sets the state back to None. A CyvaRa
        /// import instead moves to CyvaRaAfterElaborate or CyvaRaAfterLastElaborate for the timer.
        /// </summary>
        void myDocument_EndPrint(object sender, PrintEventArgs e)
        {
            // Renders caused by paging, zoom or printing an audit that is already open produce no
            // message.
            if (DownloadInProgress == DownloadStatus.None)
                return;

            DialogResult d;
            // Kept as the failure text when no file is current.
            string msg = Stringhe.DatiNonSalvatiCorrettamente + Environment.NewLine;
            if (CurrentFile != null)
            {
                bool showFileName = false;
                bool showMessage = false;

                // Ready lists the saved files. ParseError lists them and adds a warning that
                // some data are altered. Any other status reports failure. The file names are
                // listed only when an .aed exists.
                if (CurrentFile.Status == BoxFile.FileStatus.Ready)
                {
                    msg = Stringhe.DatiSalvatiCorrettamenteNeiSeguentiFiles + ":" + Environment.NewLine;
                    showFileName = true;
                }
                else if(CurrentFile.Status == BoxFile.FileStatus.ParseError)
                {
                    msg = Stringhe.DatiSalvatiNeiSeguentiFiles + ":" + Environment.NewLine;
                    showFileName = showMessage = true;
                }
                else
                {
                    msg = Stringhe.DatiNonSalvatiCorrettamente + Environment.NewLine;
                }

                if ((showFileName) && (CurrentFile.AedFileName != string.Empty))
                {
                    msg = msg + Environment.NewLine + "- " + CurrentFile.FileName + Environment.NewLine + "- " +
                        CurrentFile.AedFileName + Environment.NewLine;
                }

                if (showMessage)
                {
                    msg = msg + Environment.NewLine + Stringhe.NelFile + ":" + Environment.NewLine
                        + Environment.NewLine + CurrentFile.FileName + Environment.NewLine
                        + Environment.NewLine + Stringhe.AlcuniDatiSonoAlterati + " !" + Environment.NewLine;
                }
            }

            // The reset prompt belongs to terminal downloads only, and answering Yes sends
            // ResetDataBox to the terminal. Clearing the flag first keeps a later render from
            // asking again.
            if ((m_startAutoreset) && (DownloadInProgress == DownloadStatus.MaxiKey))
            {
                m_startAutoreset = false;
                msg = msg + Environment.NewLine + Stringhe.CancellaAutoreset;
                d = MessageBox.Show(msg, Stringhe.Attenzione, MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                if (d == DialogResult.Yes)
                    m_commandManager.ResetDataBox();
            }
            else if (CurrentFile.Status == BoxFile.FileStatus.ParseError)
            {
                MessageBox.Show(msg, Stringhe.Attenzione, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            // For CyvaRa the state records whether queued files remain. The timer reads it to
            // close the batch with a single completion message.
            switch (DownloadInProgress)
            {
                case DownloadStatus.None:
                    return;
                case DownloadStatus.MaxiKey:
                    DownloadInProgress = DownloadStatus.None;
                    break;
                case DownloadStatus.CyvaRa:
                    if (CyvaRaFiles.Count == 0) // Se non ci sono più files in coda
                        DownloadInProgress = DownloadStatus.CyvaRaAfterLastElaborate;
                    else
                        DownloadInProgress = DownloadStatus.CyvaRaAfterElaborate;
                    // In questo modo segnalo la fine del CyvaRa 
                    // provocata dall'elaborazione di un audit.
                    break;
            }
        }

        /// <summary>
        /// A language change in the settings is applied at once to the thread culture and to all
        /// control texts.
        /// </summary>
        void mySettings_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Language")
            {
                Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(CommonSettings.SuiteSettings.Language);
                InitializeLanguage();
            }
        }

        /// <summary>
        /// The message box runs on its own thread so the manager thread that raised the event is
        /// not held while the user reads it. The thread gets the suite culture because the lambda
        /// reads the Stringhe text on that thread.
        /// </summary>
        void m_commandManager_LowBattery(object sender, EventArgs e)
        {
            new Thread(() =>
                MessageBox.Show(Stringhe.BatteriaScarica, Stringhe.Attenzione, MessageBoxButtons.OK, MessageBoxIcon.Error)
                )
            { CurrentUICulture = new CultureInfo(SuiteSettings.Language) }.Start();
        }

        /// <summary>
        /// None: idle. MaxiKey: terminal download. CyvaRa: an imported file is in progress.
        /// CyvaRaAfterElaborate: a file was shown and more are queued. CyvaRaAfterLastElaborate:
        /// the last queued file was shown.
        /// </summary>
        enum DownloadStatus
        {
            None, MaxiKey, CyvaRa, CyvaRaAfterElaborate, CyvaRaAfterLastElaborate
        }

        /// <summary>
        /// Signatures used with Invoke and BeginInvoke to move work from the manager thread or
        /// worker threads onto the UI thread.
        /// </summary>
        private delegate void DeviceStatusDelegate(bool b);
        private delegate void EHAvailable(object sender, ByteArrayEventArgs e);
        private delegate void StringPar();
        private delegate void TMP();

        /// <summary>
        /// Shared download state. It is written from the UI thread, the timer tick and the message
        /// threads started for NotifyNoData and NotifyAuditEVADTS50Saved, and read by
        /// ElaborateData's worker, so its value decides which of them proceeds.
        /// </summary>
        DownloadStatus DownloadInProgress = DownloadStatus.None;

        
        QUAVIVEL.Communication.CommandManager m_commandManager;

        #region Fields
        private Statistics.Properties.Settings mySettings;
        private bool showHistoricalData;
        private MBData mzsDB;
		/// <summary>
		/// Set once an automatic download starts, so DownloadManager does not start another one on
		/// the same connection. DeviceStatus clears it on disconnect.
		/// </summary>
		private bool startAutoDownload = false;
		/// <summary>
		/// Terminal code and operator name last reported by OperatorCodeNameAvailable.
		/// DownloadManager builds the new file names from them.
		/// </summary>
		private string operatorName = NullOperatorName;
		private string terminalCode = NullTerminalCode;

        private int DataflashPageAddrMax;
        /// <summary>
        /// Files still to import from the current CyvaRa batch. It is filled only after the user
        /// accepts an import, and each tick takes files from it until one can be imported.
        /// </summary>
        private Queue<string> CyvaRaFiles;

		private BoxFile myCurrentFile;
		private bool myLogged = false;

		/// <summary>
		/// Last connection state applied by DeviceStatus, which acts only when the new state
		/// differs. m_commandManager_DownloadComplete inverts it, so the next DeviceStatus(true)
		/// after a download runs again and re-enables the download buttons.
		/// </summary>
		private bool m_currentStatus = false;

		/// <summary>
		/// Limits the date and time synchronisation offer to once per connection.
		/// m_commandManager_TimeOut clears it.
		/// </summary>
		private bool singleSincronization = false;

		#endregion

        #region Private Functions

        /// <summary>
        /// Handlers are subscribed before the manager thread starts so that no early event is lost.
        /// The folder check and settings dialog follow, and MessageForm is created before anything
        /// can call On.
        /// </summary>
        private void Box32_Load(object sender, EventArgs e)
        {
            // With interface hardware older than NewPCInterfaceHardwareVersion the download
            // entries and the Azioni menu are hidden.
            if (SuiteSettings.PcInterfaceHwVersion.CompareTo(PCom.PCInterface.NewPCInterfaceHardwareVersion) < 0)
            {
                tsbDownloadDati.Visible = false;
                toolStripSeparator.Visible = false;
                tsmDownloadDati.Visible = false;
                tsmAzioni.Visible = false;
            }


			m_commandManager.TimeOut += new EventHandler(m_commandManager_TimeOut);
            m_commandManager.DataTimeAvailable += new EventHandler<DateTimeEventArgs>(m_commandManager_DataTimeAvailable);
            m_commandManager.OperatorCodeNameAvailable += new EventHandler<StringEventArgs>(m_commandManager_OperatorCodeNameAvailable);
			m_commandManager.LowBattery += new EventHandler(m_commandManager_LowBattery);
			m_commandManager.CommandComplete +=new EventHandler (m_commandManager_CommandComplete );
			m_commandManager.CommandError +=new EventHandler (m_commandManager_CommandError );
			m_commandManager.WriteDateTimeCommandComplete += new EventHandler(m_commandManager_WriteDateTimeCommandComplete);
			m_commandManager.MissingFileName += new EventHandler(m_commandManager_MissingFileName);
			m_commandManager.DownloadComplete += new EventHandler<AuditAvailableEventArg>(m_commandManager_DownloadComplete);
			m_commandManager.EvaHeaderAvailable += new EventHandler<ByteArrayEventArgs>(m_commandManager_EvaHeaderAvailable);
            m_commandManager.EvaStatDownloadComplete += new EventHandler(m_commandManager_EvaStatDownloadComplete);
            m_commandManager.ReadFLASHComplete += new EventHandler<PageNumberEventArg>(m_commandManager_ReadFLASHComplete);
            m_commandManager.ReadTrasponderComplete += new EventHandler<PageNumberEventArg>(m_commandManager_ReadTrasponderComplete);

			LoadFieldSelector();

			m_commandManager.SetSerialPort(SuiteSettings.ComName);
            // Start runs on its own thread from here on, so manager events arrive off the UI
            // thread and the handlers marshal with Invoke.
            Thread m_myThread = new Thread(m_commandManager.Start);
            m_myThread.Start();

			InitializeLanguage();

			// True when either the reports folder or the data folder is unset or does not exist.
			// The user must then choose folders before going on.
			bool b = String.IsNullOrEmpty(SuiteSettings.StatisticsExcelReportsDir) ||
					String.IsNullOrEmpty(SuiteSettings.StatisticsDataDir) ||
					!System.IO.Directory.Exists(SuiteSettings.StatisticsDataDir) ||
					!System.IO.Directory.Exists(SuiteSettings.StatisticsExcelReportsDir);
			if(b)
			{
				MessageBox.Show(Language.Stringhe.ImpostaDir);
				FormSettings settings = new FormSettings();
				settings.ShowDialog();
			}

            MessageForm.Create(this);

            // Import polling runs only when CyvaRa is enabled.
            timerCyvaRa.Enabled = SuiteSettings.CyvaRaEnabled;
            // Base polling period in milliseconds. A running CyvaRa batch shortens it to 1000 and
            // the end of the batch restores it.
            timerCyvaRa.Interval = 2000;
		}

        /// <summary>
        /// Advances the progress window by one step for each EVA statistics block the manager
        /// finishes.
        /// </summary>
        void m_commandManager_EvaStatDownloadComplete(object sender, EventArgs e)
        {
            if (InvokeRequired)
            {
                this.Invoke(new EventHandler(m_commandManager_EvaStatDownloadComplete), sender, e);
                return;
            }

            MessageForm.Inc();
        }

        /// <summary>
        /// Called for each DataFlash page that is read. Only the last page closes the progress
        /// window and tells the user the dump is done.
        /// </summary>
        void m_commandManager_ReadFLASHComplete(object sender, PageNumberEventArg e)
        {
            if (InvokeRequired)
            {
                this.Invoke(new EventHandler<PageNumberEventArg>(
                    m_commandManager_ReadFLASHComplete), sender, e);
                return;
            }

            if (e.PageNumber == DataflashPageAddrMax)
            {
                MessageForm.Off();
                MessageBox.Show("Log terminato. Chiudere NorraRio Suite e recuperare i files di log.");
            }

        }

        /// <summary>
        /// Called for each transponder page. The progress window closes after the page numbered
        /// TRASPONDER_PAGE_NUMBER - 1.
        /// </summary>
        void m_commandManager_ReadTrasponderComplete(object sender, PageNumberEventArg e)
        {
            if (InvokeRequired)
            {
                this.Invoke(new EventHandler<PageNumberEventArg>(
                    m_commandManager_ReadTrasponderComplete), sender, e);
                return;
            }

            if (e.PageNumber == m_commandManager.TRASPONDER_PAGE_NUMBER - 1)
                MessageForm.Off();
        }

        /// <summary>
        /// Retries left for the current download. StartDownload resets it to DOWNLOAD_TEMPTATIVES.
        /// </summary>
        int DownloadCount = Box32.DOWNLOAD_TEMPTATIVES;

		/// <summary>
		/// Entry point of a finished terminal read. Example with DOWNLOAD_TEMPTATIVES = 2: a first
		/// parse error drops the count to 1 and reads again, and a second drops it to 0 and reads
		/// again. A third result is accepted with BoxParseError set and passed to ElaborateData.
		/// </summary>
		void m_commandManager_DownloadComplete(object sender, AuditAvailableEventArg e)
		{
            if (e.BoxParseError)
                LogToFile.Out("QUAVIVEL.UI.Box32.m_commandManager_DownloadComplete: BoxParseError = " + e.BoxParseError.ToString());
            
            if ((e.BoxParseError) && (DownloadCount > 0))
            {
                // Ha trovato dei problemi. Vedi commento al metodo
                // CommandBase.ManageDataFile()
                DownloadCount--;
                m_commandManager.ReadAudit(e.BoxFile, e.EvaFile);
                return;
            }

            m_currentStatus = !m_currentStatus;

            // Conversion, the database insert and the file checks run on a background thread. The
            // operator code and name are read from the manager at that point, not from the form's
            // fields.
            new Thread(() =>
                {
                    string operatorName = m_commandManager.OperatorName;
                    string operatorNumber = m_commandManager.OperatorCode;

                    ElaborateData(e, operatorNumber, operatorName);
                })
            { IsBackground = true }.Start();
		}

        /// <summary>
        /// Runs on a background thread for terminal downloads and CyvaRa imports alike, and obj
        /// must be an AuditAvailableEventArg. Control updates go through the CurrentFile setter or
        /// OpenFileAndPrint, which move them to the UI thread.
        /// </summary>
        private void ElaborateData(object obj, string operatorNumber, string operatorName)
        {
            // Order matters here. The code converts EVA data into the box file, remembers it as
            // the last audit, builds CurrentFile, inserts the database row, posts the preview and
            // then decides which message follows.
            AuditAvailableEventArg auditArgs = obj as AuditAvailableEventArg;
            Application.DoEvents();

            string evaFileName = string.Empty;
            // The .aed is used only when the event flags EVA-DTS data and the file exists.
            // Otherwise evaFileName stays empty and CurrentFile has no .aed.
            if (auditArgs.EvaDTSData && File.Exists(auditArgs.EvaFile))
            {
                evaFileName = auditArgs.EvaFile;
                EvaDtsToBoxConverter evaDtsToBox =
                    new EvaDtsToBoxConverter(auditArgs.BoxFile, evaFileName, operatorNumber, operatorName);
                evaDtsToBox.Convert();

                // During a CyvaRa import the .aed is also copied flat into the main EVA folder,
                // and the box file only for IsEva6ByPS. File.Copy does not overwrite; the timer
                // deletes these targets first.
                if (DownloadInProgress == DownloadStatus.CyvaRa)
                {
                    try
                    {
                        string destEvaFile = SuiteSettings.StatisticsEvaDir + Path.GetFileName(evaFileName);
                        File.Copy(auditArgs.EvaFile, destEvaFile);
                        if (evaDtsToBox.IsEva6ByPS)
                        {
                            string destBoxFile = SuiteSettings.StatisticsDataDir + Path.GetFileName(auditArgs.BoxFile);
                            File.Copy(auditArgs.BoxFile, destBoxFile);
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
            }

            Application.DoEvents();

            // LastAudit is the file that Open last audit reopens and that the Save As handlers
            // copy from.
            mySettings.LastAudit = auditArgs.BoxFile;
            mySettings.Save();

            CurrentFile = new BoxFile(auditArgs.BoxFile, evaFileName, auditArgs.BoxParseError);

            LogToFile.Out("Box32.OpenFileAndPrint"
                + LogToFile.InC + " boxParseError: " + auditArgs.BoxParseError.ToString()
                + LogToFile.InC + " aedFileName: " + CurrentFile.AedFileName
                + LogToFile.InC + " boxFileName: " + CurrentFile.FileName
                + LogToFile.InC + " Status           : " + CurrentFile.Status.ToString()
                + LogToFile.InC + " HasHistoricalData: " + CurrentFile.HasHistoricalData.ToString()
                + LogToFile.InC + " HasParseError    : " + CurrentFile.HasParseError.ToString()
                + LogToFile.InC + " OperatorName     : " + operatorName
                + LogToFile.InC + " OperatorNumber   : " + operatorNumber);

            // The row stores the counts of current and historical records, read separately through
            // Data(false) and Data(true).
            mzsDB.InsertStatistic(operatorNumber, operatorName, CurrentFile.FileName, CurrentFile.AedFileName,
                CurrentFile.Data(false).Count, CurrentFile.Data(true).Count,
                CurrentFile.HasHistoricalData, CurrentFile.HasParseError);

            // OpenFileAndPrint only posts itself to the UI thread here and returns at once, so the
            // checks below run before the preview has rendered.
            OpenFileAndPrint();
            MessageForm.Off();
            Application.DoEvents();

            if (CurrentFile != null)
            {
                if (CurrentFile.Status == BoxFile.FileStatus.FileNotFound)
                    MessageBox.Show(CurrentFile.FileName + " not found !");

                // An audit with records arms the reset prompt that myDocument_EndPrint shows. With
                // no records, EVA-only data gets its own saved-files message and the preview is
                // closed. Otherwise a no-data message is shown unless the file was missing.
                if (CurrentFile.Data(showHistoricalData).Count != 0)
                {
                    if (mySettings.AutoReset)
                        m_startAutoreset = true;
                }
                else
                {
                    if (auditArgs.EvaDTSData)
                    {
                        if (mySettings.AutoReset)
                            m_startAutoreset = true;

                        new Thread(NotifyAuditEVADTS50Saved)
                            { CurrentUICulture = new CultureInfo(SuiteSettings.Language) }.Start(auditArgs.EvaFile);
                        // Closing the preview sets CurrentFile to null, which lets the CyvaRa
                        // timer go on with the next file.
                        ClosePreview(obj, auditArgs);
                        return;
                    }

                    if (CurrentFile.Status != BoxFile.FileStatus.FileNotFound)
                    {
                        new Thread(NotifyNoData)
                            { CurrentUICulture = new CultureInfo(SuiteSettings.Language) }.Start();
                    }
                    ClosePreview(obj, auditArgs);
                }
            }
        }

        /// <summary>
        /// Notifica all'utente che i dati che sta riscaricando sono sbagliati/alterati
        /// </summary>
        void NotifyInformationUserAltered()
        {
            // Runs on the thread that BoxFileNamePrepare or AedFileNamePrepare starts when no
            // usable name could be built. After OK the progress window closes and the operator
            // form opens so the operator data can be corrected.
            DialogResult dr = MessageBox.Show(Stringhe.DatiOperatoreAlterati,
                Stringhe.Attenzione, MessageBoxButtons.OK, MessageBoxIcon.Error);
            
            if (dr == System.Windows.Forms.DialogResult.OK)
            {
                MessageForm.Off();
                FormOperator_Show(false);
            }
        }

        /// <summary>
        /// Segnala che sono stati salvati gli eva/dts
        /// </summary>
        /// <param name="f">
        /// Tipo : string
        /// Nome del file eva salvato
        /// </param>
        void NotifyAuditEVADTS50Saved(object f)
        {
            // f is the .aed path passed to Thread.Start. The state returns to None only after the
            // user closes the message, so a CyvaRa timer tick keeps waiting until then.
            string NomeFileEva = (string)f;
            DialogResult d;
            String msg = String.Empty;

            msg = Language.Stringhe.AuditEVADTS50Salvati + ":" + Environment.NewLine;
            msg = msg + Environment.NewLine + "- " + NomeFileEva + Environment.NewLine;
            if (m_startAutoreset)
            {
                m_startAutoreset = false;
                msg = msg + Stringhe.CancellaAutoreset;
                d = MessageBox.Show(msg, Stringhe.Attenzione, MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                if (d == DialogResult.Yes)
                    m_commandManager.ResetDataBox();
            }
            else
            {
                MessageBox.Show(msg);
            }
            DownloadInProgress = DownloadStatus.None;
        }

		/// <summary>
		/// Starts the second progress step and sizes the progress bar to the byte count of the EVA
		/// header just received.
		/// </summary>
		void m_commandManager_EvaHeaderAvailable(object sender, ByteArrayEventArgs e)
		{
            if (this.InvokeRequired)
            {
                this.Invoke(new EHAvailable(m_commandManager_EvaHeaderAvailable), sender, e);
                return;
            }
            MessageForm.Step(1);
            MessageForm.SetPB(e.Data.Count);
		}

		/// <summary>
		/// When the manager reports a missing file name, the user is asked for a data folder if the
		/// configured one does not exist.
		/// </summary>
		void m_commandManager_MissingFileName(object sender, EventArgs e)
		{
			CheckDataPath();
		}
		/// <summary>
		/// The progress window closes first. The completion message runs on its own thread with the
		/// suite culture so the manager thread is not held.
		/// </summary>
		void m_commandManager_CommandComplete(object sender, EventArgs e)
		{
			MessageForm.Off();
			new Thread(() =>
				MessageBox.Show(Stringhe.OperazioneConclusa)
			) { CurrentUICulture = new CultureInfo(SuiteSettings.Language) }.Start();
		}

		void m_commandManager_CommandError (object sender, EventArgs e)
		{
			MessageForm.Off();
			new Thread(() =>
				MessageBox.Show(Stringhe.Operazionenoneseguita,Stringhe.Attenzione,MessageBoxButtons.OK, MessageBoxIcon.Error)
			) { CurrentUICulture = new CultureInfo(SuiteSettings.Language) }.Start();
		}

        // Al termine di un salvataggio
		void m_commandManager_WriteDateTimeCommandComplete(object sender, EventArgs e)
		{
			MessageForm.Off();

            // The confirmation runs on a separate thread so the manager thread that raised the
            // event carries on.
            new Thread(NotifyWriteDateTimeCommandComplete)
                { CurrentUICulture = new CultureInfo(SuiteSettings.Language) }.Start();
		}

		private void PrintData()
		{
			string boxFile = SuiteSettings.StatisticsDataDir + LastAuditFileName;
			CurrentFile = new BoxFile(boxFile, "", false);
			OpenFileAndPrint();
		}

		/// <summary>
		/// Applies a connection change to the UI. The comparison runs before marshalling, so
		/// repeated reports of the same state cost nothing.
		/// </summary>
		private void DeviceStatus(bool b)
		{
			if(m_currentStatus!=b)
			{
				if (this.InvokeRequired)
				{
					this.Invoke(new DeviceStatusDelegate(DeviceStatus), new object[] { b });
					return;
				}

                // The Azioni menu holds only the four menu items built in InitializeComponent. A
                // separator added there would fail this cast.
                foreach (ToolStripMenuItem tsmi in tsmAzioni.DropDownItems)
                    tsmi.Enabled = b;

                // EVA parameters need a connection, a MaxiKey terminal and a Version above 220.
                tsmParametriEva.Enabled = b && 
                    (m_commandManager.MaxiKey 
                    && (m_commandManager.Version > 220));

                FormWriter fw = new FormWriter(this);
                if (b)
                {
                    fw.Write(tslStatus, Stringhe.TerminaleConnesso);

                    // Manual download is offered only when nothing is downloading, automatic
                    // download is off and no audit is being previewed.
                    if ((DownloadInProgress == DownloadStatus.None) 
                        && (!mySettings.AutoDownload) 
                        && (previewControl.Document == null))
                    {
                        tsmDownloadDati.Enabled = tsbDownloadDati.Enabled = true;
                    }
                }
                else
                {
                    fw.Write(tslStatus, Stringhe.TerminaleNonConnesso);
                    fw.Write(tslDateTime, " -- ");
                    fw.Write(tslOperator, " -- ");
                    // Clearing startAutoDownload lets the next connection start one automatic
                    // download again.
                    startAutoDownload = false;

                    tsmDownloadDati.Enabled = tsbDownloadDati.Enabled = false;
                }
				m_currentStatus = b;
			}
		}

        /// <summary>
        /// The terminal code and operator name arrive together. After storing them the automatic
        /// download path is tried, and it does nothing unless AutoDownload is on and no audit is
        /// open.
        /// </summary>
        void m_commandManager_OperatorCodeNameAvailable(object sender, StringEventArgs e)
        {
            if (InvokeRequired)
            {
                this.Invoke(new EventHandler<StringEventArgs>(
                    m_commandManager_OperatorCodeNameAvailable), sender, e);
                    return;
            }

            FormWriter fw = new FormWriter(this);
            fw.Write(tslOperator, e.FirstString + " " + e.SecondString);

            terminalCode = e.FirstString;
            operatorName = e.SecondString;

            DownloadManager(false);
        }

        /// <summary>
        /// A date and time report also serves as the sign that the terminal is connected.
        /// </summary>
        void m_commandManager_DataTimeAvailable(object sender, DateTimeEventArgs e)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new EventHandler<DateTimeEventArgs>(
                    m_commandManager_DataTimeAvailable), sender, e);
                return;
            }
            FormWriter fw = new FormWriter(this);
            DeviceStatus(true);
            fw.Write(tslDateTime, e.EventData.ToShortDateString()
                + " " + e.EventData.ToShortTimeString());

            // Synchronisation is offered when the terminal clock differs from the PC by five
            // minutes or more. Example: PC 10:07 and terminal 10:00 give 7 minutes and an offer,
            // while 4.9 minutes truncates to 4 and nothing happens. WrongDateTime forces 6, so an
            // invalid date always gets the offer.
            if (!singleSincronization)
            {
                TimeSpan ts;

                int p = 0;
                if (!e.WrongDateTime)
                {
                    ts = System.DateTime.Now.Subtract(e.EventData);
                    p = (int)ts.TotalMinutes;
                    p = System.Math.Abs(p);
                }
                else
                    p = 6;
                
                if (p >= 5)
                {
                    singleSincronization = true;
                    // The dialog is raised from a worker thread that marshals straight back, so
                    // this handler returns first.
                    new Thread(SincorizeDateTime) { IsBackground = true }.Start();
                }
            }
        }

		/// <summary>
		/// With AutoSyncDT the PC time is written without asking. Otherwise the user is asked, and
		/// the progress window shows until WriteDateTimeCommandComplete closes it.
		/// </summary>
		private void SincorizeDateTime()
		{
			DialogResult dr;
			if(InvokeRequired)
			{
				Invoke(new  Box32.TMP(SincorizeDateTime));
				return;
			}

			if(mySettings.AutoSyncDT == true)
			{
				m_commandManager.WriteDateTime();
			}
			else
			{
				dr = MessageBox.Show(Language.Stringhe.MsgSincro,Stringhe.Attenzione,MessageBoxButtons.YesNo,MessageBoxIcon.Question);
				if(dr == DialogResult.Yes)
				{
					MessageForm.On(this, MessageForm.MessageFormStyle.LongTime, "");
					m_commandManager.WriteDateTime();
				}
			}
		}

		/// <summary>
		/// A timeout is treated as a disconnect, and the next connection gets a fresh date and time
		/// check.
		/// </summary>
		void m_commandManager_TimeOut(object sender, EventArgs e)
		{
			singleSincronization = false;
			DeviceStatus(false);
			MessageForm.Off();
		}

		/// <summary>
		/// Reapplies the localised texts from Stringhe for the current UI culture. It is called at
		/// construction, on load and after a language change.
		/// </summary>
		private void InitializeLanguage()
		{
			this.Text = Stringhe.Statistiche;
			tsbClose.Text = Stringhe.Chiudi;
			tsmFile.Text = Stringhe.File;
            tsmDownloadDati.Text = Stringhe.LetturaAudit;
            tsbDownloadDati.Text = Stringhe.LetturaAudit;
			tsmOpenFile.Text = Stringhe.Apri;
            tsmOpenLastAudit.Text = Stringhe.ApriUltimoAudit;
            tsmSaveAs.Text = Stringhe.SalvaConNome;
            tsmSaveAsOld.Text = Stringhe.SalvaConNome;
			tsmPrint.Text = Stringhe.Stampa;
			tsmSettings.Text = Stringhe.Impostazioni;
			tsmExit.Text = Stringhe.Esci;
			tsmSettingsExcel32.Text = Stringhe.ConfigurazioneReportExcel;
			tsmStrumenti.Text = Stringhe.Strumenti;
			tsmExcel32.Text = "Excel  ";
			tsmSettingsExcel32.Text = Stringhe.ConfigurazioneReportExcel;
			tsmExcel60.Text = tsb60Sel.Text = "Excel 100";
			tsmSearch.Text = Stringhe.ExcelRicerca;
			tsmAzioni.Text = Stringhe.Azioni;
			tsmDataOra.Text = Stringhe.DataEOra;
			tsmCodiciOperatore.Text = Stringhe.DatiOperatore;
			tsmParametriEva.Text = Language.Stringhe.ParametriEva;
            tsmAuditList.Text = Language.Stringhe.ListaAudit;
			tslHistoricalData.Text = Language.Stringhe.DatiStorici;

            tslHistoricalData.ToolTipText = Language.Stringhe.DatiStorici;
            tslPswProtStatisticsView.ToolTipText = Stringhe.VisualizzazioneStatisticheProtettaDaPassword;
            tsbDownloadDati.ToolTipText = Stringhe.LetturaAudit;
			tsbExcel32.ToolTipText = "Excel  ";
            tsbOpen.ToolTipText = Stringhe.Apri;
			tsbSaveAs.ToolTipText = Stringhe.SalvaConNome;
			tsbSearch.Text = Stringhe.ExcelRicerca;
            tsbSearch.ToolTipText = Stringhe.ExcelRicerca;
			tsbClose.Text = Stringhe.Chiudi;
			tsbClose.ToolTipText = Stringhe.Chiudi;
			tsbNext.ToolTipText = Stringhe.Successivo;
			tsbLast.ToolTipText = Stringhe.Ultimo;
			tsbFirst.ToolTipText = Stringhe.Primo;
			tsbPrevious.ToolTipText = Stringhe.Precedente;
			tsbPrint.ToolTipText = Stringhe.Stampa;
			tsbAuditList.Text = Stringhe.ListaAudit;
            tslStatus.Text = Stringhe.TerminaleNonConnesso;

		}

		/// <summary>
		/// Starts a terminal read. Manual requests skip the automatic conditions, while an
		/// automatic one needs AutoDownload on, no open audit and no earlier automatic start on
		/// this connection. Both data folders must exist. An empty box or .aed name stops the
		/// download, because the name builder has already told the user.
		/// </summary>
		private void DownloadManager(bool manual)
		{
			if (mzsDB == null)
				return;
            
            // Se sta' eseguendo un download
            if (DownloadInProgress != DownloadStatus.None)
                return;

            // Se la lettura è manuale oppure (il download automatico è attivo
            // E non faccio partire più'di una lettura del dati automatica
            // NON FACCIO PIU' PARTIRE LA LETTURA DEI DATI AUTOMATICA

            if (manual || (mySettings.AutoDownload && CurrentFileName == string.Empty
                && (!startAutoDownload)))
			{
				if (System.IO.Directory.Exists(SuiteSettings.StatisticsDataDir)
					&& System.IO.Directory.Exists(SuiteSettings.StatisticsEvaDir))
				{
					if (!manual)
						startAutoDownload = true;

					string boxFileName = BoxFileNamePrepare(terminalCode, operatorName, true);
					if (boxFileName != string.Empty)
					{
						string aedFileName = AedFileNamePrepare(terminalCode, operatorName, true);
                        if (aedFileName != string.Empty)
                        {
                            StartDownload(boxFileName, aedFileName);
                        }
					}
				}
				else
				{
					MessageBox.Show(Language.Stringhe.ImpostaDir);
					FormSettings settings = new FormSettings();
					settings.ShowDialog();
				}
			}
		}

		private void NotifyWriteDateTimeCommandComplete()
		{
			MessageBox.Show(Stringhe.AggiornamentoDataOraEseguitoCorrettamente);
		}

		/// <summary>
		/// Copies the report-field flags from the settings into the shared FieldSelector. Callers
		/// run it just before building a report, so changes made in the settings dialog take
		/// effect. Three fields are switched on regardless of the settings.
		/// </summary>
		private void LoadFieldSelector()
		{
			FieldSelector.GetSelector().Cauzione.Enabled = mySettings.EX32_Cauzione;
			FieldSelector.GetSelector().CodiceCliente.Enabled = true; 
			FieldSelector.GetSelector().CodiceMacchina.Enabled = true;
			FieldSelector.GetSelector().DataAcquisizione.Enabled = true;
			FieldSelector.GetSelector().DataAcquisizionePrecedente.Enabled = mySettings.EX32_precedenteAcquisizione;
			FieldSelector.GetSelector().DatiOperatore.Enabled = mySettings.EX32_Utente;
			FieldSelector.GetSelector().DatiRendiresto.Enabled = mySettings.EX32_Rendiresto;
			FieldSelector.GetSelector().DatiStorici.Enabled = mySettings.EX32_Storici;
			FieldSelector.GetSelector().DatiUG.Enabled = mySettings.EX32_UG;
			FieldSelector.GetSelector().Borsellino.Enabled = mySettings.EX32_Purse;
			FieldSelector.GetSelector().Firmware.Enabled = mySettings.EX32_Firmware;
			FieldSelector.GetSelector().IncassoContante.Enabled = mySettings.EX32_IncassoContante;
			FieldSelector.GetSelector().RicaricheBonus.Enabled = mySettings.EX32_Bonus;
			FieldSelector.GetSelector().RicaricheContante.Enabled = mySettings.EX32_RicaricheContante;
			FieldSelector.GetSelector().RicaricheProgrammatore.Enabled = mySettings.EX32_Programmatore;
			FieldSelector.GetSelector().Sconti.Enabled = mySettings.EX32_Sconti;
			FieldSelector.GetSelector().TotaleContanteChiave.Enabled = mySettings.EX32_Totale;
			FieldSelector.GetSelector().VenditeChiave.Enabled = mySettings.EX32_VenditeChiave;
			FieldSelector.GetSelector().VenditeContante.Enabled = mySettings.EX32_venditeContante;
			FieldSelector.GetSelector().VenditeGratis.Enabled = mySettings.EX32_VenditeGratis;
			FieldSelector.GetSelector().Saldo.Enabled = mySettings.EX_Saldo;
            
		}

		private void myPreview_FormClosing(object sender, FormClosingEventArgs e)
		{
			CurrentFile = null;
		}

		/// <summary>
		/// Accepts only .box files under the statistics Data folder and .aed files under the Eva
		/// folder, as the suite settings name them. The match is a case-sensitive path prefix.
		/// </summary>
		private void OpenFile_Click(object sender, EventArgs e)
		{
			if(!Logged)
			{
				return;
			}

			OpenFileDialog openFileDialog = new OpenFileDialog();
			
            openFileDialog.Filter = Language.Stringhe.EvaBoxFiles + 
                "|*.aed;*.box|" + Language.Stringhe.DataFiles + "|*.box|" + Language.Stringhe.EVAFiles
                + "|*.aed|" + Language.Stringhe.AllFiles + "|*.*";
			
            openFileDialog.Multiselect = false;
			openFileDialog.RestoreDirectory = true;

			// The dialog opens on the parent of the data folder. GetParent of a path ending in a
			// backslash returns the folder itself, so for "D:\Stat\Data\" a second call is needed
			// to reach "D:\Stat".
			if (!String.IsNullOrEmpty(SuiteSettings.StatisticsDataDir)
				&& System.IO.Directory.GetParent(SuiteSettings.StatisticsDataDir).Exists)
			{

				openFileDialog.InitialDirectory = System.IO.Directory.GetParent(SuiteSettings.StatisticsDataDir).FullName;
				if (SuiteSettings.StatisticsDataDir.EndsWith("\\"))
					openFileDialog.InitialDirectory = System.IO.Directory.GetParent(openFileDialog.InitialDirectory).FullName;
			}

			DialogResult d = openFileDialog.ShowDialog();
			if (d == DialogResult.OK)
			{
				string fileName = openFileDialog.FileName;

				// The folder is normalised with a trailing backslash so it can be compared by
				// prefix with the full data and Eva paths.
				string filePath = System.IO.Path.GetFullPath(System.IO.Path.GetDirectoryName(fileName) + "\\");

				string evaDir = System.IO.Path.GetFullPath(SuiteSettings.StatisticsEvaDir);
				string dataDir = System.IO.Path.GetFullPath(SuiteSettings.StatisticsDataDir);


				// A file passes if it is a .box under the data folder or an .aed under the Eva
				// folder. Anything else is refused, including a .box under the Eva folder.
				if ( (System.IO.Path.GetExtension(fileName) != BoxExtension)
					|| (!filePath.StartsWith(dataDir)) )
				{
                    if ((System.IO.Path.GetExtension(fileName) != EvaExtension)
                        || (!filePath.StartsWith(evaDir)))
                    {
                        MessageBox.Show(Stringhe.ErrWrongDirectory);
                        return;
                    }
				}

                // An .aed opens the box file of the same name in StatisticsDataDir, in the same
                // subfolder relative to the Eva folder: Eva\CyvaRa\x.aed maps to
                // StatisticsDataDir + "CyvaRa\x.box". If that box file is missing, it is built
                // from the .aed with operator "000"/"CyvaRa" after a warning.
                if (fileName.EndsWith(EvaExtension))
                {
                    filePath = SuiteSettings.StatisticsDataDir + filePath.Substring(evaDir.Length);
                    fileName = filePath + System.IO.Path.GetFileNameWithoutExtension(fileName) + BoxExtension;
                    if (!System.IO.File.Exists(fileName))
                    {
                        MessageBox.Show(Stringhe.WarnDefaultOperator);
                        EvaDtsToBoxConverter evaDtsToBox =
                            new EvaDtsToBoxConverter(fileName, openFileDialog.FileName, "000", "CyvaRa");
                        evaDtsToBox.Convert();
                    }
                }
				
                mySettings.LastAudit = fileName;
                mySettings.Save();

                // The audit opens without an .aed name even when the user picked an .aed, so Save
                // As then offers only the box file.
                CurrentFile = new BoxFile(fileName, "", false);
				
                Application.DoEvents();

				OpenFileAndPrint();
			}
		}

        /// <summary>
        /// Runs on its own thread, and the download state returns to None only after the user
        /// closes the message.
        /// </summary>
        void NotifyNoData()
        {
            MessageBox.Show(Language.Stringhe.AcquisizioniNonPresenti);
            DownloadInProgress = DownloadStatus.None;
        }

        /// <summary>
        /// Detaching the document clears the preview while new data is prepared.
        /// </summary>
        private void PreviewPrepare()
        {
            previewControl.Document = null;
            previewControl.InvalidatePreview();
        }

		/// <summary>
		/// Shows CurrentFile in the preview. Off the UI thread it reposts itself with BeginInvoke
		/// and returns. It needs a login and at least one installed printer, because PrintDocument
		/// renders through printer settings. With no records it disables the data actions and
		/// stops.
		/// </summary>
		private void OpenFileAndPrint()
		{

			if (this.InvokeRequired)
			{
				this.BeginInvoke(new StringPar(OpenFileAndPrint));
				return;
			}
			try
			{
                if (!Logged)
                    return;

                if (PrinterSettings.InstalledPrinters.Count == 0)
                {
                    MessageBox.Show("No printers installed!");
                    return;
                }
                myDocument.PrinterSettings = new PrinterSettings();
                // Margins are in hundredths of an inch.
                myDocument.DefaultPageSettings.Margins = new Margins(75, 75, 50, 100);

                PreviewPrepare();

                previewControl.AutoZoom = true;
                previewControl.UseAntiAlias = true;
                previewControl.Document = myDocument;
                previewControl.Zoom = 1.0;
                numericControl.Value = 1;

                if (CurrentFile.Data(showHistoricalData).Count == 0)
                {
                    tsmSaveAs.Enabled = tsmSaveAsOld.Enabled = tsbSaveAs.Enabled = tsmPrint.Enabled = tsbPrint.Enabled =
                    tsmExcel32.Enabled = tsmExcel60.Enabled = tsb60Sel.Enabled = tsbExcel32.Enabled = false;
                    MessageForm.Off();
                    return;
                }
                else
                {
                    tsmSaveAs.Enabled = tsbSaveAs.Enabled = tsmPrint.Enabled = tsbPrint.Enabled = true;
                    tsmExcel32.Enabled = tsmExcel60.Enabled = tsb60Sel.Enabled = tsbExcel32.Enabled = true;
                }
                ReportNavigatorBar(true);

                // PrintPage must start from the first record for the new render.
                pageCounter = 0;
                Thread th = new Thread(BackgroundPrint) { IsBackground = true, Name = "PreviewThread" };
                th.Start();
			}
            catch(Exception ex)
            {
                if(ex.GetType().Equals(typeof(InvalidPrinterException)))
                    MessageBox.Show("No printers installed!");
                return;
            }
		}

        /// <summary>
        /// InvalidatePreview makes the control regenerate its pages, which runs PrintPage for every
        /// page and EndPrint at the end.
        /// </summary>
        private void BackgroundPrint()
        {
            previewControl.InvalidatePreview();
        }

		/// <summary>
		/// Builds the Excel32 report as a file named after the box file with "_EX32.xls" and opens
		/// it with the shell. If no program opens that name, a copy with ".html" appended is opened
		/// instead, and failures of that second try are ignored.
		/// </summary>
		private void ViewExcel32()
		{
			//Controlling schema.ini
			SchemaIni sch = new SchemaIni();
			if (CurrentFile != null && sch.Check())
			{
				Excel32 excel32 = new Excel32(CurrentFile.FileName, showHistoricalData, true);

                string FileNameExcel = GetFileNameExcel(CurrentFile.FileName, "_EX32.xls");

				Excel32Html excelhtml = new Excel32Html("", new CultureInfo(SuiteSettings.Language),
                    FileNameExcel);

				FieldSelector.GetSelector().Culture = Thread.CurrentThread.CurrentUICulture;
				LoadFieldSelector();
				excelhtml.FillReport(excel32.dsExcel, FieldSelector.GetSelector());
				if (excelhtml.GetDocument())
				{
                    try
                    {
                        Process.Start(FileNameExcel);
                    }
                    catch
                    {
                        try
                        {
                            File.Copy(FileNameExcel, FileNameExcel + ".html", true);
                            Process.Start(FileNameExcel + ".html");
                        }
                        catch
                        {

                        }                        
                    }
				}
			}
		}

        /// <summary>
        /// Example: "D:\Data\x.box" with "_EX32.xls" gives the reports folder plus "x_EX32.xls", or
        /// the data folder when no reports folder is set. The folder is joined as it stands, so the
        /// setting must end with a separator.
        /// </summary>
        private string GetFileNameExcel(string OriginalName, string NewExtension)
        {
            string FileDir;
            string FileNameWithoutExtension = Path.GetFileNameWithoutExtension(OriginalName);

            if (String.IsNullOrEmpty(SuiteSettings.StatisticsExcelReportsDir))
            {
                FileDir = SuiteSettings.StatisticsDataDir;
            }
            else
            {
                FileDir = SuiteSettings.StatisticsExcelReportsDir;
            }

            FileDir = FileDir + FileNameWithoutExtension + NewExtension;

            return FileDir;
        }
        

		/// <summary>
		/// Works like ViewExcel32 but builds the Excel60Html report named "_EX100.xls". The .html
		/// fallback also runs when building the report throws.
		/// </summary>
		private void ViewExcel60()
		{
            string FileNameExcel = String.Empty;
			try
			{
                if (CurrentFile != null)
                {
                    FileNameExcel = GetFileNameExcel(CurrentFile.FileName, "_EX100.xls");
                    Excel60Html excelhtml = new Excel60Html(CurrentFile, showHistoricalData, FileNameExcel);
                    if (excelhtml.GetDocument())
                    {
                        Process.Start(FileNameExcel);
                    }
                }
			}
            catch
            {
                try
                {
                    File.Copy(FileNameExcel, FileNameExcel + ".html", true);
                    Process.Start(FileNameExcel + ".html");
                }
                catch
                {

                }                
            }
		}


		/// <summary>
		/// The download state is set before ReadAudit, so the CyvaRa timer, DownloadManager and
		/// DeviceStatus see the terminal as busy. The historical view is reset so the new audit
		/// opens on current data.
		/// </summary>
		private void StartDownload(string boxFileName, string aedFileName)
		{
			// The progress window is shown and reset before the read so that manager events can
			// step it.
			MessageForm.On(this, MessageForm.MessageFormStyle.DownLoadData, "");
            MessageForm.Step(0);

            PreviewPrepare();

			tslHistoricalData.Enabled = false;
			tslHistoricalData.Checked = false;
			showHistoricalData = false;

            tslStatus.Text = Stringhe.LetturaInCorso.ToUpper();

            DownloadInProgress = DownloadStatus.MaxiKey;

			DownloadCount = Box32.DOWNLOAD_TEMPTATIVES;

            // The buttons stay off until DeviceStatus sees a state change after the download.
            tsmDownloadDati.Enabled = tsbDownloadDati.Enabled = false;

			LogToFile.Out("QUAVIVEL.UI.Box32.Start Download. BoxFileName = " + boxFileName);
			
			m_commandManager.ReadAudit(boxFileName, aedFileName);
		}

		/// <summary>
		/// Builds the next box file name in the data folder. The date format copies the braces and
		/// digits literally, so string.Format then fills {0} with the sequence, {1} with the
		/// operator name without '*' and {2} with the three-digit code. Example: name "OP*" and
		/// code "5" give "&lt;date&gt;001_OP005.box". A name counts as free when neither a file nor
		/// a database row has it.
		/// </summary>
		private string BoxFileNamePrepare(string operatorCode, string operatorName, bool increment)
		{
			string FilePath = String.Empty;

			if (operatorName == null)
				operatorName = NullOperatorName;

			if (operatorCode == null)
				operatorCode = NullTerminalCode;

			string fileDir = SuiteSettings.StatisticsDataDir + DateTime.Now.ToString(@"yyyyMMdd{0}_{1}{2}")
				+ BoxExtension;

            int i, parsedI;
			// With increment the first free name is returned. Without it the name before the first
			// free one is returned, which is the latest existing name. Example: if 001 and 002 are
			// taken, increment gives 003 and otherwise 002; when 001 is free both give 001.
			for (i = 1; i < 999; i++)
			{
                parsedI = 0;
                int.TryParse(operatorCode, out parsedI);
				FilePath = string.Format(fileDir, i.ToString("000"), operatorName.Replace("*", ""),
					parsedI.ToString("000"));
                if (!File.Exists(FilePath) && !mzsDB.SearchStatistic(FilePath))
				{
					if (increment || (i <= 1))
						break;
					else
					{
						i--;
                        parsedI = 0;
                        int.TryParse(operatorCode, out parsedI);
                        FilePath = string.Format(fileDir, i.ToString("000"), operatorName.Replace("*", ""),
							parsedI.ToString("000"));
						break;
					}
						
				}
			}

			// A name with invalid path characters, which can only come from the operator name,
			// becomes empty and triggers the altered-data notice.
			int pos = FilePath.IndexOfAny(Path.GetInvalidPathChars());
			if (pos >= 0)
			{
				FilePath = String.Empty;
			}

			if (FilePath == String.Empty)
			{
                new Thread(NotifyInformationUserAltered) 
                    { CurrentUICulture = new CultureInfo(SuiteSettings.Language) }.Start();
			} 

			return FilePath;
		}

        /// <summary>
        /// Uses the same naming as BoxFileNamePrepare for the .aed in the Eva folder, but checks
        /// only whether the file exists, not the database.
        /// </summary>
        private string AedFileNamePrepare(string operatorCode, string operatorName, bool increment)
        {
            string FilePath = String.Empty;

            if (operatorName == null)
                operatorName = NullOperatorName;

            if (operatorCode == null)
                operatorCode = NullTerminalCode;

            string fileDir = SuiteSettings.StatisticsEvaDir + DateTime.Now.ToString(@"yyyyMMdd{0}_{1}{2}")
                + EvaExtension;

            int i, parsedI;
            for (i = 1; i < 999; i++)
            {
                parsedI = 0;
                int.TryParse(operatorCode, out parsedI);
                FilePath = string.Format(fileDir, i.ToString("000"), operatorName.Replace("*", ""),
                    parsedI.ToString("000"));
                if (!File.Exists(FilePath))
                {
                    if (increment || (i <= 1))
                        break;
                    else
                    {
                        i--;
                        parsedI = 0;
                        int.TryParse(operatorCode, out parsedI);
                        FilePath = string.Format(fileDir, i.ToString("000"), operatorName.Replace("*", ""),
                            parsedI.ToString("000"));
                        break;
                    }

                }
            }

            int pos = FilePath.IndexOfAny(Path.GetInvalidPathChars());
            if (pos >= 0)
            {
                FilePath = String.Empty;
            }

            if (FilePath == String.Empty)
            {
                new Thread(NotifyInformationUserAltered)
                    { CurrentUICulture = new CultureInfo(SuiteSettings.Language) }.Start();
            }

            return FilePath;
        }

        /// <summary>
        /// Draws one record per call according to the print range. AllPages walks pageCounter to
        /// the end, CurrentPage draws the record shown by numericControl, and SomePages jumps to
        /// FromPage - 1 and stops at the smaller of the record count and ToPage. Example: pages 2
        /// to 3 of 5 draw indexes 1 and 2, and then HasMorePages is false.
        /// </summary>
        private void myDocument_PrintPage(object sender, PrintPageEventArgs e)
        {
            IStandardReportData myStdReportData;

            PrintRange printRange = PrintRange.AllPages;
            // Without installed printers the printer settings are not read and all pages are
            // drawn.
            if (PrinterSettings.InstalledPrinters.Count > 0)
                printRange = myDocument.PrinterSettings.PrintRange;

            switch (printRange)
            {
                case PrintRange.AllPages:
                    if (pageCounter < CurrentFile.Data(showHistoricalData).Count)
                    {
                        StandardReport myStandardReport = new StandardReport(e.Graphics, e.MarginBounds);
                        // ToArray is called for each page, and the order of Data decides which
                        // record lands on which page.
                        myStdReportData = CurrentFile.Data(showHistoricalData).ToArray()[pageCounter++];
                        myStandardReport.Print(myStdReportData, GetCustomerData(myStdReportData._003_CodiceCliente));
                    }

                    e.HasMorePages = (pageCounter != CurrentFile.Data(showHistoricalData).Count);
                    break;
                
                case PrintRange.CurrentPage:
                    if (numericControl.Value <= CurrentFile.Data(showHistoricalData).Count)
                    {
                        StandardReport currentPageReport = new StandardReport(e.Graphics, e.MarginBounds);
                        myStdReportData = CurrentFile.Data(showHistoricalData).ToArray()[(int)numericControl.Value - 1];
                        currentPageReport.Print(myStdReportData, GetCustomerData(myStdReportData._003_CodiceCliente));
                        e.HasMorePages = false;
                    }
                    break;

                case PrintRange.SomePages:
                    if (pageCounter < (myDocument.PrinterSettings.FromPage - 1))
                        pageCounter = (myDocument.PrinterSettings.FromPage - 1);
                    if ((pageCounter < CurrentFile.Data(showHistoricalData).Count) &&
                        (pageCounter < myDocument.PrinterSettings.ToPage))
                    {
                        StandardReport somePagesReport = new StandardReport(e.Graphics, e.MarginBounds);
                        myStdReportData = CurrentFile.Data(showHistoricalData).ToArray()[pageCounter++];
                        somePagesReport.Print(myStdReportData, GetCustomerData(myStdReportData._003_CodiceCliente));
                        e.HasMorePages = (pageCounter < Math.Min(CurrentFile.Data(showHistoricalData).Count, myDocument.PrinterSettings.ToPage));
                    }

                    break;
            }

            if (!e.HasMorePages)
                pageCounter = 0;
        }

        /// <summary>
        /// Moves the preview to the chosen page. A value below 1 is replaced by the current page.
        /// </summary>
        private void numericUpDown1_ValueChanged(object sender, EventArgs e)
        {
            int myValue = (int)numericControl.Value -1 ;
            if (myValue >= 0)
            {
                previewControl.StartPage = myValue;
            }
            else
            {
                numericControl.Value = previewControl.StartPage + 1;
            }
            
        }

        /// <summary>
        /// Keeps numericControl one ahead of the zero-based StartPage, which CurrentPage printing
        /// depends on.
        /// </summary>
        private void printPreview_StartPageChanged(object sender, EventArgs e)
        {
            numericControl.Value = previewControl.StartPage + 1;
        }

		/// <summary>
		/// Stops the shared manager, then removes every handler that Box32_Load subscribed.
		/// Removing with a new delegate works because delegates to the same method and target
		/// compare equal. The port is closed last.
		/// </summary>
		private void Box32_FormClosing(object sender, FormClosingEventArgs e)
		{
			m_commandManager.Stop();
			
			m_commandManager.TimeOut			-= new EventHandler(m_commandManager_TimeOut);
            m_commandManager.DataTimeAvailable  -= new EventHandler<DateTimeEventArgs>(m_commandManager_DataTimeAvailable);
            m_commandManager.OperatorCodeNameAvailable  
                                                -= new EventHandler<StringEventArgs>(m_commandManager_OperatorCodeNameAvailable);
			m_commandManager.LowBattery			-= new EventHandler(m_commandManager_LowBattery);
			m_commandManager.WriteDateTimeCommandComplete -= new EventHandler(m_commandManager_WriteDateTimeCommandComplete);
			m_commandManager.CommandError		-= new EventHandler(m_commandManager_CommandError );
			m_commandManager.CommandComplete	-= new EventHandler (m_commandManager_CommandComplete );
			m_commandManager.MissingFileName	-= new EventHandler(m_commandManager_MissingFileName);
			m_commandManager.DownloadComplete	-= new EventHandler<AuditAvailableEventArg>(m_commandManager_DownloadComplete);
			m_commandManager.EvaHeaderAvailable	-= new EventHandler<ByteArrayEventArgs>(m_commandManager_EvaHeaderAvailable);
            m_commandManager.ReadTrasponderComplete -=
                new EventHandler<PageNumberEventArg>(m_commandManager_ReadTrasponderComplete);
            m_commandManager.ReadFLASHComplete -=
                new EventHandler<PageNumberEventArg>(m_commandManager_ReadFLASHComplete);
            m_commandManager.EvaStatDownloadComplete -=
                new EventHandler(m_commandManager_EvaStatDownloadComplete);

            mySerialPort.Close();
		}

        /// <summary>
        /// Checks only the clicked zoom item. Setting Zoom turns AutoZoom off in
        /// PrintPreviewControl, so only -1 turns automatic zoom back on.
        /// </summary>
        private void ZoomEvent(object sender, EventArgs eventargs, double zoomlevel)
        {
            ToolStripMenuItem tsmi = sender as ToolStripMenuItem;
            foreach (ToolStripMenuItem myTsmi in zoom.DropDownItems)
                myTsmi.Checked = (tsmi == myTsmi);
            if (zoomlevel == -1)
                previewControl.AutoZoom = true;
            else
                previewControl.Zoom = zoomlevel;
        } 

        /// <summary>
        /// Returns to the no-audit state. Setting CurrentFile to null also disables the historical
        /// data button and lets the next CyvaRa file start.
        /// </summary>
        private void ClosePreview(object sender, EventArgs e)
		{
            // From ElaborateData's worker: after the preview it posted, not while it runs.
            if (InvokeRequired)
            {
                Invoke(new EventHandler(ClosePreview), sender, e);
                return;
            }
            previewControl.Document = null;
			previewControl.InvalidatePreview();

			tsmSaveAs.Enabled = tsmSaveAsOld.Enabled = tsbSaveAs.Enabled = false;
            tsbPrint.Enabled = tsmPrint.Enabled = false;

			tsmExcel32.Enabled = tsmExcel60.Enabled = tsb60Sel.Enabled = tsbExcel32.Enabled = false;
			CurrentFile = null;
			tslHistoricalData.Checked = false;
			showHistoricalData = false;
			// Returns the navigator to its "1" and "/-" state.
			ReportNavigatorBar(false);
		}

        /// <summary>
        /// Prints the open audit through the printer dialog, which allows current-page and
        /// page-range choices. Selection and SomePages print only when FromPage is within the
        /// record count. Any exception is swallowed, so a failed print leaves no message.
        /// </summary>
        private void printStandardReport_click(object sender, EventArgs e)
        {
            try
            {
                if (CurrentFile == null || CurrentFile.Data(showHistoricalData).Count <= 0)
                    return;

                using (PrintDialog pd = new PrintDialog())
                {
                    pd.AllowCurrentPage = true;
                    pd.AllowSomePages = true;
                    pd.ShowNetwork = true;
                    pd.UseEXDialog = true;
                    pd.ShowHelp = true;
                    pd.Document = myDocument;

                    DialogResult res = pd.ShowDialog();
                    if (res == DialogResult.OK)
                    {
                        // Mono's preview leaves its own controller on the document: print to the printer, then give it back.
                        PrintController previewController = myDocument.PrintController;
                        myDocument.PrintController = new PrintControllerWithStatusDialog(new StandardPrintController());
                        // PrintPage reads the same PrintRange to decide which records to draw.
                        switch (myDocument.PrinterSettings.PrintRange)
                        {
                            case PrintRange.AllPages:
                                myDocument.Print();
                                break;

                            case PrintRange.CurrentPage:
                                myDocument.Print();
                                break;

                            case PrintRange.Selection:
                                if (myDocument.PrinterSettings.FromPage <= CurrentFile.Data(showHistoricalData).Count)
                                    myDocument.Print();
                                break;

                            case PrintRange.SomePages:
                                if (myDocument.PrinterSettings.FromPage <= CurrentFile.Data(showHistoricalData).Count)
                                    myDocument.Print();
                                break;
                        }
                        myDocument.PrintController = previewController;
                    }
                }
            }
            catch
            { }
        }

		private void tsbExcel32_Click(object sender, EventArgs e)
		{
			if (CurrentFile != null)
			{
				ViewExcel32();
			}
		}

        /// <summary>
        /// The menu item and the tool button share one path, which does nothing without an open
        /// audit.
        /// </summary>
        private void tsmExcel32_Click(object sender, EventArgs e)
        {
            tsbExcel32_Click(sender, e);
        }

		private void tsb60Sel_Click(object sender, EventArgs e)
		{
			if (CurrentFile != null)
			{
				ViewExcel60();
			}
		}

        private void tsmExcel60_Click(object sender, EventArgs e)
        {
            tsb60Sel_Click(sender, e);
        }

		/// <summary>
		/// Opens the report field settings, and LoadFieldSelector picks up the result the next time
		/// a report is built.
		/// </summary>
		private void cutToolStripMenuItem_Click(object sender, EventArgs e)
		{
			FormReportExcel32Settings settings = new FormReportExcel32Settings();
			settings.WindowState = FormWindowState.Normal;
			settings.ShowDialog();
		}
        #region Utility
        /// <summary>
        /// Writes the PC date and time to the terminal, and WriteDateTimeCommandComplete closes the
        /// progress window.
        /// </summary>
        private void tsmDataOra_Click(object sender, EventArgs e)
        {
            m_commandManager.WriteDateTime();
            MessageForm.On(this, MessageForm.MessageFormStyle.LongTime, "");
        }

        /// <summary>
        /// Clears the terminal memory only after the user confirms.
        /// </summary>
        private void maxiKeyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DialogResult dr = MessageBox.Show(Stringhe.CancellaMemoria,
                Stringhe.Attenzione, MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            if (dr == DialogResult.Yes)
            {
                MessageForm.On(this, MessageForm.MessageFormStyle.LongTime, "");
                m_commandManager.ResetDataBox();
                FormWriter fw = new FormWriter(this);

            }
        }

        /// <summary>
        /// Search needs a login. The selector gets the current culture and settings before the
        /// dialog opens.
        /// </summary>
        private void tsbSearch_Click(object sender, EventArgs e)
        {
            if (!Logged)
            {
                return;
            }

            FormSearch frmS = new FormSearch();
            FieldSelector.GetSelector().Culture = Thread.CurrentThread.CurrentUICulture;
            LoadFieldSelector();
            frmS.ShowDialog();
        }

        private void optionsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormOperator_Show(true);
        }

        /// <summary>
        /// Passes the terminal's current operator code and name to the operator form by reference,
        /// together with the caller's flag, which is true from the menu and false after the
        /// altered-data notice.
        /// </summary>
        private void FormOperator_Show(bool MessageForm_Active)
        {
			string operatorName = m_commandManager.OperatorName;
            string operatorNumber = m_commandManager.OperatorCode;
			using (FormOperator frmOp = new FormOperator())
			{
                frmOp.Init(ref operatorName, ref operatorNumber, ref MessageForm_Active);
                frmOp.ShowDialog();
			}
        }

        /// <summary>
        /// Newer interface hardware opens the settings with the extra argument 1.
        /// </summary>
        private void tsmSettings_Click(object sender, EventArgs e)
        {
            FormSettings s = null;
            if (SuiteSettings.PcInterfaceHwVersion.CompareTo(PCom.PCInterface.NewPCInterfaceHardwareVersion) < 0)
                s = new FormSettings();
            else
                s = new FormSettings(1);
            s.ShowDialog();
        }

        /// <summary>
        /// Saves the open audit in two dialogs, the box file first and then the .aed if the audit
        /// has one. Each dialog proposes the latest existing name for the audit's operator. The box
        /// is copied from LastAudit, and the preview is reopened on the copy. A failed box copy,
        /// such as an existing target, is skipped, and the .aed step still runs.
        /// </summary>
        private void tsbSaveAs_Click(object sender, EventArgs e)
        {
            try
            {
                if (CurrentFile != null)
                {
                    // Saving Box File

                    SaveFileDialog saveFileDialogMZS = new SaveFileDialog();
                    string myNewFile = BoxFileNamePrepare(CurrentFile.OperatorNumber, CurrentFile.OperatorName,false);
                    if (myNewFile == string.Empty)
                    {
                        return;
                    }

                    saveFileDialogMZS.Filter = "box files (*.box)|*.box";
                    saveFileDialogMZS.DefaultExt = BoxExtension;
                    saveFileDialogMZS.AddExtension = true;
                    saveFileDialogMZS.FileName = myNewFile;
                    DialogResult DRmzs = saveFileDialogMZS.ShowDialog();
                    try
                    {
                        if (DRmzs == DialogResult.OK)
                        {

                            System.IO.File.Copy(mySettings.LastAudit, saveFileDialogMZS.FileName);
                            mySettings.LastAudit = saveFileDialogMZS.FileName;
                            mySettings.Save();
                            CurrentFile = new BoxFile(saveFileDialogMZS.FileName, CurrentFile.AedFileName, false);
                            OpenFileAndPrint();

                        } /* fine DRmzs == DialogResult.OK */
                    }
                    catch
                    {
                    }
                    // Saving Eva File
                    if (CurrentFile.AedFileName != string.Empty)
                    {
                        SaveFileDialog saveFileDialogEVA = new SaveFileDialog();
                        string myAedNewFile = AedFileNamePrepare(CurrentFile.OperatorNumber, CurrentFile.OperatorName,false);
                        if (myAedNewFile == string.Empty)
                        {
                            return;
                        }
                        
                        saveFileDialogEVA.Filter = Stringhe.EVAFiles + "|*.aed";
                        saveFileDialogEVA.DefaultExt = EvaExtension;
                        saveFileDialogEVA.AddExtension = true;
                        saveFileDialogEVA.FileName = myAedNewFile;
                        DialogResult DReva = saveFileDialogEVA.ShowDialog();
                        if (DReva == DialogResult.OK)
                        {
                            // The copy becomes the audit's .aed while the box file stays the same.
                            System.IO.File.Copy(CurrentFile.AedFileName, saveFileDialogEVA.FileName);
                            LastAedFileName = saveFileDialogEVA.FileName;
                            mySettings.Save();
                            CurrentFile = new BoxFile(CurrentFile.FileName, saveFileDialogEVA.FileName, false);
                            OpenFileAndPrint();

                        } /* fine DReva == DialogResult.OK */
                    }
                    /* Fine salvataggio in formato EVA */
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Asks for a folder when the data folder does not exist.
        /// </summary>
        private void CheckDataPath()
        {
            if (!System.IO.Directory.Exists(SuiteSettings.StatisticsDataDir))
            {
                MessageBox.Show(Stringhe.ImpostaDir);
                FormSettings settings = new FormSettings();
                settings.ShowDialog();
            }
        }

        /// <summary>
        /// Hidden save variant that proposes the next free name and copies only the box file.
        /// </summary>
        private void saveAsOldToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (CurrentFile != null)
                {
                    string myNewFile;

                    SaveFileDialog saveFileDialogMZS = new SaveFileDialog();
                    myNewFile = BoxFileNamePrepare(CurrentFile.OperatorNumber, CurrentFile.OperatorName, true);
                    if (myNewFile == string.Empty)
                    {
                        return;
                    }

                    saveFileDialogMZS.Filter = "box files (*.box)|*.box";
                    saveFileDialogMZS.DefaultExt = BoxExtension;
                    saveFileDialogMZS.AddExtension = true;
                    saveFileDialogMZS.FileName = myNewFile;
                    DialogResult DRmzs = saveFileDialogMZS.ShowDialog();
                    if (DRmzs == DialogResult.OK)
                    {

                        System.IO.File.Copy(mySettings.LastAudit, saveFileDialogMZS.FileName);
                        mySettings.LastAudit = saveFileDialogMZS.FileName;
                        mySettings.Save();
                        CurrentFile = new BoxFile(saveFileDialogMZS.FileName, "", false);
                        OpenFileAndPrint();

                    } /* fine DRmzs == DialogResult.OK */
                }
            }
            catch
            {
            }
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion
        /// <summary>
        /// Reopens the stored last audit if its file still exists.
        /// </summary>
        private void tsmOpenLastAudit_Click(object sender, EventArgs e)
        {
            if (!Logged)
                return;

            if ((!String.IsNullOrEmpty(mySettings.LastAudit)) && (System.IO.File.Exists(mySettings.LastAudit)))
            {
                CurrentFile = new BoxFile(mySettings.LastAudit, "", false);
                OpenFileAndPrint();
            }
        }

            private void InitDB()
            {
                mzsDB = new MBData();
                mzsDB.Fill();
            }

            /// <summary>
            /// Returns two strings for the customer, both empty unless the code parses as an
            /// integer and the database lookup fills them. Example: "00123" is searched as 123,
            /// while "A12" is not searched.
            /// </summary>
            private string[] GetCustomerData(string s)
            {
                string[] custData = new string[2];
                custData[0] = string.Empty;
                custData[1] = string.Empty;

                try
                {
                    int customerCode;
                    if (Int32.TryParse(s, out customerCode))
                    {
                        bool test = mzsDB.SearchCustomer(customerCode, ref custData);
                    }
                    return custData;
                }
                catch
                {
                    return custData;
                }
            }

		/// <summary>
		/// Switches the preview between current and historical records. The navigator is recounted
		/// before the preview renders again.
		/// </summary>
		private void tslHistoricalData_Click(object sender, EventArgs e)
		{
			showHistoricalData = tslHistoricalData.Checked;
			ReportNavigatorBar(true);
			previewControl.InvalidatePreview();
		}

		/// <summary>
		/// Dumps the transponder to a chosen text file, and ReadTrasponderComplete closes the
		/// progress window after the last page.
		/// </summary>
		private void toolStripButton1_Click_1(object sender, EventArgs e)
		{
			try
			{
				SaveFileDialog saveFileDialogTrans = new SaveFileDialog();
				saveFileDialogTrans.Filter = "dump files (*.txt)|*.txt";
				saveFileDialogTrans.DefaultExt = ".txt";
				saveFileDialogTrans.AddExtension = true;
				saveFileDialogTrans.FileName = "Trasponder";

				DialogResult DRtrans = saveFileDialogTrans.ShowDialog();
				if (DRtrans == DialogResult.OK)
				{
					MessageForm.On(this, MessageForm.MessageFormStyle.LongTime, "");
					MessageForm.Step(0);
					m_commandManager.ReadTrasponder(saveFileDialogTrans.FileName);
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Opens the EVA-DTS parameters window without blocking the main form.
		/// </summary>
		private void tsmEVA_Click(object sender, EventArgs e)
		{
            ParEvaDTS parEva = new ParEvaDTS();
            parEva.Show();
		}

        /// <summary>
        /// Only digit keys reach the page box.
        /// </summary>
        private void tsbValue_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (Char.IsDigit(e.KeyChar))
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }
        }

		/// <summary>
		/// Setting the text moves the preview through tsbValue_TextChanged.
		/// </summary>
		private void tsbFirst_Click(object sender, EventArgs e)
		{
			tsbValue.Text = "1";
			tsbNext.Enabled = tsbLast.Enabled = (CurrentFile.Data(showHistoricalData).Count > 1);
			tsbPrevious.Enabled = tsbFirst.Enabled = false;

		}

		/// <summary>
		/// Converts the one-based page in the box to StartPage. Example: "3" gives StartPage 2.
		/// Empty or non-numeric text parses as 0, gives -1 and is replaced by the current page.
		/// </summary>
		private void tsbValue_TextChanged(object sender, EventArgs e)
		{
            int myValue = -1;
            Int32.TryParse(tsbValue.Text,out myValue);
            myValue--;
			if (myValue >= 0)
			{
				previewControl.StartPage = myValue;
			}
			else
			{
				tsbValue.Text = (previewControl.StartPage + 1).ToString();
			}
		}

		/// <summary>
		/// Steps back one page when the box holds a value from 2 to the record count. Example: 3 of
		/// 5 becomes 2, and Next and Last stay on (2 &lt; 5) while Previous and First stay on (2
		/// &gt; 1).
		/// </summary>
		private void tsbPrevious_Click(object sender, EventArgs e)
		{
			int myValue = -1;
			if (CurrentFile != null && Int32.TryParse(tsbValue.Text, out myValue) &&
				(1 < myValue) && (myValue <= CurrentFile.Data(showHistoricalData).Count))
			{
				myValue--;
				tsbValue.Text = myValue.ToString();
			}

			tsbNext.Enabled    = tsbLast.Enabled  = (myValue < CurrentFile.Data(showHistoricalData).Count);
			tsbPrevious.Enabled = tsbFirst.Enabled = (myValue > 1);

		}

		/// <summary>
		/// Steps forward when the box holds a value from 1 to one less than the record count.
		/// Example: 4 of 5 becomes 5, after which Next and Last turn off.
		/// </summary>
		private void tsbNext_Click(object sender, EventArgs e)
		{
			int myValue = -1;
			if (CurrentFile != null && Int32.TryParse(tsbValue.Text, out myValue) &&
				(0 < myValue) && (myValue < CurrentFile.Data(showHistoricalData).Count))
			{
				myValue++;
				tsbValue.Text = myValue.ToString();
			}

			tsbNext.Enabled = tsbLast.Enabled = (myValue < CurrentFile.Data(showHistoricalData).Count);
			tsbPrevious.Enabled = tsbFirst.Enabled = (myValue > 1);
		}

		/// <summary>
		/// Jumps to the last record. First and Previous are on only when there is more than one
		/// record.
		/// </summary>
		private void tsbLast_Click(object sender, EventArgs e)
		{
			if (CurrentFile != null)
				tsbValue.Text = CurrentFile.Data(showHistoricalData).Count.ToString();
			
			tsbNext.Enabled = tsbLast.Enabled = false;
			tsbPrevious.Enabled = tsbFirst.Enabled = (CurrentFile.Data(showHistoricalData).Count > 1);

		}

		/// <summary>
		/// Disabled shows "1" and "/-". Enabled with an audit shows the record count and starts on
		/// the first page, so only Next, Last and the page box can be on, and only with more than
		/// one record.
		/// </summary>
		private void ReportNavigatorBar(bool enabled)
		{
            if (enabled == false)
            {
                tsbValue.Text = "1";
                tsbMax.Text = "/-";

                tsbFirst.Enabled = tsbPrevious.Enabled = tsbNext.Enabled =
					tsbLast.Enabled = tsbValue.Enabled = false;
                return;
            }

			if (CurrentFile != null)
			{
				tsbMax.Text = "/" + CurrentFile.Data(showHistoricalData).Count.ToString();

				tsbFirst.Enabled = tsbPrevious.Enabled = false;
				tsbNext.Enabled = tsbLast.Enabled = tsbValue.Enabled = (CurrentFile.Data(showHistoricalData).Count > 1);
			}
            else
            {
                tsbFirst.Enabled = tsbPrevious.Enabled = tsbNext.Enabled =
                                tsbLast.Enabled = tsbValue.Enabled = true;
            }

		}

		/// <summary>
		/// Dumps the DataFlash to a chosen text file, and the progress window closes when
		/// ReadFLASHComplete reports the last page.
		/// </summary>
		private void tSB_FLASH_dump_Click_2(object sender, EventArgs e)
		{
			try
			{
				SaveFileDialog saveFileDialogFlash = new SaveFileDialog();
				saveFileDialogFlash.Filter = "dump files (*.txt)|*.txt";
				saveFileDialogFlash.DefaultExt = ".txt";
				saveFileDialogFlash.AddExtension = true;
				saveFileDialogFlash.FileName = "DataFlash";

                DialogResult DRflash = saveFileDialogFlash.ShowDialog();
				if (DRflash == DialogResult.OK)
				{
					MessageForm.On(this, MessageForm.MessageFormStyle.LongTime, "");
					MessageForm.Step(0);
					m_commandManager.ReadDataFlash(saveFileDialogFlash.FileName,4096);
				}
			}
			catch
			{
			}
		}

		private void tstBox32_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
		{

		}

		/// <summary>
		/// A manual read bypasses the automatic-download conditions.
		/// </summary>
		private void tsbDownloadDati_Click(object sender, EventArgs e)
		{
			DownloadManager(true);
		}

		/// <summary>
		/// Shows the stored audit list as a modal dialog.
		/// </summary>
		private void tsbAuditList_Click(object sender, EventArgs e)
		{
			StatisticDatabase frmS = new StatisticDatabase();
			frmS.ShowDialog();
		}

        /// <summary>
        /// Polls the CyvaRa import folder. A tick does nothing while a terminal download or a
        /// CyvaRa file is in progress, or while any audit is open. Files are therefore handled one
        /// at a time, and the next one starts only after the preview is closed.
        /// </summary>
        private void timerCyvaRa_Tick(object sender, EventArgs e)
        {
            if ((DownloadInProgress == DownloadStatus.MaxiKey) 
                || (DownloadInProgress == DownloadStatus.CyvaRa)
                || (CurrentFileName != string.Empty))
                return;

            // The tick can show message boxes, and their modal loop still delivers timer messages.
            // Switching the timer off keeps a second tick from entering while this one runs.
            timerCyvaRa.Enabled = false;

            // Se ho in coda i files da elaborare...
            if (CyvaRaFiles.Count == 0)
            {
                // An empty queue means a new scan for the three CyvaRa extensions. A nonempty
                // queue holds files from an earlier scan, and those are processed without asking
                // again.
                List<string> myCyvaRaList = new List<string>(
                    Directory.GetFiles(SuiteSettings.CyvaRaAuditDir, "*." + CyvaRa.CyvaRa.FunctionExt[0]));
                
                myCyvaRaList.AddRange(
                    Directory.GetFiles(SuiteSettings.CyvaRaAuditDir, "*." + CyvaRa.CyvaRa.FunctionExt[1]));

                myCyvaRaList.AddRange(
                    Directory.GetFiles(SuiteSettings.CyvaRaAuditDir, "*." + CyvaRa.CyvaRa.FunctionExt[2]));
                
                // An empty folder ends a batch. myDocument_EndPrint sets CyvaRaAfterLastElaborate
                // after the last queued file was shown, and only in that case is the completion
                // message given and the 2000 ms poll restored.
                if (myCyvaRaList.Count == 0)
                {
                    if (DownloadInProgress == DownloadStatus.CyvaRaAfterLastElaborate)
                    {
                        timerCyvaRa.Interval = 2000;
                        MessageBox.Show(Stringhe.OperazioneConclusa);
                    }
                    timerCyvaRa.Enabled = true;
                    DownloadInProgress = DownloadStatus.None;
                    return;
                }

                // A running batch polls every second.
                timerCyvaRa.Interval = 1000;
                DownloadInProgress = DownloadStatus.CyvaRa;

                DialogResult d = MessageBox.Show(Stringhe.SonoPresentiFileNella + " "
                    + Stringhe.DirectoryDiLetturaAudit + ":" + Environment.NewLine + "- "
                    + SuiteSettings.CyvaRaAuditDir + Environment.NewLine
                    + Stringhe.EffettuareLImportazione, Stringhe.Attenzione,
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                // Declining resets the state and returns with the timer still disabled, so no
                // further scans happen.
                if (d != DialogResult.Yes)
                {
                    DownloadInProgress = DownloadStatus.None;
                    return;
                }

                // The accepted files are queued in the order the three scans returned them.
                CyvaRaFiles = new Queue<string>(myCyvaRaList);
            }
            else
            {
                DownloadInProgress = DownloadStatus.CyvaRa;
            }
            timerCyvaRa.Enabled = true;
            // Defaults for the operator: code "000" and name "CyvaRa". FileCheck may overwrite
            // them by reference.
            string operatorName = "CyvaRa";
            string operatorCode = "000";
            Queue<byte> evaData = new Queue<byte>();
            string sourceFile = String.Empty;
            string tmpFileName = String.Empty;
            string targetFile = String.Empty;
            string evaTmpFile = String.Empty;
            string aedFileName = String.Empty;
            string boxFileName = String.Empty;
            bool isCyvaRaFile = false;
            bool readyToProcess = false;
            // Picks the next file that can be imported. Each continue in this do-while jumps to
            // the loop condition, so the loop ends either with readyToProcess set or with the
            // queue empty.
            do
            {
                // Ottengo il nome del prossimo file da elaborare
                sourceFile = CyvaRaFiles.Dequeue();

                if (!File.Exists(sourceFile))
                {
                    MessageBox.Show(Stringhe.IlSeguenteFileNonEPresente + ":" + Environment.NewLine + "- "
                               + sourceFile, Stringhe.Attenzione);
                    continue;
                }
                string function= string.Empty;
                
                // FileCheck validates the file and fills the operator, function and EVA payload by
                // reference.
                isCyvaRaFile = CyvaRa.CyvaRa.FileCheck(sourceFile,ref operatorCode,ref operatorName,ref function,ref evaData);
                if (isCyvaRaFile)
                {
                    isCyvaRaFile = true;
                    // The target name is derived from the source base name, and an empty result
                    // sends the file to Corrupt.
                    targetFile = CyvaRa.CyvaRa.IncomingFilePrepare(Path.GetFileNameWithoutExtension(sourceFile));

                    if (targetFile != string.Empty)
                    {
                        tmpFileName = SuiteSettings.TempDir + Path.GetFileNameWithoutExtension(targetFile) + EvaExtension;
                        try
                        {
                            // GetFullPath serves as a validity check of the temp name, and if it
                            // throws the file goes to Corrupt.
                            Path.GetFullPath(tmpFileName);
                        }
                        catch
                        {
                            ManageCorruptedFile(sourceFile);
                            continue;
                        }
                    }
                    else
                    {
                        isCyvaRaFile = false;
                        ManageCorruptedFile(sourceFile);
                        continue;
                    }
                }
                if (!checkG85Checksum(sourceFile))
                {
                    MessageBox.Show(Stringhe.IlChecksumNonCorrisponde,Stringhe.Attenzione);
                }

                // The backup, EVA and box paths all come from the same target name. The EVA and
                // box copies go into a CyvaRa subfolder of the data folders.
                evaTmpFile = SuiteSettings.CyvaRaAuditBackupDir + targetFile;
                aedFileName = Path.ChangeExtension(
                    SuiteSettings.StatisticsEvaDir + "CyvaRa\\" + targetFile, EvaExtension);
                boxFileName = Path.ChangeExtension(
                    SuiteSettings.StatisticsDataDir + "CyvaRa\\" + targetFile, BoxExtension);
                // These are the flat copies that ElaborateData makes in CyvaRa mode. They are
                // deleted first because File.Copy there does not overwrite. A failed delete is
                // only reported.
                string destFile = SuiteSettings.StatisticsEvaDir + Path.GetFileName(aedFileName);
                string destBoxFile = SuiteSettings.StatisticsDataDir + Path.GetFileName(boxFileName);

                try
                {
                    File.Delete(destFile);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
                try
                {
                    File.Delete(destBoxFile);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }

                // An existing backup or CyvaRa copy means this name was imported before.
                // BkpFileNameCheck proposes another backup name, and an empty result sends the
                // file to Corrupt.
                if (File.Exists(evaTmpFile)
                    || File.Exists(aedFileName)
                    || File.Exists(boxFileName))
                {
                    // fileName keeps the first backup path so the body comparison runs against the
                    // earlier import.
                    string fileName = evaTmpFile;
                    evaTmpFile = CyvaRa.CyvaRa.BkpFileNameCheck(evaTmpFile);
                    if (evaTmpFile != string.Empty)
                    {
                        // The new backup name also renames the .aed and box targets, which are
                        // rebuilt below.
                        targetFile = evaTmpFile.Replace(SuiteSettings.CyvaRaAuditBackupDir, "");
                        // With the same body the user must confirm, and No deletes the source.
                        // With a different body the user is told the new name. Any other result
                        // sends the file to Corrupt.
                        FileCompare fileCompareResult = CyvaRa.CyvaRa.FilesWithSameBody(sourceFile,fileName);
                        switch (fileCompareResult)
                        {
                            case FileCompare.fcSameBody:
                                DialogResult dr = MessageBox.Show(Stringhe.UnFileConGliStessiDatiEStatoPrecedentementeImportato + "."
                                    + Environment.NewLine + Stringhe.IlSeguenteFile + Environment.NewLine + "- " + sourceFile + Environment.NewLine
                                    + Stringhe.VerraSalvatoConIlSeguenteNome + Environment.NewLine + "- " + evaTmpFile + Environment.NewLine
                                    + Stringhe.VuoiContinuare, Stringhe.Attenzione, MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                                if (dr != DialogResult.Yes)
                                {
                                    try
                                    {
                                        File.Delete(sourceFile);
                                    }
                                    catch (Exception ex)
                                    {
                                        MessageBox.Show(ex.Message);
                                    }
                                    continue;
                                }
                                break;

                            case FileCompare.fcDiffBody:
                                MessageBox.Show(Stringhe.UnFileConGliStessiCodiciDataEdOraEStatoPrecedentementeImportato + "."
                                    + Environment.NewLine + Stringhe.IlSeguenteFile + Environment.NewLine + "- " + sourceFile + Environment.NewLine
                                    + Stringhe.VerraSalvatoConIlSeguenteNome + Environment.NewLine + "- " + evaTmpFile,
                                    Stringhe.Attenzione);
                                break;

                            default:
                                ManageCorruptedFile(sourceFile);
                                continue;
                        }
                    }
                    else
                    {
                        ManageCorruptedFile(sourceFile);
                        continue;
                    }
                }
                // The paths are rebuilt from the target, which may have been renamed.
                aedFileName = Path.ChangeExtension(
                    SuiteSettings.StatisticsEvaDir + "CyvaRa\\" + targetFile, EvaExtension);
                boxFileName = Path.ChangeExtension(
                    SuiteSettings.StatisticsDataDir + "CyvaRa\\" + targetFile, BoxExtension);
                destFile = SuiteSettings.StatisticsEvaDir + Path.GetFileName(aedFileName);
                destBoxFile = SuiteSettings.StatisticsDataDir + Path.GetFileName(boxFileName);

                // If even the new names collide, the source is moved to a Temp subfolder of the
                // import folder.
                if (File.Exists(evaTmpFile)
                    || File.Exists(aedFileName)
                    || File.Exists(boxFileName)
                    || File.Exists(destFile)
                    || File.Exists(destBoxFile))
                {
                    string dir = SuiteSettings.CyvaRaAuditDir + "Temp\\";
                    if (!Directory.Exists(dir))
                        Directory.CreateDirectory(dir);

                    MessageBox.Show(Stringhe.IlSeguenteFileEGiaStatoPrecedentementeImportato + ":" + Environment.NewLine + "- "
                                   + sourceFile + Environment.NewLine
                                   + Stringhe.EssoVerraTrasferitoNellaSeguenteDirectory + ":" + Environment.NewLine
                                   + "- " + dir, Stringhe.Attenzione);
                    string newTmpFile = dir + Path.GetFileName(sourceFile);
                    if (File.Exists(newTmpFile))
                    {
                        MessageBox.Show(Stringhe.IlSeguenteFileEGiaPresente + ":" + Environment.NewLine
                            + "- " + newTmpFile
                            + Environment.NewLine, Stringhe.Attenzione);
                    }
                    else
                    {
                        try
                        {
                            File.Move(sourceFile, newTmpFile);
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message);
                        }

                        continue;
                    }
                }

                readyToProcess = true;
            }
            while ((!readyToProcess) && (CyvaRaFiles.Count > 0)); // Se non trovo un file da elaborare ed ho terminato
                                                                // l'elenco dei files da elaborare
            if ((!readyToProcess) && (CyvaRaFiles.Count == 0))
            {
                DownloadInProgress = DownloadStatus.None;
                return;
            }
			if (isCyvaRaFile)
			{
				// Starts as ltNotEva and ends as the type of the last payload line.
				EvaDTSParser.LineType myLineType;
                myLineType = EvaDTSParser.LineType.ltNotEva;
				// The payload is written line by line into the temp .aed. Recognised EVA-DTS lines
				// are kept; error and non-EVA-DTS lines are dropped.
				using (StreamWriter swTmpEva = new StreamWriter(tmpFileName))
				{
					// StreamReader reads the payload bytes as text with its default encoding
					// detection and splits them into lines.
					using (MemoryStream msTmpEva = new MemoryStream(evaData.ToArray()))
					{
						using (StreamReader srTmpEva = new StreamReader(msTmpEva))
						{
							while (!srTmpEva.EndOfStream)
							{
								string riga = srTmpEva.ReadLine();
								myLineType = EvaDTSParser.LineCheck(riga);
								switch (myLineType)
								{
									case EvaDTSParser.LineType.ltEva5Middle:
									case EvaDTSParser.LineType.ltEva5First:
									case EvaDTSParser.LineType.ltEva5Last:
										swTmpEva.WriteLine(riga);
										break;
									case EvaDTSParser.LineType.ltEva5_CA11:
									case EvaDTSParser.LineType.ltEva5_LA1_0_11:
									case EvaDTSParser.LineType.ltEva6FirstDA:
									case EvaDTSParser.LineType.ltEva6Middle:
                                        swTmpEva.WriteLine(riga);
										break;
									case EvaDTSParser.LineType.ltEva6First:
									case EvaDTSParser.LineType.ltEva6Last:
										swTmpEva.WriteLine(riga);
										break;
									case EvaDTSParser.LineType.ltError:
										break;
									case EvaDTSParser.LineType.ltNotEva:
										break;
								}
							}
						}
					}
				}
				// myLineType holds the type of the last line read, dropped lines included. The
				// data is accepted only if that line closes an EVA5 (EA7) or EVA6 (DXE) block.
				// Otherwise the temp file is deleted and the source is moved to Unmanaged below
				// the backup folder.
				if ((myLineType != EvaDTSParser.LineType.ltEva5Last)
					&& (myLineType != EvaDTSParser.LineType.ltEva6Last))
				{
					File.Delete(tmpFileName);
                    evaTmpFile = SuiteSettings.CyvaRaAuditBackupDir + "Unmanaged\\"
                        + Path.GetFileName(evaTmpFile);
					MessageBox.Show(Stringhe.IlSeguenteFileContieneDatiEVADTSErrati + ":" + Environment.NewLine + "- "
                                   + sourceFile + Environment.NewLine
                                   + Stringhe.EssoVerraTrasferitoNellaSeguenteDirectory + ":" + Environment.NewLine
                                   + "- " + Path.GetDirectoryName(evaTmpFile), Stringhe.Attenzione);
                    if (!Directory.Exists(Path.GetDirectoryName(evaTmpFile)))
                        Directory.CreateDirectory(Path.GetDirectoryName(evaTmpFile));
                    try
                    {
                        File.Move(sourceFile, evaTmpFile);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }

                    DownloadInProgress = DownloadStatus.None;
					return;
				}

                // On success the source moves into the backup folder and the filtered temp .aed
                // moves into the Eva CyvaRa folder, and both folders are created as needed. A
                // failing move is reported, but processing goes on.
                try
                {
                    if (!Directory.Exists(Path.GetDirectoryName(evaTmpFile)))
                        Directory.CreateDirectory(Path.GetDirectoryName(evaTmpFile));

                    File.Move(sourceFile, evaTmpFile);

                    if (!Directory.Exists(Path.GetDirectoryName(aedFileName)))
                        Directory.CreateDirectory(Path.GetDirectoryName(aedFileName));

                    File.Move(tmpFileName, aedFileName);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
            else
            {
                // A file that FileCheck did not accept ends in Corrupt and the batch goes idle.
                MessageBox.Show(Stringhe.IlFileDelleStatisticheEPrivoDiHeaderOFooter,Stringhe.Errore);
                ManageCorruptedFile(sourceFile);
                DownloadInProgress = DownloadStatus.None;
                return;
            }

            // Aggiorno i pulsanti per evitare di far partire un nuovo caricamento del range intanto che l'odc del file e' diverso
            tsmDownloadDati.Enabled = tsbDownloadDati.Enabled = false;

            // The import continues like a terminal download through ElaborateData on a background
            // thread. The state is still CyvaRa, so ElaborateData makes the flat copies.
            new Thread(() =>
            {
                AuditAvailableEventArg evntArgs = new AuditAvailableEventArg(boxFileName, aedFileName, true, false);

                ElaborateData(evntArgs,
                    operatorCode, operatorName);
            }
                ) { IsBackground = true }.Start();
        }

        /// <summary>
        /// Moves a rejected import file into a Corrupt subfolder of the import folder. When the
        /// name is taken it tries name_0, name_1 and so on, so for "a.txt" the second try is
        /// "a_0.txt". Any other failure is reported and the file stays where it is.
        /// </summary>
        private void ManageCorruptedFile(string myFile)
        {
            string corrDir = SuiteSettings.CyvaRaAuditDir + "Corrupt\\";
            if (!Directory.Exists(corrDir))
            {
                Directory.CreateDirectory(corrDir);
            }
            MessageBox.Show(Stringhe.IlSeguenteFileECorrottoONonCompatibile + ":" + Environment.NewLine + "- "
                           + myFile + Environment.NewLine
                           + Stringhe.EssoVerraTrasferitoNellaSeguenteDirectory + ":" + Environment.NewLine
                           + "- " + corrDir, Stringhe.Attenzione);
            string destFile = Path.GetFileName(myFile);
            int i = 0;

            // Creao un nuovo file finche' non non ne trovo uno nuovo in cui salvarmi il file
            bool newFile = false;
            do
            {
                try
                {
                    File.Move(myFile, corrDir + Path.GetFileName(destFile));
                    newFile = true;
                }
                catch (IOException) when (File.Exists(corrDir + Path.GetFileName(destFile)))
                {
                    // The exception filter retries only when the target exists. Other IO errors
                    // fall to the general catch.
                    destFile = Path.GetFileNameWithoutExtension(myFile) + "_" + i + System.IO.Path.GetExtension(myFile);
                    i++;
                }
                catch (Exception) // Genero un errore di fatal nel caso in cui non riesca a spostare il file
                {
                    MessageBox.Show (Stringhe.ErroreDuranteLoSpostamentoDelFile + myFile,
                        Stringhe.Errore);
                    newFile = true;
                }
            }
            while (!newFile);
        }

        /// <summary>
        /// Collects the text from the ST line up to but not including the G85 line, each line
        /// followed by NewLine, and reads the expected CRC text from the second field of G85. The
        /// text is encoded as UTF-8 for G85CRC. A read failure closes the reader and shows the
        /// message.
        /// </summary>
        private bool checkG85Checksum(string myFile)
        {
            StreamReader sr = new StreamReader(myFile);
            string myST885G85Sum = "";
            char[] splitter = { '*' };
            bool myFlag = false;
            string[] splittedline;
            string crc16 = "";
            string corrDir = SuiteSettings.CyvaRaAuditDir + "Corrupt\\";
            try
            {
                while (!sr.EndOfStream)
                {
                    string riga = sr.ReadLine();
                    splittedline = riga.Split(splitter);
                    // Lines are split on '*', and the first field chooses the case. ST starts
                    // collection before its own line is appended, and G85 stops it before its line
                    // is appended.
                    switch (splittedline[0])
                    {
                        case "ST": // Inizio a leggere il checksum al G85
                            myFlag = true;
                            break;
                        case "G85": // Devo smettere di leggere
                            myFlag = false;
                            crc16 = splittedline[1];
                            break;
                    }
                    if (myFlag)
                    {
                        myST885G85Sum += riga + Environment.NewLine;
                    }
                }
                byte[] buffer = stringToBytes(myST885G85Sum);
                ushort myG85Checksum = G85CRC(buffer);
                ushort myInt = CRC16StringToNumber(crc16);
                
                sr.Close();
            }
            catch(Exception e)
            {
                sr.Close();
                MessageBox.Show(e.Message,"Errore!");
            }

            return true;
        }

        /// <summary>
        /// For plain ASCII text UTF-8 gives one byte per character with the same values, so the CRC
        /// sees the characters as they are.
        /// </summary>
        private byte[] stringToBytes(string s)
        {
            return System.Text.Encoding.UTF8.GetBytes(s);

        }
        /// <summary>
        /// Replaces an ASCII textual representation as a number ranging from 0-F with its equivalent
        /// integer value representation
        /// </summary>
        /// <param name="str">A string representation of an array of 4 bytes</param>
        /// <returns>An integer conversion of hte string</returns>
        private ushort CRC16StringToNumber(string str)
        {
            byte[] chars = new byte[str.Length];

            for (int i = 0; i < str.Length; i++)
            {
                switch (str[i])
                {
                    case '9':
                        chars[i] = 9;
                        break;

                    case 'A':
                    case 'a':
                        chars[i] = 10;
                        break;

                    case 'B':
                    case 'b':
                        chars[i] = 11;
                        break;

                    case 'C':
                    case 'c':
                        chars[i] = 12;
                        break;

                    case 'D':
                    case 'd':
                        chars[i] = 13;
                        break;

                    case 'E':
                    case 'e':
                        chars[i] = 14;
                        break;


                    case 'F':
                    case 'f':
                        chars[i] = 15;
                        break;

                    case '1':
                        chars[i] = 1;
                        break;

                    case '2':
                        chars[i] = 2;
                        break;

                    case '3':
                        chars[i] = 3;
                        break;

                    case '4':
                        chars[i] = 4;
                        break;

                    case '5':
                        chars[i] = 5;
                        break;

                    case '6':
                        chars[i] = 6;
                        break;

                    case '7':
                        chars[i] = 7;
                        break;

                    case '8':
                        chars[i] = 8;
                        break;
                    // Any other character, '0' included, leaves the array's default 0 in place.
                    default:
                        break;
                }
            }

            // Each digit is shifted in four bits at a time. Example: "1A2F" gives 0x1A2F. With
            // more than four digits the ushort cast keeps only the last four.
            ushort retVal = 0;
            for (int i = 0; i < chars.Length; i++)
            {
                retVal = (ushort)(retVal << 4);
                retVal = (ushort)(retVal | chars[i]);
            }

            return retVal;

        }

        /// <summary>
        /// Computes the CRC 16 of the contents of the bytes parameter
        /// </summary>
        /// <param name="bytes">An array of 8-bit bytes</param>
        /// <returns>The G85 16-bit checksum</returns>
        private ushort G85CRC(byte[] bytes)
        {
            // Bitwise CRC that takes each byte least significant bit first. It XORs the byte into
            // the low bits, then shifts eight times, XORing the polynomial after each shift that
            // drops a 1. The register starts at 0xFFFF and is returned without a final XOR. It
            // never exceeds 16 bits, so the cast loses nothing.
            int bufferLength = bytes.Length;
            const ushort poly = 0xA003;
            uint myRegister = 0xFFFF;

            for (int i = 0; i < bufferLength; i++)
            {
                myRegister = myRegister ^ bytes[i];

                for (int j = 0; j < 8; j++)
                {
                    if ((myRegister & 0x0001) != 0)
                    {
                        myRegister = ((myRegister >> 1) ^ (uint)poly);
                    }
                    else
                    {
                        myRegister = (myRegister >> 1);
                    }
                }
            }

            return (ushort)myRegister;
        }
        #endregion
   }
}
