/*
 * Lists the abandoned calls of a date range, with when and how each one was answered. Both the
 * search button and the window's first load hand the two pickers' texts to the background worker.
 * The worker runs the query on the call-record database and puts either a DataTable or the caught
 * exception in e.Result. The completion handler then binds the table or shows the message, and
 * re-enables the button. StartTime and EndTime let a caller preset the pickers.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using LorneTro.Configuration;

namespace LorneTro.Windows.Statistic
{
    public partial class CCDropCallReplyForm : ChildForm
    {
        /// <summary>
        /// The text is stored before the picker moves, so text that DateTime.Parse rejects throws
        /// FormatException, yet it stays in StartTime while the picker keeps its old date.
        /// </summary>
        public string StartTime
        {
            get { return startTime; }
            set
            {
                startTime = value;
                // Value takes the text as a date in any form the culture reads, as the Text
                // setter does on .NET; Mono's Text setter reads only the picker's own format.
                dtpStart.Value = DateTime.Parse(startTime);
            }
        }

        public string EndTime
        {
            get { return endTime; }
            set
            {
                endTime = value;
                dtpEnd.Value = DateTime.Parse(endTime);
            }
        }
        /// <summary>
        /// Both start as today's date. The getters return these fields, not the pickers, so a date
        /// the user picks is not reflected here.
        /// </summary>
        private String startTime = DateTime.Now.ToString("yyyy-MM-dd");
        private String endTime = DateTime.Now.ToString("yyyy-MM-dd");

        public CCDropCallReplyForm()
        {
            InitializeComponent();
        }

        private void bgWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // paras holds the start and end pickers' texts in their yyyy-MM-dd form. A null
            // argument or a shorter array throws inside the try and is reported like a query
            // failure.
            String[] paras = e.Argument as String[];
            try
            {
                String selStartTime = paras[0];
                String selEndTime = paras[1];
                // The end day runs to 23:59:59, as in 弃呼详情.
                selEndTime = String.Format("{0} 23:59:59", selEndTime);
                // Each drop of the range with its first call-back from a 4xxx extension and its
                // first new call from the caller. The outcome follows GetTodayCallInformation on
                // 呼叫中心: replied within 30 minutes, overdue after 30 minutes without either, or
                // else awaiting reply.
                String sql = @"
select CallerNum 来电号码, starttime 弃呼开始时间, EndTime 弃呼结束时间
, CallBackTime 首次回拨时间, CallAgainTime 首次再来电时间
, case when CallBackTimeLast is null or CallAgainTimeLast<CallBackTimeLast then CallAgainTimeLast else CallBackTimeLast end 回复分钟数
, case
when CallBackTimeLast<30 or CallAgainTimeLast<30 then '已回复'
when (CallBackTimeLast>30 and CallAgainTime is null)
or (CallAgainTimeLast>30 and CallBackTime is null)
or (CallBackTimeLast>30 and CallAgainTimeLast>30)
or (CallBackTime is null and CallAgainTime is null and DATEDIFF(MINUTE,EndTime,getdate())>30)
then '超时' else '待回复' end 回复状态
from (
select a.starttime,a.EndTime,a.CallerNum
,MIN(b.starttime) CallBackTime
,DATEDIFF(MINUTE,a.EndTime,MIN(b.starttime)) CallBackTimeLast
,MIN(c.starttime) CallAgainTime
,DATEDIFF(MINUTE,a.EndTime,MIN(c.starttime)) CallAgainTimeLast
from (
select dateadd(ss,a.starttime,'1970-01-01 08:00:00') starttime,dateadd(ss,a.EndTime,'1970-01-01 08:00:00') EndTime
,case when SUBSTRING(a.CallerNum,1,1)<>'0' then a.CallerNum
else SUBSTRING(a.CallerNum,2,LEN(a.callernum)-1) end CallerNum
from external_cdr.dbo.cdrmain a
where dateadd(ss,a.starttime,'1970-01-01 08:00:00')>=@StartDate
and dateadd(ss,a.starttime,'1970-01-01 08:00:00')<@EndDate
and (a.abntargettype<>0 or (a.abntargettype=0 and a.exitstate=20))
and a.targetwgnum=3000
and a.queueduration<>0
) a
left join (
select dateadd(ss,starttime,'1970-01-01 08:00:00') starttime
,case when SUBSTRING(TargetNum,1,1)<>'0' then TargetNum
else SUBSTRING(TargetNum,2,LEN(TargetNum)-1) end TargetNum
from external_cdr.dbo.cdrmain
where TargetNum is not null and len(CallerNum)=4 and CallerNum like '4%'
and dateadd(ss,starttime,'1970-01-01 08:00:00')>=@StartDate
and dateadd(ss,starttime,'1970-01-01 08:00:00')<@EndDate
) b
on a.CallerNum=b.TargetNum and a.EndTime<b.starttime
left join (
select dateadd(ss,starttime,'1970-01-01 08:00:00') starttime
,case when SUBSTRING(CallerNum,1,1)<>'0' then CallerNum
else SUBSTRING(CallerNum,2,LEN(CallerNum)-1) end CallerNum
from external_cdr.dbo.cdrmain
where CallerNum is not null and len(TargetNum)=4 and TargetNum like '4%'
and dateadd(ss,starttime,'1970-01-01 08:00:00')>=@StartDate
and dateadd(ss,starttime,'1970-01-01 08:00:00')<@EndDate
) c
on a.CallerNum=c.CallerNum and a.EndTime<c.starttime
group by a.starttime,a.EndTime,a.CallerNum
) d
order by starttime";
                // The batch turns stored second counts into datetimes counted from 1970-01-01
                // 08:00:00, and drops one leading 0 from numbers so that a dropped caller matches
                // a call-back's target. Calls to or from 4xxx extensions count only if they also
                // start inside the range. Example: a drop ending at 10:00, a call-back at 10:12
                // and a new call at 10:45 give CallBackTimeLast 12 and CallAgainTimeLast 45, so
                // 回复分钟数 is 12, and because 12<30, 回复状态 is 已回复.
                SQLHepler.SetConnectionString(ConfigurationManager.ServerExternalCDRConnString);
                e.Result = SQLHepler.RunSqlGetDataTable(sql,
                    new SqlParameter("@StartDate", selStartTime), new SqlParameter("@EndDate", selEndTime));
            }
            catch (Exception ex)
            {
                // As in the sibling windows, a failure is shown and leaves the grid as it was.
                e.Result = ex;
            }
        }

        private void bgWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // DoWork reports failures through e.Result; if e.Error were set, neither branch would
            // run and only the button would be re-enabled.
            if (e.Error == null && e.Result is DataTable)
            {
                pdgvDropCallReply.DataSource = e.Result;
            }
            else if (e.Error == null && e.Result is Exception)
            {
                MessageBox.Show((e.Result as Exception).Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            bwsSearch.Enabled = true;
        }

        /// <summary>
        /// Disabling the button stops a second click from calling RunWorkerAsync while the worker
        /// is busy, which would throw InvalidOperationException.
        /// </summary>
        private void bwsSearch_Click(object sender, EventArgs e)
        {
            bwsSearch.Enabled = false;
            bgWorker.RunWorkerAsync(new String[] { dtpStart.Text, dtpEnd.Text });
        }

        /// <summary>
        /// Runs the first search as soon as the window has loaded, using whatever dates the pickers
        /// then hold, such as those set through StartTime and EndTime.
        /// </summary>
        private void CCDropCallReplyForm_WindowHasLoaded(object sender, EventArgs e)
        {
            bwsSearch.Enabled = false;
            bgWorker.RunWorkerAsync(new String[] { dtpStart.Text, dtpEnd.Text });
        }
    }
}
