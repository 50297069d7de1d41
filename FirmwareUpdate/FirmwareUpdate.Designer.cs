namespace FirmwareUpdate
{
    partial class FirmwareUpdate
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FirmwareUpdate));
            this.btnOpenFile = new System.Windows.Forms.Button();
            this.txtFileToTransfer = new System.Windows.Forms.TextBox();
            this.btnWrite = new System.Windows.Forms.Button();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.tslStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsfileonkey = new System.Windows.Forms.ToolStripStatusLabel();
            this.pgbStatus = new System.Windows.Forms.ToolStripProgressBar();
            this.serialPort1 = new System.IO.Ports.SerialPort(this.components);
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnOpenFile
            // 
            this.btnOpenFile.Image = ((System.Drawing.Image)(resources.GetObject("btnOpenFile.Image")));
            this.btnOpenFile.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnOpenFile.Location = new System.Drawing.Point(12, 32);
            this.btnOpenFile.Name = "btnOpenFile";
            this.btnOpenFile.Size = new System.Drawing.Size(108, 23);
            this.btnOpenFile.TabIndex = 0;
            this.btnOpenFile.Text = "button1";
            this.btnOpenFile.UseVisualStyleBackColor = true;
            this.btnOpenFile.Click += new System.EventHandler(this.OpenFile);
            // 
            // txtFileToTransfer
            // 
            this.txtFileToTransfer.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.txtFileToTransfer.Location = new System.Drawing.Point(126, 35);
            this.txtFileToTransfer.Name = "txtFileToTransfer";
            this.txtFileToTransfer.ReadOnly = true;
            this.txtFileToTransfer.Size = new System.Drawing.Size(364, 20);
            this.txtFileToTransfer.TabIndex = 1;
            // 
            // btnWrite
            // 
            this.btnWrite.Image = ((System.Drawing.Image)(resources.GetObject("btnWriteMaxiKey.Image")));
            this.btnWrite.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnWrite.Location = new System.Drawing.Point(325, 61);
            this.btnWrite.Name = "btnWriteMaxiKey";
            this.btnWrite.Size = new System.Drawing.Size(165, 23);
            this.btnWrite.TabIndex = 2;
            this.btnWrite.Text = "button2";
            this.btnWrite.UseVisualStyleBackColor = true;
            this.btnWrite.Click += new System.EventHandler(this.WriteFileOnMaxiKey);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tslStatus,
            this.tsfileonkey,
            this.pgbStatus});
            this.statusStrip1.Location = new System.Drawing.Point(0, 99);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(502, 25);
            this.statusStrip1.TabIndex = 3;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // tslStatus
            // 
            this.tslStatus.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.tslStatus.Name = "tslStatus";
            this.tslStatus.Size = new System.Drawing.Size(55, 20);
            this.tslStatus.Text = "tslStatus";
            // 
            // tsfileonkey
            // 
            this.tsfileonkey.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.tsfileonkey.Image = ((System.Drawing.Image)(resources.GetObject("tsfileonkey.Image")));
            this.tsfileonkey.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsfileonkey.Name = "tsfileonkey";
            this.tsfileonkey.Size = new System.Drawing.Size(138, 20);
            this.tsfileonkey.Text = "toolStripStatusLabel2";
            // 
            // pgbStatus
            // 
            this.pgbStatus.Name = "pgbStatus";
            this.pgbStatus.Size = new System.Drawing.Size(100, 19);
            // 
            // serialPort1
            // 
            this.serialPort1.WriteTimeout = 500;
            // 
            // FirmwareUpdate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(502, 124);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.btnWrite);
            this.Controls.Add(this.txtFileToTransfer);
            this.Controls.Add(this.btnOpenFile);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MKUpdate";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Maxi Key sw Update";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Button btnOpenFile;
        private System.Windows.Forms.TextBox txtFileToTransfer;
        private System.Windows.Forms.Button btnWrite;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.IO.Ports.SerialPort serialPort1;
        private System.Windows.Forms.ToolStripStatusLabel tslStatus;
        private System.Windows.Forms.ToolStripStatusLabel tsfileonkey;
        private System.Windows.Forms.ToolStripProgressBar pgbStatus;
    }
}
