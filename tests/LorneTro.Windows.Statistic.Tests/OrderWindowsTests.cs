/*
 * Each test drives one call-centre statistic window from start to finish. It seeds data through
 * Servers.Sql or TodaysCalls and starts the main window through Ui. It then opens a statistic
 * window from a context-menu item and waits for the background search by polling the search button
 * until it is enabled again. Finally it compares the grid's bound DataTable with the expected
 * rows. The "servers" collection gives all tests one shared Servers fixture and runs them one
 * after another, and Dispose closes every window so each test starts a new main window.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace LorneTro.Windows.Statistic.Tests
{
    [Collection("servers")]
    public class OrderWindowsTests : IDisposable
    {
        /// <summary>
        /// Read once when the class is first used, so every seeded time and expected value in a run
        /// counts from the same midnight.
        /// </summary>
        private static readonly DateTime Today = DateTime.Today;

        public void Dispose()
        {
            Ui.CloseAll();
        }

        /// <summary>
        /// Seeded parameters and expected cells are both formatted this way so they match as text,
        /// e.g. 545 minutes after midnight gives "yyyy-MM-dd 09:05:00".
        /// </summary>
        private static string Time(DateTime time)
        {
            return time.ToString("yyyy-MM-dd HH:mm:ss");
        }

        /// <summary>
        /// Reads the bound DataTable, not the painted cells, by column position; Convert.ToString
        /// turns DBNull into an empty string, and the cast throws if the grid is not bound to a
        /// DataTable.
        /// </summary>
        private static string[] Column(DataGridView grid, int column)
        {
            return ((DataTable)grid.DataSource).Rows.Cast<DataRow>().Select(row => Convert.ToString(row[column])).ToArray();
        }

        /// <summary>
        /// Traced from the seed: A1 is handed off at 09:05 and contacted at 09:20, so 15 minutes;
        /// A2 runs from 10:05 to 10:31, 26 minutes, so out of time; A3 runs from 11:02 to its first
        /// contact at 11:27, exactly 25 minutes, which still counts as in time. A0 was created
        /// yesterday, and A4 shows up only under rbAll.
        /// </summary>
        [Fact]
        public void OrdersInTimeSplitAt25MinutesFromHandOffToContact()
        {
            // A4 has neither a hand-off nor a contact.
            Servers.Sql("Card", "delete from Orders insert into Orders (OrderNumber, CreateTime) values ('A1', @p0), ('A2', @p1), ('A3', @p2), ('A0', @p3), ('A4', @p4)",
                Time(Today.AddHours(9)), Time(Today.AddHours(10)), Time(Today.AddHours(11)), Time(Today.AddDays(-1)), Time(Today.AddHours(12)));
            Servers.Sql("HotelMembers", @"delete from OrderOperationHistory insert into OrderOperationHistory (OrderNumber, OperationTime, OperationTypeName, OperatorName) values
('A1', @p0, '交预订部', '张敏'), ('A1', @p1, '联系客户', '李强'), ('A2', @p2, '交预订部', '张敏'), ('A2', @p3, '联系客户', '王芳'),
('A3', @p4, '交确认部', '赵磊'), ('A3', @p5, '联系客户', '李强'), ('A3', @p6, '联系客户', '王芳')",
                Time(Today.AddMinutes(545)), Time(Today.AddMinutes(560)), Time(Today.AddMinutes(605)), Time(Today.AddMinutes(631)),
                Time(Today.AddMinutes(662)), Time(Today.AddMinutes(687)), Time(Today.AddMinutes(700)));
            CallCenterForm callCenter = Ui.Find<CallCenterForm>(Ui.StartMain());
            Ui.Field<ToolStripMenuItem>(callCenter, "cmsOrderInTime_Detail").PerformClick();
            CCOrdersInTimeForm form = Ui.Opened<CCOrdersInTimeForm>();
            // The window opens on the first day of the month: on the 17th, AddDays(1 - 17) steps
            // back 16 days to the 1st.
            Assert.Equal(Today.AddDays(1 - Today.Day), Ui.Field<DateTimePicker>(form, "dtpStart").Value.Date);
            Button search = Ui.Field<Button>(form, "bwsSearch");
            DataGridView grid = Ui.Field<DataGridView>(form, "pdgvOrderInTime");
            // The window searches as soon as it opens, so the test waits for that search to end
            // before changing the range under it.
            Ui.WaitFor(() => search.Enabled && grid.DataSource is DataTable, "the first search");

            Ui.Field<DateTimePicker>(form, "dtpStart").Value = Today;
            Ui.Field<DateTimePicker>(form, "dtpEnd").Value = Today;
            // The first item of each array names the radio button, and the rest are the expected
            // order numbers in grid order, newest created first.
            foreach (string[] expected in new[] { new[] { "rbAll", "A4", "A3", "A2", "A1" }, new[] { "rbInTime", "A3", "A1" }, new[] { "rbOutTime", "A2" } })
            {
                Ui.Field<RadioButton>(form, expected[0]).Checked = true;
                search.PerformClick();
                Ui.WaitFor(() => search.Enabled, "the search");
                Assert.Equal(expected.Skip(1), Column(grid, 1));
            }
            // After the loop the grid holds the rbOutTime result, so row 0 is A2.
            DataRow row = ((DataTable)grid.DataSource).Rows[0];
            // The cells from index 3 on are hand-off time and operator, contact time and operator,
            // the minutes and the flag; 631 - 605 gives 26, which must be an int for Equals to
            // match.
            Assert.Equal(new object[] { Time(Today.AddMinutes(605)), "张敏", Time(Today.AddMinutes(631)), "王芳", 26, "否" }, row.ItemArray.Skip(3));

            // A two-day range takes in the whole end day.
            Ui.Field<RadioButton>(form, "rbAll").Checked = true;
            // Only the start moves back a day, so A0 (yesterday 00:00) and A4 (today 12:00) are
            // both inside the range.
            Ui.Field<DateTimePicker>(form, "dtpStart").Value = Today.AddDays(-1);
            search.PerformClick();
            Ui.WaitFor(() => search.Enabled, "the search");
            Assert.Equal(new[] { "A4", "A3", "A2", "A1", "A0" }, Column(grid, 1));

            // A failed search is told and keeps the rows.
            object rows = grid.DataSource;
            // Renaming the table makes the window's query fail, and the finally block renames it
            // back so later tests still find Orders.
            Servers.Sql("Card", "alter table Orders rename to OrdersAway");
            try
            {
                // The watcher starts before the click so it is already polling when the message
                // box opens.
                Func<string> message = Ui.ReadMessage(form.Text);
                search.PerformClick();
                Ui.WaitFor(() => search.Enabled, "the search");
                Assert.Contains("Orders", message());
                // Same checks identity: the grid must still hold the earlier DataTable instance.
                Assert.Same(rows, grid.DataSource);
            }
            finally
            {
                Servers.Sql("Card", "alter table OrdersAway rename to Orders");
            }
        }

        /// <summary>
        /// Each drop's reply time is the start of the next call with that number minus the end of
        /// the drop: 13900001111 ends at -39 and is called back at -35, so 4 minutes; 13900007777
        /// ends at -38 and is called back at -2, so 36 minutes, which is overdue. The 3001 work
        /// group drop is left out, so there are 6 rows.
        /// </summary>
        [Fact]
        public void DropCallRepliesShowEachDropsOutcome()
        {
            TodaysCalls.Load();
            CallCenterForm callCenter = Ui.Find<CallCenterForm>(Ui.StartMain());
            Ui.Field<ToolStripMenuItem>(callCenter, "cmsDropCallReply_Detail").PerformClick();
            CCDropCallReplyForm form = Ui.Opened<CCDropCallReplyForm>();
            Button search = Ui.Field<Button>(form, "bwsSearch");
            Ui.WaitFor(() => search.Enabled, "the first search");
            Ui.Field<DateTimePicker>(form, "dtpStart").Value = Today;
            Ui.Field<DateTimePicker>(form, "dtpEnd").Value = Today;
            search.PerformClick();
            Ui.WaitFor(() => search.Enabled, "the search");
            DataGridView grid = Ui.Field<DataGridView>(form, "pdgvDropCallReply");
            // ToDictionary throws on a repeated number, so this also requires one row per caller,
            // including the caller stored with a leading 0.
            var outcomes = ((DataTable)grid.DataSource).Rows.Cast<DataRow>().ToDictionary(r => (string)r["来电号码"], r => r["回复分钟数"] + " " + r["回复状态"]);
            Assert.Equal("4 已回复", outcomes["13900001111"]);
            Assert.Equal(" 超时", outcomes["13900002222"]);
            Assert.Equal(" 待回复", outcomes["13900003333"]);
            Assert.Equal("33 超时", outcomes["13900005555"]);
            Assert.Equal("9 已回复", outcomes["13900004444"]);
            Assert.Equal("36 超时", outcomes["13900007777"]);
            Assert.Equal(6, outcomes.Count);
        }

        /// <summary>
        /// T1 checks in today, T2 is processing, and T3 was cancelled now. T4 was cancelled
        /// yesterday and T5 checks in tomorrow, so neither appears.
        /// </summary>
        [Fact]
        public void TodaysOrdersListOnlyTheirKind()
        {
            Servers.Sql("Card", @"delete from Orders insert into Orders (OrderNumber, CreateTime, CheckInDate, OrderStatus, CancelTime) values
('T1', @p0, @p1, '已确认', null), ('T2', @p0, @p2, '处理中', null), ('T3', @p0, @p2, '已取消', @p3), ('T4', @p0, @p1, '已取消', @p4), ('T5', @p0, @p2, '已确认', null)",
                Time(Today.AddDays(-3)), Time(Today), Time(Today.AddDays(1)), Time(DateTime.Now), Time(Today.AddDays(-1)));
            MainForm main = Ui.StartMain();
            CallCenterForm callCenter = Ui.Find<CallCenterForm>(main);
            // The three menu items belong to the menu shown on the group box.
            Assert.Same(Ui.Field<ContextMenuStrip>(callCenter, "cmsTotayOrders"), Ui.Field<GroupBox>(callCenter, "groupBox2").ContextMenuStrip);
            foreach (string[] expected in new[] { new[] { "cmsTotayOrders_CheckIn", "入住订单", "T1" }, new[] { "cmsTotayOrders_Processing", "处理中订单", "T2" }, new[] { "cmsTotayOrders_Cancel", "取消订单", "T3" } })
            {
                Ui.Field<ToolStripMenuItem>(callCenter, expected[0]).PerformClick();
                CCTodayOrdersForm form = null;
                // form is assigned inside the condition so the same lookup that succeeds is kept.
                Ui.WaitFor(() => (form = Ui.Find<CCTodayOrdersForm>(main)) != null && Ui.Field<DataGridView>(form, "pdgvTodayOrders").DataSource is DataTable, expected[1]);
                Assert.Equal(expected[1], form.Parent.Text);
                // The sort is there because row order in this window is not part of the check.
                Assert.Equal(expected.Skip(2), Column(Ui.Field<DataGridView>(form, "pdgvTodayOrders"), 0).OrderByDescending(n => n));
                form.Close();
                // Waiting for the close keeps the next iteration's Find from returning the window
                // that is still closing.
                Ui.WaitFor(() => Ui.Find<CCTodayOrdersForm>(main) == null, "the window to close");
            }
        }
    }
}
