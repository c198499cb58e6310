namespace LorneTro.Windows.Statistic
{
    partial class CCTodayOrdersForm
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

        private void InitializeComponent()
        {
            this.pdgvTodayOrders = new PrintableDataGridView();
            this.bgWorker = new System.ComponentModel.BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(this.pdgvTodayOrders)).BeginInit();
            this.SuspendLayout();
            // 
            // pdgvTodayOrders
            // 
            this.pdgvTodayOrders.AllowUserToAddRows = false;
            this.pdgvTodayOrders.AllowUserToDeleteRows = false;
            this.pdgvTodayOrders.AllowUserToOrderColumns = true;
            this.pdgvTodayOrders.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.pdgvTodayOrders.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pdgvTodayOrders.Name = "pdgvTodayOrders";
            this.pdgvTodayOrders.ReadOnly = true;
            this.pdgvTodayOrders.RowTemplate.Height = 23;
            this.pdgvTodayOrders.TabIndex = 0;
            // 
            // bgWorker
            // 
            this.bgWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgWorker_DoWork);
            this.bgWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgWorker_RunWorkerCompleted);
            // 
            // CCTodayOrdersForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(769, 411);
            this.Controls.Add(this.pdgvTodayOrders);
            this.Name = "CCTodayOrdersForm";
            this.Text = "今日订单";
            this.WindowHasLoaded += new System.EventHandler(this.CCTodayOrdersForm_WindowHasLoaded);
            ((System.ComponentModel.ISupportInitialize)(this.pdgvTodayOrders)).EndInit();
            this.ResumeLayout(false);
        }

        private System.ComponentModel.BackgroundWorker bgWorker;
        private PrintableDataGridView pdgvTodayOrders;
    }
}
