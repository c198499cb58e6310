/*
 * Runs a grouped query on call summary rows between two dates and shows the result in the
 * printable grid. A search starts either when the window has loaded or when the button is clicked:
 * the button is disabled and the two pickers' texts go as a string array to the background worker.
 * DoWork builds SQL whose leading columns follow the checked radio button, runs it, and stores
 * either the table or the exception as the result. The completed handler binds the table or shows
 * the message, then re-enables the button.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using LorneTro.Configuration;

namespace LorneTro.Windows.Statistic
{
    public partial class CCDropCallForm : ChildForm
    {
        /// <summary>
        /// Setting this also moves dtpStart, so the first query and later searches use it. The
        /// field is assigned before parsing, so text that DateTime.Parse cannot read throws
        /// FormatException after the field has already changed.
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

        /// <summary>
        /// Works like StartTime, but for dtpEnd.
        /// </summary>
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
        /// Both fields hold today's date in yyyy-MM-dd form until a setter runs.
        /// </summary>
        private String startTime = DateTime.Now.ToString("yyyy-MM-dd");
        private String endTime = DateTime.Now.ToString("yyyy-MM-dd");
        public CCDropCallForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Doubles each single quote so the text stays inside the SQL quotes it is formatted into,
        /// e.g. a'b becomes a''b. Null becomes an empty string.
        /// </summary>
        private static String QuoteLiteral(String value)
        {
            return (value ?? String.Empty).Replace("'", "''");
        }

        /// <summary>
        /// Expects a two-element string array holding the start date text and then the end date
        /// text. A null argument returns with no result, so the completed handler binds nothing and
        /// only re-enables the button.
        /// </summary>
        private void bgWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            if (e.Argument == null)
            {
                bwsSearch.Enabled = true;
                return;
            }

            BackgroundWorker worker = sender as BackgroundWorker;

            String[] paras = e.Argument as String[];

            try
            {
                worker.ReportProgress(0, "正在初始化查询条件...");

                // The start text is used as is, so a bare yyyy-MM-dd date compares from midnight
                // of that day.
                String selStartTime = paras[0];
                String selEndTime = paras[1];
              
                // The end becomes the end date at 23:59:59, so the end day is in the range whether
                // or not it is the start day. Only the last second is left out, because the end
                // test is strict "<".
                selEndTime = String.Format("{0} 23:59:59", selEndTime);
                String sql = String.Empty;

                // The three radio buttons share one panel, so one is checked at a time; rbDay is
                // checked by default. They pick the leading columns: day and hour, day only, or
                // hour only.
                if (rbDayAndTime.Checked)
                {
                    sql = "select convert(varchar(10),dateadd(ss,starttime,'1970-01-01 08:00:00'),120) 日期,datepart(hh,cast(convert(varchar(18),dateadd(ss,starttime,'1970-01-01 08:00:00'),120) as datetime)) 时段";
                }
                else if (rbDay.Checked)
                {
                    sql = "select convert(varchar(10),dateadd(ss,starttime,'1970-01-01 08:00:00'),120) 日期";
                }
                else if (rbTime.Checked)
                {
                    sql = "select datepart(hh,cast(convert(varchar(18),dateadd(ss,starttime,'1970-01-01 08:00:00'),120) as datetime)) 时段";
                }

                // starttime counts seconds added to the fixed base moment in the query. Each
                // average uses CASE to yield 0 when its count is zero, so no division by zero
                // occurs. Service level is answered-within-SLT times 100 over answered; for
                // example, 45 of 60 gives 75.
                sql += String.Format(",sum(numinwgcall) 接入工作组数量,sum(numinanswered) 接起数量 ,sum(numinwgcall-numinanswered) 弃呼数量,case when Sum(NumInAnswered)<>0 then (Sum(NumInAnsWithinSLT)*100/Sum(NumInAnswered)) else 0 end 服务水平 ,case when sum(numinwgcall-numinanswered)=0 then 0  else sum(DurInAbnQ+DurInAbnDuringRing+DurInAbnVmMsg+DurInAbnVmNoMsg+DurInOverFlowQ)/sum(numinwgcall-numinanswered) end 平均等待时间 ,sum(numinabninq) 队列中挂断,case when sum(numinabninq)=0 then 0 else sum(DurInAbnQ)/sum(numinabninq) end 平均队列时间 ,sum(NumInAbnDuringRing) 振铃时挂断,case when sum(NumInAbnDuringRing)=0 then 0 else sum(DurInAbnDuringRing)/sum(NumInAbnDuringRing) end 平均振铃时间 ,sum(NumInAbnVmMsg) 转入留言,case when sum(NumInAbnVmMsg)=0 then 0 else sum(DurInAbnVmMsg)/sum(NumInAbnVmMsg) end 平均留言时间 ,sum(NumInAbnVmnoMsg) 未留言挂断,case when sum(NumInAbnVmnoMsg)=0 then 0 else sum(DurInAbnVmNoMsg)/sum(NumInAbnVmnoMsg) end 平均未留言时间 ,sum(numinoverflow) 溢出挂断,case when sum(numinoverflow)=0 then 0 else sum(DurInOverFlowQ)/sum(numinoverflow) end 平均溢出时间 from WGSUMMARY where dateadd(ss,starttime,'1970-01-01 08:00:00')>='{0}' and dateadd(ss,starttime,'1970-01-01 08:00:00')<'{1}' and wgnum=3000", QuoteLiteral(selStartTime), QuoteLiteral(selEndTime));
                // GROUP BY and ORDER BY repeat the select's leading expressions exactly, as SQL
                // Server requires for non-aggregated columns.
                if (rbDayAndTime.Checked)
                {
                    sql += " group by convert(varchar(10),dateadd(ss,starttime,'1970-01-01 08:00:00'),120),datepart(hh,cast(convert(varchar(18),dateadd(ss,starttime,'1970-01-01 08:00:00'),120) as datetime)) order by convert(varchar(10),dateadd(ss,starttime,'1970-01-01 08:00:00'),120),datepart(hh,cast(convert(varchar(18),dateadd(ss,starttime,'1970-01-01 08:00:00'),120) as datetime))";
                }
                else if (rbDay.Checked)
                {
                    sql += " group by convert(varchar(10),dateadd(ss,starttime,'1970-01-01 08:00:00'),120) order by convert(varchar(10),dateadd(ss,starttime,'1970-01-01 08:00:00'),120)";
                }
                else if (rbTime.Checked)
                {
                    sql += " group by datepart(hh,cast(convert(varchar(18),dateadd(ss,starttime,'1970-01-01 08:00:00'),120) as datetime)) order by datepart(hh,cast(convert(varchar(18),dateadd(ss,starttime,'1970-01-01 08:00:00'),120) as datetime))";
                }
              
                worker.ReportProgress(0, "正在查询，请稍候...");
                // The connection string is set from configuration before each query runs.
                SQLHepler.SetConnectionString(ConfigurationManager.ServerExternalCDRConnString);
                DataTable table = SQLHepler.RunSqlGetDataTable(sql);
             
                e.Result = table;

            }
            catch (Exception ex)
            {
                // A failure is stored as the result instead of being thrown. The completed handler
                // shows its message, and the grid keeps its old rows.
                e.Result = ex;
            }
        }

        private void bgWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
       
        }
       
        /// <summary>
        /// A table replaces the grid's data source, and an exception caught in DoWork is shown in a
        /// message box. The button is re-enabled in every case, so another search can start.
        /// </summary>
        private void bgWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error == null)
            {
                if (e.Result is DataTable)
                {
                    pdgvDropCall.DataSource = e.Result;
                }
                else if (e.Result is Exception)
                {
                    MessageBox.Show((e.Result as Exception).Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            bwsSearch.Enabled = true;
         
            
        }
       
        /// <summary>
        /// Disabling the button first keeps RunWorkerAsync from being called while the worker is
        /// busy, which would throw InvalidOperationException.
        /// </summary>
        private void bwsSearch_Click(object sender, EventArgs e)
        {
            bwsSearch.Enabled = false;
            String[] args = new String[2];
            args[0] = dtpStart.Text;
            args[1] = dtpEnd.Text;
            bgWorker.RunWorkerAsync(args);
        }

        /// <summary>
        /// Starts the initial query once, after the window has loaded.
        /// </summary>
        private void CCDropCallForm_WindowHasLoaded(object sender, EventArgs e)
        {
            bwsSearch.Enabled = false;
            String[] args = new String[2];
            // The first query reads the pickers, which StartTime and EndTime have set, so its dates
            // are in the pickers' yyyy-MM-dd form like the button's.
            args[0] = dtpStart.Text;
            args[1] = dtpEnd.Text;
            bgWorker.RunWorkerAsync(args);
        }

        private void CCDropCallForm_Load(object sender, EventArgs e)
        {
         
        }
     
    }
}
