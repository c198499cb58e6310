namespace LorneTro.Windows.Statistic
{
    partial class CCDropCallForm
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
            this.bwsSearch = new Crownwood.DotNetMagic.Controls.ButtonWithStyle();
            this.rbTime = new System.Windows.Forms.RadioButton();
            this.rbDay = new System.Windows.Forms.RadioButton();
            this.rbDayAndTime = new System.Windows.Forms.RadioButton();
            this.dtpEnd = new System.Windows.Forms.DateTimePicker();
            this.dtpStart = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.pdgvDropCall = new PrintableDataGridView();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.bgWorker = new System.ComponentModel.BackgroundWorker();
            this.toolStripContainer1.ContentPanel.SuspendLayout();
            this.toolStripContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pdgvDropCall)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStripContainer1
            // 
            this.toolStripContainer1.BottomToolStripPanelVisible = false;
            // 
            // toolStripContainer1.ContentPanel
            // 
            this.toolStripContainer1.ContentPanel.Controls.Add(this.splitContainer1);
            this.toolStripContainer1.ContentPanel.RenderMode = System.Windows.Forms.ToolStripRenderMode.ManagerRenderMode;
            this.toolStripContainer1.ContentPanel.Size = new System.Drawing.Size(769, 411);
            this.toolStripContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStripContainer1.LeftToolStripPanelVisible = false;
            this.toolStripContainer1.Location = new System.Drawing.Point(0, 0);
            this.toolStripContainer1.Name = "toolStripContainer1";
            this.toolStripContainer1.RightToolStripPanelVisible = false;
            this.toolStripContainer1.Size = new System.Drawing.Size(769, 411);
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
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.bwsSearch);
            this.splitContainer1.Panel1.Controls.Add(this.rbTime);
            this.splitContainer1.Panel1.Controls.Add(this.rbDay);
            this.splitContainer1.Panel1.Controls.Add(this.rbDayAndTime);
            this.splitContainer1.Panel1.Controls.Add(this.dtpEnd);
            this.splitContainer1.Panel1.Controls.Add(this.dtpStart);
            this.splitContainer1.Panel1.Controls.Add(this.label2);
            this.splitContainer1.Panel1.Controls.Add(this.label1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.pdgvDropCall);
            this.splitContainer1.Panel2.Controls.Add(this.toolStrip1);
            this.splitContainer1.Size = new System.Drawing.Size(769, 411);
            this.splitContainer1.SplitterDistance = 100;
            this.splitContainer1.TabIndex = 0;
            // 
            // bwsSearch
            // 
            this.bwsSearch.Location = new System.Drawing.Point(558, 60);
            this.bwsSearch.Name = "bwsSearch";
            this.bwsSearch.Size = new System.Drawing.Size(75, 23);
            this.bwsSearch.TabIndex = 32;
            this.bwsSearch.Text = "确定";
            this.bwsSearch.Click += new System.EventHandler(this.bwsSearch_Click);
            // 
            // rbTime
            // 
            this.rbTime.AutoSize = true;
            this.rbTime.Location = new System.Drawing.Point(398, 60);
            this.rbTime.Name = "rbTime";
            this.rbTime.Size = new System.Drawing.Size(71, 16);
            this.rbTime.TabIndex = 31;
            this.rbTime.Text = "按时间段";
            this.rbTime.UseVisualStyleBackColor = true;
            // 
            // rbDay
            // 
            this.rbDay.AutoSize = true;
            this.rbDay.Checked = true;
            this.rbDay.Location = new System.Drawing.Point(230, 60);
            this.rbDay.Name = "rbDay";
            this.rbDay.Size = new System.Drawing.Size(59, 16);
            this.rbDay.TabIndex = 30;
            this.rbDay.TabStop = true;
            this.rbDay.Text = "按日期";
            this.rbDay.UseVisualStyleBackColor = true;
            // 
            // rbDayAndTime
            // 
            this.rbDayAndTime.AutoSize = true;
            this.rbDayAndTime.Location = new System.Drawing.Point(41, 60);
            this.rbDayAndTime.Name = "rbDayAndTime";
            this.rbDayAndTime.Size = new System.Drawing.Size(107, 16);
            this.rbDayAndTime.TabIndex = 29;
            this.rbDayAndTime.Text = "按日期及时间段";
            this.rbDayAndTime.UseVisualStyleBackColor = true;
            // 
            // dtpEnd
            // 
            this.dtpEnd.CustomFormat = "yyyy-MM-dd";
            this.dtpEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpEnd.Location = new System.Drawing.Point(347, 18);
            this.dtpEnd.Name = "dtpEnd";
            this.dtpEnd.Size = new System.Drawing.Size(122, 21);
            this.dtpEnd.TabIndex = 28;
            // 
            // dtpStart
            // 
            this.dtpStart.CustomFormat = "yyyy-MM-dd";
            this.dtpStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpStart.Location = new System.Drawing.Point(107, 17);
            this.dtpStart.Name = "dtpStart";
            this.dtpStart.Size = new System.Drawing.Size(123, 21);
            this.dtpStart.TabIndex = 27;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(276, 22);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 26;
            this.label2.Text = "截止时间：";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(39, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 25;
            this.label1.Text = "开始时间：";
            // 
            // pdgvDropCall
            // 
            this.pdgvDropCall.AllowUserToAddRows = false;
            this.pdgvDropCall.AllowUserToDeleteRows = false;
            this.pdgvDropCall.AllowUserToOrderColumns = true;
            this.pdgvDropCall.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.pdgvDropCall.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pdgvDropCall.IsPageNumberInHeader = false;
            this.pdgvDropCall.IsPageNumberOnSeparateLine = false;
            this.pdgvDropCall.IsPorportionalColumns = false;
            this.pdgvDropCall.IsPrintColumnHeaders = true;
            this.pdgvDropCall.IsPrintFooter = true;
            this.pdgvDropCall.IsPrintHeader = true;
            this.pdgvDropCall.IsPrintPageNumbers = true;
            this.pdgvDropCall.IsShowTotalPageNumber = false;
            this.pdgvDropCall.Location = new System.Drawing.Point(0, 25);
            this.pdgvDropCall.Name = "pdgvDropCall";
            this.pdgvDropCall.PageSeparator = " of ";
            this.pdgvDropCall.PageText = "Page ";
            this.pdgvDropCall.PartText = " - Part ";
            this.pdgvDropCall.PreviewDialogIcon = null;
            this.pdgvDropCall.PrintCellAlignment = System.Drawing.StringAlignment.Near;
            this.pdgvDropCall.PrintCellFormatFlags = System.Drawing.StringFormatFlags.LineLimit | System.Drawing.StringFormatFlags.NoClip;
            this.pdgvDropCall.PrintDocumentName = null;
            this.pdgvDropCall.PrintFooter = null;
            this.pdgvDropCall.PrintFooterAlignment = System.Drawing.StringAlignment.Center;
            this.pdgvDropCall.PrintFooterColor = System.Drawing.Color.Black;
            this.pdgvDropCall.PrintFooterFont = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            footerFormat.Alignment = System.Drawing.StringAlignment.Center;
            footerFormat.FormatFlags = System.Drawing.StringFormatFlags.NoWrap | System.Drawing.StringFormatFlags.LineLimit | System.Drawing.StringFormatFlags.NoClip;
            footerFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            footerFormat.LineAlignment = System.Drawing.StringAlignment.Center;
            footerFormat.Trimming = System.Drawing.StringTrimming.Word;
            this.pdgvDropCall.PrintFooterFormat = footerFormat;
            this.pdgvDropCall.PrintFooterFormatFlags = System.Drawing.StringFormatFlags.NoWrap | System.Drawing.StringFormatFlags.LineLimit | System.Drawing.StringFormatFlags.NoClip;
            this.pdgvDropCall.PrintFooterSpacing = 0F;
            this.pdgvDropCall.PrintHeaderCellAlignment = System.Drawing.StringAlignment.Near;
            this.pdgvDropCall.PrintHeaderCellFormatFlags = System.Drawing.StringFormatFlags.LineLimit | System.Drawing.StringFormatFlags.NoClip;
            this.pdgvDropCall.PrintMargins = new System.Drawing.Printing.Margins(60, 60, 40, 40);
            this.pdgvDropCall.PrintPageNumberAlignment = System.Drawing.StringAlignment.Far;
            this.pdgvDropCall.PrintPageNumberColor = System.Drawing.Color.Black;
            this.pdgvDropCall.PrintPageNumberFont = new System.Drawing.Font("Tahoma", 8F);
            pageNumberFormat.Alignment = System.Drawing.StringAlignment.Far;
            pageNumberFormat.FormatFlags = System.Drawing.StringFormatFlags.NoWrap | System.Drawing.StringFormatFlags.LineLimit | System.Drawing.StringFormatFlags.NoClip;
            pageNumberFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            pageNumberFormat.LineAlignment = System.Drawing.StringAlignment.Center;
            pageNumberFormat.Trimming = System.Drawing.StringTrimming.Word;
            this.pdgvDropCall.PrintPageNumberFormat = pageNumberFormat;
            this.pdgvDropCall.PrintPageNumberFormatFlags = System.Drawing.StringFormatFlags.NoWrap | System.Drawing.StringFormatFlags.LineLimit | System.Drawing.StringFormatFlags.NoClip;
            this.pdgvDropCall.PrintPreviewZoom = 1D;
            this.pdgvDropCall.PrintSubTitle = null;
            this.pdgvDropCall.PrintSubTitleAlignment = System.Drawing.StringAlignment.Center;
            this.pdgvDropCall.PrintSubTitleColor = System.Drawing.Color.Black;
            this.pdgvDropCall.PrintSubTitleFont = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            subTitleFormat.Alignment = System.Drawing.StringAlignment.Center;
            subTitleFormat.FormatFlags = System.Drawing.StringFormatFlags.NoWrap | System.Drawing.StringFormatFlags.LineLimit | System.Drawing.StringFormatFlags.NoClip;
            subTitleFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            subTitleFormat.LineAlignment = System.Drawing.StringAlignment.Center;
            subTitleFormat.Trimming = System.Drawing.StringTrimming.Word;
            this.pdgvDropCall.PrintSubTitleFormat = subTitleFormat;
            this.pdgvDropCall.PrintSubTitleFormatFlags = System.Drawing.StringFormatFlags.NoWrap | System.Drawing.StringFormatFlags.LineLimit | System.Drawing.StringFormatFlags.NoClip;
            this.pdgvDropCall.PrintTableAlignment = DataGridViewPrinter.Alignment.NotSet;
            this.pdgvDropCall.PrintTitle = null;
            this.pdgvDropCall.PrintTitleAlignment = System.Drawing.StringAlignment.Center;
            this.pdgvDropCall.PrintTitleColor = System.Drawing.Color.Black;
            this.pdgvDropCall.PrintTitleFont = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            titleFormat.Alignment = System.Drawing.StringAlignment.Center;
            titleFormat.FormatFlags = System.Drawing.StringFormatFlags.NoWrap | System.Drawing.StringFormatFlags.LineLimit | System.Drawing.StringFormatFlags.NoClip;
            titleFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            titleFormat.LineAlignment = System.Drawing.StringAlignment.Center;
            titleFormat.Trimming = System.Drawing.StringTrimming.Word;
            this.pdgvDropCall.PrintTitleFormat = titleFormat;
            this.pdgvDropCall.PrintTitleFormatFlags = System.Drawing.StringFormatFlags.NoWrap | System.Drawing.StringFormatFlags.LineLimit | System.Drawing.StringFormatFlags.NoClip;
            this.pdgvDropCall.ReadOnly = true;
            this.pdgvDropCall.RowHeight = DataGridViewPrinter.RowHeightSetting.DataHeight;
            this.pdgvDropCall.RowTemplate.Height = 23;
            this.pdgvDropCall.Size = new System.Drawing.Size(769, 282);
            this.pdgvDropCall.TabIndex = 2;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(769, 25);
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
            // CCDropCallForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(769, 411);
            this.Controls.Add(this.toolStripContainer1);
            this.Name = "CCDropCallForm";
            this.Text = "弃呼详情";
            this.WindowHasLoaded += new System.EventHandler(this.CCDropCallForm_WindowHasLoaded);
            this.Load += new System.EventHandler(this.CCDropCallForm_Load);
            this.toolStripContainer1.ContentPanel.ResumeLayout(false);
            this.toolStripContainer1.ResumeLayout(false);
            this.toolStripContainer1.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pdgvDropCall)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.ToolStripContainer toolStripContainer1;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.RadioButton rbTime;
        private System.Windows.Forms.RadioButton rbDay;
        private System.Windows.Forms.RadioButton rbDayAndTime;
        private System.Windows.Forms.DateTimePicker dtpEnd;
        private System.Windows.Forms.DateTimePicker dtpStart;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private Crownwood.DotNetMagic.Controls.ButtonWithStyle bwsSearch;
        private System.ComponentModel.BackgroundWorker bgWorker;
        private PrintableDataGridView pdgvDropCall;
        private System.Windows.Forms.ToolStrip toolStrip1;
    }
}
