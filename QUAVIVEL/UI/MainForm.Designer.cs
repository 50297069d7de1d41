namespace QUAVIVEL.UI
{
    partial class MainForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.mySerialPort = new System.IO.Ports.SerialPort(this.components);
            this.myDocument = new System.Drawing.Printing.PrintDocument();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsbDatabase = new System.Windows.Forms.ToolStripButton();
            this.tsbKeycard = new System.Windows.Forms.ToolStripButton();
            this.tsbStatistiche = new System.Windows.Forms.ToolStripButton();
            this.tsbMaxiBox = new System.Windows.Forms.ToolStripButton();
            this.tsbSetupDropDownButton = new System.Windows.Forms.ToolStripDropDownButton();
            this.NorraRioSetupItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ZiPSetupItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsbCyvaRaTools = new System.Windows.Forms.ToolStripDropDownButton();
            this.CyvaRaSwUpdateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fileValidationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsbMaxiKeyTools = new System.Windows.Forms.ToolStripDropDownButton();
            this.tsbMKManager = new System.Windows.Forms.ToolStripMenuItem();
            this.maxiKeySwUpdateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmSettings = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbDatabase,
            this.tsbKeycard,
            this.tsbStatistiche,
            this.tsbMaxiBox,
            this.tsbSetupDropDownButton,
            this.tsbCyvaRaTools,
            this.tsbMaxiKeyTools,
            this.toolStripSeparator1,
            this.tsmSettings,
            this.toolStripButton4});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1134, 25);
            this.toolStrip1.TabIndex = 7;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // tsbDatabase
            // 
            this.tsbDatabase.Image = global::QUAVIVEL.UI.Properties.Resources.db;
            this.tsbDatabase.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbDatabase.Name = "tsbDatabase";
            this.tsbDatabase.Size = new System.Drawing.Size(75, 22);
            this.tsbDatabase.Text = "Database";
            this.tsbDatabase.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // tsbKeycard
            // 
            this.tsbKeycard.Image = global::QUAVIVEL.UI.Properties.Resources.KeyCardNew;
            this.tsbKeycard.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbKeycard.Name = "tsbKeycard";
            this.tsbKeycard.Size = new System.Drawing.Size(154, 22);
            this.tsbKeycard.Text = "Programmazione Chiavi";
            this.tsbKeycard.Click += new System.EventHandler(this.tsbKeycard_Click);
            // 
            // tsbStatistiche
            // 
            this.tsbStatistiche.Image = global::QUAVIVEL.UI.Properties.Resources.performance;
            this.tsbStatistiche.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbStatistiche.Name = "tsbStatistiche";
            this.tsbStatistiche.Size = new System.Drawing.Size(81, 22);
            this.tsbStatistiche.Text = "Statistiche";
            this.tsbStatistiche.Click += new System.EventHandler(this.tsbStatistiche_Click);
            // 
            // tsbMaxiBox
            // 
            this.tsbMaxiBox.Image = ((System.Drawing.Image)(resources.GetObject("tsbMaxiBox.Image")));
            this.tsbMaxiBox.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbMaxiBox.Name = "tsbMaxiBox";
            this.tsbMaxiBox.Size = new System.Drawing.Size(71, 22);
            this.tsbMaxiBox.Text = "MaxiBox";
            this.tsbMaxiBox.Click += new System.EventHandler(this.txbMaxiBox_Click);
            // 
            // tsbSetupDropDownButton
            // 
            this.tsbSetupDropDownButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbSetupDropDownButton.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.NorraRioSetupItem,
            this.ZiPSetupItem});
            this.tsbSetupDropDownButton.Image = ((System.Drawing.Image)(resources.GetObject("tsbSetupDropDownButton.Image")));
            this.tsbSetupDropDownButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbSetupDropDownButton.Name = "tsbSetupDropDownButton";
            this.tsbSetupDropDownButton.Size = new System.Drawing.Size(50, 22);
            this.tsbSetupDropDownButton.Text = "Setup";
            // 
            // NorraRioSetupItem
            // 
            this.NorraRioSetupItem.Image = global::QUAVIVEL.UI.Properties.Resources.MKSetup2;
            this.NorraRioSetupItem.Name = "NorraRioSetupItem";
            this.NorraRioSetupItem.Size = new System.Drawing.Size(124, 22);
            this.NorraRioSetupItem.Text = "Setup";
            this.NorraRioSetupItem.ToolTipText = "Setup";
            this.NorraRioSetupItem.Click += new System.EventHandler(this.NorraRioSetupItem_Click);
            // 
            // ZiPSetupItem
            // 
            this.ZiPSetupItem.Image = global::QUAVIVEL.UI.Properties.Resources.MKSetup2;
            this.ZiPSetupItem.Name = "ZiPSetupItem";
            this.ZiPSetupItem.Size = new System.Drawing.Size(124, 22);
            this.ZiPSetupItem.Text = "Setup ZiP";
            this.ZiPSetupItem.ToolTipText = "Setup ZiP";
            this.ZiPSetupItem.Click += new System.EventHandler(this.ZiPSetupItem_Click);
            // 
            // tsbCyvaRaTools
            // 
            this.tsbCyvaRaTools.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.CyvaRaSwUpdateToolStripMenuItem,
            this.fileValidationToolStripMenuItem});
            this.tsbCyvaRaTools.Enabled = false;
            this.tsbCyvaRaTools.Image = ((System.Drawing.Image)(resources.GetObject("tsbCyvaRaTools.Image")));
            this.tsbCyvaRaTools.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbCyvaRaTools.Name = "tsbCyvaRaTools";
            this.tsbCyvaRaTools.Size = new System.Drawing.Size(111, 22);
            this.tsbCyvaRaTools.Text = "CyvaRa Tools";
            this.tsbCyvaRaTools.Visible = false;
            // 
            // CyvaRaSwUpdateToolStripMenuItem
            // 
            this.CyvaRaSwUpdateToolStripMenuItem.Name = "CyvaRaSwUpdateToolStripMenuItem";
            this.CyvaRaSwUpdateToolStripMenuItem.Size = new System.Drawing.Size(175, 22);
            this.CyvaRaSwUpdateToolStripMenuItem.Text = "CyvaRa sw Update";
            this.CyvaRaSwUpdateToolStripMenuItem.Click += new System.EventHandler(this.CyvaRaSwUpdateToolStripMenuItem_Click);
            // 
            // fileValidationToolStripMenuItem
            // 
            this.fileValidationToolStripMenuItem.Name = "fileValidationToolStripMenuItem";
            this.fileValidationToolStripMenuItem.Size = new System.Drawing.Size(175, 22);
            this.fileValidationToolStripMenuItem.Text = "File validation";
            this.fileValidationToolStripMenuItem.Click += new System.EventHandler(this.fileValidationToolStripMenuItem_Click);
            // 
            // tsbMaxiKeyTools
            // 
            this.tsbMaxiKeyTools.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbMaxiKeyTools.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbMKManager,
            this.maxiKeySwUpdateToolStripMenuItem});
            this.tsbMaxiKeyTools.Image = ((System.Drawing.Image)(resources.GetObject("tsbMaxiKeyTools.Image")));
            this.tsbMaxiKeyTools.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbMaxiKeyTools.Name = "tsbMaxiKeyTools";
            this.tsbMaxiKeyTools.Size = new System.Drawing.Size(99, 22);
            this.tsbMaxiKeyTools.Text = "Maxi Key Tools";
            // 
            // tsbMKManager
            // 
            this.tsbMKManager.Image = ((System.Drawing.Image)(resources.GetObject("tsbMKManager.Image")));
            this.tsbMKManager.Name = "tsbMKManager";
            this.tsbMKManager.Size = new System.Drawing.Size(182, 22);
            this.tsbMKManager.Text = "Maxi Key Manager";
            this.tsbMKManager.Click += new System.EventHandler(this.MKManagerShow);
            // 
            // maxiKeySwUpdateToolStripMenuItem
            // 
            this.maxiKeySwUpdateToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("maxiKeySwUpdateToolStripMenuItem.Image")));
            this.maxiKeySwUpdateToolStripMenuItem.Name = "maxiKeySwUpdateToolStripMenuItem";
            this.maxiKeySwUpdateToolStripMenuItem.Size = new System.Drawing.Size(182, 22);
            this.maxiKeySwUpdateToolStripMenuItem.Text = "Maxi Key  sw Update";
            this.maxiKeySwUpdateToolStripMenuItem.Click += new System.EventHandler(this.maxiKeySwUpdateToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // tsmSettings
            // 
            this.tsmSettings.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsmSettings.Image = global::QUAVIVEL.UI.Properties.Resources.otheroptions;
            this.tsmSettings.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsmSettings.Name = "tsmSettings";
            this.tsmSettings.Size = new System.Drawing.Size(23, 22);
            this.tsmSettings.Text = "toolStripButton1";
            this.tsmSettings.Click += new System.EventHandler(this.tsmSettings_Click);
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton4.Image = global::QUAVIVEL.UI.Properties.Resources.Help;
            this.toolStripButton4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton4.Click += new System.EventHandler(this.toolStripButton4_Click);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::QUAVIVEL.UI.Properties.Resources.Syvozo_Logo;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ClientSize = new System.Drawing.Size(1134, 712);
            this.Controls.Add(this.toolStrip1);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.MinimumSize = new System.Drawing.Size(1150, 750);
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "syvozo suite";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.SizeChanged += new System.EventHandler(this.MainForm_SizeChanged);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.IO.Ports.SerialPort mySerialPort;
        private QUAVIVEL.UI.Properties.Settings mySettings;
        private System.Drawing.Printing.PrintDocument myDocument;
        private PCom.PCInterface myPcInterface;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton tsbDatabase;
        private System.Windows.Forms.ToolStripButton tsbKeycard;
        private System.Windows.Forms.ToolStripButton tsbStatistiche;
        private System.Windows.Forms.ToolStripButton toolStripButton4;
        private System.Windows.Forms.ToolStripButton tsbMaxiBox;
        private System.Windows.Forms.ToolStripButton tsmSettings;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripDropDownButton tsbMaxiKeyTools;
        private System.Windows.Forms.ToolStripMenuItem maxiKeySwUpdateToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tsbMKManager;
        private System.Windows.Forms.ToolStripDropDownButton tsbCyvaRaTools;
        private System.Windows.Forms.ToolStripMenuItem CyvaRaSwUpdateToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fileValidationToolStripMenuItem;
        private System.Windows.Forms.ToolStripDropDownButton tsbSetupDropDownButton;
        private System.Windows.Forms.ToolStripMenuItem NorraRioSetupItem;
        private System.Windows.Forms.ToolStripMenuItem ZiPSetupItem;
    }
}
