/*
 * Looks up, on a background worker, how soon each order created in a date range was first handed
 * on and how soon its customer was first contacted, then shows the rows in a printable grid. A
 * search click, or the window finishing loading, packs the two pickers' text and the chosen radio
 * button's caption into a string array and starts the worker. DoWork builds one SQL batch, runs
 * it, and stores either the table or the caught exception as the result. The completion handler
 * shows whichever came back. The search button stays disabled from the start of a run until that
 * handler re-enables it.
 */
using System;
using System.Data;
using System.Windows.Forms;
using LorneTro.Configuration;
using Crownwood.DotNetMagic.Controls;

namespace LorneTro.Windows.Statistic
{
    public partial class CCOrdersInTimeForm : ChildForm
    {
        /// <summary>
        /// Both default to today as yyyy-MM-dd text, but they change only through the properties
        /// below, so they can differ from what the pickers show after the user edits the pickers.
        /// </summary>
        private string startTime=System.DateTime.Now.ToString("yyyy-MM-dd");
        private string endTime=System.DateTime.Now.ToString("yyyy-MM-dd");

        /// <summary>
        /// Setting either property also moves the matching picker, and the picker is what the query
        /// reads. DateTime.Parse throws on text it cannot read, after the field has already been
        /// assigned.
        /// </summary>
        public string StartTime { get { return this.startTime; } set { this.startTime = value; this.dtpStart.Value = DateTime.Parse(this.startTime); } }
        public string EndTime { get { return this.endTime; } set { this.endTime = value;this.dtpEnd.Value = DateTime.Parse(this.endTime); } }
        
        public CCOrdersInTimeForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The button is disabled before the worker starts, so a second click cannot call
        /// RunWorkerAsync while the worker is busy, which would throw.
        /// </summary>
        private void bwsSearch_Click(object sender, EventArgs e)
        {
            this.bwsSearch.Enabled = false;
            // The caption itself is passed as the filter, so these captions must stay equal to the
            // literals DoWork compares against. When neither of the other two buttons is checked,
            // 全部 is used.
            string s = rbAll.Text;
            if(rbInTime.Checked)
            {
                s = rbInTime.Text;
            }
            else  if(rbOutTime.Checked)
            {
                s = rbOutTime.Text;
            }
            // DoWork reads index 0 as the start date, 1 as the end date and 2 as the filter. The
            // pickers' Text is their custom-formatted date.
            string[] temp = { this.dtpStart.Text, this.dtpEnd.Text, s };
            this.bgWorker.RunWorkerAsync(temp);
        }

