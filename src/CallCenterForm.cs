/*
 * Shows a call-centre dashboard with three kinds of data: live agent counts pushed by a call
 * monitor, today's call totals from a SQL query, and remote report-server reports covering the
 * month so far. Init runs once the window has loaded. It zeroes the labels, creates the monitor,
 * starts the background worker with the initialization token and builds the report viewers. The
 * worker signs the monitor in and runs the call query off the UI thread; RunWorkerCompleted writes
 * the totals into the labels, and monitor events are marshalled to the UI thread through Invoke.
 * Right-click menus refresh the totals or open detail forms, and closing the form signs the
 * monitor out.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using LorneTro.Business.Hotels;
using LorneTro.Configuration;
using Microsoft.Reporting.WinForms;
using LorneTro.API.CallCenter;
using LorneTro.Windows.Statistic;

namespace LorneTro.Windows.Statistic
{
    public partial class CallCenterForm : ChildForm
    {
        /// <summary>
        /// 报表服务器地址。
        /// </summary>
        private string _ReportServerUrl = LorneTro.Windows.Statistic.Properties.Settings.Default.ReportServerUrl;
        /// <summary>
        /// Has the same shape as the monitor's event, so OnCallMonitor_CallCenterRtmHandler can
        /// pass an instance of it to Invoke and run OnRtmMessageChanged on the UI thread.
        /// </summary>
        private delegate void RtmMessageHandler(WGDirRTMEventer RtmEventer);
        private RtmMessageHandler _RtmMessageChanged;
        /// <summary>
        /// Created in Init, signed in on the worker thread by StartCallMonitor and signed out in
        /// CallCenterForm_FormClosing, so Init must run before the form closes.
        /// </summary>
        private CCallMonitor _CallMonitor;
        /// <summary>
        /// These three viewers are built in Init and placed inside the sliding title bars. The
        /// detail menu handlers later read their report parameters back.
        /// </summary>
        private ReportViewer _OrderRateViewer;
        private ReportViewer _DropCallViewer;
        private ReportViewer _DropCallReplyViewer;
        /// <summary>
        /// Both constructors only build the designer controls; data loading waits for
        /// WindowHasLoaded, which calls Init.
        /// </summary>
        public CallCenterForm()
        {
            InitializeComponent();
        }
        public CallCenterForm(Crownwood.DotNetMagic.Docking.DockingManager dockingManager)
            : base(dockingManager)
        {
            InitializeComponent();
        }
        /// <summary>
        /// 初始化
        /// </summary>
        private void Init()
        {
            // Every counter starts at "0", so a failed or empty load still shows a number rather
            // than stale text.
            LbSeatBusy.Text = "0";
            LbSeatIdle.Text = "0";
            LbSeatLogon.Text = "0";
            LbSeatUnready.Text = "0";
            LbSeatWait.Text = "0";

            LbCallIn.Text = "0";
            LbCallGiveup.Text = "0";
            LbTimeout.Text = "0";
            LbWaitReply.Text = "0";

            try
            {
                // The monitor must exist before the worker starts, because the initialization path
                // of bgWorker_DoWork calls StartCallMonitor, which uses this field.
                _CallMonitor = new CCallMonitor();
                // The call-totals box gets its refresh menu through this mouse handler rather than
                // through a ContextMenuStrip property.
                gbCalled.MouseUp += new MouseEventHandler(gbCalled_MouseUp);
                // RunWorkerAsync returns at once, so the monitor sign-in and the SQL query run
                // while the report viewers below are being set up on the UI thread.
                bgWorker.RunWorkerAsync("初始化");
                string userName = LorneTro.Windows.Statistic.Properties.Settings.Default.ReportUserName;
                string password = LorneTro.Windows.Statistic.Properties.Settings.Default.ReportPassword;
                DateTime dt = DateTime.Now;
                // Subtracting one less than the day of the month gives the first day of the month;
                // on the 15th, AddDays(-14) lands on the 1st. EndDate is today at midnight, so
                // today itself is outside the report range. Both use the culture's short date
                // pattern.
                string StartDate = string.Format("{0:d} 00:00:00", dt.AddDays(-dt.Day + 1));
                string EndDate = string.Format("{0:d} 00:00:00", dt);
                // One parameter array is shared by all four reports, so they all cover the same
                // month-to-date range.
                ReportParameter[] pr = new ReportParameter[]{
                        new ReportParameter("StartDate", StartDate)
                        , new ReportParameter("EndDate", EndDate)
                    };

                #region 订单处理及时率
                _OrderRateViewer = new ReportViewer();
                _OrderRateViewer.ProcessingMode = ProcessingMode.Remote;
                _OrderRateViewer.ServerReport.ReportServerUrl = new Uri(_ReportServerUrl);
                // The report path is the folder setting with the report name appended directly, so
                // the setting must already end with the path separator.
                _OrderRateViewer.ServerReport.ReportPath = LorneTro.Windows.Statistic.Properties.Settings.Default.ReportFolder + "OrderPTRateReport";
                _OrderRateViewer.ServerReport.SetParameters(pr);
                _OrderRateViewer.RefreshReport();
                _OrderRateViewer.Dock = DockStyle.Fill;
                // The height is set before the bar is opened, so this report opens at 500 pixels.
                // The other two bars stay closed until the user opens them.
                stbOrderRate.Height = 500;
                stbOrderRate.Open = true;
                stbOrderRate.Panel.Controls.Add(_OrderRateViewer);
                #endregion
                # region 电话弃呼率
                // Only this section has its own try. A failure here shows a message and the later
                // reports are still built; a failure in any other section jumps to the outer catch
                // and skips every section after it.
                try
                {
                    _DropCallViewer = new ReportViewer();
                    _DropCallViewer.ProcessingMode = ProcessingMode.Remote;
                    _DropCallViewer.ServerReport.ReportServerUrl = new Uri(_ReportServerUrl);
                    _DropCallViewer.ServerReport.ReportPath = LorneTro.Windows.Statistic.Properties.Settings.Default.ReportFolder + "CallGiveupRateReport";
                    _DropCallViewer.ServerReport.SetParameters(pr);
                    _DropCallViewer.RefreshReport();
                    _DropCallViewer.Dock = DockStyle.Fill;
                    stbDropCall.Open = false;
                    stbDropCall.Panel.Controls.Add(_DropCallViewer);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                #endregion
                # region 弃呼处理及时率
                _DropCallReplyViewer = new ReportViewer();
                _DropCallReplyViewer.ProcessingMode = ProcessingMode.Remote;
                _DropCallReplyViewer.ServerReport.ReportServerUrl = new Uri(_ReportServerUrl);
                _DropCallReplyViewer.ServerReport.ReportPath = LorneTro.Windows.Statistic.Properties.Settings.Default.ReportFolder + "CallGReplyRateReport";
                _DropCallReplyViewer.ServerReport.SetParameters(pr);
                _DropCallReplyViewer.RefreshReport();
                _DropCallReplyViewer.Dock = DockStyle.Fill;
                stbDropCallReply.Open = false;
                stbDropCallReply.Panel.Controls.Add(_DropCallReplyViewer);
                #endregion
                #region 订单分布分析表
                // This viewer comes from the designer and is already docked in the month's orders
                // box, so only its report source and parameters are set here.
                OrderDistributionViewer.ProcessingMode = ProcessingMode.Remote;
                OrderDistributionViewer.ServerReport.ReportServerUrl = new Uri(_ReportServerUrl);
                OrderDistributionViewer.ServerReport.ReportPath = LorneTro.Windows.Statistic.Properties.Settings.Default.ReportFolder + "OrderDistributionReport";
                OrderDistributionViewer.ServerReport.SetParameters(pr);
                OrderDistributionViewer.RefreshReport();
                #endregion
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void gbCalled_MouseUp(object sender, MouseEventArgs e)
        {
            // The menu appears at the click point, measured relative to the box.
            if (e.Button == MouseButtons.Right)
                this.cmsCalled.Show(gbCalled, e.X, e.Y);
        }

        private void StartCallMonitor()
        {
            try
            {
                // The event handler and the UI delegate are attached before sign-in and monitoring
                // start, so the first event already has a delegate to invoke. This method runs on
                // the worker thread during initialization.
                _CallMonitor.CallCenterRtmHandler += new CCallMonitor.CallCenterRtmEventHander(OnCallMonitor_CallCenterRtmHandler);
                _RtmMessageChanged += new RtmMessageHandler(OnRtmMessageChanged);
                _CallMonitor.Sigin("8883", "MONITOR_PASSWORD");
                _CallMonitor.StartMinitor();
                _CallMonitor.Update();
            }
            catch (Exception Ec)
            {
                // This runs on the worker thread, so the message is shown on the UI thread.
                this.BeginInvoke(new MethodInvoker(() => MessageBox.Show(Ec.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error)));
            }
        }
        private void OnCallMonitor_CallCenterRtmHandler(WGDirRTMEventer e)
        {
            // Invoke blocks the monitor's calling thread until the label update has finished on
            // the UI thread.
            this.Invoke(_RtmMessageChanged, new object[] { e });
        }
        private void OnRtmMessageChanged(WGDirRTMEventer RtmEventer)
        {
            // The queued-call count goes to LbSeatWait; the four agent-state counts go to the
            // busy, idle, logged-in and not-ready labels.
            int numberwaitqueuenum = RtmEventer.GetNumCallInQ();
            int numberoffreeagents = RtmEventer.GetNumAgentReady();
            int numberofbusyagents = RtmEventer.GetNumAgentBusy();
            int numberofunreadyagents = RtmEventer.GetNumAgentNotReady();
            int numberofoperatorlogin = RtmEventer.GetNumAgentLogIn();

            LbSeatBusy.Text = numberofbusyagents.ToString();
            LbSeatIdle.Text = numberoffreeagents.ToString();
            LbSeatLogon.Text = numberofoperatorlogin.ToString();
            LbSeatUnready.Text = numberofunreadyagents.ToString();
            LbSeatWait.Text = numberwaitqueuenum.ToString();
        }
        private void cmsTotayOrders_CheckIn_Click(object sender, EventArgs e)
        {
            // All three menu handlers open a new CCTodayOrdersForm. ShowType is set to the same
            // text as the clicked menu item, and the form opens through the docking manager with
            // OpenNewForm.
            CCTodayOrdersForm cCTodayOrdersForm = new CCTodayOrdersForm(base.TheDockingManager);
            cCTodayOrdersForm.ShowType = "入住订单";
            base.DoChildCommand(cCTodayOrdersForm, ChildFormCommand.OpenNewForm);
        }
        private void cmsTotayOrders_Processing_Click(object sender, EventArgs e)
        {
            CCTodayOrdersForm cCTodayOrdersForm = new CCTodayOrdersForm(base.TheDockingManager);
            cCTodayOrdersForm.ShowType = "处理中订单";
            base.DoChildCommand(cCTodayOrdersForm, ChildFormCommand.OpenNewForm);
        }
        private void cmsTotayOrders_Cancel_Click(object sender, EventArgs e)
        {
            CCTodayOrdersForm cCTodayOrdersForm = new CCTodayOrdersForm(base.TheDockingManager);
            cCTodayOrdersForm.ShowType = "取消订单";
            base.DoChildCommand(cCTodayOrdersForm, ChildFormCommand.OpenNewForm);
        }
        private void CallCenterForm_WindowHasLoaded(object sender, EventArgs e)
        {
            // Init runs here rather than in the Load handler, which is empty.
            Init();
        }
        private void CallCenterForm_Load(object sender, EventArgs e)
        {
        }
        //呼叫中心主页
        private DataSet GetTodayCallInformation(DateTime beginTime, DateTime endTime)
        {
            string sql = string.Empty;
            // The query builds three per-day tables from the CDR records: calls in, dropped calls,
            // and dropped calls that were answered or timed out. It left-joins them on the day and
            // sums them into one row. A dropped call counts as answered when a callback or a
            // repeat call from the same number starts within 30 minutes of its end. Stored times
            // are second counts added to a fixed base. The ten placeholders repeat beginTime and
            // endTime five times, each formatted by the current culture.
            sql = string.Format(@"
select 
sum(TotalAmount) 进线数 
,sum(DropCount) 弃呼数
, sum(DropReplyOut) 回复超时
, sum(ReplyCount) 弃呼已回复
, sum(DropCount)-sum(DropReplyOut)-sum(ReplyCount) 待回复数
from  
(
--获得进线数量，按每天统计
select 
Convert(varchar(10),dateadd(ss,a.starttime,'1970-01-01 08:00:00'),120) CreateDate
,count(1) TotalAmount 
from external_cdr.dbo.cdrmain a
where dateadd(ss,a.starttime,'1970-01-01 08:00:00')>='{0}'--@StartDate 
and dateadd(ss,a.starttime,'1970-01-01 08:00:00')<'{1}'--@EndDate
and a.targetwgnum=3000
and CallerNum is not null and len(TargetNum)=4 and TargetNum like '4%'
group by Convert(varchar(10),dateadd(ss,a.starttime,'1970-01-01 08:00:00'),120)
) a --table1
left join
(
--弃呼数量，按每天统计
select 
Convert(varchar(10),dateadd(ss,a.starttime,'1970-01-01 08:00:00'),120) CreateDate
,count(1) DropCount
from external_cdr.dbo.cdrmain a
where dateadd(ss,a.starttime,'1970-01-01 08:00:00')>='{2}'--@StartDate 
and dateadd(ss,a.starttime,'1970-01-01 08:00:00')<'{3}'--@EndDate
and (a.abntargettype<>0 or (a.abntargettype=0 and a.exitstate=20))
and a.targetwgnum=3000
and a.queueduration<>0
group by Convert(varchar(10),dateadd(ss,a.starttime,'1970-01-01 08:00:00'),120)
) b --table2
on a.CreateDate=b.CreateDate
left join 
(
--++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++++
-------------------------统计弃呼超时，弃呼已回复-----------------------------------
select CreateDate, sum(TimeountCount) DropReplyOut,sum(ReplyCount) ReplyCount from(
select CreateDate
,case
when amount=0 and
 ((callbacktimelast>30 and callagaintime is null)
or (callagaintimelast>30 and callbacktime is null)
or (callbacktimelast>30 and callagaintimelast>30)
or (callbacktime is null and callagaintime is null and DATEDIFF(MINUTE,endtime,getdate())>30))
then 1 else 0 end  TimeountCount
,case 
when amount =1 
then 1 else 0 end ReplyCount
 from (

select Convert(varchar(10),a.starttime,120) CreateDate
,case
 when DATEDIFF(MINUTE,a.EndTime,MIN(b.starttime))<30 or DATEDIFF(MINUTE,a.EndTime,MIN(c.starttime))<30
then 1 else 0 end Amount--回复完成数量
,a.starttime,a.EndTime,a.CallerNum
,MIN(b.starttime) CallBackTime
,MAX(b.TargetNum) CallBackNum
,DATEDIFF(MINUTE,a.EndTime,MIN(b.starttime)) CallBackTimeLast
,min(c.starttime) CallAgainTime
,Max(c.CallerNum) CallAgainNum
,DATEDIFF(MINUTE,a.EndTime,MIN(c.starttime)) CallAgainTimeLast
from (

--获得在这个时间内所有电话
select dateadd(ss,a.starttime,'1970-01-01 08:00:00') starttime,dateadd(ss,a.EndTime,'1970-01-01 08:00:00') EndTime
,case when SUBSTRING(a.CallerNum,1,1)<>'0' then a.CallerNum
else SUBSTRING(a.CallerNum,2,LEN(a.callernum)-1) end CallerNum
 from external_cdr.dbo.cdrmain a
where dateadd(ss,a.starttime,'1970-01-01 08:00:00')>='{4}'--@StartDate 
and dateadd(ss,a.starttime,'1970-01-01 08:00:00')<'{5}'--@EndDate
and (a.abntargettype<>0 or (a.abntargettype=0 and a.exitstate=20))
and a.targetwgnum=3000
and a.queueduration<>0
) a 
left join (
--获得在这个时间内所有呼出电话的
select dateadd(ss,starttime,'1970-01-01 08:00:00') starttime
,case when SUBSTRING(TargetNum,1,1)<>'0' then TargetNum
else SUBSTRING(TargetNum,2,LEN(TargetNum)-1) end TargetNum
from external_cdr.dbo.cdrmain
where TargetNum is not null and len(CallerNum)=4 and CallerNum like '4%'
and dateadd(ss,starttime,'1970-01-01 08:00:00')>='{6}'--@StartDate
and dateadd(ss,starttime,'1970-01-01 08:00:00')<'{7}'--@EndDate
) b 
on a.CallerNum=b.TargetNum
and a.EndTime<b.starttime
left join (
--获得在这段时间内所有接到电话的
select dateadd(ss,starttime,'1970-01-01 08:00:00') starttime
,case when SUBSTRING(CallerNum,1,1)<>'0' 
then CallerNum
else SUBSTRING(CallerNum,2,LEN(CallerNum)-1)
 end CallerNum
from external_cdr.dbo.cdrmain
where CallerNum is not null and len(TargetNum)=4 and TargetNum like '4%'
and dateadd(ss,starttime,'1970-01-01 08:00:00')>='{8}'--@StartDate
and dateadd(ss,starttime,'1970-01-01 08:00:00')<'{9}'--@EndDate
) c
on a.CallerNum=c.CallerNum and a.EndTime<c.starttime
group by a.starttime,a.EndTime,a.CallerNum
)e
)f
group by CreateDate
)c
on a.CreateDate=c.CreateDate
"
 ,beginTime, endTime, beginTime, endTime, beginTime, endTime, beginTime, endTime, beginTime, endTime);

            // The connection string is set right before the query runs, so the helper targets the
            // CDR database for this call.
            SQLHepler.SetConnectionString(ConfigurationManager.ServerExternalCDRConnString);
            return SQLHepler.RunSqlGetDataSet(sql);
        }
        private void CallCenterForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Signs the monitor out when the form closes.
            _CallMonitor.SignOut();
        }
        private void cmsMain_OrderSourceDetailClick(object sender, EventArgs e)
        {
            cmsDropCallReply.Click -= new EventHandler(cmsMain_OrderSourceDetailClick);
        }
        private void ChartOrderDistribution_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
                return;
        }
        private void cmsMain_OrderDistributionDetailClick(object sender, EventArgs e)
        {
            cmsDropCallReply.Click -= new EventHandler(cmsMain_OrderDistributionDetailClick);
        }
        private void cmsCalled_Update_Click(object sender, EventArgs e)
        {
            // RunWorkerAsync cannot start while the worker is busy, so a refresh during a running
            // load is ignored.
            if (bgWorker.IsBusy == true)
            {
                return;
            }

            // The totals are zeroed first because RunWorkerCompleted only overwrites a label when
            // its column is not empty.
            LbCallIn.Text = "0";
            LbCallGiveup.Text = "0";
            LbTimeout.Text = "0";
            LbWaitReply.Text = "0";

            bgWorker.RunWorkerAsync("电话历史");
        }
        private void bgWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // With no argument nothing runs and Result stays null, so RunWorkerCompleted leaves
            // every label unchanged.
            if (e.Argument == null) return;
            string info = e.Argument.ToString();
            try
            {
                DateTime dt = DateTime.Now;
                // The query covers the whole current day. At 14:05 it runs from that day's 00:00
                // up to, but not including, the next day's 00:00.
                DateTime beginTime = new DateTime(dt.Year, dt.Month, dt.Day);
                DateTime endTime = beginTime.AddDays(1);

                if (info == "初始化")
                {
                    // On initialization the monitor is started before the query. StartCallMonitor
                    // catches its own errors, so the totals are still loaded if sign-in fails.
                    StartCallMonitor();
                    e.Result = GetTodayCallInformation(beginTime, endTime);
                }
                else if (info == "电话历史")
                {
                    e.Result = GetTodayCallInformation(beginTime, endTime);
                }
            }
            catch (Exception ex)
            {
                // The exception is stored as the result, so e.Error stays null. RunWorkerCompleted
                // then shows its message and leaves the counters at 0.
                e.Result = ex;
            }
        }
        private void bgWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {

        }
        private void bgWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                return;
            }
            // The query returns one summed row. Column 3, the answered count, is not shown. SUM
            // over no rows gives NULL, which becomes an empty string, so the label keeps its "0".
            // Column 4 is drops minus timeouts minus answered; for example 120 − 10 − 95 = 15
            // waiting for a reply.
            if (e.Result as DataSet != null)
            {
                foreach (DataRow dr in (e.Result as DataSet).Tables[0].Rows)
                {
                    if (dr[0].ToString() != "")
                        LbCallIn.Text = dr[0].ToString();
                    if (dr[1].ToString() != "")
                        LbCallGiveup.Text = dr[1].ToString();
                    if (dr[2].ToString() != "")
                        LbTimeout.Text = dr[2].ToString();
                    if (dr[4].ToString() != "")
                        LbWaitReply.Text = dr[4].ToString();
                }
            }
            else if (e.Result is Exception)
            {
                MessageBox.Show((e.Result as Exception).Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void cmsOrderInTime_Detail_Click(object sender, EventArgs e)
        {
            ReportParameterInfoCollection vReportParameterInfo;
            // Both dates default to today in yyyy-MM-dd form. They are replaced only when the
            // report has exactly two parameters. The first value of parameter 0 becomes the start
            // and the first value of parameter 1 becomes the end, matching the StartDate, EndDate
            // order set in Init.
            string beginTime = DateTime.Now.ToString("yyyy-MM-dd");
            string endTime = System.DateTime.Now.ToString("yyyy-MM-dd");
            vReportParameterInfo = _OrderRateViewer.ServerReport.GetParameters();
            int i = vReportParameterInfo.Count();
            if (i == 2)
            {
                beginTime = vReportParameterInfo[0].Values[0];
                endTime = vReportParameterInfo[1].Values[0];
            }
            // Unlike the order menu items, the detail forms are created without the docking
            // manager and opened with ShowForm.
            CCOrdersInTimeForm  cs= new CCOrdersInTimeForm();
            cs.StartTime = beginTime;
            cs.EndTime = endTime;
            DoChildCommand(cs, ChildFormCommand.ShowForm);
        }

        private void cmsDropCall_Detail_Click(object sender, EventArgs e)
        {
            ReportParameterInfoCollection vReportParameterInfo;
            // This handler reads the range the same way as the order-rate handler, but from the
            // dropped-call report.
            string beginTime = DateTime.Now.ToString("yyyy-MM-dd");
            string endTime = System.DateTime.Now.ToString("yyyy-MM-dd");
            vReportParameterInfo = _DropCallViewer.ServerReport.GetParameters();
            int i = vReportParameterInfo.Count();
            if (i == 2)
            {
                beginTime = vReportParameterInfo[0].Values[0];
                endTime = vReportParameterInfo[1].Values[0];
            }
            CCDropCallForm cs = new CCDropCallForm();
            cs.StartTime = beginTime;
            cs.EndTime = endTime;
            DoChildCommand(cs, ChildFormCommand.ShowForm);
        }

        private void cmsDropCallReply_Detail_Click(object sender, EventArgs e)
        {
            ReportParameterInfoCollection vReportParameterInfo;
            // This handler reads the range the same way, but from the dropped-call reply report.
            string beginTime = DateTime.Now.ToString("yyyy-MM-dd");
            string endTime = System.DateTime.Now.ToString("yyyy-MM-dd");
            vReportParameterInfo = _DropCallReplyViewer.ServerReport.GetParameters();
            int i = vReportParameterInfo.Count();
            if (i == 2)
            {
                beginTime = vReportParameterInfo[0].Values[0];
                endTime = vReportParameterInfo[1].Values[0];
            }
            CCDropCallReplyForm cs = new CCDropCallReplyForm();
            cs.StartTime = beginTime;
            cs.EndTime = endTime;
            DoChildCommand(cs, ChildFormCommand.ShowForm);
        }

        private void stbOrderRate_OpenChanged(object sender, EventArgs e)
        {
            // Each bar's height is set back to 500 whenever it opens, the same height Init gives
            // the order-rate bar, so the report viewer inside has room.
            if (stbOrderRate.Open)
                stbOrderRate.Height = 500;
        }
        private void stbDropCall_OpenChanged(object sender, EventArgs e)
        {
            if (stbDropCall.Open)
                stbDropCall.Height = 500;
        }
        private void stbDropCallReply_OpenChanged(object sender, EventArgs e)
        {
            if (stbDropCallReply.Open)
                stbDropCallReply.Height = 500;
        }
    }
}
