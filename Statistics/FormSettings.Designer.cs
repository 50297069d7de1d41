namespace QUAVIVEL.Tools
{
    partial class FormSettings
    {
        private System.Windows.Forms.Label lblData;
        private System.Windows.Forms.TextBox txtData;
        private System.Windows.Forms.Button btnData;
        private System.Windows.Forms.Label lblEva;
        private System.Windows.Forms.TextBox txtEva;
        private System.Windows.Forms.Button btnEva;
        private System.Windows.Forms.Label lblExcel;
        private System.Windows.Forms.TextBox txtExcel;
        private System.Windows.Forms.Button btnExcel;
        private System.Windows.Forms.CheckBox chkAutoDownload;
        private System.Windows.Forms.CheckBox chkAutoReset;
        private System.Windows.Forms.CheckBox chkAutoSyncDT;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnCancel;

        private void InitializeComponent()
        {
            this.lblData = new System.Windows.Forms.Label();
            this.txtData = new System.Windows.Forms.TextBox();
            this.btnData = new System.Windows.Forms.Button();
            this.lblEva = new System.Windows.Forms.Label();
            this.txtEva = new System.Windows.Forms.TextBox();
            this.btnEva = new System.Windows.Forms.Button();
            this.lblExcel = new System.Windows.Forms.Label();
            this.txtExcel = new System.Windows.Forms.TextBox();
            this.btnExcel = new System.Windows.Forms.Button();
            this.chkAutoDownload = new System.Windows.Forms.CheckBox();
            this.chkAutoReset = new System.Windows.Forms.CheckBox();
            this.chkAutoSyncDT = new System.Windows.Forms.CheckBox();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblData
            // 
            this.lblData.Location = new System.Drawing.Point(12, 12);
            this.lblData.Size = new System.Drawing.Size(360, 18);
            // 
            // txtData
            // 
            this.txtData.Location = new System.Drawing.Point(12, 32);
            this.txtData.Size = new System.Drawing.Size(320, 20);
            // 
            // btnData
            // 
            this.btnData.Location = new System.Drawing.Point(338, 31);
            this.btnData.Size = new System.Drawing.Size(34, 22);
            this.btnData.Text = "...";
            this.btnData.Click += new System.EventHandler(this.Browse_Click);
            // 
            // lblEva
            // 
            this.lblEva.Location = new System.Drawing.Point(12, 58);
            this.lblEva.Size = new System.Drawing.Size(360, 18);
            // 
            // txtEva
            // 
            this.txtEva.Location = new System.Drawing.Point(12, 78);
            this.txtEva.Size = new System.Drawing.Size(320, 20);
            // 
            // btnEva
            // 
            this.btnEva.Location = new System.Drawing.Point(338, 77);
            this.btnEva.Size = new System.Drawing.Size(34, 22);
            this.btnEva.Text = "...";
            this.btnEva.Click += new System.EventHandler(this.Browse_Click);
            // 
            // lblExcel
            // 
            this.lblExcel.Location = new System.Drawing.Point(12, 104);
            this.lblExcel.Size = new System.Drawing.Size(360, 18);
            // 
            // txtExcel
            // 
            this.txtExcel.Location = new System.Drawing.Point(12, 124);
            this.txtExcel.Size = new System.Drawing.Size(320, 20);
            // 
            // btnExcel
            // 
            this.btnExcel.Location = new System.Drawing.Point(338, 123);
            this.btnExcel.Size = new System.Drawing.Size(34, 22);
            this.btnExcel.Text = "...";
            this.btnExcel.Click += new System.EventHandler(this.Browse_Click);
            // 
            // chkAutoDownload
            // 
            this.chkAutoDownload.Location = new System.Drawing.Point(12, 150);
            this.chkAutoDownload.Size = new System.Drawing.Size(360, 20);
            // 
            // chkAutoReset
            // 
            this.chkAutoReset.Location = new System.Drawing.Point(12, 174);
            this.chkAutoReset.Size = new System.Drawing.Size(360, 20);
            // 
            // chkAutoSyncDT
            // 
            this.chkAutoSyncDT.Location = new System.Drawing.Point(12, 198);
            this.chkAutoSyncDT.Size = new System.Drawing.Size(360, 20);
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(216, 230);
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.Text = "OK";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(297, 230);
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            // 
            // FormSettings
            // 
            this.AcceptButton = this.btnOk;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(384, 265);
            this.Controls.Add(this.lblData);
            this.Controls.Add(this.txtData);
            this.Controls.Add(this.btnData);
            this.Controls.Add(this.lblEva);
            this.Controls.Add(this.txtEva);
            this.Controls.Add(this.btnEva);
            this.Controls.Add(this.lblExcel);
            this.Controls.Add(this.txtExcel);
            this.Controls.Add(this.btnExcel);
            this.Controls.Add(this.chkAutoDownload);
            this.Controls.Add(this.chkAutoReset);
            this.Controls.Add(this.chkAutoSyncDT);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSettings";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
