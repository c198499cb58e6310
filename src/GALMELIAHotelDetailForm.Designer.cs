namespace LorneTro.Windows.Statistic
{
    partial class GALMELIAHotelDetailForm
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
            this.components = new System.ComponentModel.Container();
            System.Drawing.StringFormat footerFormat = new System.Drawing.StringFormat();
            System.Drawing.StringFormat pageNumberFormat = new System.Drawing.StringFormat();
            System.Drawing.StringFormat subTitleFormat = new System.Drawing.StringFormat();
            System.Drawing.StringFormat titleFormat = new System.Drawing.StringFormat();
            this.toolStripContainer1 = new System.Windows.Forms.ToolStripContainer();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.gbBaseSearch = new System.Windows.Forms.GroupBox();
            this.btnClear = new Crownwood.DotNetMagic.Controls.ButtonWithStyle();
            this.btnSearch = new Crownwood.DotNetMagic.Controls.ButtonWithStyle();
            this.tbStar = new TextBoxWithDefaultText();
            this.label7 = new System.Windows.Forms.Label();
            this.atbHotelType = new AutoCompleteTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.atbZone = new AutoCompleteTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.atbSection = new AutoCompleteTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.atbProvince = new AutoCompleteTextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.atbCity = new AutoCompleteTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tbNameCN = new TextBoxWithDefaultText();
            this.label1 = new System.Windows.Forms.Label();
            this.pdgvHotelDetail = new PrintableDataGridView();
            this.nameCNDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.provinceNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cityNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sectionNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.zoneNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.openYearDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fitmentYearDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.addressDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rankDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.roomCountDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.phoneDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.faxDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.emailDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.webSiteDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.hotelBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.bgWorker = new System.ComponentModel.BackgroundWorker();
            this.toolStripContainer1.ContentPanel.SuspendLayout();
            this.toolStripContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.gbBaseSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pdgvHotelDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hotelBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStripContainer1
            // 
            this.toolStripContainer1.BottomToolStripPanelVisible = false;
            this.toolStripContainer1.ContentPanel.Controls.Add(this.splitContainer1);
            this.toolStripContainer1.ContentPanel.RenderMode = System.Windows.Forms.ToolStripRenderMode.ManagerRenderMode;
            this.toolStripContainer1.ContentPanel.Size = new System.Drawing.Size(672, 457);
            this.toolStripContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStripContainer1.LeftToolStripPanelVisible = false;
            this.toolStripContainer1.Location = new System.Drawing.Point(0, 0);
            this.toolStripContainer1.Name = "toolStripContainer1";
            this.toolStripContainer1.RightToolStripPanelVisible = false;
            this.toolStripContainer1.Size = new System.Drawing.Size(672, 457);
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
            this.splitContainer1.Panel1.Controls.Add(this.gbBaseSearch);
            this.splitContainer1.Panel2.Controls.Add(this.pdgvHotelDetail);
            this.splitContainer1.Panel2.Controls.Add(this.toolStrip1);
            this.splitContainer1.Size = new System.Drawing.Size(672, 457);
            this.splitContainer1.SplitterDistance = 120;
            this.splitContainer1.TabIndex = 0;
            // 
            // gbBaseSearch
            // 
            this.gbBaseSearch.Controls.Add(this.btnClear);
            this.gbBaseSearch.Controls.Add(this.btnSearch);
            this.gbBaseSearch.Controls.Add(this.tbStar);
            this.gbBaseSearch.Controls.Add(this.label7);
            this.gbBaseSearch.Controls.Add(this.atbHotelType);
            this.gbBaseSearch.Controls.Add(this.label6);
            this.gbBaseSearch.Controls.Add(this.atbZone);
            this.gbBaseSearch.Controls.Add(this.label4);
            this.gbBaseSearch.Controls.Add(this.atbSection);
            this.gbBaseSearch.Controls.Add(this.label3);
            this.gbBaseSearch.Controls.Add(this.atbProvince);
            this.gbBaseSearch.Controls.Add(this.label9);
            this.gbBaseSearch.Controls.Add(this.atbCity);
            this.gbBaseSearch.Controls.Add(this.label2);
            this.gbBaseSearch.Controls.Add(this.tbNameCN);
            this.gbBaseSearch.Controls.Add(this.label1);
            this.gbBaseSearch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbBaseSearch.Location = new System.Drawing.Point(0, 0);
            this.gbBaseSearch.Name = "gbBaseSearch";
            this.gbBaseSearch.Size = new System.Drawing.Size(672, 120);
            this.gbBaseSearch.TabIndex = 2;
            this.gbBaseSearch.TabStop = false;
            this.gbBaseSearch.Text = "基本查询";
            // 
            // btnClear
            // 
            this.btnClear.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClear.Location = new System.Drawing.Point(384, 91);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(75, 23);
            this.btnClear.TabIndex = 9;
            this.btnClear.Text = "清除条件(&C)";
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(543, 91);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 10;
            this.btnSearch.Text = "搜  索(&S)";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // tbStar
            // 
            this.tbStar.BorderColor = System.Drawing.SystemColors.WindowText;
            this.tbStar.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbStar.BorderWidth = 1F;
            this.tbStar.DefaultText = null;
            this.tbStar.DefaultTextColor = System.Drawing.SystemColors.GrayText;
            this.tbStar.DisplayName = "tbStar";
            this.tbStar.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tbStar.IsRequire = false;
            this.tbStar.Location = new System.Drawing.Point(538, 50);
            this.tbStar.Margin = new System.Windows.Forms.Padding(0);
            this.tbStar.Name = "tbStar";
            this.tbStar.Size = new System.Drawing.Size(80, 21);
            this.tbStar.TabIndex = 7;
            this.tbStar.ValidatePattern = "";
            // 
            // label7
            // 
            this.label7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label7.Location = new System.Drawing.Point(475, 50);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(64, 21);
            this.label7.TabIndex = 50;
            this.label7.Text = "星级(&R):";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // atbHotelType
            // 
            this.atbHotelType.AcceptsReturn = true;
            this.atbHotelType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.atbHotelType.AutoCompleteSource = AutoCompleteSourceMode.Dictionary;
            this.atbHotelType.BackColor = System.Drawing.SystemColors.Info;
            this.atbHotelType.BindingDisplayMember = "";
            this.atbHotelType.BindingKeyMember = "";
            this.atbHotelType.BorderColor = System.Drawing.SystemColors.WindowText;
            this.atbHotelType.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.atbHotelType.BorderWidth = 1F;
            this.atbHotelType.DefaultText = null;
            this.atbHotelType.DefaultTextColor = System.Drawing.SystemColors.GrayText;
            this.atbHotelType.DictionaryBindingSource = null;
            this.atbHotelType.DictionaryIDString = null;
            this.atbHotelType.DictionaryTypeString = "Code";
            this.atbHotelType.DisplayMember = "Name";
            this.atbHotelType.DisplayName = "atbHotelType";
            this.atbHotelType.Filter = "Category.ID=8";
            this.atbHotelType.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.atbHotelType.ForeColor = System.Drawing.SystemColors.GrayText;
            this.atbHotelType.IsRequire = false;
            this.atbHotelType.Key = null;
            this.atbHotelType.KeyMember = "ID";
            this.atbHotelType.KeywordNames = new string[] {
        "AssistantCode",
        "Name"};
            this.atbHotelType.Location = new System.Drawing.Point(396, 50);
            this.atbHotelType.Name = "atbHotelType";
            this.atbHotelType.PreviewKey = System.Windows.Forms.Keys.F2;
            this.atbHotelType.QuickKey = System.Windows.Forms.Keys.Return;
            this.atbHotelType.Size = new System.Drawing.Size(80, 21);
            this.atbHotelType.TabIndex = 6;
            this.atbHotelType.ValidatePattern = "";
            this.atbHotelType.Value = null;
            // 
            // label6
            // 
            this.label6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label6.Location = new System.Drawing.Point(323, 50);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(74, 21);
            this.label6.TabIndex = 48;
            this.label6.Text = "类型(&T):";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // atbZone
            // 
            this.atbZone.AcceptsReturn = true;
            this.atbZone.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.atbZone.AutoCompleteSource = AutoCompleteSourceMode.Dictionary;
            this.atbZone.BackColor = System.Drawing.SystemColors.Info;
            this.atbZone.BindingDisplayMember = "";
            this.atbZone.BindingKeyMember = "";
            this.atbZone.BorderColor = System.Drawing.SystemColors.WindowText;
            this.atbZone.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.atbZone.BorderWidth = 1F;
            this.atbZone.DefaultText = null;
            this.atbZone.DefaultTextColor = System.Drawing.SystemColors.GrayText;
            this.atbZone.DictionaryBindingSource = null;
            this.atbZone.DictionaryIDString = null;
            this.atbZone.DictionaryTypeString = "Zone";
            this.atbZone.DisplayMember = "Name";
            this.atbZone.DisplayName = "atbZone";
            this.atbZone.Filter = "City.ID=null";
            this.atbZone.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.atbZone.ForeColor = System.Drawing.SystemColors.GrayText;
            this.atbZone.IsRequire = false;
            this.atbZone.Key = null;
            this.atbZone.KeyMember = "ID";
            this.atbZone.KeywordNames = new string[] {
        "Name"};
            this.atbZone.Location = new System.Drawing.Point(538, 30);
            this.atbZone.Name = "atbZone";
            this.atbZone.PreviewKey = System.Windows.Forms.Keys.F2;
            this.atbZone.QuickKey = System.Windows.Forms.Keys.Return;
            this.atbZone.Size = new System.Drawing.Size(80, 21);
            this.atbZone.TabIndex = 3;
            this.atbZone.ValidatePattern = "";
            this.atbZone.Value = null;
            // 
            // label4
            // 
            this.label4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label4.Location = new System.Drawing.Point(475, 30);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(64, 21);
            this.label4.TabIndex = 44;
            this.label4.Text = "商圈(&Z):";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // atbSection
            // 
            this.atbSection.AcceptsReturn = true;
            this.atbSection.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.atbSection.AutoCompleteSource = AutoCompleteSourceMode.Dictionary;
            this.atbSection.BackColor = System.Drawing.SystemColors.Info;
            this.atbSection.BindingDisplayMember = "";
            this.atbSection.BindingKeyMember = "";
            this.atbSection.BorderColor = System.Drawing.SystemColors.WindowText;
            this.atbSection.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.atbSection.BorderWidth = 1F;
            this.atbSection.DefaultText = null;
            this.atbSection.DefaultTextColor = System.Drawing.SystemColors.GrayText;
            this.atbSection.DictionaryBindingSource = null;
            this.atbSection.DictionaryIDString = null;
            this.atbSection.DictionaryTypeString = "Section";
            this.atbSection.DisplayMember = "Name";
            this.atbSection.DisplayName = "atbSection";
            this.atbSection.Filter = "City.ID = null";
            this.atbSection.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.atbSection.ForeColor = System.Drawing.SystemColors.GrayText;
            this.atbSection.IsRequire = false;
            this.atbSection.Key = null;
            this.atbSection.KeyMember = "ID";
            this.atbSection.KeywordNames = new string[] {
        "Name"};
            this.atbSection.Location = new System.Drawing.Point(396, 30);
            this.atbSection.Name = "atbSection";
            this.atbSection.PreviewKey = System.Windows.Forms.Keys.F2;
            this.atbSection.QuickKey = System.Windows.Forms.Keys.Return;
            this.atbSection.Size = new System.Drawing.Size(80, 21);
            this.atbSection.TabIndex = 2;
            this.atbSection.ValidatePattern = "";
            this.atbSection.Value = null;
            // 
            // label3
            // 
            this.label3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label3.Location = new System.Drawing.Point(323, 30);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(74, 21);
            this.label3.TabIndex = 3;
            this.label3.Text = "行政区(&S):";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // atbProvince
            // 
            this.atbProvince.AcceptsReturn = true;
            this.atbProvince.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.atbProvince.AutoCompleteSource = AutoCompleteSourceMode.Dictionary;
            this.atbProvince.BackColor = System.Drawing.SystemColors.Info;
            this.atbProvince.BindingDisplayMember = "";
            this.atbProvince.BindingKeyMember = "";
            this.atbProvince.BorderColor = System.Drawing.SystemColors.WindowText;
            this.atbProvince.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.atbProvince.BorderWidth = 1F;
            this.atbProvince.DefaultText = null;
            this.atbProvince.DefaultTextColor = System.Drawing.SystemColors.GrayText;
            this.atbProvince.DictionaryBindingSource = null;
            this.atbProvince.DictionaryIDString = null;
            this.atbProvince.DictionaryTypeString = "Province";
            this.atbProvince.DisplayMember = "Name";
            this.atbProvince.DisplayName = "省份";
            this.atbProvince.Filter = "Country.ID=37";
            this.atbProvince.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.atbProvince.ForeColor = System.Drawing.SystemColors.GrayText;
            this.atbProvince.IsRequire = false;
            this.atbProvince.Key = null;
            this.atbProvince.KeyMember = "ID";
            this.atbProvince.KeywordNames = new string[] {
        "Code",
        "Name"};
            this.atbProvince.Location = new System.Drawing.Point(92, 30);
            this.atbProvince.Name = "atbProvince";
            this.atbProvince.PreviewKey = System.Windows.Forms.Keys.F2;
            this.atbProvince.QuickKey = System.Windows.Forms.Keys.Return;
            this.atbProvince.Size = new System.Drawing.Size(80, 21);
            this.atbProvince.TabIndex = 0;
            this.atbProvince.ValidatePattern = "";
            this.atbProvince.Value = null;
            // 
            // label9
            // 
            this.label9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label9.Location = new System.Drawing.Point(12, 30);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(81, 21);
            this.label9.TabIndex = 40;
            this.label9.Text = "省份(&P):";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // atbCity
            // 
            this.atbCity.AcceptsReturn = true;
            this.atbCity.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.atbCity.AutoCompleteSource = AutoCompleteSourceMode.Dictionary;
            this.atbCity.BackColor = System.Drawing.SystemColors.Info;
            this.atbCity.BindingDisplayMember = "";
            this.atbCity.BindingKeyMember = "";
            this.atbCity.BorderColor = System.Drawing.SystemColors.WindowText;
            this.atbCity.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.atbCity.BorderWidth = 1F;
            this.atbCity.DefaultText = null;
            this.atbCity.DefaultTextColor = System.Drawing.SystemColors.GrayText;
            this.atbCity.DictionaryBindingSource = null;
            this.atbCity.DictionaryIDString = null;
            this.atbCity.DictionaryTypeString = "City";
            this.atbCity.DisplayMember = "Name";
            this.atbCity.DisplayName = "atbCity";
            this.atbCity.Filter = "Country.ID=37";
            this.atbCity.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.atbCity.ForeColor = System.Drawing.SystemColors.GrayText;
            this.atbCity.IsRequire = false;
            this.atbCity.Key = null;
            this.atbCity.KeyMember = "ID";
            this.atbCity.KeywordNames = new string[] {
        "Code",
        "Name"};
            this.atbCity.Location = new System.Drawing.Point(244, 30);
            this.atbCity.Name = "atbCity";
            this.atbCity.PreviewKey = System.Windows.Forms.Keys.F2;
            this.atbCity.QuickKey = System.Windows.Forms.Keys.Return;
            this.atbCity.Size = new System.Drawing.Size(80, 21);
            this.atbCity.TabIndex = 1;
            this.atbCity.ValidatePattern = "";
            this.atbCity.Value = null;
            // 
            // label2
            // 
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label2.Location = new System.Drawing.Point(171, 30);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(74, 21);
            this.label2.TabIndex = 40;
            this.label2.Text = "城市(&C):";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbNameCN
            // 
            this.tbNameCN.BorderColor = System.Drawing.SystemColors.WindowText;
            this.tbNameCN.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbNameCN.BorderWidth = 1F;
            this.tbNameCN.DefaultText = null;
            this.tbNameCN.DefaultTextColor = System.Drawing.SystemColors.GrayText;
            this.tbNameCN.DisplayName = "tbNameCN";
            this.tbNameCN.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tbNameCN.IsRequire = false;
            this.tbNameCN.Location = new System.Drawing.Point(92, 50);
            this.tbNameCN.Margin = new System.Windows.Forms.Padding(0);
            this.tbNameCN.Name = "tbNameCN";
            this.tbNameCN.Size = new System.Drawing.Size(232, 21);
            this.tbNameCN.TabIndex = 5;
            this.tbNameCN.ValidatePattern = "";
            // 
            // label1
            // 
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label1.Location = new System.Drawing.Point(12, 50);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(81, 21);
            this.label1.TabIndex = 38;
            this.label1.Text = "酒店名称(&N):";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pdgvHotelDetail
            // 
            this.pdgvHotelDetail.AllowUserToAddRows = false;
            this.pdgvHotelDetail.AllowUserToDeleteRows = false;
            this.pdgvHotelDetail.AllowUserToOrderColumns = true;
            this.pdgvHotelDetail.AutoGenerateColumns = false;
            this.pdgvHotelDetail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.pdgvHotelDetail.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.nameCNDataGridViewTextBoxColumn,
            this.provinceNameDataGridViewTextBoxColumn,
            this.cityNameDataGridViewTextBoxColumn,
            this.sectionNameDataGridViewTextBoxColumn,
            this.zoneNameDataGridViewTextBoxColumn,
            this.openYearDataGridViewTextBoxColumn,
            this.fitmentYearDataGridViewTextBoxColumn,
            this.addressDataGridViewTextBoxColumn,
            this.rankDataGridViewTextBoxColumn,
            this.roomCountDataGridViewTextBoxColumn,
            this.phoneDataGridViewTextBoxColumn,
            this.faxDataGridViewTextBoxColumn,
            this.emailDataGridViewTextBoxColumn,
            this.webSiteDataGridViewTextBoxColumn});
            this.pdgvHotelDetail.DataSource = this.hotelBindingSource;
            this.pdgvHotelDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pdgvHotelDetail.IsPageNumberInHeader = false;
            this.pdgvHotelDetail.IsPageNumberOnSeparateLine = false;
            this.pdgvHotelDetail.IsPorportionalColumns = false;
            this.pdgvHotelDetail.IsPrintColumnHeaders = true;
            this.pdgvHotelDetail.IsPrintFooter = true;
            this.pdgvHotelDetail.IsPrintHeader = true;
            this.pdgvHotelDetail.IsPrintPageNumbers = true;
            this.pdgvHotelDetail.IsShowTotalPageNumber = false;
            this.pdgvHotelDetail.Location = new System.Drawing.Point(0, 25);
            this.pdgvHotelDetail.Name = "pdgvHotelDetail";
            this.pdgvHotelDetail.PageSeparator = " of ";
            this.pdgvHotelDetail.PageText = "Page ";
            this.pdgvHotelDetail.PartText = " - Part ";
            this.pdgvHotelDetail.PreviewDialogIcon = null;
            this.pdgvHotelDetail.PrintCellAlignment = System.Drawing.StringAlignment.Near;
            this.pdgvHotelDetail.PrintCellFormatFlags = System.Drawing.StringFormatFlags.LineLimit | System.Drawing.StringFormatFlags.NoClip;
            this.pdgvHotelDetail.PrintDocumentName = null;
            this.pdgvHotelDetail.PrintFooter = null;
            this.pdgvHotelDetail.PrintFooterAlignment = System.Drawing.StringAlignment.Center;
            this.pdgvHotelDetail.PrintFooterColor = System.Drawing.Color.Black;
            this.pdgvHotelDetail.PrintFooterFont = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            footerFormat.Alignment = System.Drawing.StringAlignment.Center;
            footerFormat.FormatFlags = System.Drawing.StringFormatFlags.NoWrap | System.Drawing.StringFormatFlags.LineLimit | System.Drawing.StringFormatFlags.NoClip;
            footerFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            footerFormat.LineAlignment = System.Drawing.StringAlignment.Center;
            footerFormat.Trimming = System.Drawing.StringTrimming.Word;
            this.pdgvHotelDetail.PrintFooterFormat = footerFormat;
            this.pdgvHotelDetail.PrintFooterFormatFlags = System.Drawing.StringFormatFlags.NoWrap | System.Drawing.StringFormatFlags.LineLimit | System.Drawing.StringFormatFlags.NoClip;
            this.pdgvHotelDetail.PrintFooterSpacing = 0F;
            this.pdgvHotelDetail.PrintHeaderCellAlignment = System.Drawing.StringAlignment.Near;
            this.pdgvHotelDetail.PrintHeaderCellFormatFlags = System.Drawing.StringFormatFlags.LineLimit | System.Drawing.StringFormatFlags.NoClip;
            this.pdgvHotelDetail.PrintMargins = new System.Drawing.Printing.Margins(60, 60, 40, 40);
            this.pdgvHotelDetail.PrintPageNumberAlignment = System.Drawing.StringAlignment.Far;
            this.pdgvHotelDetail.PrintPageNumberColor = System.Drawing.Color.Black;
            this.pdgvHotelDetail.PrintPageNumberFont = new System.Drawing.Font("Tahoma", 8F);
            pageNumberFormat.Alignment = System.Drawing.StringAlignment.Far;
            pageNumberFormat.FormatFlags = System.Drawing.StringFormatFlags.NoWrap | System.Drawing.StringFormatFlags.LineLimit | System.Drawing.StringFormatFlags.NoClip;
            pageNumberFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            pageNumberFormat.LineAlignment = System.Drawing.StringAlignment.Center;
            pageNumberFormat.Trimming = System.Drawing.StringTrimming.Word;
            this.pdgvHotelDetail.PrintPageNumberFormat = pageNumberFormat;
            this.pdgvHotelDetail.PrintPageNumberFormatFlags = System.Drawing.StringFormatFlags.NoWrap | System.Drawing.StringFormatFlags.LineLimit | System.Drawing.StringFormatFlags.NoClip;
            this.pdgvHotelDetail.PrintPreviewZoom = 1D;
            this.pdgvHotelDetail.PrintSubTitle = null;
            this.pdgvHotelDetail.PrintSubTitleAlignment = System.Drawing.StringAlignment.Center;
            this.pdgvHotelDetail.PrintSubTitleColor = System.Drawing.Color.Black;
            this.pdgvHotelDetail.PrintSubTitleFont = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            subTitleFormat.Alignment = System.Drawing.StringAlignment.Center;
            subTitleFormat.FormatFlags = System.Drawing.StringFormatFlags.NoWrap | System.Drawing.StringFormatFlags.LineLimit | System.Drawing.StringFormatFlags.NoClip;
            subTitleFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            subTitleFormat.LineAlignment = System.Drawing.StringAlignment.Center;
            subTitleFormat.Trimming = System.Drawing.StringTrimming.Word;
            this.pdgvHotelDetail.PrintSubTitleFormat = subTitleFormat;
            this.pdgvHotelDetail.PrintSubTitleFormatFlags = System.Drawing.StringFormatFlags.NoWrap | System.Drawing.StringFormatFlags.LineLimit | System.Drawing.StringFormatFlags.NoClip;
            this.pdgvHotelDetail.PrintTableAlignment = DataGridViewPrinter.Alignment.NotSet;
            this.pdgvHotelDetail.PrintTitle = null;
            this.pdgvHotelDetail.PrintTitleAlignment = System.Drawing.StringAlignment.Center;
            this.pdgvHotelDetail.PrintTitleColor = System.Drawing.Color.Black;
            this.pdgvHotelDetail.PrintTitleFont = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            titleFormat.Alignment = System.Drawing.StringAlignment.Center;
            titleFormat.FormatFlags = System.Drawing.StringFormatFlags.NoWrap | System.Drawing.StringFormatFlags.LineLimit | System.Drawing.StringFormatFlags.NoClip;
            titleFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None;
            titleFormat.LineAlignment = System.Drawing.StringAlignment.Center;
            titleFormat.Trimming = System.Drawing.StringTrimming.Word;
            this.pdgvHotelDetail.PrintTitleFormat = titleFormat;
            this.pdgvHotelDetail.PrintTitleFormatFlags = System.Drawing.StringFormatFlags.NoWrap | System.Drawing.StringFormatFlags.LineLimit | System.Drawing.StringFormatFlags.NoClip;
            this.pdgvHotelDetail.ReadOnly = true;
            this.pdgvHotelDetail.RowHeight = DataGridViewPrinter.RowHeightSetting.DataHeight;
            this.pdgvHotelDetail.RowTemplate.Height = 23;
            this.pdgvHotelDetail.Size = new System.Drawing.Size(672, 308);
            this.pdgvHotelDetail.TabIndex = 4;
            // 
            // nameCNDataGridViewTextBoxColumn
            // 
            this.nameCNDataGridViewTextBoxColumn.DataPropertyName = "NameCN";
            this.nameCNDataGridViewTextBoxColumn.HeaderText = "酒店名称";
            this.nameCNDataGridViewTextBoxColumn.Name = "nameCNDataGridViewTextBoxColumn";
            this.nameCNDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // provinceNameDataGridViewTextBoxColumn
            // 
            this.provinceNameDataGridViewTextBoxColumn.DataPropertyName = "ProvinceName";
            this.provinceNameDataGridViewTextBoxColumn.HeaderText = "省份";
            this.provinceNameDataGridViewTextBoxColumn.Name = "provinceNameDataGridViewTextBoxColumn";
            this.provinceNameDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // cityNameDataGridViewTextBoxColumn
            // 
            this.cityNameDataGridViewTextBoxColumn.DataPropertyName = "CityName";
            this.cityNameDataGridViewTextBoxColumn.HeaderText = "城市";
            this.cityNameDataGridViewTextBoxColumn.Name = "cityNameDataGridViewTextBoxColumn";
            this.cityNameDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // sectionNameDataGridViewTextBoxColumn
            // 
            this.sectionNameDataGridViewTextBoxColumn.DataPropertyName = "SectionName";
            this.sectionNameDataGridViewTextBoxColumn.HeaderText = "区域";
            this.sectionNameDataGridViewTextBoxColumn.Name = "sectionNameDataGridViewTextBoxColumn";
            this.sectionNameDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // zoneNameDataGridViewTextBoxColumn
            // 
            this.zoneNameDataGridViewTextBoxColumn.DataPropertyName = "ZoneName";
            this.zoneNameDataGridViewTextBoxColumn.HeaderText = "商圈";
            this.zoneNameDataGridViewTextBoxColumn.Name = "zoneNameDataGridViewTextBoxColumn";
            this.zoneNameDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // openYearDataGridViewTextBoxColumn
            // 
            this.openYearDataGridViewTextBoxColumn.DataPropertyName = "OpenYear";
            this.openYearDataGridViewTextBoxColumn.HeaderText = "开业时间";
            this.openYearDataGridViewTextBoxColumn.Name = "openYearDataGridViewTextBoxColumn";
            this.openYearDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // fitmentYearDataGridViewTextBoxColumn
            // 
            this.fitmentYearDataGridViewTextBoxColumn.DataPropertyName = "FitmentYear";
            this.fitmentYearDataGridViewTextBoxColumn.HeaderText = "装修时间";
            this.fitmentYearDataGridViewTextBoxColumn.Name = "fitmentYearDataGridViewTextBoxColumn";
            this.fitmentYearDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // addressDataGridViewTextBoxColumn
            // 
            this.addressDataGridViewTextBoxColumn.DataPropertyName = "Address";
            this.addressDataGridViewTextBoxColumn.HeaderText = "地址";
            this.addressDataGridViewTextBoxColumn.Name = "addressDataGridViewTextBoxColumn";
            this.addressDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // rankDataGridViewTextBoxColumn
            // 
            this.rankDataGridViewTextBoxColumn.DataPropertyName = "Rank";
            this.rankDataGridViewTextBoxColumn.HeaderText = "星级";
            this.rankDataGridViewTextBoxColumn.Name = "rankDataGridViewTextBoxColumn";
            this.rankDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // roomCountDataGridViewTextBoxColumn
            // 
            this.roomCountDataGridViewTextBoxColumn.DataPropertyName = "RoomCount";
            this.roomCountDataGridViewTextBoxColumn.HeaderText = "房间数";
            this.roomCountDataGridViewTextBoxColumn.Name = "roomCountDataGridViewTextBoxColumn";
            this.roomCountDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // phoneDataGridViewTextBoxColumn
            // 
            this.phoneDataGridViewTextBoxColumn.DataPropertyName = "Phone";
            this.phoneDataGridViewTextBoxColumn.HeaderText = "电话";
            this.phoneDataGridViewTextBoxColumn.Name = "phoneDataGridViewTextBoxColumn";
            this.phoneDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // faxDataGridViewTextBoxColumn
            // 
            this.faxDataGridViewTextBoxColumn.DataPropertyName = "Fax";
            this.faxDataGridViewTextBoxColumn.HeaderText = "传真";
            this.faxDataGridViewTextBoxColumn.Name = "faxDataGridViewTextBoxColumn";
            this.faxDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // emailDataGridViewTextBoxColumn
            // 
            this.emailDataGridViewTextBoxColumn.DataPropertyName = "Email";
            this.emailDataGridViewTextBoxColumn.HeaderText = "邮箱";
            this.emailDataGridViewTextBoxColumn.Name = "emailDataGridViewTextBoxColumn";
            this.emailDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // webSiteDataGridViewTextBoxColumn
            // 
            this.webSiteDataGridViewTextBoxColumn.DataPropertyName = "WebSite";
            this.webSiteDataGridViewTextBoxColumn.HeaderText = "网址";
            this.webSiteDataGridViewTextBoxColumn.Name = "webSiteDataGridViewTextBoxColumn";
            this.webSiteDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // hotelBindingSource
            // 
            this.hotelBindingSource.DataSource = typeof(LorneTro.Business.Hotels.Hotel);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(672, 25);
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
            // GALMELIAHotelDetailForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(672, 457);
            this.Controls.Add(this.toolStripContainer1);
            this.Name = "GALMELIAHotelDetailForm";
            this.Text = "MTM酒店详细列表";
            this.WindowHasLoaded += new System.EventHandler(this.GALMELIAHotelDetailForm_WindowHasLoaded);
            this.toolStripContainer1.ContentPanel.ResumeLayout(false);
            this.toolStripContainer1.ResumeLayout(false);
            this.toolStripContainer1.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.gbBaseSearch.ResumeLayout(false);
            this.gbBaseSearch.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pdgvHotelDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hotelBindingSource)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.ToolStripContainer toolStripContainer1;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.BindingSource hotelBindingSource;
        private System.Windows.Forms.GroupBox gbBaseSearch;
        private Crownwood.DotNetMagic.Controls.ButtonWithStyle btnClear;
        private Crownwood.DotNetMagic.Controls.ButtonWithStyle btnSearch;
        private TextBoxWithDefaultText tbStar;
        private System.Windows.Forms.Label label7;
        private AutoCompleteTextBox atbHotelType;
        private System.Windows.Forms.Label label6;
        private AutoCompleteTextBox atbZone;
        private System.Windows.Forms.Label label4;
        private AutoCompleteTextBox atbSection;
        private System.Windows.Forms.Label label3;
        private AutoCompleteTextBox atbProvince;
        private System.Windows.Forms.Label label9;
        private AutoCompleteTextBox atbCity;
        private System.Windows.Forms.Label label2;
        private TextBoxWithDefaultText tbNameCN;
        private System.Windows.Forms.Label label1;
        private System.ComponentModel.BackgroundWorker bgWorker;
        private PrintableDataGridView pdgvHotelDetail;
        private System.Windows.Forms.DataGridViewTextBoxColumn nameCNDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn provinceNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn cityNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn sectionNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn zoneNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn openYearDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn fitmentYearDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn addressDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn rankDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn roomCountDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn phoneDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn faxDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn emailDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn webSiteDataGridViewTextBoxColumn;
        private System.Windows.Forms.ToolStrip toolStrip1;
    }
}
