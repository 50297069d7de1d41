namespace NewMaxiBox
{
    partial class FormQuery
    {
        /// <summary>
        /// Variabile di progettazione necessaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Pulire le risorse in uso.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Codice generato da Progettazione Windows Form

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.gbxFilter = new System.Windows.Forms.GroupBox();
            this.tlpFilter = new System.Windows.Forms.TableLayoutPanel();
            this.lblReport = new System.Windows.Forms.Label();
            this.cmbReport = new System.Windows.Forms.ComboBox();
            this.chkCustomerMachine = new System.Windows.Forms.CheckBox();
            this.nudCustomer = new System.Windows.Forms.NumericUpDown();
            this.txtMachine = new System.Windows.Forms.TextBox();
            this.lblKey = new System.Windows.Forms.Label();
            this.cmbFtKey = new System.Windows.Forms.ComboBox();
            this.nudKeyFrom = new System.Windows.Forms.NumericUpDown();
            this.nudKeyTo = new System.Windows.Forms.NumericUpDown();
            this.chkDepartment = new System.Windows.Forms.CheckBox();
            this.nudDepartment = new System.Windows.Forms.NumericUpDown();
            this.chkUser = new System.Windows.Forms.CheckBox();
            this.nudUser = new System.Windows.Forms.NumericUpDown();
            this.lblPeriod = new System.Windows.Forms.Label();
            this.cmbFtDate = new System.Windows.Forms.ComboBox();
            this.dtpDateFrom = new System.Windows.Forms.DateTimePicker();
            this.dtpDateTo = new System.Windows.Forms.DateTimePicker();
            this.lblHour = new System.Windows.Forms.Label();
            this.cmbFtHour = new System.Windows.Forms.ComboBox();
            this.dtpHourFrom = new System.Windows.Forms.DateTimePicker();
            this.dtpHourTo = new System.Windows.Forms.DateTimePicker();
            this.lblUG = new System.Windows.Forms.Label();
            this.cmbFtUG = new System.Windows.Forms.ComboBox();
            this.nudUGFrom = new System.Windows.Forms.NumericUpDown();
            this.nudUGTo = new System.Windows.Forms.NumericUpDown();
            this.lblPriceLine = new System.Windows.Forms.Label();
            this.cmbFtPriceLine = new System.Windows.Forms.ComboBox();
            this.nudPriceLineFrom = new System.Windows.Forms.NumericUpDown();
            this.nudPriceLineTo = new System.Windows.Forms.NumericUpDown();
            this.chkMachineType = new System.Windows.Forms.CheckBox();
            this.cmbMachineType = new System.Windows.Forms.ComboBox();
            this.lblEventType = new System.Windows.Forms.Label();
            this.clbEventType = new System.Windows.Forms.CheckedListBox();
            this.chkCreditCard = new System.Windows.Forms.CheckBox();
            this.chkKey3 = new System.Windows.Forms.CheckBox();
            this.chkBreasyCreditCard = new System.Windows.Forms.CheckBox();
            this.chkBreasyEwallet = new System.Windows.Forms.CheckBox();
            this.flpButtons = new System.Windows.Forms.FlowLayoutPanel();
            this.btnShow = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnOpen = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.mbData = new JalveLin.MBData(this.components);
            this.gbxFilter.SuspendLayout();
            this.tlpFilter.SuspendLayout();
            this.flpButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbxFilter
            // 
            this.gbxFilter.Controls.Add(this.tlpFilter);
            this.gbxFilter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbxFilter.Name = "gbxFilter";
            this.gbxFilter.TabIndex = 0;
            // 
            // tlpFilter
            // 
            this.tlpFilter.ColumnCount = 4;
            this.tlpFilter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpFilter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpFilter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpFilter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpFilter.Controls.Add(this.lblReport, 0, 0);
            this.tlpFilter.Controls.Add(this.cmbReport, 1, 0);
            this.tlpFilter.Controls.Add(this.chkCustomerMachine, 0, 1);
            this.tlpFilter.Controls.Add(this.nudCustomer, 1, 1);
            this.tlpFilter.Controls.Add(this.txtMachine, 2, 1);
            this.tlpFilter.Controls.Add(this.lblKey, 0, 2);
            this.tlpFilter.Controls.Add(this.cmbFtKey, 1, 2);
            this.tlpFilter.Controls.Add(this.nudKeyFrom, 2, 2);
            this.tlpFilter.Controls.Add(this.nudKeyTo, 3, 2);
            this.tlpFilter.Controls.Add(this.chkDepartment, 0, 3);
            this.tlpFilter.Controls.Add(this.nudDepartment, 1, 3);
            this.tlpFilter.Controls.Add(this.chkUser, 2, 3);
            this.tlpFilter.Controls.Add(this.nudUser, 3, 3);
            this.tlpFilter.Controls.Add(this.lblPeriod, 0, 4);
            this.tlpFilter.Controls.Add(this.cmbFtDate, 1, 4);
            this.tlpFilter.Controls.Add(this.dtpDateFrom, 2, 4);
            this.tlpFilter.Controls.Add(this.dtpDateTo, 3, 4);
            this.tlpFilter.Controls.Add(this.lblHour, 0, 5);
            this.tlpFilter.Controls.Add(this.cmbFtHour, 1, 5);
            this.tlpFilter.Controls.Add(this.dtpHourFrom, 2, 5);
            this.tlpFilter.Controls.Add(this.dtpHourTo, 3, 5);
            this.tlpFilter.Controls.Add(this.lblUG, 0, 6);
            this.tlpFilter.Controls.Add(this.cmbFtUG, 1, 6);
            this.tlpFilter.Controls.Add(this.nudUGFrom, 2, 6);
            this.tlpFilter.Controls.Add(this.nudUGTo, 3, 6);
            this.tlpFilter.Controls.Add(this.lblPriceLine, 0, 7);
            this.tlpFilter.Controls.Add(this.cmbFtPriceLine, 1, 7);
            this.tlpFilter.Controls.Add(this.nudPriceLineFrom, 2, 7);
            this.tlpFilter.Controls.Add(this.nudPriceLineTo, 3, 7);
            this.tlpFilter.Controls.Add(this.chkMachineType, 0, 8);
            this.tlpFilter.Controls.Add(this.cmbMachineType, 1, 8);
            this.tlpFilter.Controls.Add(this.lblEventType, 0, 9);
            this.tlpFilter.Controls.Add(this.clbEventType, 1, 9);
            this.tlpFilter.Controls.Add(this.chkCreditCard, 0, 10);
            this.tlpFilter.Controls.Add(this.chkKey3, 1, 10);
            this.tlpFilter.Controls.Add(this.chkBreasyCreditCard, 2, 10);
            this.tlpFilter.Controls.Add(this.chkBreasyEwallet, 3, 10);
            this.tlpFilter.SetColumnSpan(this.cmbReport, 3);
            this.tlpFilter.SetColumnSpan(this.clbEventType, 3);
            this.tlpFilter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpFilter.Name = "tlpFilter";
            this.tlpFilter.RowCount = 11;
            this.tlpFilter.TabIndex = 0;
            // 
            // lblReport
            // 
            this.lblReport.AutoSize = true;
            this.lblReport.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblReport.Name = "lblReport";
            this.lblReport.TabIndex = 0;
            // 
            // cmbReport
            // 
            this.cmbReport.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbReport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbReport.Name = "cmbReport";
            this.cmbReport.TabIndex = 1;
            // 
            // chkCustomerMachine
            // 
            this.chkCustomerMachine.AutoSize = true;
            this.chkCustomerMachine.Name = "chkCustomerMachine";
            this.chkCustomerMachine.TabIndex = 2;
            // 
            // nudCustomer
            // 
            this.nudCustomer.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.nudCustomer.Maximum = new decimal(new int[] { 99999, 0, 0, 0 });
            this.nudCustomer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nudCustomer.Name = "nudCustomer";
            this.nudCustomer.TabIndex = 3;
            // 
            // txtMachine
            // 
            this.txtMachine.MaxLength = 12;
            this.txtMachine.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtMachine.Name = "txtMachine";
            this.txtMachine.TabIndex = 4;
            // 
            // lblKey
            // 
            this.lblKey.AutoSize = true;
            this.lblKey.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblKey.Name = "lblKey";
            this.lblKey.TabIndex = 5;
            // 
            // cmbFtKey
            // 
            this.cmbFtKey.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFtKey.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbFtKey.Name = "cmbFtKey";
            this.cmbFtKey.TabIndex = 6;
            // 
            // nudKeyFrom
            // 
            this.nudKeyFrom.Minimum = new decimal(new int[] { -2147483648, 0, 0, -2147483648 });
            this.nudKeyFrom.Maximum = new decimal(new int[] { 2147483647, 0, 0, 0 });
            this.nudKeyFrom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nudKeyFrom.Name = "nudKeyFrom";
            this.nudKeyFrom.TabIndex = 7;
            // 
            // nudKeyTo
            // 
            this.nudKeyTo.Minimum = new decimal(new int[] { -2147483648, 0, 0, -2147483648 });
            this.nudKeyTo.Maximum = new decimal(new int[] { 2147483647, 0, 0, 0 });
            this.nudKeyTo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nudKeyTo.Name = "nudKeyTo";
            this.nudKeyTo.TabIndex = 8;
            // 
            // chkDepartment
            // 
            this.chkDepartment.AutoSize = true;
            this.chkDepartment.Name = "chkDepartment";
            this.chkDepartment.TabIndex = 9;
            // 
            // nudDepartment
            // 
            this.nudDepartment.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.nudDepartment.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.nudDepartment.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nudDepartment.Name = "nudDepartment";
            this.nudDepartment.TabIndex = 10;
            // 
            // chkUser
            // 
            this.chkUser.AutoSize = true;
            this.chkUser.Name = "chkUser";
            this.chkUser.TabIndex = 11;
            // 
            // nudUser
            // 
            this.nudUser.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.nudUser.Maximum = new decimal(new int[] { 2147483647, 0, 0, 0 });
            this.nudUser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nudUser.Name = "nudUser";
            this.nudUser.TabIndex = 12;
            // 
            // lblPeriod
            // 
            this.lblPeriod.AutoSize = true;
            this.lblPeriod.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblPeriod.Name = "lblPeriod";
            this.lblPeriod.TabIndex = 13;
            // 
            // cmbFtDate
            // 
            this.cmbFtDate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFtDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbFtDate.Name = "cmbFtDate";
            this.cmbFtDate.TabIndex = 14;
            // 
            // dtpDateFrom
            // 
            this.dtpDateFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDateFrom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtpDateFrom.Name = "dtpDateFrom";
            this.dtpDateFrom.TabIndex = 15;
            // 
            // dtpDateTo
            // 
            this.dtpDateTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDateTo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtpDateTo.Name = "dtpDateTo";
            this.dtpDateTo.TabIndex = 16;
            // 
            // lblHour
            // 
            this.lblHour.AutoSize = true;
            this.lblHour.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblHour.Name = "lblHour";
            this.lblHour.TabIndex = 17;
            // 
            // cmbFtHour
            // 
            this.cmbFtHour.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFtHour.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbFtHour.Name = "cmbFtHour";
            this.cmbFtHour.TabIndex = 18;
            // 
            // dtpHourFrom
            // 
            this.dtpHourFrom.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dtpHourFrom.ShowUpDown = true;
            this.dtpHourFrom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtpHourFrom.Name = "dtpHourFrom";
            this.dtpHourFrom.TabIndex = 19;
            // 
            // dtpHourTo
            // 
            this.dtpHourTo.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dtpHourTo.ShowUpDown = true;
            this.dtpHourTo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtpHourTo.Name = "dtpHourTo";
            this.dtpHourTo.TabIndex = 20;
            // 
            // lblUG
            // 
            this.lblUG.AutoSize = true;
            this.lblUG.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblUG.Name = "lblUG";
            this.lblUG.TabIndex = 21;
            // 
            // cmbFtUG
            // 
            this.cmbFtUG.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFtUG.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbFtUG.Name = "cmbFtUG";
            this.cmbFtUG.TabIndex = 22;
            // 
            // nudUGFrom
            // 
            this.nudUGFrom.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.nudUGFrom.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.nudUGFrom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nudUGFrom.Name = "nudUGFrom";
            this.nudUGFrom.TabIndex = 23;
            // 
            // nudUGTo
            // 
            this.nudUGTo.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.nudUGTo.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.nudUGTo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nudUGTo.Name = "nudUGTo";
            this.nudUGTo.TabIndex = 24;
            // 
            // lblPriceLine
            // 
            this.lblPriceLine.AutoSize = true;
            this.lblPriceLine.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblPriceLine.Name = "lblPriceLine";
            this.lblPriceLine.TabIndex = 25;
            // 
            // cmbFtPriceLine
            // 
            this.cmbFtPriceLine.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFtPriceLine.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbFtPriceLine.Name = "cmbFtPriceLine";
            this.cmbFtPriceLine.TabIndex = 26;
            // 
            // nudPriceLineFrom
            // 
            this.nudPriceLineFrom.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.nudPriceLineFrom.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.nudPriceLineFrom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nudPriceLineFrom.Name = "nudPriceLineFrom";
            this.nudPriceLineFrom.TabIndex = 27;
            // 
            // nudPriceLineTo
            // 
            this.nudPriceLineTo.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.nudPriceLineTo.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.nudPriceLineTo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nudPriceLineTo.Name = "nudPriceLineTo";
            this.nudPriceLineTo.TabIndex = 28;
            // 
            // chkMachineType
            // 
            this.chkMachineType.AutoSize = true;
            this.chkMachineType.Name = "chkMachineType";
            this.chkMachineType.TabIndex = 29;
            // 
            // cmbMachineType
            // 
            this.cmbMachineType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMachineType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbMachineType.Name = "cmbMachineType";
            this.cmbMachineType.TabIndex = 30;
            // 
            // lblEventType
            // 
            this.lblEventType.AutoSize = true;
            this.lblEventType.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblEventType.Name = "lblEventType";
            this.lblEventType.TabIndex = 31;
            // 
            // clbEventType
            // 
            this.clbEventType.CheckOnClick = true;
            this.clbEventType.Height = 120;
            this.clbEventType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.clbEventType.Name = "clbEventType";
            this.clbEventType.TabIndex = 32;
            // 
            // chkCreditCard
            // 
            this.chkCreditCard.AutoSize = true;
            this.chkCreditCard.Checked = true;
            this.chkCreditCard.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkCreditCard.Name = "chkCreditCard";
            this.chkCreditCard.TabIndex = 33;
            // 
            // chkKey3
            // 
            this.chkKey3.AutoSize = true;
            this.chkKey3.Checked = true;
            this.chkKey3.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkKey3.Name = "chkKey3";
            this.chkKey3.TabIndex = 34;
            // 
            // chkBreasyCreditCard
            // 
            this.chkBreasyCreditCard.AutoSize = true;
            this.chkBreasyCreditCard.Checked = true;
            this.chkBreasyCreditCard.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkBreasyCreditCard.Name = "chkBreasyCreditCard";
            this.chkBreasyCreditCard.TabIndex = 35;
            // 
            // chkBreasyEwallet
            // 
            this.chkBreasyEwallet.AutoSize = true;
            this.chkBreasyEwallet.Checked = true;
            this.chkBreasyEwallet.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkBreasyEwallet.Name = "chkBreasyEwallet";
            this.chkBreasyEwallet.TabIndex = 36;
            // 
            // flpButtons
            // 
            this.flpButtons.Controls.Add(this.btnShow);
            this.flpButtons.Controls.Add(this.btnSave);
            this.flpButtons.Controls.Add(this.btnOpen);
            this.flpButtons.Controls.Add(this.btnClose);
            this.flpButtons.AutoSize = true;
            this.flpButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.flpButtons.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flpButtons.Name = "flpButtons";
            this.flpButtons.TabIndex = 1;
            // 
            // btnShow
            // 
            this.btnShow.AutoSize = true;
            this.btnShow.Name = "btnShow";
            this.btnShow.TabIndex = 0;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // btnSave
            // 
            this.btnSave.AutoSize = true;
            this.btnSave.Name = "btnSave";
            this.btnSave.TabIndex = 1;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnOpen
            // 
            this.btnOpen.AutoSize = true;
            this.btnOpen.Name = "btnOpen";
            this.btnOpen.TabIndex = 2;
            this.btnOpen.Click += new System.EventHandler(this.btnOpen_Click);
            // 
            // btnClose
            // 
            this.btnClose.AutoSize = true;
            this.btnClose.Name = "btnClose";
            this.btnClose.TabIndex = 3;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // saveFileDialog
            // 
            this.saveFileDialog.DefaultExt = "xml";
            this.saveFileDialog.Filter = "Filter (*.xml)|*.xml";
            // 
            // openFileDialog
            // 
            this.openFileDialog.Filter = "Filter (*.xml)|*.xml";
            // 
            // FormQuery
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 520);
            this.Controls.Add(this.gbxFilter);
            this.Controls.Add(this.flpButtons);
            this.Name = "FormQuery";
            this.gbxFilter.ResumeLayout(false);
            this.tlpFilter.ResumeLayout(false);
            this.tlpFilter.PerformLayout();
            this.flpButtons.ResumeLayout(false);
            this.flpButtons.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox gbxFilter;
        private System.Windows.Forms.TableLayoutPanel tlpFilter;
        private System.Windows.Forms.Label lblReport;
        private System.Windows.Forms.ComboBox cmbReport;
        private System.Windows.Forms.CheckBox chkCustomerMachine;
        private System.Windows.Forms.NumericUpDown nudCustomer;
        private System.Windows.Forms.TextBox txtMachine;
        private System.Windows.Forms.Label lblKey;
        private System.Windows.Forms.ComboBox cmbFtKey;
        private System.Windows.Forms.NumericUpDown nudKeyFrom;
        private System.Windows.Forms.NumericUpDown nudKeyTo;
        private System.Windows.Forms.CheckBox chkDepartment;
        private System.Windows.Forms.NumericUpDown nudDepartment;
        private System.Windows.Forms.CheckBox chkUser;
        private System.Windows.Forms.NumericUpDown nudUser;
        private System.Windows.Forms.Label lblPeriod;
        private System.Windows.Forms.ComboBox cmbFtDate;
        private System.Windows.Forms.DateTimePicker dtpDateFrom;
        private System.Windows.Forms.DateTimePicker dtpDateTo;
        private System.Windows.Forms.Label lblHour;
        private System.Windows.Forms.ComboBox cmbFtHour;
        private System.Windows.Forms.DateTimePicker dtpHourFrom;
        private System.Windows.Forms.DateTimePicker dtpHourTo;
        private System.Windows.Forms.Label lblUG;
        private System.Windows.Forms.ComboBox cmbFtUG;
        private System.Windows.Forms.NumericUpDown nudUGFrom;
        private System.Windows.Forms.NumericUpDown nudUGTo;
        private System.Windows.Forms.Label lblPriceLine;
        private System.Windows.Forms.ComboBox cmbFtPriceLine;
        private System.Windows.Forms.NumericUpDown nudPriceLineFrom;
        private System.Windows.Forms.NumericUpDown nudPriceLineTo;
        private System.Windows.Forms.CheckBox chkMachineType;
        private System.Windows.Forms.ComboBox cmbMachineType;
        private System.Windows.Forms.Label lblEventType;
        private System.Windows.Forms.CheckedListBox clbEventType;
        private System.Windows.Forms.CheckBox chkCreditCard;
        private System.Windows.Forms.CheckBox chkKey3;
        private System.Windows.Forms.CheckBox chkBreasyCreditCard;
        private System.Windows.Forms.CheckBox chkBreasyEwallet;
        private System.Windows.Forms.FlowLayoutPanel flpButtons;
        private System.Windows.Forms.Button btnShow;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnOpen;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private JalveLin.MBData mbData;
    }
}
