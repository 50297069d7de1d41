namespace KeyCard
{
    partial class FormLicenseNumber
    {
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label lblKeyNumber;
        private System.Windows.Forms.TextBox txtKeyNumber;
        private System.Windows.Forms.Label lblNumberOfLicense;
        private System.Windows.Forms.TextBox txtNumberOfLicense;
        private System.Windows.Forms.Button btnOk;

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
            this.lblKeyNumber = new System.Windows.Forms.Label();
            this.txtKeyNumber = new System.Windows.Forms.TextBox();
            this.lblNumberOfLicense = new System.Windows.Forms.Label();
            this.txtNumberOfLicense = new System.Windows.Forms.TextBox();
            this.btnOk = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblKeyNumber
            // 
            this.lblKeyNumber.Location = new System.Drawing.Point(12, 15);
            this.lblKeyNumber.Name = "lblKeyNumber";
            this.lblKeyNumber.Size = new System.Drawing.Size(130, 20);
            // 
            // txtKeyNumber
            // 
            this.txtKeyNumber.Location = new System.Drawing.Point(148, 12);
            this.txtKeyNumber.Name = "txtKeyNumber";
            this.txtKeyNumber.ReadOnly = true;
            this.txtKeyNumber.Size = new System.Drawing.Size(124, 20);
            this.txtKeyNumber.TabIndex = 1;
            this.txtKeyNumber.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblNumberOfLicense
            // 
            this.lblNumberOfLicense.Location = new System.Drawing.Point(12, 41);
            this.lblNumberOfLicense.Name = "lblNumberOfLicense";
            this.lblNumberOfLicense.Size = new System.Drawing.Size(130, 20);
            // 
            // txtNumberOfLicense
            // 
            this.txtNumberOfLicense.Location = new System.Drawing.Point(148, 38);
            this.txtNumberOfLicense.Name = "txtNumberOfLicense";
            this.txtNumberOfLicense.ReadOnly = true;
            this.txtNumberOfLicense.Size = new System.Drawing.Size(124, 20);
            this.txtNumberOfLicense.TabIndex = 2;
            this.txtNumberOfLicense.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(197, 70);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 0;
            this.btnOk.Text = "OK";
            // 
            // FormLicenseNumber
            // 
            this.AcceptButton = this.btnOk;
            this.ClientSize = new System.Drawing.Size(284, 105);
            this.Controls.Add(this.lblKeyNumber);
            this.Controls.Add(this.txtKeyNumber);
            this.Controls.Add(this.lblNumberOfLicense);
            this.Controls.Add(this.txtNumberOfLicense);
            this.Controls.Add(this.btnOk);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormLicenseNumber";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
