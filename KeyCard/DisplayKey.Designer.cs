namespace KeyCard
{
    partial class DisplayKey
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.gbkKeyData = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.lblFunctionCode = new System.Windows.Forms.Label();
            this.txtChargeValue = new System.Windows.Forms.MaskedTextBox();
            this.txtChargeNumber = new System.Windows.Forms.MaskedTextBox();
            this.lblMrFunction = new System.Windows.Forms.Label();
            this.txtCredit = new System.Windows.Forms.MaskedTextBox();
            this.cboDepartmentCode = new System.Windows.Forms.ComboBox();
            this.bsDisplayKey = new System.Windows.Forms.BindingSource(this.components);
            this.mzsDB = new JalveLin.MBData(this.components);
            this.cboFunctionCode = new System.Windows.Forms.ComboBox();
            this.cboCustomerCode = new System.Windows.Forms.ComboBox();
            this.bsCustomer = new System.Windows.Forms.BindingSource(this.components);
            this.lblOperatorCode = new System.Windows.Forms.Label();
            this.lblKeyNumber = new System.Windows.Forms.Label();
            this.cboDiscountLevel = new System.Windows.Forms.ComboBox();
            this.lblMrDiscountLevel = new System.Windows.Forms.Label();
            this.lblDiscountLevel = new System.Windows.Forms.Label();
            this.lblMrKeyNumber = new System.Windows.Forms.Label();
            this.txtKeyNumber = new System.Windows.Forms.MaskedTextBox();
            this.lblCredit = new System.Windows.Forms.Label();
            this.lblDepartmentCode = new System.Windows.Forms.Label();
            this.lblMrDepartmentCode = new System.Windows.Forms.Label();
            this.lblMrCredit = new System.Windows.Forms.Label();
            this.lblCustomerCode = new System.Windows.Forms.Label();
            this.lblMrCustomerCode = new System.Windows.Forms.Label();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.txtOperatorCode = new System.Windows.Forms.Label();
            this.pbBlackList = new System.Windows.Forms.PictureBox();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.lblKeyInDb = new System.Windows.Forms.Label();
            this.picKeyInDB = new System.Windows.Forms.PictureBox();
            this.DeviceTypePictureBox = new System.Windows.Forms.PictureBox();
            this.errDisplayKey = new System.Windows.Forms.ErrorProvider(this.components);
            this.lblMrRewards = new System.Windows.Forms.Label();
            this.lblRewards = new System.Windows.Forms.Label();
            this.lblMrBonus1Day = new System.Windows.Forms.Label();
            this.lblMrBonus1Month = new System.Windows.Forms.Label();
            this.lblMrBonus1Token = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.lblMrBonus2Day = new System.Windows.Forms.Label();
            this.lblMrBonus2Month = new System.Windows.Forms.Label();
            this.lblMrBonus2Token = new System.Windows.Forms.Label();
            this.bonus2 = new System.Windows.Forms.Label();
            this.lblToken = new System.Windows.Forms.Label();
            this.lblDay = new System.Windows.Forms.Label();
            this.lblMonth = new System.Windows.Forms.Label();
            this.lblPoint = new System.Windows.Forms.Label();
            this.cboBonus1Day = new System.Windows.Forms.ComboBox();
            this.cboBonus2Day = new System.Windows.Forms.ComboBox();
            this.cboBonus1Month = new System.Windows.Forms.ComboBox();
            this.cboBonus2Month = new System.Windows.Forms.ComboBox();
            this.cboBonus1Token = new System.Windows.Forms.ComboBox();
            this.txtReward = new System.Windows.Forms.MaskedTextBox();
            this.txtBonus2Token = new System.Windows.Forms.MaskedTextBox();
            this.gbxBonusRewards = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.lblRewardDay = new System.Windows.Forms.Label();
            this.lblRewardMonth = new System.Windows.Forms.Label();
            this.cboRewMonth = new System.Windows.Forms.ComboBox();
            this.cboRewDay = new System.Windows.Forms.ComboBox();
            this.lblRewMonth = new System.Windows.Forms.Label();
            this.lblRewDay = new System.Windows.Forms.Label();
            this.lblPoints = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtBonus1Credit = new System.Windows.Forms.MaskedTextBox();
            this.lblBonus1Credit = new System.Windows.Forms.Label();
            this.tipBL = new System.Windows.Forms.ToolTip(this.components);
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.gbkKeyData.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsDisplayKey)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCustomer)).BeginInit();
            this.tableLayoutPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbBlackList)).BeginInit();
            this.tableLayoutPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picKeyInDB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DeviceTypePictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errDisplayKey)).BeginInit();
            this.gbxBonusRewards.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbkKeyData
            // 
            this.gbkKeyData.Controls.Add(this.tableLayoutPanel2);
            this.gbkKeyData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbkKeyData.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.gbkKeyData.Location = new System.Drawing.Point(3, 3);
            this.gbkKeyData.Name = "gbkKeyData";
            this.gbkKeyData.Size = new System.Drawing.Size(609, 336);
            this.gbkKeyData.TabIndex = 30;
            this.gbkKeyData.TabStop = false;
            this.gbkKeyData.Text = "Dati Chiave";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 4;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 15F));
            this.tableLayoutPanel2.Controls.Add(this.lblFunctionCode, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.txtChargeValue, 1, 9);
            this.tableLayoutPanel2.Controls.Add(this.txtChargeNumber, 2, 9);
            this.tableLayoutPanel2.Controls.Add(this.lblMrFunction, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.txtCredit, 2, 2);
            this.tableLayoutPanel2.Controls.Add(this.cboDepartmentCode, 2, 4);
            this.tableLayoutPanel2.Controls.Add(this.cboFunctionCode, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.cboCustomerCode, 2, 3);
            this.tableLayoutPanel2.Controls.Add(this.lblOperatorCode, 0, 6);
            this.tableLayoutPanel2.Controls.Add(this.lblKeyNumber, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.cboDiscountLevel, 2, 5);
            this.tableLayoutPanel2.Controls.Add(this.lblMrDiscountLevel, 1, 5);
            this.tableLayoutPanel2.Controls.Add(this.lblDiscountLevel, 0, 5);
            this.tableLayoutPanel2.Controls.Add(this.lblMrKeyNumber, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.txtKeyNumber, 2, 1);
            this.tableLayoutPanel2.Controls.Add(this.lblCredit, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.lblDepartmentCode, 0, 4);
            this.tableLayoutPanel2.Controls.Add(this.lblMrDepartmentCode, 1, 4);
            this.tableLayoutPanel2.Controls.Add(this.lblMrCredit, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.lblCustomerCode, 0, 3);
            this.tableLayoutPanel2.Controls.Add(this.lblMrCustomerCode, 1, 3);
            this.tableLayoutPanel2.Controls.Add(this.tableLayoutPanel4, 1, 6);
            this.tableLayoutPanel2.Controls.Add(this.tableLayoutPanel5, 1, 7);
            this.tableLayoutPanel2.Controls.Add(this.DeviceTypePictureBox, 2, 6);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 16);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 10;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(603, 317);
            this.tableLayoutPanel2.TabIndex = 34;
            // 
            // lblFunctionCode
            // 
            this.lblFunctionCode.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblFunctionCode.Location = new System.Drawing.Point(3, 5);
            this.lblFunctionCode.Name = "lblFunctionCode";
            this.lblFunctionCode.Size = new System.Drawing.Size(114, 20);
            this.lblFunctionCode.TabIndex = 23;
            this.lblFunctionCode.Text = "Codice Funzione";
            // 
            // txtChargeValue
            // 
            this.txtChargeValue.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtChargeValue.Location = new System.Drawing.Point(123, 292);
            this.txtChargeValue.Mask = "#####";
            this.txtChargeValue.Name = "txtChargeValue";
            this.txtChargeValue.Size = new System.Drawing.Size(228, 20);
            this.txtChargeValue.TabIndex = 3;
            this.txtChargeValue.Text = "00000";
            this.txtChargeValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtChargeValue.TextMaskFormat = System.Windows.Forms.MaskFormat.IncludePromptAndLiterals;
            this.txtChargeValue.Validating += new System.ComponentModel.CancelEventHandler(this.ValidaValoreRicarica);
            // 
            // txtChargeNumber
            // 
            this.txtChargeNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtChargeNumber.Location = new System.Drawing.Point(357, 292);
            this.txtChargeNumber.Mask = "000";
            this.txtChargeNumber.Name = "txtChargeNumber";
            this.txtChargeNumber.Size = new System.Drawing.Size(228, 20);
            this.txtChargeNumber.TabIndex = 4;
            this.txtChargeNumber.Text = "000";
            this.txtChargeNumber.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtChargeNumber.TextMaskFormat = System.Windows.Forms.MaskFormat.IncludePromptAndLiterals;
            this.txtChargeNumber.Validating += new System.ComponentModel.CancelEventHandler(this.ValidaNumeroRicariche);
            // 
            // lblMrFunction
            // 
            this.lblMrFunction.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMrFunction.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblMrFunction.CausesValidation = false;
            this.lblMrFunction.Enabled = false;
            this.lblMrFunction.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lblMrFunction.Location = new System.Drawing.Point(123, 4);
            this.lblMrFunction.Name = "lblMrFunction";
            this.lblMrFunction.Size = new System.Drawing.Size(228, 21);
            this.lblMrFunction.TabIndex = 24;
            this.lblMrFunction.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtCredit
            // 
            this.txtCredit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCredit.Location = new System.Drawing.Point(357, 65);
            this.txtCredit.Name = "txtCredit";
            this.txtCredit.Size = new System.Drawing.Size(228, 20);
            this.txtCredit.TabIndex = 2;
            this.txtCredit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCredit.TextMaskFormat = System.Windows.Forms.MaskFormat.IncludePrompt;
            this.txtCredit.Validating += new System.ComponentModel.CancelEventHandler(this.ValidaCredito);
            this.txtCredit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.InserisciCredito);
            // 
            // cboDepartmentCode
            // 
            this.cboDepartmentCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cboDepartmentCode.DataSource = this.bsDisplayKey;
            this.cboDepartmentCode.DisplayMember = "description";
            this.cboDepartmentCode.FormattingEnabled = true;
            this.cboDepartmentCode.Location = new System.Drawing.Point(357, 124);
            this.cboDepartmentCode.MaxLength = 3;
            this.cboDepartmentCode.Name = "cboDepartmentCode";
            this.cboDepartmentCode.Size = new System.Drawing.Size(228, 21);
            this.cboDepartmentCode.TabIndex = 4;
            this.cboDepartmentCode.ValueMember = "department_code";
            // 
            // bsDisplayKey
            // 
            this.bsDisplayKey.DataMember = "department";
            this.bsDisplayKey.DataSource = this.mzsDB;
            // 
            // mzsDB
            // 
            this.mzsDB.CustomConnection = false;
            this.mzsDB.CustomDatabase = "C:\\Documents and Settings\\user\\My Documents\\Projects\\NorraRio Suite\\database\\maxibox.fdb";
            this.mzsDB.CustomDataSource = "localhost";
            this.mzsDB.CustomServerType = FirebirdSql.Data.FirebirdClient.FbServerType.Embedded;
            this.mzsDB.CVS_index = 0;
            this.mzsDB.QueryMaxiboxString = null;
            // 
            // cboFunctionCode
            // 
            this.cboFunctionCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cboFunctionCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFunctionCode.Items.AddRange(new object[] {
            "Vendita",
            "Chiave Gratis",
            "2",
            "3",
            "4"});
            this.cboFunctionCode.Location = new System.Drawing.Point(357, 4);
            this.cboFunctionCode.Name = "cboFunctionCode";
            this.cboFunctionCode.Size = new System.Drawing.Size(228, 21);
            this.cboFunctionCode.TabIndex = 0;
            this.cboFunctionCode.Tag = "1";
            this.cboFunctionCode.SelectedIndexChanged += new System.EventHandler(this.StandardKey_SelectedIndexChanged);
            // 
            // cboCustomerCode
            // 
            this.cboCustomerCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cboCustomerCode.DataSource = this.bsCustomer;
            this.cboCustomerCode.DisplayMember = "name";
            this.cboCustomerCode.Location = new System.Drawing.Point(357, 94);
            this.cboCustomerCode.MaxLength = 5;
            this.cboCustomerCode.Name = "cboCustomerCode";
            this.cboCustomerCode.Size = new System.Drawing.Size(228, 21);
            this.cboCustomerCode.TabIndex = 3;
            this.cboCustomerCode.ValueMember = "customer_code";
            this.cboCustomerCode.SelectedIndexChanged += new System.EventHandler(this.cboCustomerCode_SelectedIndexChanged);
            this.cboCustomerCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cboCustomerCode_KeyPress);
            // 
            // bsCustomer
            // 
            this.bsCustomer.DataMember = "customer";
            this.bsCustomer.DataSource = this.mzsDB;
            // 
            // lblOperatorCode
            // 
            this.lblOperatorCode.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblOperatorCode.Enabled = false;
            this.lblOperatorCode.Location = new System.Drawing.Point(3, 185);
            this.lblOperatorCode.Name = "lblOperatorCode";
            this.lblOperatorCode.Size = new System.Drawing.Size(114, 20);
            this.lblOperatorCode.TabIndex = 25;
            this.lblOperatorCode.Text = "Codice Gestore";
            // 
            // lblKeyNumber
            // 
            this.lblKeyNumber.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblKeyNumber.Location = new System.Drawing.Point(3, 35);
            this.lblKeyNumber.Name = "lblKeyNumber";
            this.lblKeyNumber.Size = new System.Drawing.Size(114, 20);
            this.lblKeyNumber.TabIndex = 5;
            this.lblKeyNumber.Text = "Numero Chiave";
            // 
            // cboDiscountLevel
            // 
            this.cboDiscountLevel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cboDiscountLevel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDiscountLevel.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3"});
            this.cboDiscountLevel.Location = new System.Drawing.Point(357, 154);
            this.cboDiscountLevel.Name = "cboDiscountLevel";
            this.cboDiscountLevel.Size = new System.Drawing.Size(228, 21);
            this.cboDiscountLevel.TabIndex = 5;
            // 
            // lblMrDiscountLevel
            // 
            this.lblMrDiscountLevel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMrDiscountLevel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblMrDiscountLevel.CausesValidation = false;
            this.lblMrDiscountLevel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lblMrDiscountLevel.Location = new System.Drawing.Point(123, 154);
            this.lblMrDiscountLevel.Name = "lblMrDiscountLevel";
            this.lblMrDiscountLevel.Size = new System.Drawing.Size(228, 21);
            this.lblMrDiscountLevel.TabIndex = 4;
            this.lblMrDiscountLevel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblDiscountLevel
            // 
            this.lblDiscountLevel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblDiscountLevel.Location = new System.Drawing.Point(3, 155);
            this.lblDiscountLevel.Name = "lblDiscountLevel";
            this.lblDiscountLevel.Size = new System.Drawing.Size(114, 20);
            this.lblDiscountLevel.TabIndex = 9;
            this.lblDiscountLevel.Text = "Livello di Sconto";
            // 
            // lblMrKeyNumber
            // 
            this.lblMrKeyNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMrKeyNumber.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblMrKeyNumber.CausesValidation = false;
            this.lblMrKeyNumber.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lblMrKeyNumber.Location = new System.Drawing.Point(123, 34);
            this.lblMrKeyNumber.Name = "lblMrKeyNumber";
            this.lblMrKeyNumber.Size = new System.Drawing.Size(228, 21);
            this.lblMrKeyNumber.TabIndex = 13;
            this.lblMrKeyNumber.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtKeyNumber
            // 
            this.txtKeyNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtKeyNumber.Location = new System.Drawing.Point(357, 35);
            this.txtKeyNumber.Name = "txtKeyNumber";
            this.txtKeyNumber.Size = new System.Drawing.Size(228, 20);
            this.txtKeyNumber.TabIndex = 1;
            this.txtKeyNumber.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtKeyNumber.TextMaskFormat = System.Windows.Forms.MaskFormat.IncludePrompt;
            this.txtKeyNumber.Validating += new System.ComponentModel.CancelEventHandler(this.ValidaNumeroChiave);
            // 
            // lblCredit
            // 
            this.lblCredit.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblCredit.Location = new System.Drawing.Point(3, 65);
            this.lblCredit.Name = "lblCredit";
            this.lblCredit.Size = new System.Drawing.Size(114, 20);
            this.lblCredit.TabIndex = 6;
            this.lblCredit.Text = "Credito";
            // 
            // lblDepartmentCode
            // 
            this.lblDepartmentCode.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblDepartmentCode.AutoSize = true;
            this.lblDepartmentCode.Location = new System.Drawing.Point(3, 128);
            this.lblDepartmentCode.Name = "lblDepartmentCode";
            this.lblDepartmentCode.Size = new System.Drawing.Size(81, 13);
            this.lblDepartmentCode.TabIndex = 8;
            this.lblDepartmentCode.Text = "Codice Reparto";
            // 
            // lblMrDepartmentCode
            // 
            this.lblMrDepartmentCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMrDepartmentCode.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblMrDepartmentCode.CausesValidation = false;
            this.lblMrDepartmentCode.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lblMrDepartmentCode.Location = new System.Drawing.Point(123, 124);
            this.lblMrDepartmentCode.Name = "lblMrDepartmentCode";
            this.lblMrDepartmentCode.Size = new System.Drawing.Size(228, 21);
            this.lblMrDepartmentCode.TabIndex = 3;
            this.lblMrDepartmentCode.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblMrCredit
            // 
            this.lblMrCredit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMrCredit.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblMrCredit.CausesValidation = false;
            this.lblMrCredit.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lblMrCredit.Location = new System.Drawing.Point(123, 64);
            this.lblMrCredit.Name = "lblMrCredit";
            this.lblMrCredit.Size = new System.Drawing.Size(228, 21);
            this.lblMrCredit.TabIndex = 1;
            this.lblMrCredit.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCustomerCode
            // 
            this.lblCustomerCode.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblCustomerCode.Location = new System.Drawing.Point(3, 95);
            this.lblCustomerCode.Name = "lblCustomerCode";
            this.lblCustomerCode.Size = new System.Drawing.Size(114, 20);
            this.lblCustomerCode.TabIndex = 7;
            this.lblCustomerCode.Text = "Codice Cliente";
            // 
            // lblMrCustomerCode
            // 
            this.lblMrCustomerCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMrCustomerCode.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblMrCustomerCode.CausesValidation = false;
            this.lblMrCustomerCode.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lblMrCustomerCode.Location = new System.Drawing.Point(123, 94);
            this.lblMrCustomerCode.Name = "lblMrCustomerCode";
            this.lblMrCustomerCode.Size = new System.Drawing.Size(228, 21);
            this.lblMrCustomerCode.TabIndex = 2;
            this.lblMrCustomerCode.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.ColumnCount = 2;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel4.Controls.Add(this.txtOperatorCode, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.pbBlackList, 1, 0);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(123, 183);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 1;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(228, 24);
            this.tableLayoutPanel4.TabIndex = 103;
            // 
            // txtOperatorCode
            // 
            this.txtOperatorCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtOperatorCode.BackColor = System.Drawing.SystemColors.Control;
            this.txtOperatorCode.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtOperatorCode.CausesValidation = false;
            this.txtOperatorCode.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.txtOperatorCode.Location = new System.Drawing.Point(3, 1);
            this.txtOperatorCode.Name = "txtOperatorCode";
            this.txtOperatorCode.Size = new System.Drawing.Size(192, 21);
            this.txtOperatorCode.TabIndex = 26;
            this.txtOperatorCode.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pbBlackList
            // 
            this.pbBlackList.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.pbBlackList.Image = global::KeyCard.Properties.Resources.none;
            this.pbBlackList.Location = new System.Drawing.Point(201, 3);
            this.pbBlackList.Name = "pbBlackList";
            this.pbBlackList.Size = new System.Drawing.Size(24, 17);
            this.pbBlackList.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbBlackList.TabIndex = 102;
            this.pbBlackList.TabStop = false;
            this.pbBlackList.Visible = false;
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.ColumnCount = 2;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel5.Controls.Add(this.lblKeyInDb, 0, 0);
            this.tableLayoutPanel5.Controls.Add(this.picKeyInDB, 1, 0);
            this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel5.Location = new System.Drawing.Point(123, 213);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 1;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.Size = new System.Drawing.Size(228, 24);
            this.tableLayoutPanel5.TabIndex = 104;
            // 
            // lblKeyInDb
            // 
            this.lblKeyInDb.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblKeyInDb.BackColor = System.Drawing.SystemColors.Control;
            this.lblKeyInDb.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblKeyInDb.CausesValidation = false;
            this.lblKeyInDb.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lblKeyInDb.Location = new System.Drawing.Point(3, 1);
            this.lblKeyInDb.Name = "lblKeyInDb";
            this.lblKeyInDb.Size = new System.Drawing.Size(192, 21);
            this.lblKeyInDb.TabIndex = 27;
            this.lblKeyInDb.Text = "chiave in db";
            this.lblKeyInDb.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblKeyInDb.Visible = false;
            // 
            // picKeyInDB
            // 
            this.picKeyInDB.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.picKeyInDB.Image = global::KeyCard.Properties.Resources.db;
            this.picKeyInDB.Location = new System.Drawing.Point(201, 4);
            this.picKeyInDB.Name = "picKeyInDB";
            this.picKeyInDB.Size = new System.Drawing.Size(24, 16);
            this.picKeyInDB.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picKeyInDB.TabIndex = 28;
            this.picKeyInDB.TabStop = false;
            this.picKeyInDB.Visible = false;
            // 
            // DeviceTypePictureBox
            // 
            this.DeviceTypePictureBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DeviceTypePictureBox.Location = new System.Drawing.Point(357, 183);
            this.DeviceTypePictureBox.MaximumSize = new System.Drawing.Size(1000, 150);
            this.DeviceTypePictureBox.Name = "DeviceTypePictureBox";
            this.tableLayoutPanel2.SetRowSpan(this.DeviceTypePictureBox, 3);
            this.DeviceTypePictureBox.Size = new System.Drawing.Size(228, 101);
            this.DeviceTypePictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.DeviceTypePictureBox.TabIndex = 105;
            this.DeviceTypePictureBox.TabStop = false;
            // 
            // errDisplayKey
            // 
            this.errDisplayKey.ContainerControl = this;
            this.errDisplayKey.RightToLeftChanged += new System.EventHandler(this.errDisplayKey_RightToLeftChanged);
            // 
            // lblMrRewards
            // 
            this.lblMrRewards.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMrRewards.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblMrRewards.CausesValidation = false;
            this.lblMrRewards.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lblMrRewards.Location = new System.Drawing.Point(63, 36);
            this.lblMrRewards.Name = "lblMrRewards";
            this.lblMrRewards.Size = new System.Drawing.Size(54, 18);
            this.lblMrRewards.TabIndex = 10;
            this.lblMrRewards.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblRewards
            // 
            this.lblRewards.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblRewards.AutoSize = true;
            this.tableLayoutPanel3.SetColumnSpan(this.lblRewards, 2);
            this.lblRewards.Location = new System.Drawing.Point(3, 8);
            this.lblRewards.Name = "lblRewards";
            this.lblRewards.Size = new System.Drawing.Size(114, 13);
            this.lblRewards.TabIndex = 11;
            this.lblRewards.Text = "Fidelizzazione";
            // 
            // lblMrBonus1Day
            // 
            this.lblMrBonus1Day.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMrBonus1Day.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblMrBonus1Day.CausesValidation = false;
            this.lblMrBonus1Day.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lblMrBonus1Day.Location = new System.Drawing.Point(363, 94);
            this.lblMrBonus1Day.Name = "lblMrBonus1Day";
            this.lblMrBonus1Day.Size = new System.Drawing.Size(54, 21);
            this.lblMrBonus1Day.TabIndex = 20;
            this.lblMrBonus1Day.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // lblMrBonus1Month
            // 
            this.lblMrBonus1Month.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMrBonus1Month.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblMrBonus1Month.CausesValidation = false;
            this.lblMrBonus1Month.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lblMrBonus1Month.Location = new System.Drawing.Point(483, 94);
            this.lblMrBonus1Month.Name = "lblMrBonus1Month";
            this.lblMrBonus1Month.Size = new System.Drawing.Size(54, 21);
            this.lblMrBonus1Month.TabIndex = 21;
            this.lblMrBonus1Month.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // lblMrBonus1Token
            // 
            this.lblMrBonus1Token.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMrBonus1Token.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblMrBonus1Token.CausesValidation = false;
            this.lblMrBonus1Token.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lblMrBonus1Token.Location = new System.Drawing.Point(183, 95);
            this.lblMrBonus1Token.Name = "lblMrBonus1Token";
            this.lblMrBonus1Token.Size = new System.Drawing.Size(54, 20);
            this.lblMrBonus1Token.TabIndex = 22;
            this.lblMrBonus1Token.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(3, 98);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(54, 13);
            this.label5.TabIndex = 23;
            this.label5.Text = "Bonus 1";
            // 
            // lblMrBonus2Day
            // 
            this.lblMrBonus2Day.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMrBonus2Day.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblMrBonus2Day.CausesValidation = false;
            this.lblMrBonus2Day.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lblMrBonus2Day.Location = new System.Drawing.Point(363, 124);
            this.lblMrBonus2Day.Name = "lblMrBonus2Day";
            this.lblMrBonus2Day.Size = new System.Drawing.Size(54, 21);
            this.lblMrBonus2Day.TabIndex = 27;
            this.lblMrBonus2Day.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // lblMrBonus2Month
            // 
            this.lblMrBonus2Month.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMrBonus2Month.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblMrBonus2Month.CausesValidation = false;
            this.lblMrBonus2Month.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lblMrBonus2Month.Location = new System.Drawing.Point(483, 124);
            this.lblMrBonus2Month.Name = "lblMrBonus2Month";
            this.lblMrBonus2Month.Size = new System.Drawing.Size(54, 21);
            this.lblMrBonus2Month.TabIndex = 28;
            this.lblMrBonus2Month.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // lblMrBonus2Token
            // 
            this.lblMrBonus2Token.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMrBonus2Token.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblMrBonus2Token.CausesValidation = false;
            this.lblMrBonus2Token.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lblMrBonus2Token.Location = new System.Drawing.Point(183, 125);
            this.lblMrBonus2Token.Name = "lblMrBonus2Token";
            this.lblMrBonus2Token.Size = new System.Drawing.Size(54, 20);
            this.lblMrBonus2Token.TabIndex = 29;
            this.lblMrBonus2Token.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // bonus2
            // 
            this.bonus2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.bonus2.AutoSize = true;
            this.bonus2.Location = new System.Drawing.Point(3, 128);
            this.bonus2.Name = "bonus2";
            this.bonus2.Size = new System.Drawing.Size(54, 13);
            this.bonus2.TabIndex = 30;
            this.bonus2.Text = "Bonus 2";
            // 
            // lblToken
            // 
            this.lblToken.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblToken.AutoSize = true;
            this.lblToken.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel3.SetColumnSpan(this.lblToken, 2);
            this.lblToken.Location = new System.Drawing.Point(183, 68);
            this.lblToken.Name = "lblToken";
            this.lblToken.Size = new System.Drawing.Size(114, 13);
            this.lblToken.TabIndex = 66;
            this.lblToken.Text = "Gettoni";
            // 
            // lblDay
            // 
            this.lblDay.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDay.AutoSize = true;
            this.lblDay.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel3.SetColumnSpan(this.lblDay, 2);
            this.lblDay.Location = new System.Drawing.Point(363, 68);
            this.lblDay.Name = "lblDay";
            this.lblDay.Size = new System.Drawing.Size(114, 13);
            this.lblDay.TabIndex = 67;
            this.lblDay.Text = "Giorno";
            // 
            // lblMonth
            // 
            this.lblMonth.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMonth.AutoSize = true;
            this.lblMonth.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel3.SetColumnSpan(this.lblMonth, 2);
            this.lblMonth.Location = new System.Drawing.Point(483, 68);
            this.lblMonth.Name = "lblMonth";
            this.lblMonth.Size = new System.Drawing.Size(117, 13);
            this.lblMonth.TabIndex = 68;
            this.lblMonth.Text = "Mese";
            // 
            // lblPoint
            // 
            this.lblPoint.AutoSize = true;
            this.lblPoint.Location = new System.Drawing.Point(16, 48);
            this.lblPoint.Name = "lblPoint";
            this.lblPoint.Size = new System.Drawing.Size(0, 13);
            this.lblPoint.TabIndex = 69;
            // 
            // cboBonus1Day
            // 
            this.cboBonus1Day.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cboBonus1Day.AutoCompleteCustomSource.AddRange(new string[] {
            "0", "1", "2", "3", "4", "5", "6", "7", "8", "9", "10", "11", "12", "13", "14", "15",
            "16", "17", "18", "19", "20", "21", "22", "23", "24", "25", "26", "27", "28", "29", "30", "31"});
            this.cboBonus1Day.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBonus1Day.FormattingEnabled = true;
            this.cboBonus1Day.Items.AddRange(new object[] {
            "0", "1", "2", "3", "4", "5", "6", "7", "8", "9", "10", "11", "12", "13", "14", "15",
            "16", "17", "18", "19", "20", "21", "22", "23", "24", "25", "26", "27", "28", "29", "30", "31"});
            this.cboBonus1Day.Location = new System.Drawing.Point(423, 94);
            this.cboBonus1Day.Name = "cboBonus1Day";
            this.cboBonus1Day.Size = new System.Drawing.Size(54, 21);
            this.cboBonus1Day.TabIndex = 2;
            // 
            // cboBonus2Day
            // 
            this.cboBonus2Day.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cboBonus2Day.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBonus2Day.FormattingEnabled = true;
            this.cboBonus2Day.Items.AddRange(new object[] {
            "0", "1", "2", "3", "4", "5", "6", "7", "8", "9", "10", "11", "12", "13", "14", "15",
            "16", "17", "18", "19", "20", "21", "22", "23", "24", "25", "26", "27", "28", "29", "30", "31"});
            this.cboBonus2Day.Location = new System.Drawing.Point(423, 124);
            this.cboBonus2Day.Name = "cboBonus2Day";
            this.cboBonus2Day.Size = new System.Drawing.Size(54, 21);
            this.cboBonus2Day.TabIndex = 5;
            // 
            // cboBonus1Month
            // 
            this.cboBonus1Month.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cboBonus1Month.AutoCompleteCustomSource.AddRange(new string[] {
            "0", "1", "2", "3", "4", "5", "6", "7", "8", "9", "10", "11", "12", "13", "14", "15",
            "16", "17", "18", "19", "20", "21", "22", "23", "24", "25", "26", "27", "28", "29", "30", "31"});
            this.cboBonus1Month.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBonus1Month.FormattingEnabled = true;
            this.cboBonus1Month.Items.AddRange(new object[] {
            "0", "1", "2", "3", "4", "5", "6", "7", "8", "9", "10", "11", "12"});
            this.cboBonus1Month.Location = new System.Drawing.Point(543, 94);
            this.cboBonus1Month.Name = "cboBonus1Month";
            this.cboBonus1Month.Size = new System.Drawing.Size(57, 21);
            this.cboBonus1Month.TabIndex = 3;
            // 
            // cboBonus2Month
            // 
            this.cboBonus2Month.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cboBonus2Month.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBonus2Month.FormattingEnabled = true;
            this.cboBonus2Month.Items.AddRange(new object[] {
            "0", "1", "2", "3", "4", "5", "6", "7", "8", "9", "10", "11", "12"});
            this.cboBonus2Month.Location = new System.Drawing.Point(543, 124);
            this.cboBonus2Month.Name = "cboBonus2Month";
            this.cboBonus2Month.Size = new System.Drawing.Size(57, 21);
            this.cboBonus2Month.TabIndex = 6;
            // 
            // cboBonus1Token
            // 
            this.cboBonus1Token.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cboBonus1Token.AutoCompleteCustomSource.AddRange(new string[] {
            "0", "1", "2", "3", "4", "5", "6", "7", "8", "9", "10", "11", "12", "13", "14", "15",
            "16", "17", "18", "19", "20", "21", "22", "23", "24", "25", "26", "27", "28", "29", "30", "31"});
            this.cboBonus1Token.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBonus1Token.FormattingEnabled = true;
            this.cboBonus1Token.Items.AddRange(new object[] {
            "0", "1", "2", "3", "4", "5", "6", "7"});
            this.cboBonus1Token.Location = new System.Drawing.Point(243, 94);
            this.cboBonus1Token.Name = "cboBonus1Token";
            this.cboBonus1Token.Size = new System.Drawing.Size(54, 21);
            this.cboBonus1Token.TabIndex = 1;
            // 
            // txtReward
            // 
            this.txtReward.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtReward.Location = new System.Drawing.Point(123, 35);
            this.txtReward.Mask = "00000";
            this.txtReward.Name = "txtReward";
            this.txtReward.PromptChar = '0';
            this.txtReward.Size = new System.Drawing.Size(54, 20);
            this.txtReward.TabIndex = 0;
            this.txtReward.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtReward.TextMaskFormat = System.Windows.Forms.MaskFormat.IncludePromptAndLiterals;
            this.txtReward.Validating += new System.ComponentModel.CancelEventHandler(this.txtReward_Validating);
            // 
            // txtBonus2Token
            // 
            this.txtBonus2Token.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtBonus2Token.Location = new System.Drawing.Point(243, 125);
            this.txtBonus2Token.Mask = "000";
            this.txtBonus2Token.Name = "txtBonus2Token";
            this.txtBonus2Token.PromptChar = '0';
            this.txtBonus2Token.Size = new System.Drawing.Size(54, 20);
            this.txtBonus2Token.TabIndex = 4;
            this.txtBonus2Token.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBonus2Token.TextMaskFormat = System.Windows.Forms.MaskFormat.IncludePromptAndLiterals;
            this.txtBonus2Token.Validating += new System.ComponentModel.CancelEventHandler(this.txtBonus2Token_Validating);
            // 
            // gbxBonusRewards
            // 
            this.gbxBonusRewards.Controls.Add(this.tableLayoutPanel3);
            this.gbxBonusRewards.Controls.Add(this.lblPoint);
            this.gbxBonusRewards.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbxBonusRewards.Enabled = false;
            this.gbxBonusRewards.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.gbxBonusRewards.Location = new System.Drawing.Point(3, 345);
            this.gbxBonusRewards.Name = "gbxBonusRewards";
            this.gbxBonusRewards.Size = new System.Drawing.Size(609, 196);
            this.gbxBonusRewards.TabIndex = 32;
            this.gbxBonusRewards.TabStop = false;
            this.gbxBonusRewards.Text = "Dati Bonus e Fidelizzazione";
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 10;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel3.Controls.Add(this.lblRewardDay, 6, 0);
            this.tableLayoutPanel3.Controls.Add(this.lblRewards, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.lblRewardMonth, 8, 0);
            this.tableLayoutPanel3.Controls.Add(this.cboRewMonth, 9, 1);
            this.tableLayoutPanel3.Controls.Add(this.cboBonus2Month, 9, 4);
            this.tableLayoutPanel3.Controls.Add(this.cboRewDay, 7, 1);
            this.tableLayoutPanel3.Controls.Add(this.lblMrBonus2Month, 8, 4);
            this.tableLayoutPanel3.Controls.Add(this.lblRewMonth, 8, 1);
            this.tableLayoutPanel3.Controls.Add(this.cboBonus2Day, 7, 4);
            this.tableLayoutPanel3.Controls.Add(this.lblMrBonus2Day, 6, 4);
            this.tableLayoutPanel3.Controls.Add(this.txtBonus2Token, 4, 4);
            this.tableLayoutPanel3.Controls.Add(this.lblRewDay, 6, 1);
            this.tableLayoutPanel3.Controls.Add(this.lblMrBonus2Token, 3, 4);
            this.tableLayoutPanel3.Controls.Add(this.txtReward, 2, 1);
            this.tableLayoutPanel3.Controls.Add(this.lblPoints, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.label3, 1, 2);
            this.tableLayoutPanel3.Controls.Add(this.bonus2, 0, 4);
            this.tableLayoutPanel3.Controls.Add(this.lblMrRewards, 1, 1);
            this.tableLayoutPanel3.Controls.Add(this.txtBonus1Credit, 2, 3);
            this.tableLayoutPanel3.Controls.Add(this.lblToken, 3, 2);
            this.tableLayoutPanel3.Controls.Add(this.label5, 0, 3);
            this.tableLayoutPanel3.Controls.Add(this.cboBonus1Month, 9, 3);
            this.tableLayoutPanel3.Controls.Add(this.lblDay, 6, 2);
            this.tableLayoutPanel3.Controls.Add(this.lblMonth, 8, 2);
            this.tableLayoutPanel3.Controls.Add(this.cboBonus1Token, 4, 3);
            this.tableLayoutPanel3.Controls.Add(this.cboBonus1Day, 7, 3);
            this.tableLayoutPanel3.Controls.Add(this.lblBonus1Credit, 1, 3);
            this.tableLayoutPanel3.Controls.Add(this.lblMrBonus1Token, 3, 3);
            this.tableLayoutPanel3.Controls.Add(this.lblMrBonus1Day, 6, 3);
            this.tableLayoutPanel3.Controls.Add(this.lblMrBonus1Month, 8, 3);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(3, 16);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 6;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(603, 177);
            this.tableLayoutPanel3.TabIndex = 34;
            // 
            // lblRewardDay
            // 
            this.lblRewardDay.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblRewardDay.AutoSize = true;
            this.lblRewardDay.BackColor = System.Drawing.Color.Transparent;
            this.lblRewardDay.Location = new System.Drawing.Point(363, 8);
            this.lblRewardDay.Name = "lblRewardDay";
            this.lblRewardDay.Size = new System.Drawing.Size(54, 13);
            this.lblRewardDay.TabIndex = 78;
            this.lblRewardDay.Text = "Giorno";
            // 
            // lblRewardMonth
            // 
            this.lblRewardMonth.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblRewardMonth.AutoSize = true;
            this.lblRewardMonth.BackColor = System.Drawing.Color.Transparent;
            this.lblRewardMonth.Location = new System.Drawing.Point(483, 8);
            this.lblRewardMonth.Name = "lblRewardMonth";
            this.lblRewardMonth.Size = new System.Drawing.Size(54, 13);
            this.lblRewardMonth.TabIndex = 79;
            this.lblRewardMonth.Text = "Mese";
            // 
            // cboRewMonth
            // 
            this.cboRewMonth.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cboRewMonth.AutoCompleteCustomSource.AddRange(new string[] {
            "0", "1", "2", "3", "4", "5", "6", "7", "8", "9", "10", "11", "12", "13", "14", "15",
            "16", "17", "18", "19", "20", "21", "22", "23", "24", "25", "26", "27", "28", "29", "30", "31"});
            this.cboRewMonth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboRewMonth.FormattingEnabled = true;
            this.cboRewMonth.Items.AddRange(new object[] {
            "0", "1", "2", "3", "4", "5", "6", "7", "8", "9", "10", "11", "12"});
            this.cboRewMonth.Location = new System.Drawing.Point(543, 34);
            this.cboRewMonth.Name = "cboRewMonth";
            this.cboRewMonth.Size = new System.Drawing.Size(57, 21);
            this.cboRewMonth.TabIndex = 75;
            // 
            // cboRewDay
            // 
            this.cboRewDay.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cboRewDay.AutoCompleteCustomSource.AddRange(new string[] {
            "0", "1", "2", "3", "4", "5", "6", "7", "8", "9", "10", "11", "12", "13", "14", "15",
            "16", "17", "18", "19", "20", "21", "22", "23", "24", "25", "26", "27", "28", "29", "30", "31"});
            this.cboRewDay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboRewDay.FormattingEnabled = true;
            this.cboRewDay.Items.AddRange(new object[] {
            "0", "1", "2", "3", "4", "5", "6", "7", "8", "9", "10", "11", "12", "13", "14", "15",
            "16", "17", "18", "19", "20", "21", "22", "23", "24", "25", "26", "27", "28", "29", "30", "31"});
            this.cboRewDay.Location = new System.Drawing.Point(423, 34);
            this.cboRewDay.Name = "cboRewDay";
            this.cboRewDay.Size = new System.Drawing.Size(54, 21);
            this.cboRewDay.TabIndex = 74;
            // 
            // lblRewMonth
            // 
            this.lblRewMonth.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblRewMonth.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblRewMonth.CausesValidation = false;
            this.lblRewMonth.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lblRewMonth.Location = new System.Drawing.Point(483, 34);
            this.lblRewMonth.Name = "lblRewMonth";
            this.lblRewMonth.Size = new System.Drawing.Size(54, 21);
            this.lblRewMonth.TabIndex = 77;
            this.lblRewMonth.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // lblRewDay
            // 
            this.lblRewDay.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblRewDay.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblRewDay.CausesValidation = false;
            this.lblRewDay.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lblRewDay.Location = new System.Drawing.Point(363, 34);
            this.lblRewDay.Name = "lblRewDay";
            this.lblRewDay.Size = new System.Drawing.Size(54, 21);
            this.lblRewDay.TabIndex = 76;
            this.lblRewDay.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // lblPoints
            // 
            this.lblPoints.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPoints.Location = new System.Drawing.Point(3, 38);
            this.lblPoints.Name = "lblPoints";
            this.lblPoints.Size = new System.Drawing.Size(54, 13);
            this.lblPoints.TabIndex = 70;
            this.lblPoints.Text = "Punti";
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel3.SetColumnSpan(this.label3, 2);
            this.label3.Location = new System.Drawing.Point(63, 68);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(114, 13);
            this.label3.TabIndex = 73;
            this.label3.Text = "Credito";
            // 
            // txtBonus1Credit
            // 
            this.txtBonus1Credit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtBonus1Credit.Location = new System.Drawing.Point(123, 95);
            this.txtBonus1Credit.Mask = "000.00";
            this.txtBonus1Credit.Name = "txtBonus1Credit";
            this.txtBonus1Credit.PromptChar = '0';
            this.txtBonus1Credit.Size = new System.Drawing.Size(54, 20);
            this.txtBonus1Credit.TabIndex = 71;
            this.txtBonus1Credit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBonus1Credit.TextMaskFormat = System.Windows.Forms.MaskFormat.IncludePrompt;
            this.txtBonus1Credit.Validating += new System.ComponentModel.CancelEventHandler(this.Valida65535);
            // 
            // lblBonus1Credit
            // 
            this.lblBonus1Credit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblBonus1Credit.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblBonus1Credit.CausesValidation = false;
            this.lblBonus1Credit.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lblBonus1Credit.Location = new System.Drawing.Point(63, 95);
            this.lblBonus1Credit.Name = "lblBonus1Credit";
            this.lblBonus1Credit.Size = new System.Drawing.Size(54, 20);
            this.lblBonus1Credit.TabIndex = 72;
            this.lblBonus1Credit.Text = "€ 000.00";
            this.lblBonus1Credit.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.gbkKeyData, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.gbxBonusRewards, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 63F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 37F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(615, 544);
            this.tableLayoutPanel1.TabIndex = 33;
            // 
            // DisplayKey
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "DisplayKey";
            this.Size = new System.Drawing.Size(615, 544);
            this.gbkKeyData.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsDisplayKey)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCustomer)).EndInit();
            this.tableLayoutPanel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbBlackList)).EndInit();
            this.tableLayoutPanel5.ResumeLayout(false);
            this.tableLayoutPanel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picKeyInDB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DeviceTypePictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errDisplayKey)).EndInit();
            this.gbxBonusRewards.ResumeLayout(false);
            this.gbxBonusRewards.PerformLayout();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox gbkKeyData;
        private System.Windows.Forms.Label lblMrFunction;
        private System.Windows.Forms.Label lblFunctionCode;
        private System.Windows.Forms.Label lblMrKeyNumber;
        private System.Windows.Forms.Label lblDiscountLevel;
        private System.Windows.Forms.Label lblDepartmentCode;
        private System.Windows.Forms.Label lblCustomerCode;
        private System.Windows.Forms.Label lblCredit;
        private System.Windows.Forms.Label lblKeyNumber;
        private System.Windows.Forms.Label lblMrDiscountLevel;
        private System.Windows.Forms.Label lblMrDepartmentCode;
        private System.Windows.Forms.Label lblMrCustomerCode;
        private System.Windows.Forms.Label lblMrCredit;
        private System.Windows.Forms.ComboBox cboFunctionCode;
        private System.Windows.Forms.ComboBox cboDiscountLevel;
        private System.Windows.Forms.Label txtOperatorCode;
        private System.Windows.Forms.Label lblOperatorCode;
        private System.Windows.Forms.MaskedTextBox txtKeyNumber;
        private System.Windows.Forms.ErrorProvider errDisplayKey;
        private System.Windows.Forms.MaskedTextBox txtChargeValue;
        private System.Windows.Forms.MaskedTextBox txtChargeNumber;
        private System.Windows.Forms.ComboBox cboCustomerCode;
        private System.Windows.Forms.ComboBox cboDepartmentCode;
        private System.Windows.Forms.BindingSource bsDisplayKey;
        private System.Windows.Forms.BindingSource bsCustomer;
        private System.Windows.Forms.PictureBox picKeyInDB;
        private System.Windows.Forms.Label lblKeyInDb;
        private System.Windows.Forms.MaskedTextBox txtCredit;
        private System.Windows.Forms.GroupBox gbxBonusRewards;
        private System.Windows.Forms.Label lblPoints;
        private System.Windows.Forms.MaskedTextBox txtBonus2Token;
        private System.Windows.Forms.MaskedTextBox txtReward;
        private System.Windows.Forms.ComboBox cboBonus1Token;
        private System.Windows.Forms.ComboBox cboBonus2Month;
        private System.Windows.Forms.ComboBox cboBonus1Month;
        private System.Windows.Forms.ComboBox cboBonus2Day;
        private System.Windows.Forms.ComboBox cboBonus1Day;
        private System.Windows.Forms.Label lblPoint;
        private System.Windows.Forms.Label lblMonth;
        private System.Windows.Forms.Label lblDay;
        private System.Windows.Forms.Label lblToken;
        private System.Windows.Forms.Label bonus2;
        private System.Windows.Forms.Label lblMrBonus2Token;
        private System.Windows.Forms.Label lblMrBonus2Month;
        private System.Windows.Forms.Label lblMrBonus2Day;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lblMrBonus1Token;
        private System.Windows.Forms.Label lblMrBonus1Month;
        private System.Windows.Forms.Label lblMrBonus1Day;
        private System.Windows.Forms.Label lblRewards;
        private System.Windows.Forms.Label lblMrRewards;
        private System.Windows.Forms.PictureBox pbBlackList;
        private System.Windows.Forms.ToolTip tipBL;
        private System.Windows.Forms.MaskedTextBox txtBonus1Credit;
        private System.Windows.Forms.Label lblBonus1Credit;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cboRewMonth;
        private System.Windows.Forms.ComboBox cboRewDay;
        private System.Windows.Forms.Label lblRewardMonth;
        private System.Windows.Forms.Label lblRewardDay;
        private System.Windows.Forms.Label lblRewMonth;
        private System.Windows.Forms.Label lblRewDay;
        private JalveLin.MBData mzsDB;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private System.Windows.Forms.PictureBox DeviceTypePictureBox;
    }
}
