namespace QUAVIVEL.Tools
{
    partial class ParEvaDTS
    {
        private System.Windows.Forms.ListBox lstEva;
        private System.Windows.Forms.Button btnRead;
        private System.Windows.Forms.Button btnSave;

        private void InitializeComponent()
        {
            this.lstEva = new System.Windows.Forms.ListBox();
            this.btnRead = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lstEva
            // 
            this.lstEva.Location = new System.Drawing.Point(12, 12);
            this.lstEva.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.lstEva.Size = new System.Drawing.Size(400, 199);
            // 
            // btnRead
            // 
            this.btnRead.Location = new System.Drawing.Point(196, 220);
            this.btnRead.Size = new System.Drawing.Size(105, 23);
            this.btnRead.Click += new System.EventHandler(this.btnRead_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(307, 220);
            this.btnSave.Size = new System.Drawing.Size(105, 23);
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // ParEvaDTS
            // 
            this.ClientSize = new System.Drawing.Size(424, 255);
            this.Controls.Add(this.lstEva);
            this.Controls.Add(this.btnRead);
            this.Controls.Add(this.btnSave);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "ParEvaDTS";
            this.ResumeLayout(false);
        }
    }
}
