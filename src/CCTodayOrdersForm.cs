/*
 * Lists the orders of the kind ShowType picks from the orders database. When the window has
 * loaded, it takes ShowType as its title and passes it to the worker. The worker builds the WHERE
 * clause for that kind, runs it on this thread's connection and returns either a DataTable or the
 * caught exception. The completion handler binds the table or shows the message.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using LorneTro.Configuration;

namespace LorneTro.Windows.Statistic
{
    public partial class CCTodayOrdersForm : ChildForm
    {
        /// <summary>入住订单, 处理中订单 or 取消订单.</summary>
        public string ShowType { get; set; }

        public CCTodayOrdersForm(Crownwood.DotNetMagic.Docking.DockingManager dockingManager)
            : base(dockingManager)
        {
            InitializeComponent();
        }

        private void bgWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            string type = e.Argument as string;
            try
            {
                // @Today and @Tomorrow are today at 00:00:00 and the next day at 00:00:00, sent as
                // text, so the >= and < pair covers exactly today.
                DateTime today = DateTime.Today;
                string sql = "select OrderNumber 订单号, CreateTime 创建时间, CheckInDate 入住日期, OrderStatus 订单状态, CancelTime 取消时间 from Orders where ";
                // Any ShowType other than the two checked here, null included, falls to the
                // cancelled-today branch.
                if (type == "入住订单")
                {
                    // Orders checking in today, those cancelled aside.
                    sql += "CheckInDate>=@Today and CheckInDate<@Tomorrow and OrderStatus<>@Cancelled";
                }
                else if (type == "处理中订单")
                {
                    // Orders in processing have no date limit, so older ones are listed too.
                    sql += "OrderStatus=@Processing";
                }
                else
                {
                    // Orders cancelled today.
                    sql += "OrderStatus=@Cancelled and CancelTime>=@Today and CancelTime<@Tomorrow";
                }
                sql += " order by CreateTime desc";
                // The configured value is an Entity Framework connection string, and only its
                // provider part is used for plain SQL.
                SQLHepler.SetEntiesConnectingString(ConfigurationManager.CardEntitesConnString);
                e.Result = SQLHepler.RunSqlGetDataTable(sql,
                    new SqlParameter("@Today", today.ToString("yyyy-MM-dd HH:mm:ss")),
                    new SqlParameter("@Tomorrow", today.AddDays(1).ToString("yyyy-MM-dd HH:mm:ss")),
                    new SqlParameter("@Processing", "处理中"),
                    new SqlParameter("@Cancelled", "已取消"));
            }
            catch (Exception ex)
            {
                e.Result = ex;
            }
        }

        private void bgWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error == null && e.Result is DataTable)
            {
                pdgvTodayOrders.DataSource = e.Result;
            }
            else if (e.Error == null && e.Result is Exception)
            {
                MessageBox.Show((e.Result as Exception).Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void CCTodayOrdersForm_WindowHasLoaded(object sender, EventArgs e)
        {
            Text = ShowType;
            bgWorker.RunWorkerAsync(ShowType);
        }
    }
}
