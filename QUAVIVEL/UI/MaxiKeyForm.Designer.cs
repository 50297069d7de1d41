namespace QUAVIVEL.UI
{
    partial class MaxiKeyForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.Button btnDownload;
        private System.IO.Ports.SerialPort serialPort1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblStatus = new System.Windows.Forms.Label();
            this.btnDownload = new System.Windows.Forms.Button();
            this.serialPort1 = new System.IO.Ports.SerialPort(this.components);
            this.SuspendLayout();
            // 
            // lblStatus
            // 
            this.lblStatus.Location = new System.Drawing.Point(12, 12);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(360, 40);
            // 
            // btnDownload
            // 
            this.btnDownload.Enabled = false;
            this.btnDownload.Location = new System.Drawing.Point(12, 60);
            this.btnDownload.Name = "btnDownload";
            this.btnDownload.Size = new System.Drawing.Size(160, 23);
            this.btnDownload.TabIndex = 0;
            this.btnDownload.Click += new System.EventHandler(this.btnDownload_Click);
            // 
            // MaxiKeyForm
            // 
            this.ClientSize = new System.Drawing.Size(384, 95);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.btnDownload);
            this.Name = "MaxiKeyForm";
            this.Load += new System.EventHandler(this.MaxiKeyForm_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MaxiKeyForm_FormClosing);
            this.ResumeLayout(false);
        }
    }
}
