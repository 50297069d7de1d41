namespace MkSetup2
{
    partial class BaseSendToFileForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BaseSendToFileForm));
            this.err = new System.Windows.Forms.ErrorProvider(this.components);
            this.gbxSystemCodes = new System.Windows.Forms.GroupBox();
            this.ckbSetupCodesCheck = new System.Windows.Forms.CheckBox();
            this.gbxCodes = new System.Windows.Forms.GroupBox();
            this.lblMachineCode = new System.Windows.Forms.Label();
            this.mtxtReaderCode = new System.Windows.Forms.MaskedTextBox();
            this.mtxtCustomerCode = new System.Windows.Forms.MaskedTextBox();
            this.lblReaderCode = new System.Windows.Forms.Label();
            this.mtxtMachineCode = new System.Windows.Forms.MaskedTextBox();
            this.lblCustomerCode = new System.Windows.Forms.Label();
            this.cboSystem = new System.Windows.Forms.ComboBox();
            this.lblSystemModel = new System.Windows.Forms.Label();
            this.btnStart = new System.Windows.Forms.Button();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.gbxFileName = new System.Windows.Forms.GroupBox();
            this.lblSetupFileName = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.err)).BeginInit();
            this.gbxSystemCodes.SuspendLayout();
            this.gbxCodes.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.gbxFileName.SuspendLayout();
            this.SuspendLayout();
            // 
            // err
            // 
            this.err.ContainerControl = this;
            // 
            // gbxSystemCodes
            // 
            this.gbxSystemCodes.Controls.Add(this.ckbSetupCodesCheck);
            this.gbxSystemCodes.Controls.Add(this.gbxCodes);
            this.gbxSystemCodes.Controls.Add(this.cboSystem);
            this.gbxSystemCodes.Controls.Add(this.lblSystemModel);
            this.gbxSystemCodes.Controls.Add(this.btnStart);
            this.gbxSystemCodes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbxSystemCodes.Location = new System.Drawing.Point(3, 91);
            this.gbxSystemCodes.Name = "gbxSystemCodes";
            this.gbxSystemCodes.Size = new System.Drawing.Size(472, 220);
            this.gbxSystemCodes.TabIndex = 2;
            this.gbxSystemCodes.TabStop = false;
            this.gbxSystemCodes.Text = "Codes of the system";
            // 
            // ckbSetupCodesCheck
            // 
            this.ckbSetupCodesCheck.AutoSize = true;
            this.ckbSetupCodesCheck.Checked = global::MkSetup2.Properties.Settings.Default.CodesCheck;
            this.ckbSetupCodesCheck.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::MkSetup2.Properties.Settings.Default, "CodesCheck", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ckbSetupCodesCheck.Location = new System.Drawing.Point(88, 75);
            this.ckbSetupCodesCheck.Name = "ckbSetupCodesCheck";
            this.ckbSetupCodesCheck.Size = new System.Drawing.Size(15, 14);
            this.ckbSetupCodesCheck.TabIndex = 19;
            this.ckbSetupCodesCheck.UseVisualStyleBackColor = true;
            this.ckbSetupCodesCheck.CheckedChanged += new System.EventHandler(this.ckbSetupCodesCheck_CheckedChanged);
            // 
            // gbxCodes
            // 
            this.gbxCodes.Controls.Add(this.lblMachineCode);
            this.gbxCodes.Controls.Add(this.mtxtReaderCode);
            this.gbxCodes.Controls.Add(this.mtxtCustomerCode);
            this.gbxCodes.Controls.Add(this.lblReaderCode);
            this.gbxCodes.Controls.Add(this.mtxtMachineCode);
            this.gbxCodes.Controls.Add(this.lblCustomerCode);
            this.gbxCodes.Location = new System.Drawing.Point(109, 17);
            this.gbxCodes.Name = "gbxCodes";
            this.gbxCodes.Size = new System.Drawing.Size(242, 125);
            this.gbxCodes.TabIndex = 18;
            this.gbxCodes.TabStop = false;
            // 
            // lblMachineCode
            // 
            this.lblMachineCode.AutoSize = true;
            this.lblMachineCode.Location = new System.Drawing.Point(8, 61);
            this.lblMachineCode.Name = "lblMachineCode";
            this.lblMachineCode.Size = new System.Drawing.Size(76, 13);
            this.lblMachineCode.TabIndex = 8;
            this.lblMachineCode.Text = "Machine Code";
            // 
            // mtxtReaderCode
            // 
            this.mtxtReaderCode.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::MkSetup2.Properties.Settings.Default, "ReaderCode", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.mtxtReaderCode.Location = new System.Drawing.Point(121, 95);
            this.mtxtReaderCode.Mask = "AAAAAA";
            this.mtxtReaderCode.Name = "mtxtReaderCode";
            this.mtxtReaderCode.Size = new System.Drawing.Size(100, 20);
            this.mtxtReaderCode.TabIndex = 17;
            this.mtxtReaderCode.Text = global::MkSetup2.Properties.Settings.Default.ReaderCode;
            this.mtxtReaderCode.MaskInputRejected += new System.Windows.Forms.MaskInputRejectedEventHandler(this.mtxtReaderCode_MaskInputRejected);
            this.mtxtReaderCode.TextChanged += new System.EventHandler(this.mtxtReaderCode_TextChanged);
            // 
            // mtxtCustomerCode
            // 
            this.mtxtCustomerCode.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::MkSetup2.Properties.Settings.Default, "CustomerCode", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.mtxtCustomerCode.Location = new System.Drawing.Point(121, 19);
            this.mtxtCustomerCode.Mask = "00000";
            this.mtxtCustomerCode.Name = "mtxtCustomerCode";
            this.mtxtCustomerCode.Size = new System.Drawing.Size(100, 20);
            this.mtxtCustomerCode.TabIndex = 16;
            this.mtxtCustomerCode.Text = global::MkSetup2.Properties.Settings.Default.CustomerCode;
            this.mtxtCustomerCode.MaskInputRejected += new System.Windows.Forms.MaskInputRejectedEventHandler(this.mtxtCustomerCode_MaskInputRejected);
            this.mtxtCustomerCode.TextChanged += new System.EventHandler(this.mtxtCustomerCode_TextChanged);
            // 
            // lblReaderCode
            // 
            this.lblReaderCode.AutoSize = true;
            this.lblReaderCode.Location = new System.Drawing.Point(8, 98);
            this.lblReaderCode.Name = "lblReaderCode";
            this.lblReaderCode.Size = new System.Drawing.Size(67, 13);
            this.lblReaderCode.TabIndex = 7;
            this.lblReaderCode.Text = "ReaderCode";
            // 
            // mtxtMachineCode
            // 
            this.mtxtMachineCode.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::MkSetup2.Properties.Settings.Default, "MachineCode", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.mtxtMachineCode.Location = new System.Drawing.Point(121, 58);
            this.mtxtMachineCode.Mask = "AAAAAA";
            this.mtxtMachineCode.Name = "mtxtMachineCode";
            this.mtxtMachineCode.Size = new System.Drawing.Size(100, 20);
            this.mtxtMachineCode.TabIndex = 15;
            this.mtxtMachineCode.Text = global::MkSetup2.Properties.Settings.Default.MachineCode;
            this.mtxtMachineCode.MaskInputRejected += new System.Windows.Forms.MaskInputRejectedEventHandler(this.mtxtMachineCode_MaskInputRejected);
            this.mtxtMachineCode.TextChanged += new System.EventHandler(this.mtxtMachineCode_TextChanged);
            // 
            // lblCustomerCode
            // 
            this.lblCustomerCode.AutoSize = true;
            this.lblCustomerCode.Location = new System.Drawing.Point(8, 22);
            this.lblCustomerCode.Name = "lblCustomerCode";
            this.lblCustomerCode.Size = new System.Drawing.Size(79, 13);
            this.lblCustomerCode.TabIndex = 6;
            this.lblCustomerCode.Text = "Customer Code";
            // 
            // cboSystem
            // 
            this.cboSystem.FormattingEnabled = true;
            this.cboSystem.Location = new System.Drawing.Point(230, 150);
            this.cboSystem.Name = "cboSystem";
            this.cboSystem.Size = new System.Drawing.Size(121, 21);
            this.cboSystem.TabIndex = 14;
            this.cboSystem.SelectedIndexChanged += new System.EventHandler(this.cboSystem_SelectedIndexChanged);
            // 
            // lblSystemModel
            // 
            this.lblSystemModel.AutoSize = true;
            this.lblSystemModel.Location = new System.Drawing.Point(117, 154);
            this.lblSystemModel.Name = "lblSystemModel";
            this.lblSystemModel.Size = new System.Drawing.Size(41, 13);
            this.lblSystemModel.TabIndex = 9;
            this.lblSystemModel.Text = "System";
            // 
            // btnStart
            // 
            this.btnStart.Image = ((System.Drawing.Image)(resources.GetObject("btnStart.Image")));
            this.btnStart.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnStart.Location = new System.Drawing.Point(335, 183);
            this.btnStart.Name = "btnStart";
            this.btnStart.Size = new System.Drawing.Size(89, 23);
            this.btnStart.TabIndex = 2;
            this.btnStart.Text = "Start";
            this.btnStart.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnStart.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnStart.UseVisualStyleBackColor = true;
            this.btnStart.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.gbxSystemCodes, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.gbxFileName, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 88F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(478, 334);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // gbxFileName
            // 
            this.gbxFileName.Controls.Add(this.lblSetupFileName);
            this.gbxFileName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbxFileName.Location = new System.Drawing.Point(3, 3);
            this.gbxFileName.Name = "gbxFileName";
            this.gbxFileName.Size = new System.Drawing.Size(472, 82);
            this.gbxFileName.TabIndex = 3;
            this.gbxFileName.TabStop = false;
            this.gbxFileName.Text = "Setup file name";
            // 
            // lblSetupFileName
            // 
            this.lblSetupFileName.AutoSize = true;
            this.lblSetupFileName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSetupFileName.Location = new System.Drawing.Point(6, 37);
            this.lblSetupFileName.Name = "lblSetupFileName";
            this.lblSetupFileName.Size = new System.Drawing.Size(11, 13);
            this.lblSetupFileName.TabIndex = 2;
            this.lblSetupFileName.Text = "-";
            // 
            // BaseSendToFileForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(478, 334);
            this.Controls.Add(this.tableLayoutPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "BaseSendToFileForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Save file";
            this.Load += new System.EventHandler(this.Form_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.err)).EndInit();
            this.gbxSystemCodes.ResumeLayout(false);
            this.gbxSystemCodes.PerformLayout();
            this.gbxCodes.ResumeLayout(false);
            this.gbxCodes.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.gbxFileName.ResumeLayout(false);
            this.gbxFileName.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ErrorProvider err;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.GroupBox gbxSystemCodes;
        private System.Windows.Forms.Button btnStart;
        private System.Windows.Forms.Label lblSystemModel;
        private System.Windows.Forms.Label lblMachineCode;
        private System.Windows.Forms.Label lblReaderCode;
        private System.Windows.Forms.Label lblCustomerCode;
        private System.Windows.Forms.ComboBox cboSystem;
        private System.Windows.Forms.GroupBox gbxFileName;
        private System.Windows.Forms.Label lblSetupFileName;
        private System.Windows.Forms.MaskedTextBox mtxtMachineCode;
        private System.Windows.Forms.MaskedTextBox mtxtCustomerCode;
        private System.Windows.Forms.MaskedTextBox mtxtReaderCode;
        private System.Windows.Forms.GroupBox gbxCodes;
        private System.Windows.Forms.CheckBox ckbSetupCodesCheck;
    }
}
