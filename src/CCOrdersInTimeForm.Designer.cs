namespace LorneTro.Windows.Statistic
{
    partial class CCOrdersInTimeForm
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
            System.Drawing.StringFormat footerFormat = new System.Drawing.StringFormat();
            System.Drawing.StringFormat pageNumberFormat = new System.Drawing.StringFormat();
            System.Drawing.StringFormat subTitleFormat = new System.Drawing.StringFormat();
            System.Drawing.StringFormat titleFormat = new System.Drawing.StringFormat();
            this.toolStripContainer1 = new System.Windows.Forms.ToolStripContainer();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.rbOutTime = new System.Windows.Forms.RadioButton();
            this.rbInTime = new System.Windows.Forms.RadioButton();
            this.rbAll = new System.Windows.Forms.RadioButton();
            this.bwsSearch = new Crownwood.DotNetMagic.Controls.ButtonWithStyle();
            this.dtpEnd = new System.Windows.Forms.DateTimePicker();
            this.dtpStart = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.pdgvOrderInTime = new PrintableDataGridView();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.bgWorker = new System.ComponentModel.BackgroundWorker();
            this.toolStripContainer1.ContentPanel.SuspendLayout();
            this.toolStripContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pdgvOrderInTime)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStripContainer1
            // 
            this.toolStripContainer1.BottomToolStripPanelVisible = false;
            this.toolStripContainer1.ContentPanel.Controls.Add(this.splitContainer1);
            this.toolStripContainer1.ContentPanel.RenderMode = System.Windows.Forms.ToolStripRenderMode.ManagerRenderMode;
            this.toolStripContainer1.ContentPanel.Size = new System.Drawing.Size(795, 481);
            this.toolStripContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStripContainer1.LeftToolStripPanelVisible = false;
            this.toolStripContainer1.Location = new System.Drawing.Point(0, 0);
            this.toolStripContainer1.Name = "toolStripContainer1";
            this.toolStripContainer1.RightToolStripPanelVisible = false;
            this.toolStripContainer1.Size = new System.Drawing.Size(795, 481);
            this.toolStripContainer1.TabIndex = 0;
            this.toolStripContainer1.Text = "toolStripContainer1";
            this.toolStripContainer1.TopToolStripPanelVisible = false;
            // 
            // splitContainer1
            // 
            this.splitContainer1.BackColor = System.Drawing.Color.Transparent;
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer1.Panel1.Controls.Add(this.rbOutTime);
            this.splitContainer1.Panel1.Controls.Add(this.rbInTime);
            this.splitContainer1.Panel1.Controls.Add(this.rbAll);
            this.splitContainer1.Panel1.Controls.Add(this.bwsSearch);
            this.splitContainer1.Panel1.Controls.Add(this.dtpEnd);
            this.splitContainer1.Panel1.Controls.Add(this.dtpStart);
            this.splitContainer1.Panel1.Controls.Add(this.label2);
            this.splitContainer1.Panel1.Controls.Add(this.label1);
            this.splitContainer1.Panel2.Controls.Add(this.pdgvOrderInTime);
            this.splitContainer1.Panel2.Controls.Add(this.toolStrip1);
            this.splitContainer1.Size = new System.Drawing.Size(795, 481);
            this.splitContainer1.SplitterDistance = 100;
            this.splitContainer1.TabIndex = 0;
            // 
            // rbOutTime
            // 
            this.rbOutTime.AutoSize = true;
            this.rbOutTime.Location = new System.Drawing.Point(408, 63);
            this.rbOutTime.Name = "rbOutTime";
            this.rbOutTime.Size = new System.Drawing.Size(59, 16);
            this.rbOutTime.TabIndex = 43;
            this.rbOutTime.TabStop = true;
            this.rbOutTime.Text = "不及时";
            this.rbOutTime.UseVisualStyleBackColor = true;
            // 
            // rbInTime
            // 
            this.rbInTime.AutoSize = true;
            this.rbInTime.Location = new System.Drawing.Point(228, 63);
            this.rbInTime.Name = "rbInTime";
            this.rbInTime.Size = new System.Drawing.Size(47, 16);
            this.rbInTime.TabIndex = 42;
            this.rbInTime.TabStop = true;
            this.rbInTime.Text = "及时";
            this.rbInTime.UseVisualStyleBackColor = true;
            // 
            // rbAll
            // 
            this.rbAll.AutoSize = true;
            this.rbAll.Checked = true;
            this.rbAll.Location = new System.Drawing.Point(51, 63);
            this.rbAll.Name = "rbAll";
            this.rbAll.Size = new System.Drawing.Size(47, 16);
            this.rbAll.TabIndex = 41;
            this.rbAll.TabStop = true;
            this.rbAll.Text = "全部";
            this.rbAll.UseVisualStyleBackColor = true;
            // 
            // bwsSearch
            // 
            this.bwsSearch.Location = new System.Drawing.Point(555, 63);
            this.bwsSearch.Name = "bwsSearch";
            this.bwsSearch.Size = new System.Drawing.Size(75, 23);
            this.bwsSearch.TabIndex = 40;
            this.bwsSearch.Text = "确定";
            this.bwsSearch.Click += new System.EventHandler(this.bwsSearch_Click);
            // 
            // dtpEnd
            // 
            this.dtpEnd.CustomFormat = "yyy-MM-dd";
            this.dtpEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpEnd.Location = new System.Drawing.Point(345, 18);
            this.dtpEnd.Name = "dtpEnd";
            this.dtpEnd.Size = new System.Drawing.Size(122, 21);
            this.dtpEnd.TabIndex = 36;
            // 
            // dtpStart
            // 
            this.dtpStart.CustomFormat = "yyy-MM-dd";
            this.dtpStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpStart.Location = new System.Drawing.Point(117, 17);
            this.dtpStart.Name = "dtpStart";
            this.dtpStart.Size = new System.Drawing.Size(123, 21);
            this.dtpStart.TabIndex = 35;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(274, 22);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 34;
            this.label2.Text = "截止时间：";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(49, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 33;
            this.label1.Text = "开始时间：";
            // 
            // pdgvOrderInTime
            // 
            this.pdgvOrderInTime.AllowUserToAddRows = false;
            this.pdgvOrderInTime.AllowUserToDeleteRows = false;
            this.pdgvOrderInTime.AllowUserToOrderColumns = true;
            this.pdgvOrderInTime.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.pdgvOrderInTime.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pdgvOrderInTime.IsPageNumberInHeader = false;
            this.pdgvOrderInTime.IsPageNumberOnSeparateLine = false;
            this.pdgvOrderInTime.IsPorportionalColumns = false;
            this.pdgvOrderInTime.IsPrintColumnHeaders = true;
            this.pdgvOrderInTime.IsPrintFooter = true;
            this.pdgvOrderInTime.IsPrintHeader = true;
            this.pdgvOrderInTime.IsPrintPageNumbers = true;
            this.pdgvOrderInTime.IsShowTotalPageNumber = false;
            this.pdgvOrderInTime.Location = new System.Drawing.Point(0, 25);
            this.pdgvOrderInTime.Name = "pdgvOrderInTime";
            this.pdgvOrderInTime.PageSeparator = " of ";
            this.pdgvOrderInTime.PageText = "Page ";
            this.pdgvOrderInTime.PartText = " - Part ";
            this.pdgvOrderInTime.PreviewDialogIcon = null;
            this.pdgvOrderInTime.PrintCellAlignment = System.Drawing.StringAlignment.Near;
            this.pdgvOrderInTime.PrintCellFormatFlags = System.Drawing.StringFormatFlags.LineLimit | System.Drawing.StringFormatFlags.NoClip;
            this.pdgvOrderInTime.PrintDocumentName = null;
            this.pdgvOrderInTime.PrintFooter = null;
            this.pdgvOrderInTime.PrintFooterAlignment = System.Drawing.StringAlignment.Center;
            this.pdgvOrderInTime.PrintFooterColor = System.Drawing.Color.Black;
            this.pdgvOrderInTime.PrintFooterFont = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            footerFormat.Alignment = System.Drawing.StringAlignment.Center;
            footerFormat.FormatFlags = System.Drawing.StringFormatFlags.NoWrap | System.Drawing.StringFormatFlags.LineLimit | System.Drawing.StringFormatFlags.NoClip;
            footerFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            footerFormat.LineAlignment = System.Drawing.StringAlignment.Center;
            footerFormat.Trimming = System.Drawing.StringTrimming.Word;
            this.pdgvOrderInTime.PrintFooterFormat = footerFormat;
            this.pdgvOrderInTime.PrintFooterFormatFlags = System.Drawing.StringFormatFlags.NoWrap | System.Drawing.StringFormatFlags.LineLimit | System.Drawing.StringFormatFlags.NoClip;
            this.pdgvOrderInTime.PrintFooterSpacing = 0F;
            this.pdgvOrderInTime.PrintHeaderCellAlignment = System.Drawing.StringAlignment.Near;
            this.pdgvOrderInTime.PrintHeaderCellFormatFlags = System.Drawing.StringFormatFlags.LineLimit | System.Drawing.StringFormatFlags.NoClip;
            this.pdgvOrderInTime.PrintMargins = new System.Drawing.Printing.Margins(60, 60, 40, 40);
            this.pdgvOrderInTime.PrintPageNumberAlignment = System.Drawing.StringAlignment.Far;
            this.pdgvOrderInTime.PrintPageNumberColor = System.Drawing.Color.Black;
            this.pdgvOrderInTime.PrintPageNumberFont = new System.Drawing.Font("Tahoma", 8F);
            pageNumberFormat.Alignment = System.Drawing.StringAlignment.Far;
            pageNumberFormat.FormatFlags = System.Drawing.StringFormatFlags.NoWrap | System.Drawing.StringFormatFlags.LineLimit | System.Drawing.StringFormatFlags.NoClip;
            pageNumberFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            pageNumberFormat.LineAlignment = System.Drawing.StringAlignment.Center;
            pageNumberFormat.Trimming = System.Drawing.StringTrimming.Word;
            this.pdgvOrderInTime.PrintPageNumberFormat = pageNumberFormat;
            this.pdgvOrderInTime.PrintPageNumberFormatFlags = System.Drawing.StringFormatFlags.NoWrap | System.Drawing.StringFormatFlags.LineLimit | System.Drawing.StringFormatFlags.NoClip;
            this.pdgvOrderInTime.PrintPreviewZoom = 1D;
            this.pdgvOrderInTime.PrintSubTitle = null;
            this.pdgvOrderInTime.PrintSubTitleAlignment = System.Drawing.StringAlignment.Center;
            this.pdgvOrderInTime.PrintSubTitleColor = System.Drawing.Color.Black;
            this.pdgvOrderInTime.PrintSubTitleFont = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            subTitleFormat.Alignment = System.Drawing.StringAlignment.Center;
            subTitleFormat.FormatFlags = System.Drawing.StringFormatFlags.NoWrap | System.Drawing.StringFormatFlags.LineLimit | System.Drawing.StringFormatFlags.NoClip;
            subTitleFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            subTitleFormat.LineAlignment = System.Drawing.StringAlignment.Center;
            subTitleFormat.Trimming = System.Drawing.StringTrimming.Word;
            this.pdgvOrderInTime.PrintSubTitleFormat = subTitleFormat;
            this.pdgvOrderInTime.PrintSubTitleFormatFlags = System.Drawing.StringFormatFlags.NoWrap | System.Drawing.StringFormatFlags.LineLimit | System.Drawing.StringFormatFlags.NoClip;
            this.pdgvOrderInTime.PrintTableAlignment = DataGridViewPrinter.Alignment.NotSet;
            this.pdgvOrderInTime.PrintTitle = null;
            this.pdgvOrderInTime.PrintTitleAlignment = System.Drawing.StringAlignment.Center;
            this.pdgvOrderInTime.PrintTitleColor = System.Drawing.Color.Black;
            this.pdgvOrderInTime.PrintTitleFont = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            titleFormat.Alignment = System.Drawing.StringAlignment.Center;
            titleFormat.FormatFlags = System.Drawing.StringFormatFlags.NoWrap | System.Drawing.StringFormatFlags.LineLimit | System.Drawing.StringFormatFlags.NoClip;
            titleFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            titleFormat.LineAlignment = System.Drawing.StringAlignment.Center;
            titleFormat.Trimming = System.Drawing.StringTrimming.Word;
            this.pdgvOrderInTime.PrintTitleFormat = titleFormat;
            this.pdgvOrderInTime.PrintTitleFormatFlags = System.Drawing.StringFormatFlags.NoWrap | System.Drawing.StringFormatFlags.LineLimit | System.Drawing.StringFormatFlags.NoClip;
            this.pdgvOrderInTime.ReadOnly = true;
            this.pdgvOrderInTime.RowHeight = DataGridViewPrinter.RowHeightSetting.DataHeight;
            this.pdgvOrderInTime.RowTemplate.Height = 23;
            this.pdgvOrderInTime.Size = new System.Drawing.Size(795, 352);
            this.pdgvOrderInTime.TabIndex = 2;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(795, 25);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // bgWorker
            // 
            this.bgWorker.WorkerReportsProgress = true;
            this.bgWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgWorker_DoWork);
            this.bgWorker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bgWorker_ProgressChanged);
            this.bgWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgWorker_RunWorkerCompleted);
            // 
            // CCOrdersInTimeForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(795, 481);
            this.Controls.Add(this.toolStripContainer1);
            this.Name = "CCOrdersInTimeForm";
            this.Text = "订单处理详情";
            this.WindowHasLoaded += new System.EventHandler(this.CCOrdersInTimeForm_WindowHasLoaded);
            this.Load += new System.EventHandler(this.CCOrdersInTimeForm_Load);
            this.toolStripContainer1.ContentPanel.ResumeLayout(false);
            this.toolStripContainer1.ResumeLayout(false);
            this.toolStripContainer1.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pdgvOrderInTime)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.ToolStripContainer toolStripContainer1;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private Crownwood.DotNetMagic.Controls.ButtonWithStyle bwsSearch;
        private System.Windows.Forms.DateTimePicker dtpEnd;
        private System.Windows.Forms.DateTimePicker dtpStart;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.ComponentModel.BackgroundWorker bgWorker;
        private System.Windows.Forms.RadioButton rbOutTime;
        private System.Windows.Forms.RadioButton rbInTime;
        private System.Windows.Forms.RadioButton rbAll;
        private PrintableDataGridView pdgvOrderInTime;
        private System.Windows.Forms.ToolStrip toolStrip1;
    }
}