        private void bgWorker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            if(e.Argument==null)
            {
                this.bwsSearch.Enabled = true;
                return;
            }
            System.ComponentModel.BackgroundWorker bgw = sender as System.ComponentModel.BackgroundWorker;
            string[] temp = e.Argument as string[];
            try
            {
                bgw.ReportProgress(0, "正在初始化查询条件...");
                // Single quotes are doubled because string.Format places these values inside
                // quoted SQL literals.
                string start = temp[0] == null ? null : temp[0].Replace("'", "''");
                string end = temp[1] == null ? null : temp[1].Replace("'", "''");
                string type = temp[2];
                // The end is stretched to 23:59:59 so the end day's orders and operations are
                // included, whether or not it is the start day.
                end = string.Format("{0} 23:59:59", end);
                string sqlStr = string.Empty;
                // The union yields two rows per order, one holding the first customer contact and
                // one holding the first hand-off to the booking or confirmation department. Empty
                // strings fill the other row's columns, and MAX per order merges the two rows. A
                // contact that comes more than 25 minutes after the hand-off, or before it, is
                // marked 否. For example, a hand-off at 10:00 with contact at 10:26 gives 26, so 否.
                // An order with neither event still appears through the left join, with null
                // columns, and so only under 全部.
                sqlStr = string.Format(@"
select 
 Convert(varchar(10),o.CreateTime,120) 日期,
o.OrderNumber 订单号,
o.CreateTime 创建时间,
firstHandleTime 首次处理时间,
firstHandlePerson 首次处理人,
ContectTime 联系客户时间,
ContectPerson 联系客户人,
TimeSpan 时间间隔,
IsInTime 是否及时

into #orderProcessTemp

from Orders o
left join
(
--获得首次处理信息、首次联系客户信息、首次联系酒店信息
select 
OrderNumber,
MAX(CustomerTime) ContectTime,
MAX(CustomerPerson)ContectPerson,
MAX(HandleTime) firstHandleTime,
MAX(HandleName) firstHandlePerson,
DATEDIFF(MINUTE,MAX(HandleTime),MAX(CustomerTime)) TimeSpan,
case
when DATEDIFF(MINUTE,MAX(HandleTime),MAX(CustomerTime))>25 
or DATEDIFF(MINUTE,MAX(HandleTime),MAX(CustomerTime))<0
then '否'  else '是' 
end IsInTime 
from (
select a.OrderNumber,
a.ContectTime CustomerTime,
b.OperatorName CustomerPerson,
'' HandleTime,
'' HandleName
 from (  
select 
OrderNumber,
MIN(OperationTime) ContectTime
from
 HotelMembers.dbo.OrderOperationHistory   
where 
OperationTime!='1900-01-01 00:00:00.000' 
and OperationTime>='{0}' and OperationTime<='{1}'
and OperationTypeName='联系客户'
group by OrderNumber) a
left join HotelMembers.dbo.OrderOperationHistory b
on a.OrderNumber=b.OrderNumber and a.ContectTime=b.OperationTime
union all
select a.OrderNumber,'','',a.ContectTime,b.OperatorName from (
select OrderNumber,MIN(OperationTime) ContectTime
from HotelMembers.dbo.OrderOperationHistory
where 
OperationTime!='1900-01-01 00:00:00.000'
and OperationTime>='{2}' and OperationTime<='{3}'
and OperationTypeName in ('交预订部','交确认部')
group by OrderNumber
) a
left join HotelMembers.dbo.OrderOperationHistory b
on a.OrderNumber=b.OrderNumber and a.ContectTime=b.OperationTime
) c
group by OrderNumber
) d
on o.OrderNumber=d.OrderNumber 
where 
o.CreateTime>='{4}' and o.CreateTime<'{5}' 
order by CreateTime desc ",start,end,start,end,start,end);
                // If the filter matches none of the three literals, no final select is appended,
                // and the batch only fills and drops the temp table.
                if(type=="全部")
                {
                    sqlStr += "  select * from #orderProcessTemp order by 创建时间 desc";
                }
                else if(type=="及时")
                {
                    sqlStr += "  select * from #orderProcessTemp where 是否及时='是' order by 创建时间 desc";
                }
                else if(type=="不及时")
                {
                    sqlStr += "  select * from #orderProcessTemp where 是否及时='否' order by 创建时间 desc";
                }

                // Without this drop, the temp table would outlive the batch for as long as its
                // session lasts. A later SELECT INTO with the same name on that session would then
                // fail.
                sqlStr += "  drop table #orderProcessTemp";
                SQLHepler.SetEntiesConnectingString(ConfigurationManager.CardEntitesConnString);
                DataTable dt = SQLHepler.RunSqlGetDataTable(sqlStr);
                e.Result = dt;
            }
            catch (Exception ex)
            {
                // Errors are stored as the result instead of being rethrown. RunWorkerCompleted
                // then sees e.Error as null and tells the two outcomes apart by the result's type.
                e.Result = ex;
            }
        }

        private void bgWorker_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
          
        }

        /// <summary>
        /// Shows the message of an exception that came back as the result, or binds a returned
        /// table to the grid. When e.Error is set, nothing is shown.
        /// </summary>
        private void bgWorker_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            if (e.Error == null)
            {
                if (e.Result is Exception)
                {
                    Exception ex = e.Result as Exception;
                    MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else if (e.Result is DataTable)
                {
                    this.pdgvOrderInTime.DataSource = e.Result;
                }
            }
            // The button is re-enabled on every path, including a failed run, so the user can
            // search again.
            this.bwsSearch.Enabled = true;
        }

        /// <summary>
        /// Runs the same query as the search button once the window has loaded, using whatever
        /// dates and filter the controls hold at that moment, so the grid opens already filled.
        /// </summary>
        private void CCOrdersInTimeForm_WindowHasLoaded(object sender, EventArgs e)
        {
            this.bwsSearch.Enabled = false;
            string s = rbAll.Text;
            if (rbInTime.Checked)
            {
                s = rbInTime.Text;
            }
            else if (rbOutTime.Checked)
            {
                s = rbOutTime.Text;
            }
            string[] temp = { this.dtpStart.Text, this.dtpEnd.Text, s };
            this.bgWorker.RunWorkerAsync(temp);
        }

        private void CCOrdersInTimeForm_Load(object sender, EventArgs e)
        {

        }

        private void pdgvOrderInTime_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

    }
}
