namespace MkSetup2
{
    partial class BaseKeyForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.serialPort1 = new System.IO.Ports.SerialPort(this.components);
            this.lblSystemModel = new System.Windows.Forms.Label();
            this.cboSystem = new System.Windows.Forms.ComboBox();
            this.pgbParameters = new System.Windows.Forms.ProgressBar();
            this.btnStart = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblSystemModel
            // 
            this.lblSystemModel.AutoSize = true;
            this.lblSystemModel.Location = new System.Drawing.Point(12, 18);
            this.lblSystemModel.Name = "lblSystemModel";
            this.lblSystemModel.Size = new System.Drawing.Size(41, 13);
            this.lblSystemModel.TabIndex = 0;
            this.lblSystemModel.Text = "System";
            // 
            // cboSystem
            // 
            this.cboSystem.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSystem.Location = new System.Drawing.Point(120, 15);
            this.cboSystem.Name = "cboSystem";
            this.cboSystem.Size = new System.Drawing.Size(180, 21);
            this.cboSystem.TabIndex = 1;
            this.cboSystem.SelectedIndexChanged += new System.EventHandler(this.cboSystem_SelectedIndexChanged);
            // 
            // pgbParameters
            // 
            this.pgbParameters.Location = new System.Drawing.Point(12, 50);
            this.pgbParameters.Name = "pgbParameters";
            this.pgbParameters.Size = new System.Drawing.Size(288, 20);
            this.pgbParameters.TabIndex = 2;
            // 
            // btnStart
            // 
            this.btnStart.Location = new System.Drawing.Point(211, 84);
            this.btnStart.Name = "btnStart";
            this.btnStart.Size = new System.Drawing.Size(89, 23);
            this.btnStart.TabIndex = 3;
            this.btnStart.Text = "Start";
            this.btnStart.UseVisualStyleBackColor = true;
            this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
            // 
            // BaseKeyForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(312, 119);
            this.Controls.Add(this.lblSystemModel);
            this.Controls.Add(this.cboSystem);
            this.Controls.Add(this.pgbParameters);
            this.Controls.Add(this.btnStart);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "BaseKeyForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Send to Maxi Key";
            this.Load += new System.EventHandler(this.Form_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.IO.Ports.SerialPort serialPort1;
        private System.Windows.Forms.Label lblSystemModel;
        private System.Windows.Forms.ComboBox cboSystem;
        private System.Windows.Forms.ProgressBar pgbParameters;
        private System.Windows.Forms.Button btnStart;
    }
}
