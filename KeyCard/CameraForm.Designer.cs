namespace CameraManager
{
    partial class CameraForm
    {
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Button btnTake;
        private System.Windows.Forms.Button btnCancel;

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
            this.btnTake = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btnTake
            // 
            this.btnTake.Location = new System.Drawing.Point(12, 12);
            this.btnTake.Name = "btnTake";
            this.btnTake.Size = new System.Drawing.Size(120, 23);
            this.btnTake.TabIndex = 0;
            this.btnTake.Click += new System.EventHandler(this.btnTake_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(152, 12);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(120, 23);
            this.btnCancel.TabIndex = 1;
            // 
            // CameraForm
            // 
            this.AcceptButton = this.btnTake;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(284, 47);
            this.Controls.Add(this.btnTake);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CameraForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.CameraForm_Load);
            this.ResumeLayout(false);
        }
    }
}
