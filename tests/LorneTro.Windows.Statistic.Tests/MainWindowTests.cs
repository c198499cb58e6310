/*
 * Checks the main window after start-up: the call center is docked rather than top-level, and the
 * first menu item has its title. It also checks the server, path and month parameters of the call
 * center's four report viewers, and how two of its sliding title bars open and close.
 */
using System;
using System.Windows.Forms;
using Crownwood.DotNetMagic.Controls;
using Microsoft.Reporting.WinForms;
using Xunit;

namespace LorneTro.Windows.Statistic.Tests
{
    [Collection("servers")]
    public class MainWindowTests : IDisposable
    {
        public void Dispose()
        {
            Ui.CloseAll();
        }

        [Fact]
        public void StartOpensCallCenterDockedInTheMainWindow()
        {
            MainForm main = Ui.StartMain();
            CallCenterForm callCenter = Ui.Find<CallCenterForm>(main);
            // DockingManager.ShowContent clears TopLevel and puts the form in a tab page titled
            // with the form's text, which is the parent read below.
            Assert.False(callCenter.TopLevel);
            Assert.True(callCenter.Visible);
            Assert.Equal("呼叫中心", callCenter.Parent.Text);
            Assert.Equal("MTM酒店详细列表", main.MainMenuStrip.Items[0].Text);
        }

        [Fact]
        public void MonthReportsGetThisMonthAndSlidingBarsOpenTo500()
        {
            CallCenterForm callCenter = Ui.Find<CallCenterForm>(Ui.StartMain());
            DateTime now = DateTime.Now;
            // Both dates use the culture's short date pattern with a zero time: on the 17th, start
            // is the 1st and end is today, not today's last second.
            string start = string.Format("{0:d} 00:00:00", now.AddDays(-now.Day + 1));
            string end = string.Format("{0:d} 00:00:00", now);
            string[,] reports = { { "_OrderRateViewer", "OrderPTRateReport" }, { "_DropCallViewer", "CallGiveupRateReport" },
                { "_DropCallReplyViewer", "CallGReplyRateReport" }, { "OrderDistributionViewer", "OrderDistributionReport" } };
            for (int i = 0; i < reports.GetLength(0); i++)
            {
                ServerReport report = Ui.Field<ReportViewer>(callCenter, reports[i, 0]).ServerReport;
                Assert.Equal(new Uri("http://localhost/ReportServer"), report.ReportServerUrl);
                Assert.Equal("/CallCenter/" + reports[i, 1], report.ReportPath);
                ReportParameterInfoCollection parameters = report.GetParameters();
                // In the stub, GetParameters keeps set order, so StartDate must be set before
                // EndDate.
                Assert.Equal(new[] { "StartDate", "EndDate" }, new[] { parameters[0].Name, parameters[1].Name });
                Assert.Equal(new[] { start, end }, new[] { parameters[0].Values[0], parameters[1].Values[0] });
            }

            Assert.Equal(500, Ui.Field<SlidingTitleBar>(callCenter, "stbOrderRate").Height);
            SlidingTitleBar dropCall = Ui.Field<SlidingTitleBar>(callCenter, "stbDropCall");
            Assert.False(dropCall.Open);
            // y 10 lies inside the 27-pixel title, so each click toggles Open. The bar reopens to
            // 500 because the stub restores the height saved when it last closed, and closing
            // leaves it 27 high, under 30.
            Ui.Click(dropCall, 20, 10);
            Assert.True(dropCall.Open);
            Assert.True(dropCall.Panel.Visible);
            Assert.Equal(500, dropCall.Height);
            Ui.Click(dropCall, 20, 10);
            Assert.False(dropCall.Panel.Visible);
            Assert.True(dropCall.Height < 30);
        }
    }
}
