/*
 * Two xUnit tests read the call-center window's counter labels. The first checks today's call
 * counts before and after a Servers.Call and the calls menu's refresh item. The second checks
 * seat-state counts from a states file the test writes, then the sign-out expected once the window
 * closes. The "servers" collection shares one Servers fixture, passed in through the constructor,
 * and keeps these tests from running in parallel with the collection's other classes.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace LorneTro.Windows.Statistic.Tests
{
    [Collection("servers")]
    public class CallCenterTests : IDisposable
    {
        private readonly Servers _servers;

        public CallCenterTests(Servers servers)
        {
            _servers = servers;
        }

        public void Dispose()
        {
            Ui.CloseAll();
        }

        private static string[] Labels(Form form, params string[] names)
        {
            return Array.ConvertAll(names, name => Ui.Field<Label>(form, name).Text);
        }

        [Fact]
        public void TodaysCallsCountRepliesWithin30MinutesAndRefresh()
        {
            TodaysCalls.Load();
            CallCenterForm callCenter = Ui.Find<CallCenterForm>(Ui.StartMain());
            string[] labels = { "LbCallIn", "LbCallGiveup", "LbTimeout", "LbWaitReply" };
            Ui.WaitFor(() => Labels(callCenter, labels)[0] != "0", "today's calls");
            // Only the fourth value, from LbWaitReply, is expected to change after the call below,
            // going from 1 to 0, while LbCallIn stays 3.
            Assert.Equal(new[] { "3", "6", "3", "1" }, Labels(callCenter, labels));

            // A call-back to the drop that awaits reply, then 刷新 in the calls box.
            Servers.Call("4002", "13900003333", null, 0, 0, 0, 0, 1);
            Assert.Same(Ui.Field<ContextMenuStrip>(callCenter, "cmsCalled"), Ui.Field<ToolStripMenuItem>(callCenter, "cmsCalled_Update").Owner);
            Ui.Field<ToolStripMenuItem>(callCenter, "cmsCalled_Update").PerformClick();
            Ui.WaitFor(() => Labels(callCenter, labels)[3] == "0" && Labels(callCenter, labels)[0] == "3", "the refresh");
            Assert.Equal(new[] { "3", "6", "3", "0" }, Labels(callCenter, labels));
        }

        [Fact]
        public void SeatLabelsFollowTheServerAndClosingSignsOut()
        {
            File.WriteAllText(_servers.StatesFile, "queue 3\n4001 ready\n4002 busy\n4003 notready\n4004 ready\n4005 loggedout\n");
            CallCenterForm callCenter = Ui.Find<CallCenterForm>(Ui.StartMain());
            string[] labels = { "LbSeatIdle", "LbSeatBusy", "LbSeatUnready", "LbSeatLogon", "LbSeatWait" };
            Ui.WaitFor(() => Labels(callCenter, labels)[4] == "3", "the first real-time message");
            // Traced against the file above: LbSeatIdle 2 is the ready seats 4001 and 4004,
            // LbSeatBusy 1 is 4002, and LbSeatUnready 1 is 4003. LbSeatLogon 4 is every seat but
            // the logged-out 4005, and LbSeatWait 3 is the queue line.
            Assert.Equal(new[] { "2", "1", "1", "4", "3" }, Labels(callCenter, labels));

            File.WriteAllText(_servers.StatesFile, "queue 0\n4001 busy\n4002 busy\n4003 ready\n4004 loggedout\n4005 loggedout\n");
            Ui.WaitFor(() => Labels(callCenter, labels)[4] == "0", "a changed real-time message");
            Assert.Equal(new[] { "1", "2", "0", "3", "0" }, Labels(callCenter, labels));

            callCenter.Close();
            Ui.WaitFor(() => _servers.Output.Contains("signed out: 8883"), "the sign-out");
        }
    }
}
