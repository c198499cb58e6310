/*
 * Fills WGSUMMARY with known rows, opens the drop-call detail form from the call center's menu,
 * and compares the first six grid columns after searches over different date ranges and groupings.
 * A second test makes the search SQL fail, then checks the message and that the grid keeps its
 * earlier table.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace LorneTro.Windows.Statistic.Tests
{
    [Collection("servers")]
    public class DropCallTests : IDisposable
    {
        public void Dispose()
        {
            Ui.CloseAll();
        }

        private static void Summary(DateTime start, int workGroup, int calls, int answered, int withinSlt)
        {
            // starttime is seconds from 1970-01-01 08:00 on the same clock as start, so 1970-01-02
            // 08:00 would give 86400. numinabninq gets the unanswered calls, DurInAbnQ gets a
            // fixed 60, and the remaining columns get 0.
            Servers.Sql("external_cdr", "insert into WGSUMMARY (starttime, wgnum, numinwgcall, numinanswered, NumInAnsWithinSLT, numinabninq, DurInAbnQ, NumInAbnDuringRing, DurInAbnDuringRing, NumInAbnVmMsg, DurInAbnVmMsg, NumInAbnVmnoMsg, DurInAbnVmNoMsg, numinoverflow, DurInOverFlowQ) values (@p0, @p1, @p2, @p3, @p4, @p5, 60, 0, 0, 0, 0, 0, 0, 0, 0)",
                (int)(start - new DateTime(1970, 1, 1, 8, 0, 0)).TotalSeconds, workGroup, calls, answered, withinSlt, calls - answered);
        }

        private static object[][] Search(Form form, DateTime start, DateTime end)
        {
            Ui.Field<DateTimePicker>(form, "dtpStart").Value = start;
            Ui.Field<DateTimePicker>(form, "dtpEnd").Value = end;
            Button search = Ui.Field<Button>(form, "bwsSearch");
            search.PerformClick();
            Ui.WaitFor(() => search.Enabled, "the search");
            DataTable table = (DataTable)Ui.Field<DataGridView>(form, "pdgvDropCall").DataSource;
            return table.Rows.Cast<DataRow>().Select(row => row.ItemArray.Take(6).ToArray()).ToArray();
        }

        [Fact]
        public void DropCallsByDayHourAndBothOverASameDayRange()
        {
            DateTime today = DateTime.Today;
            Servers.Sql("external_cdr", "delete from WGSUMMARY");
            // Group 3000 gets today 09:00, today 23:59:30 and yesterday 10:00, while group 3001
            // gets today 09:00; 3001's 50 calls appear in no expected figure.
            Summary(today.AddHours(9), 3000, 10, 8, 6);
            Summary(today.AddHours(23).AddMinutes(59).AddSeconds(30), 3000, 4, 4, 4);
            Summary(today.AddHours(9), 3001, 50, 50, 50);
            Summary(today.AddDays(-1).AddHours(10), 3000, 7, 7, 7);
            CallCenterForm callCenter = Ui.Find<CallCenterForm>(Ui.StartMain());
            Assert.Same(Ui.Field<ContextMenuStrip>(callCenter, "cmsDropCall"), Ui.Field<Control>(callCenter, "stbDropCall").ContextMenuStrip);
            Ui.Field<ToolStripMenuItem>(callCenter, "cmsDropCall_Detail").PerformClick();
            CCDropCallForm form = Ui.Opened<CCDropCallForm>();
            // The form opens on the month so far: on the 17th, AddDays(1 - 17) gives the 1st.
            Assert.Equal(today.AddDays(1 - today.Day), Ui.Field<DateTimePicker>(form, "dtpStart").Value.Date);
            Assert.Equal(today, Ui.Field<DateTimePicker>(form, "dtpEnd").Value.Date);
            Ui.WaitFor(() => Ui.Field<Button>(form, "bwsSearch").Enabled && Ui.Field<DataGridView>(form, "pdgvDropCall").DataSource is DataTable, "the first search");

            // 按日期: a same-day range runs to 23:59:59; service level 10*100/12 is 83.
            Assert.Equal(new[] { new object[] { today.ToString("yyyy-MM-dd"), 14, 12, 2, 83, 60 } }, Search(form, today, today));
            // A two-day range takes in the whole end day.
            Assert.Equal(new[] { today.AddDays(-1).ToString("yyyy-MM-dd"), today.ToString("yyyy-MM-dd") }, Search(form, today.AddDays(-1), today).Select(row => row[0]));
            // By hour, 09 has 6*100/8 = 75 and 60 seconds over 2 unanswered calls = 30, while 23
            // has none unanswered and shows 0. The by-day row's 60 fits the same rule as (60 + 60)
            // / 2.
            Ui.Field<RadioButton>(form, "rbTime").Checked = true;
            Assert.Equal(new[] { new object[] { 9, 10, 8, 2, 75, 30 }, new object[] { 23, 4, 4, 0, 100, 0 } }, Search(form, today, today));
            Ui.Field<RadioButton>(form, "rbDayAndTime").Checked = true;
            // With both groupings the six columns are the date, the hour and that hour's figures,
            // so row 1 is today's 23:00 row.
            Assert.Equal(new object[] { today.ToString("yyyy-MM-dd"), 23, 4, 4, 0, 100 }, Search(form, today, today)[1]);
        }

        [Fact]
        public void FailedSearchIsToldKeepsTheGridAndEnablesTheButton()
        {
            Ui.StartMain();
            // This form is made and shown directly rather than opened from the menu, after the
            // main window has been started.
            CCDropCallForm form = new CCDropCallForm();
            form.Show();
            DateTime today = DateTime.Today;
            Ui.WaitFor(() => Ui.Field<DataGridView>(form, "pdgvDropCall").DataSource is DataTable, "the first search");
            Search(form, today.AddDays(-1), today);
            object grid = Ui.Field<DataGridView>(form, "pdgvDropCall").DataSource;
            // With no grouping chosen the SQL begins with a comma and fails.
            Ui.Field<RadioButton>(form, "rbDay").Checked = false;
            Func<string> message = Ui.ReadMessage(form.Text);
            Search(form, today.AddDays(-1), today);
            Assert.Contains("syntax", message());
            // Assert.Same checks that the very DataTable of the earlier search is still bound
            // after the failure.
            Assert.Same(grid, Ui.Field<DataGridView>(form, "pdgvDropCall").DataSource);
        }
    }
}
