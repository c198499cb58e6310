namespace LorneTro.Windows.Statistic
{
    partial class CallCenterForm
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
            this.toolStripContainer1 = new System.Windows.Forms.ToolStripContainer();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.gbToday = new System.Windows.Forms.GroupBox();
            this.gbCalled = new System.Windows.Forms.GroupBox();
            this.LbTimeout = new System.Windows.Forms.Label();
            this.LbWaitReply = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.LbCallGiveup = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.LbCallIn = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.LbSeatWait = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.LbSeatBusy = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.LbSeatUnready = new System.Windows.Forms.Label();
            this.LbSeatLogon = new System.Windows.Forms.Label();
            this.LbSeatIdle = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.OrderDistributionViewer = new Microsoft.Reporting.WinForms.ReportViewer();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.stbDropCallReply = new Crownwood.DotNetMagic.Controls.SlidingTitleBar();
            this.cmsDropCallReply = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmsDropCallReply_Detail = new System.Windows.Forms.ToolStripMenuItem();
            this.stbDropCall = new Crownwood.DotNetMagic.Controls.SlidingTitleBar();
            this.cmsDropCall = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmsDropCall_Detail = new System.Windows.Forms.ToolStripMenuItem();
            this.stbOrderRate = new Crownwood.DotNetMagic.Controls.SlidingTitleBar();
            this.cmsOrderInTime = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmsOrderInTime_Detail = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsTotayOrders = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmsTotayOrders_CheckIn = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsTotayOrders_Processing = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsTotayOrders_Cancel = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsCalled = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmsCalled_Update = new System.Windows.Forms.ToolStripMenuItem();
            this.bgWorker = new System.ComponentModel.BackgroundWorker();
            this.toolStripContainer1.ContentPanel.SuspendLayout();
            this.toolStripContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.gbToday.SuspendLayout();
            this.gbCalled.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stbDropCallReply)).BeginInit();
            this.cmsDropCallReply.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stbDropCall)).BeginInit();
            this.cmsDropCall.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stbOrderRate)).BeginInit();
            this.cmsOrderInTime.SuspendLayout();
            this.cmsTotayOrders.SuspendLayout();
            this.cmsCalled.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripContainer1
            // 
            this.toolStripContainer1.BottomToolStripPanelVisible = false;
            this.toolStripContainer1.ContentPanel.Controls.Add(this.splitContainer1);
            this.toolStripContainer1.ContentPanel.RenderMode = System.Windows.Forms.ToolStripRenderMode.ManagerRenderMode;
            this.toolStripContainer1.ContentPanel.Size = new System.Drawing.Size(854, 580);
            this.toolStripContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStripContainer1.LeftToolStripPanelVisible = false;
            this.toolStripContainer1.Location = new System.Drawing.Point(0, 0);
            this.toolStripContainer1.Name = "toolStripContainer1";
            this.toolStripContainer1.RightToolStripPanelVisible = false;
            this.toolStripContainer1.Size = new System.Drawing.Size(854, 580);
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
            this.splitContainer1.Panel1.Controls.Add(this.splitContainer2);
            this.splitContainer1.Panel2.Controls.Add(this.groupBox3);
            this.splitContainer1.Size = new System.Drawing.Size(854, 580);
            this.splitContainer1.SplitterDistance = 300;
            this.splitContainer1.TabIndex = 0;
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer2.IsSplitterFixed = true;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer2.Panel1.Controls.Add(this.gbToday);
            this.splitContainer2.Panel2.Controls.Add(this.groupBox2);
            this.splitContainer2.Size = new System.Drawing.Size(300, 580);
            this.splitContainer2.SplitterDistance = 250;
            this.splitContainer2.TabIndex = 0;
            // 
            // gbToday
            // 
            this.gbToday.Controls.Add(this.gbCalled);
            this.gbToday.Controls.Add(this.LbSeatWait);
            this.gbToday.Controls.Add(this.label5);
            this.gbToday.Controls.Add(this.LbSeatBusy);
            this.gbToday.Controls.Add(this.label14);
            this.gbToday.Controls.Add(this.LbSeatUnready);
            this.gbToday.Controls.Add(this.LbSeatLogon);
            this.gbToday.Controls.Add(this.LbSeatIdle);
            this.gbToday.Controls.Add(this.label8);
            this.gbToday.Controls.Add(this.label9);
            this.gbToday.Controls.Add(this.label1);
            this.gbToday.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbToday.Location = new System.Drawing.Point(0, 0);
            this.gbToday.Name = "gbToday";
            this.gbToday.Size = new System.Drawing.Size(300, 250);
            this.gbToday.TabIndex = 0;
            this.gbToday.TabStop = false;
            this.gbToday.Text = "今天坐席状况";
            // 
            // gbCalled
            // 
            this.gbCalled.Controls.Add(this.LbTimeout);
            this.gbCalled.Controls.Add(this.LbWaitReply);
            this.gbCalled.Controls.Add(this.label15);
            this.gbCalled.Controls.Add(this.label16);
            this.gbCalled.Controls.Add(this.LbCallGiveup);
            this.gbCalled.Controls.Add(this.label18);
            this.gbCalled.Controls.Add(this.LbCallIn);
            this.gbCalled.Controls.Add(this.label7);
            this.gbCalled.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gbCalled.Location = new System.Drawing.Point(3, 131);
            this.gbCalled.Name = "gbCalled";
            this.gbCalled.Size = new System.Drawing.Size(294, 116);
            this.gbCalled.TabIndex = 43;
            this.gbCalled.TabStop = false;
            // 
            // LbTimeout
            // 
            this.LbTimeout.AutoSize = true;
            this.LbTimeout.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LbTimeout.Location = new System.Drawing.Point(122, 91);
            this.LbTimeout.Name = "LbTimeout";
            this.LbTimeout.Size = new System.Drawing.Size(17, 16);
            this.LbTimeout.TabIndex = 57;
            this.LbTimeout.Text = "0";
            // 
            // LbWaitReply
            // 
            this.LbWaitReply.AutoSize = true;
            this.LbWaitReply.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LbWaitReply.Location = new System.Drawing.Point(122, 67);
            this.LbWaitReply.Name = "LbWaitReply";
            this.LbWaitReply.Size = new System.Drawing.Size(17, 16);
            this.LbWaitReply.TabIndex = 56;
            this.LbWaitReply.Text = "0";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label15.Location = new System.Drawing.Point(25, 91);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(88, 16);
            this.label15.TabIndex = 55;
            this.label15.Text = "超时数量：";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label16.Location = new System.Drawing.Point(9, 67);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(104, 16);
            this.label16.TabIndex = 54;
            this.label16.Text = "待回复数量：";
            // 
            // LbCallGiveup
            // 
            this.LbCallGiveup.AutoSize = true;
            this.LbCallGiveup.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LbCallGiveup.Location = new System.Drawing.Point(122, 43);
            this.LbCallGiveup.Name = "LbCallGiveup";
            this.LbCallGiveup.Size = new System.Drawing.Size(17, 16);
            this.LbCallGiveup.TabIndex = 53;
            this.LbCallGiveup.Text = "0";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label18.Location = new System.Drawing.Point(25, 43);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(88, 16);
            this.label18.TabIndex = 52;
            this.label18.Text = "弃呼数量：";
            // 
            // LbCallIn
            // 
            this.LbCallIn.AutoSize = true;
            this.LbCallIn.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LbCallIn.Location = new System.Drawing.Point(122, 19);
            this.LbCallIn.Name = "LbCallIn";
            this.LbCallIn.Size = new System.Drawing.Size(17, 16);
            this.LbCallIn.TabIndex = 51;
            this.LbCallIn.Text = "0";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label7.Location = new System.Drawing.Point(25, 19);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(88, 16);
            this.label7.TabIndex = 50;
            this.label7.Text = "进线数量：";
            // 
            // LbSeatWait
            // 
            this.LbSeatWait.AutoSize = true;
            this.LbSeatWait.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LbSeatWait.Location = new System.Drawing.Point(125, 112);
            this.LbSeatWait.Name = "LbSeatWait";
            this.LbSeatWait.Size = new System.Drawing.Size(17, 16);
            this.LbSeatWait.TabIndex = 42;
            this.LbSeatWait.Text = "0";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label5.Location = new System.Drawing.Point(12, 112);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(104, 16);
            this.label5.TabIndex = 40;
            this.label5.Text = "正等待坐席：";
            // 
            // LbSeatBusy
            // 
            this.LbSeatBusy.AutoSize = true;
            this.LbSeatBusy.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LbSeatBusy.Location = new System.Drawing.Point(125, 40);
            this.LbSeatBusy.Name = "LbSeatBusy";
            this.LbSeatBusy.Size = new System.Drawing.Size(17, 16);
            this.LbSeatBusy.TabIndex = 39;
            this.LbSeatBusy.Text = "0";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label14.Location = new System.Drawing.Point(12, 40);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(104, 16);
            this.label14.TabIndex = 38;
            this.label14.Text = "忙碌坐席数：";
            // 
            // LbSeatUnready
            // 
            this.LbSeatUnready.AutoSize = true;
            this.LbSeatUnready.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LbSeatUnready.Location = new System.Drawing.Point(125, 63);
            this.LbSeatUnready.Name = "LbSeatUnready";
            this.LbSeatUnready.Size = new System.Drawing.Size(17, 16);
            this.LbSeatUnready.TabIndex = 37;
            this.LbSeatUnready.Text = "0";
            // 
            // LbSeatLogon
            // 
            this.LbSeatLogon.AutoSize = true;
            this.LbSeatLogon.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LbSeatLogon.Location = new System.Drawing.Point(125, 88);
            this.LbSeatLogon.Name = "LbSeatLogon";
            this.LbSeatLogon.Size = new System.Drawing.Size(17, 16);
            this.LbSeatLogon.TabIndex = 36;
            this.LbSeatLogon.Text = "0";
            // 
            // LbSeatIdle
            // 
            this.LbSeatIdle.AutoSize = true;
            this.LbSeatIdle.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LbSeatIdle.Location = new System.Drawing.Point(125, 18);
            this.LbSeatIdle.Name = "LbSeatIdle";
            this.LbSeatIdle.Size = new System.Drawing.Size(17, 16);
            this.LbSeatIdle.TabIndex = 35;
            this.LbSeatIdle.Text = "0";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label8.Location = new System.Drawing.Point(12, 88);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(104, 16);
            this.label8.TabIndex = 34;
            this.label8.Text = "在线总坐席：";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label9.Location = new System.Drawing.Point(12, 63);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(104, 16);
            this.label9.TabIndex = 33;
            this.label9.Text = "未就绪坐席：";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(12, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(104, 16);
            this.label1.TabIndex = 32;
            this.label1.Text = "空闲坐席数：";
            // 
            // groupBox2
            // 
            this.groupBox2.ContextMenuStrip = this.cmsTotayOrders;
            this.groupBox2.Controls.Add(this.OrderDistributionViewer);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(0, 0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(300, 326);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "当月订单情况";
            // 
            // OrderDistributionViewer
            // 
            this.OrderDistributionViewer.ContextMenuStrip = this.cmsTotayOrders;
            this.OrderDistributionViewer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.OrderDistributionViewer.Location = new System.Drawing.Point(3, 17);
            this.OrderDistributionViewer.Name = "OrderDistributionViewer";
            this.OrderDistributionViewer.Size = new System.Drawing.Size(294, 306);
            this.OrderDistributionViewer.TabIndex = 2;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.panel1);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox3.Location = new System.Drawing.Point(0, 0);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(550, 580);
            this.groupBox3.TabIndex = 0;
            this.groupBox3.TabStop = false;
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.Controls.Add(this.stbDropCallReply);
            this.panel1.Controls.Add(this.stbDropCall);
            this.panel1.Controls.Add(this.stbOrderRate);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 17);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(544, 560);
            this.panel1.TabIndex = 0;
            // 
            // stbDropCallReply
            // 
            this.stbDropCallReply.Arrows = true;
            this.stbDropCallReply.ContextMenuStrip = this.cmsDropCallReply;
            this.stbDropCallReply.Dock = System.Windows.Forms.DockStyle.Top;
            this.stbDropCallReply.GradientDirection = Crownwood.DotNetMagic.Controls.GradientDirection.TopToBottom;
            this.stbDropCallReply.Location = new System.Drawing.Point(0, 57);
            this.stbDropCallReply.MouseOverColor = System.Drawing.Color.Empty;
            this.stbDropCallReply.Name = "stbDropCallReply";
            this.stbDropCallReply.Open = false;
            // 
            // stbDropCallReply.Panel
            // 
            this.stbDropCallReply.Panel.BackColor = System.Drawing.SystemColors.ControlLight;
            this.stbDropCallReply.Panel.Location = new System.Drawing.Point(0, 0);
            this.stbDropCallReply.Panel.Name = "";
            this.stbDropCallReply.Panel.TabIndex = 1;
            this.stbDropCallReply.Panel.Visible = false;
            this.stbDropCallReply.Size = new System.Drawing.Size(544, 30);
            this.stbDropCallReply.SlideOnHover = false;
            this.stbDropCallReply.TabIndex = 8;
            this.stbDropCallReply.Text = "弃呼处理及时率";
            this.stbDropCallReply.TitleFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.stbDropCallReply.OpenChanged += new System.EventHandler(this.stbDropCallReply_OpenChanged);
            // 
            // cmsDropCallReply
            // 
            this.cmsDropCallReply.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmsDropCallReply_Detail});
            this.cmsDropCallReply.Name = "cmsTotayOrders";
            this.cmsDropCallReply.Size = new System.Drawing.Size(143, 26);
            // 
            // cmsDropCallReply_Detail
            // 
            this.cmsDropCallReply_Detail.Name = "cmsDropCallReply_Detail";
            this.cmsDropCallReply_Detail.Size = new System.Drawing.Size(142, 22);
            this.cmsDropCallReply_Detail.Text = "弃呼处理详情";
            this.cmsDropCallReply_Detail.Click += new System.EventHandler(this.cmsDropCallReply_Detail_Click);
            // 
            // stbDropCall
            // 
            this.stbDropCall.Arrows = true;
            this.stbDropCall.ContextMenuStrip = this.cmsDropCall;
            this.stbDropCall.Dock = System.Windows.Forms.DockStyle.Top;
            this.stbDropCall.GradientDirection = Crownwood.DotNetMagic.Controls.GradientDirection.TopToBottom;
            this.stbDropCall.Location = new System.Drawing.Point(0, 27);
            this.stbDropCall.MouseOverColor = System.Drawing.Color.Empty;
            this.stbDropCall.Name = "stbDropCall";
            this.stbDropCall.Open = false;
            // 
            // stbDropCall.Panel
            // 
            this.stbDropCall.Panel.BackColor = System.Drawing.SystemColors.ControlLight;
            this.stbDropCall.Panel.Location = new System.Drawing.Point(0, 28);
            this.stbDropCall.Panel.Name = "";
            this.stbDropCall.Panel.Size = new System.Drawing.Size(592, 10);
            this.stbDropCall.Panel.TabIndex = 1;
            this.stbDropCall.Panel.Visible = false;
            this.stbDropCall.Size = new System.Drawing.Size(544, 30);
            this.stbDropCall.SlideOnHover = false;
            this.stbDropCall.TabIndex = 7;
            this.stbDropCall.Text = "电话弃呼率";
            this.stbDropCall.TitleFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.stbDropCall.OpenChanged += new System.EventHandler(this.stbDropCall_OpenChanged);
            // 
            // cmsDropCall
            // 
            this.cmsDropCall.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmsDropCall_Detail});
            this.cmsDropCall.Name = "cmsDropCall";
            this.cmsDropCall.Size = new System.Drawing.Size(119, 26);
            // 
            // cmsDropCall_Detail
            // 
            this.cmsDropCall_Detail.Name = "cmsDropCall_Detail";
            this.cmsDropCall_Detail.Size = new System.Drawing.Size(118, 22);
            this.cmsDropCall_Detail.Text = "弃呼详情";
            this.cmsDropCall_Detail.Click += new System.EventHandler(this.cmsDropCall_Detail_Click);
            // 
            // stbOrderRate
            // 
            this.stbOrderRate.Arrows = true;
            this.stbOrderRate.ContextMenuStrip = this.cmsOrderInTime;
            this.stbOrderRate.Dock = System.Windows.Forms.DockStyle.Top;
            this.stbOrderRate.GradientDirection = Crownwood.DotNetMagic.Controls.GradientDirection.TopToBottom;
            this.stbOrderRate.Location = new System.Drawing.Point(0, 0);
            this.stbOrderRate.MouseOverColor = System.Drawing.Color.Empty;
            this.stbOrderRate.Name = "stbOrderRate";
            // 
            // stbOrderRate.Panel
            // 
            this.stbOrderRate.Panel.BackColor = System.Drawing.SystemColors.ControlLight;
            this.stbOrderRate.Panel.Location = new System.Drawing.Point(0, 28);
            this.stbOrderRate.Panel.Name = "";
            this.stbOrderRate.Panel.Size = new System.Drawing.Size(592, 9);
            this.stbOrderRate.Panel.TabIndex = 1;
            this.stbOrderRate.Size = new System.Drawing.Size(544, 27);
            this.stbOrderRate.SlideOnHover = false;
            this.stbOrderRate.TabIndex = 6;
            this.stbOrderRate.Text = "订单处理及时率";
            this.stbOrderRate.TitleFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.stbOrderRate.OpenChanged += new System.EventHandler(this.stbOrderRate_OpenChanged);
            // 
            // cmsOrderInTime
            // 
            this.cmsOrderInTime.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmsOrderInTime_Detail});
            this.cmsOrderInTime.Name = "cmsOrderDetail";
            this.cmsOrderInTime.Size = new System.Drawing.Size(143, 26);
            // 
            // cmsOrderInTime_Detail
            // 
            this.cmsOrderInTime_Detail.Name = "cmsOrderInTime_Detail";
            this.cmsOrderInTime_Detail.Size = new System.Drawing.Size(142, 22);
            this.cmsOrderInTime_Detail.Text = "订单处理详情";
            this.cmsOrderInTime_Detail.Click += new System.EventHandler(this.cmsOrderInTime_Detail_Click);
            // 
            // cmsTotayOrders
            // 
            this.cmsTotayOrders.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmsTotayOrders_CheckIn,
            this.cmsTotayOrders_Processing,
            this.cmsTotayOrders_Cancel});
            this.cmsTotayOrders.Name = "cmsTotayOrders";
            this.cmsTotayOrders.Size = new System.Drawing.Size(131, 70);
            // 
            // cmsTotayOrders_CheckIn
            // 
            this.cmsTotayOrders_CheckIn.Name = "cmsTotayOrders_CheckIn";
            this.cmsTotayOrders_CheckIn.Size = new System.Drawing.Size(130, 22);
            this.cmsTotayOrders_CheckIn.Text = "入住订单";
            this.cmsTotayOrders_CheckIn.Click += new System.EventHandler(this.cmsTotayOrders_CheckIn_Click);
            // 
            // cmsTotayOrders_Processing
            // 
            this.cmsTotayOrders_Processing.Name = "cmsTotayOrders_Processing";
            this.cmsTotayOrders_Processing.Size = new System.Drawing.Size(130, 22);
            this.cmsTotayOrders_Processing.Text = "处理中订单";
            this.cmsTotayOrders_Processing.Click += new System.EventHandler(this.cmsTotayOrders_Processing_Click);
            // 
            // cmsTotayOrders_Cancel
            // 
            this.cmsTotayOrders_Cancel.Name = "cmsTotayOrders_Cancel";
            this.cmsTotayOrders_Cancel.Size = new System.Drawing.Size(130, 22);
            this.cmsTotayOrders_Cancel.Text = "取消订单";
            this.cmsTotayOrders_Cancel.Click += new System.EventHandler(this.cmsTotayOrders_Cancel_Click);
            // 
            // cmsCalled
            // 
            this.cmsCalled.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmsCalled_Update});
            this.cmsCalled.Name = "cmsUpdate";
            this.cmsCalled.Size = new System.Drawing.Size(95, 26);
            // 
            // cmsCalled_Update
            // 
            this.cmsCalled_Update.Name = "cmsCalled_Update";
            this.cmsCalled_Update.Size = new System.Drawing.Size(94, 22);
            this.cmsCalled_Update.Text = "刷新";
            this.cmsCalled_Update.Click += new System.EventHandler(this.cmsCalled_Update_Click);
            // 
            // bgWorker
            // 
            this.bgWorker.WorkerReportsProgress = true;
            this.bgWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgWorker_DoWork);
            this.bgWorker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bgWorker_ProgressChanged);
            this.bgWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgWorker_RunWorkerCompleted);
            // 
            // CallCenterForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(854, 580);
            this.Controls.Add(this.toolStripContainer1);
            this.Name = "CallCenterForm";
            this.Text = "呼叫中心";
            this.WindowHasLoaded += new System.EventHandler(this.CallCenterForm_WindowHasLoaded);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.CallCenterForm_FormClosing);
            this.Load += new System.EventHandler(this.CallCenterForm_Load);
            this.toolStripContainer1.ContentPanel.ResumeLayout(false);
            this.toolStripContainer1.ResumeLayout(false);
            this.toolStripContainer1.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            this.gbToday.ResumeLayout(false);
            this.gbToday.PerformLayout();
            this.gbCalled.ResumeLayout(false);
            this.gbCalled.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.stbDropCallReply)).EndInit();
            this.cmsDropCallReply.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.stbDropCall)).EndInit();
            this.cmsDropCall.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.stbOrderRate)).EndInit();
            this.cmsOrderInTime.ResumeLayout(false);
            this.cmsTotayOrders.ResumeLayout(false);
            this.cmsCalled.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ToolStripContainer toolStripContainer1;
        private System.Windows.Forms.ContextMenuStrip cmsDropCallReply;
        private System.Windows.Forms.ToolStripMenuItem cmsDropCallReply_Detail;
        private System.Windows.Forms.ContextMenuStrip cmsOrderInTime;
        private System.Windows.Forms.ToolStripMenuItem cmsOrderInTime_Detail;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.GroupBox gbToday;
        private System.Windows.Forms.Label LbSeatWait;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label LbSeatBusy;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label LbSeatUnready;
        private System.Windows.Forms.Label LbSeatLogon;
        private System.Windows.Forms.Label LbSeatIdle;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox gbCalled;
        private System.Windows.Forms.Label LbTimeout;
        private System.Windows.Forms.Label LbWaitReply;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label LbCallGiveup;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label LbCallIn;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.ContextMenuStrip cmsTotayOrders;
        private System.Windows.Forms.ToolStripMenuItem cmsTotayOrders_CheckIn;
        private System.Windows.Forms.ToolStripMenuItem cmsTotayOrders_Processing;
        private System.Windows.Forms.ToolStripMenuItem cmsTotayOrders_Cancel;
        private System.Windows.Forms.ContextMenuStrip cmsCalled;
        private System.Windows.Forms.ToolStripMenuItem cmsCalled_Update;
        private System.Windows.Forms.Panel panel1;
        private Crownwood.DotNetMagic.Controls.SlidingTitleBar stbDropCallReply;
        private Crownwood.DotNetMagic.Controls.SlidingTitleBar stbDropCall;
        private Crownwood.DotNetMagic.Controls.SlidingTitleBar stbOrderRate;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.ComponentModel.BackgroundWorker bgWorker;
        private Microsoft.Reporting.WinForms.ReportViewer OrderDistributionViewer;
        private System.Windows.Forms.ContextMenuStrip cmsDropCall;
        private System.Windows.Forms.ToolStripMenuItem cmsDropCall_Detail;
    }
}
