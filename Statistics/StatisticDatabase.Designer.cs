namespace QUAVIVEL.Tools
{
    partial class StatisticDatabase
    {
        private System.Windows.Forms.DataGridView dgvStatistic;

        private void InitializeComponent()
        {
            this.dgvStatistic = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dgvStatistic)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvStatistic
            // 
            this.dgvStatistic.AllowUserToAddRows = false;
            this.dgvStatistic.AllowUserToDeleteRows = false;
            this.dgvStatistic.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvStatistic.Name = "dgvStatistic";
            this.dgvStatistic.ReadOnly = true;
            // 
            // StatisticDatabase
            // 
            this.ClientSize = new System.Drawing.Size(760, 400);
            this.Controls.Add(this.dgvStatistic);
            this.Name = "StatisticDatabase";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            ((System.ComponentModel.ISupportInitialize)(this.dgvStatistic)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
