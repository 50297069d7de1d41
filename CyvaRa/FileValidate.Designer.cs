namespace CyvaRa
{
    partial class FileValidate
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
            this.gbxFilename = new System.Windows.Forms.GroupBox();
            this.btnAuditPath = new System.Windows.Forms.Button();
            this.txtCyvaRaFilename = new System.Windows.Forms.TextBox();
            this.lblCHK8 = new System.Windows.Forms.Label();
            this.txtbCHK8 = new System.Windows.Forms.TextBox();
            this.gbxExpectedData = new System.Windows.Forms.GroupBox();
            this.txtbBodyLength = new System.Windows.Forms.TextBox();
            this.lblBodyLength = new System.Windows.Forms.Label();
            this.txtbCHK32 = new System.Windows.Forms.TextBox();
            this.lblCHK32 = new System.Windows.Forms.Label();
            this.gbxReadedData = new System.Windows.Forms.GroupBox();
            this.txtbBodyLengthRd = new System.Windows.Forms.TextBox();
            this.lblBodyLengthRd = new System.Windows.Forms.Label();
            this.txtbCHK32Rd = new System.Windows.Forms.TextBox();
            this.lblCHK32Rd = new System.Windows.Forms.Label();
            this.txtbCHK8Rd = new System.Windows.Forms.TextBox();
            this.lblCHK8Rd = new System.Windows.Forms.Label();
            this.gbxFilename.SuspendLayout();
            this.gbxExpectedData.SuspendLayout();
            this.gbxReadedData.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbxFilename
            // 
            this.gbxFilename.Controls.Add(this.btnAuditPath);
            this.gbxFilename.Controls.Add(this.txtCyvaRaFilename);
            this.gbxFilename.Location = new System.Drawing.Point(12, 12);
            this.gbxFilename.Name = "gbxFilename";
            this.gbxFilename.Size = new System.Drawing.Size(868, 57);
            this.gbxFilename.TabIndex = 22;
            this.gbxFilename.TabStop = false;
            this.gbxFilename.Text = "Filename";
            // 
            // btnAuditPath
            // 
            this.btnAuditPath.CausesValidation = false;
            this.btnAuditPath.Image = global::CyvaRa.Properties.Resources.OpenSelectedItemHS;
            this.btnAuditPath.Location = new System.Drawing.Point(818, 19);
            this.btnAuditPath.Name = "btnAuditPath";
            this.btnAuditPath.Size = new System.Drawing.Size(36, 24);
            this.btnAuditPath.TabIndex = 21;
            this.btnAuditPath.UseVisualStyleBackColor = true;
            this.btnAuditPath.Click += new System.EventHandler(this.btnAuditPath_Click);
            // 
            // txtCyvaRaFilename
            // 
            this.txtCyvaRaFilename.Location = new System.Drawing.Point(7, 21);
            this.txtCyvaRaFilename.Name = "txtCyvaRaFilename";
            this.txtCyvaRaFilename.ReadOnly = true;
            this.txtCyvaRaFilename.Size = new System.Drawing.Size(805, 20);
            this.txtCyvaRaFilename.TabIndex = 20;
            // 
            // lblCHK8
            // 
            this.lblCHK8.AutoSize = true;
            this.lblCHK8.Location = new System.Drawing.Point(10, 22);
            this.lblCHK8.Name = "lblCHK8";
            this.lblCHK8.Size = new System.Drawing.Size(35, 13);
            this.lblCHK8.TabIndex = 23;
            this.lblCHK8.Text = "CHK8";
            // 
            // txtbCHK8
            // 
            this.txtbCHK8.Location = new System.Drawing.Point(78, 19);
            this.txtbCHK8.Name = "txtbCHK8";
            this.txtbCHK8.ReadOnly = true;
            this.txtbCHK8.Size = new System.Drawing.Size(44, 20);
            this.txtbCHK8.TabIndex = 24;
            // 
            // gbxExpectedData
            // 
            this.gbxExpectedData.Controls.Add(this.txtbBodyLength);
            this.gbxExpectedData.Controls.Add(this.lblBodyLength);
            this.gbxExpectedData.Controls.Add(this.txtbCHK32);
            this.gbxExpectedData.Controls.Add(this.lblCHK32);
            this.gbxExpectedData.Controls.Add(this.txtbCHK8);
            this.gbxExpectedData.Controls.Add(this.lblCHK8);
            this.gbxExpectedData.Location = new System.Drawing.Point(194, 75);
            this.gbxExpectedData.Name = "gbxExpectedData";
            this.gbxExpectedData.Size = new System.Drawing.Size(176, 111);
            this.gbxExpectedData.TabIndex = 25;
            this.gbxExpectedData.TabStop = false;
            this.gbxExpectedData.Text = "Expected data (Hex)";
            // 
            // txtbBodyLength
            // 
            this.txtbBodyLength.Location = new System.Drawing.Point(78, 45);
            this.txtbBodyLength.Name = "txtbBodyLength";
            this.txtbBodyLength.ReadOnly = true;
            this.txtbBodyLength.Size = new System.Drawing.Size(77, 20);
            this.txtbBodyLength.TabIndex = 28;
            // 
            // lblBodyLength
            // 
            this.lblBodyLength.AutoSize = true;
            this.lblBodyLength.Location = new System.Drawing.Point(10, 48);
            this.lblBodyLength.Name = "lblBodyLength";
            this.lblBodyLength.Size = new System.Drawing.Size(63, 13);
            this.lblBodyLength.TabIndex = 27;
            this.lblBodyLength.Text = "Body length";
            // 
            // txtbCHK32
            // 
            this.txtbCHK32.Location = new System.Drawing.Point(78, 72);
            this.txtbCHK32.Name = "txtbCHK32";
            this.txtbCHK32.ReadOnly = true;
            this.txtbCHK32.Size = new System.Drawing.Size(77, 20);
            this.txtbCHK32.TabIndex = 26;
            // 
            // lblCHK32
            // 
            this.lblCHK32.AutoSize = true;
            this.lblCHK32.Location = new System.Drawing.Point(10, 75);
            this.lblCHK32.Name = "lblCHK32";
            this.lblCHK32.Size = new System.Drawing.Size(41, 13);
            this.lblCHK32.TabIndex = 25;
            this.lblCHK32.Text = "CHK32";
            this.lblCHK32.Click += new System.EventHandler(this.label1_Click);
            // 
            // gbxReadedData
            // 
            this.gbxReadedData.Controls.Add(this.txtbBodyLengthRd);
            this.gbxReadedData.Controls.Add(this.lblBodyLengthRd);
            this.gbxReadedData.Controls.Add(this.txtbCHK32Rd);
            this.gbxReadedData.Controls.Add(this.lblCHK32Rd);
            this.gbxReadedData.Controls.Add(this.txtbCHK8Rd);
            this.gbxReadedData.Controls.Add(this.lblCHK8Rd);
            this.gbxReadedData.Location = new System.Drawing.Point(12, 75);
            this.gbxReadedData.Name = "gbxReadedData";
            this.gbxReadedData.Size = new System.Drawing.Size(176, 111);
            this.gbxReadedData.TabIndex = 26;
            this.gbxReadedData.TabStop = false;
            this.gbxReadedData.Text = "Readed data (Hex)";
            // 
            // txtbBodyLengthRd
            // 
            this.txtbBodyLengthRd.Location = new System.Drawing.Point(78, 45);
            this.txtbBodyLengthRd.Name = "txtbBodyLengthRd";
            this.txtbBodyLengthRd.ReadOnly = true;
            this.txtbBodyLengthRd.Size = new System.Drawing.Size(77, 20);
            this.txtbBodyLengthRd.TabIndex = 28;
            // 
            // lblBodyLengthRd
            // 
            this.lblBodyLengthRd.AutoSize = true;
            this.lblBodyLengthRd.Location = new System.Drawing.Point(10, 48);
            this.lblBodyLengthRd.Name = "lblBodyLengthRd";
            this.lblBodyLengthRd.Size = new System.Drawing.Size(63, 13);
            this.lblBodyLengthRd.TabIndex = 27;
            this.lblBodyLengthRd.Text = "Body length";
            // 
            // txtbCHK32Rd
            // 
            this.txtbCHK32Rd.Location = new System.Drawing.Point(78, 72);
            this.txtbCHK32Rd.Name = "txtbCHK32Rd";
            this.txtbCHK32Rd.ReadOnly = true;
            this.txtbCHK32Rd.Size = new System.Drawing.Size(77, 20);
            this.txtbCHK32Rd.TabIndex = 26;
            // 
            // lblCHK32Rd
            // 
            this.lblCHK32Rd.AutoSize = true;
            this.lblCHK32Rd.Location = new System.Drawing.Point(10, 75);
            this.lblCHK32Rd.Name = "lblCHK32Rd";
            this.lblCHK32Rd.Size = new System.Drawing.Size(41, 13);
            this.lblCHK32Rd.TabIndex = 25;
            this.lblCHK32Rd.Text = "CHK32";
            // 
            // txtbCHK8Rd
            // 
            this.txtbCHK8Rd.Location = new System.Drawing.Point(78, 19);
            this.txtbCHK8Rd.Name = "txtbCHK8Rd";
            this.txtbCHK8Rd.ReadOnly = true;
            this.txtbCHK8Rd.Size = new System.Drawing.Size(44, 20);
            this.txtbCHK8Rd.TabIndex = 24;
            // 
            // lblCHK8Rd
            // 
            this.lblCHK8Rd.AutoSize = true;
            this.lblCHK8Rd.Location = new System.Drawing.Point(10, 22);
            this.lblCHK8Rd.Name = "lblCHK8Rd";
            this.lblCHK8Rd.Size = new System.Drawing.Size(35, 13);
            this.lblCHK8Rd.TabIndex = 23;
            this.lblCHK8Rd.Text = "CHK8";
            // 
            // FileValidate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(892, 203);
            this.Controls.Add(this.gbxReadedData);
            this.Controls.Add(this.gbxExpectedData);
            this.Controls.Add(this.gbxFilename);
            this.Name = "FileValidate";
            this.Text = "FileValidate";
            this.gbxFilename.ResumeLayout(false);
            this.gbxFilename.PerformLayout();
            this.gbxExpectedData.ResumeLayout(false);
            this.gbxExpectedData.PerformLayout();
            this.gbxReadedData.ResumeLayout(false);
            this.gbxReadedData.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox gbxFilename;
        private System.Windows.Forms.Button btnAuditPath;
        private System.Windows.Forms.TextBox txtCyvaRaFilename;
        private System.Windows.Forms.Label lblCHK8;
        private System.Windows.Forms.TextBox txtbCHK8;
        private System.Windows.Forms.GroupBox gbxExpectedData;
        private System.Windows.Forms.TextBox txtbBodyLength;
        private System.Windows.Forms.Label lblBodyLength;
        private System.Windows.Forms.TextBox txtbCHK32;
        private System.Windows.Forms.Label lblCHK32;
        private System.Windows.Forms.GroupBox gbxReadedData;
        private System.Windows.Forms.TextBox txtbBodyLengthRd;
        private System.Windows.Forms.Label lblBodyLengthRd;
        private System.Windows.Forms.TextBox txtbCHK32Rd;
        private System.Windows.Forms.Label lblCHK32Rd;
        private System.Windows.Forms.TextBox txtbCHK8Rd;
        private System.Windows.Forms.Label lblCHK8Rd;
    }
}
