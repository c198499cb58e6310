/*
 * Test plumbing used by the tests above. Servers is a collection fixture: it starts two Python
 * server scripts from the repository's stubs folder on fixed ports and kills them when disposed.
 * Its static helpers write SQL rows, and TodaysCalls loads a fixed set of call records timed
 * relative to now. Ui drives WinForms from the test thread by pumping messages and reads private
 * fields by reflection. Parallel runs are turned off for the whole assembly because the ports and
 * database contents are shared by every test.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace LorneTro.Windows.Statistic.Tests
{
    /// <summary>
    /// This links the "servers" name to the Servers fixture, so xUnit builds one Servers for all
    /// classes in that collection and disposes it after them.
    /// </summary>
    [CollectionDefinition("servers")]
    public class ServersCollection : ICollectionFixture<Servers>
    {
    }

    /// <summary>The SQL Server and call-centre stand-ins, on the ports App.config names, with empty databases.</summary>
    public sealed class Servers : IDisposable
    {
        /// <summary>
        /// These are the processes Dispose kills.
        /// </summary>
        private readonly List<Process> _processes = new List<Process>();
        /// <summary>
        /// OutputDataReceived fires on pool threads while Output is read from the test thread, so
        /// both lock this builder.
        /// </summary>
        private readonly StringBuilder _output = new StringBuilder();

        public Servers()
        {
            // The loop walks up from the bin folder until it finds a "stubs" folder; at the drive
            // root GetDirectoryName returns null and Path.Combine throws.
            string root = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(root, "stubs"))) root = Path.GetDirectoryName(root);
            // A new GUID folder per fixture means the databases start empty on every run.
            string data = Path.Combine(Path.GetTempPath(), "statistic-tests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(data);
            StatesFile = Path.Combine(data, "states.txt");
            File.WriteAllText(StatesFile, "queue 0\n");
            // Start blocks until each script prints "listening", so the SQL script is up before
            // the call-centre script and both are up before any test runs.
            Start(Path.Combine(root, "stubs/sqlserver/tds_server.py"),
                "--port 1433 --data \"" + data + "\" --schema \"" + Path.Combine(root, "src/Database/Schema.sql") + "\"");
            Start(Path.Combine(root, "stubs/cti/cti_server.py"), "--port 9200 --states \"" + StatesFile + "\"");
        }

        public string StatesFile { get; private set; }

        /// <summary>What the stand-ins have printed.</summary>
        public string Output
        {
            get { lock (_output) return _output.ToString(); }
        }

        private void Start(string script, string arguments)
        {
            // python3 must be on PATH, and the script path is quoted so it can contain spaces.
            ProcessStartInfo info = new ProcessStartInfo("python3", "\"" + script + "\" " + arguments);
            info.UseShellExecute = false;
            info.RedirectStandardOutput = true;
            Process process = Process.Start(info);
            _processes.Add(process);
            // The first output line containing "listening" sets the event; a null line only marks
            // end of stream.
            ManualResetEvent listening = new ManualResetEvent(false);
            process.OutputDataReceived += (s, e) =>
            {
                lock (_output) _output.AppendLine(e.Data);
                if (e.Data != null && e.Data.Contains("listening")) listening.Set();
            };
            process.BeginOutputReadLine();
            // A 30-second timeout throws in the constructor, which fails the fixture and so every
            // test in the collection.
            if (!listening.WaitOne(TimeSpan.FromSeconds(30))) throw new TimeoutException(script + " did not start");
        }

        public void Dispose()
        {
            // Only processes still running are killed.
            foreach (Process process in _processes)
                if (!process.HasExited) process.Kill();
        }

        /// <summary>Runs T-SQL on a database of the stand-in, with values as parameters @p0, @p1, ...</summary>
        public static void Sql(string database, string sql, params object[] values)
        {
            // This takes the program's own configured connection string and swaps only the
            // database name, so seed data lands where the program reads.
            SqlConnectionStringBuilder builder = new SqlConnectionStringBuilder(Configuration.ConfigurationManager.ServerExternalCDRConnString);
            builder.InitialCatalog = database;
            using (SqlConnection connection = new SqlConnection(builder.ConnectionString))
            using (SqlCommand command = new SqlCommand(sql, connection))
            {
                for (int i = 0; i < values.Length; i++)
                    command.Parameters.AddWithValue("@p" + i, values[i] ?? DBNull.Value);
                connection.Open();
                command.ExecuteNonQuery();
            }
        }

        /// <summary>Adds a call record starting and ending the given minutes from now.</summary>
        public static void Call(string caller, string target, int? workGroup, int abandon, int exitState, int queue, int startMinutes, int endMinutes)
        {
            // Times are stored as whole seconds since this 1970 local time, e.g. a start 45
            // minutes ago is now-minus-45-minutes less baseTime, with the fraction cut off by the
            // int cast.
            DateTime baseTime = new DateTime(1970, 1, 1, 8, 0, 0);
            Sql("external_cdr", "insert into cdrmain (starttime, EndTime, CallerNum, TargetNum, targetwgnum, abntargettype, exitstate, queueduration) values (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7)",
                (int)(DateTime.Now.AddMinutes(startMinutes) - baseTime).TotalSeconds, (int)(DateTime.Now.AddMinutes(endMinutes) - baseTime).TotalSeconds,
                caller, target, workGroup, abandon, exitState, queue);
        }
    }

    /// <summary>Today's call records: 3 incoming calls and 6 drops, two of them replied within 30 minutes, three overdue, one awaiting reply.</summary>
    public static class TodaysCalls
    {
        /// <summary>
        /// Rows are deleted first, and every time counts from DateTime.Now, so the expected minutes
        /// and states hold only while the test runs soon after loading.
        /// </summary>
        public static void Load()
        {
            Servers.Sql("external_cdr", "delete from cdrmain");
            Servers.Call("13800001111", "4001", 3000, 0, 0, 10, -45, -44);
            Servers.Call("13800002222", "4002", 3000, 0, 0, 10, -41, -40);
            // Each drop here has a null target and a nonzero abandon value; the row after it with
            // a four-digit number is the call back to the same number.
            Servers.Call("013900001111", null, 3000, 1, 0, 40, -40, -39);   // called back after 4 minutes
            Servers.Call("4001", "13900001111", null, 0, 0, 0, -35, -34);
            Servers.Call("13900002222", null, 3000, 0, 20, 30, -38, -37);   // no reply for 37 minutes
            Servers.Call("13900003333", null, 3000, 2, 0, 50, -5, -4);      // dropped 4 minutes ago
            Servers.Call("13900005555", null, 3000, 1, 0, 30, -36, -35);    // called back after 33 minutes
            Servers.Call("4003", "013900005555", null, 0, 0, 0, -2, -1);
            Servers.Call("13900004444", null, 3000, 1, 0, 25, -30, -29);    // called again after 9 minutes
            Servers.Call("13900004444", "4002", 3000, 0, 0, 5, -20, -18);
            Servers.Call("13900006666", null, 3001, 1, 0, 20, -30, -29);    // another work group
            Servers.Call("13900007777", null, 3000, 1, 0, 30, -39, -38);    // called back and called again, both after 30 minutes
            Servers.Call("4001", "13900007777", null, 0, 0, 0, -2, -1);
            Servers.Call("13900007777", "4001", null, 0, 0, 0, -1, 0);
        }
    }

    public static class Ui
    {
        /// <summary>Pumps the window messages until the condition holds.</summary>
        public static void WaitFor(Func<bool> condition, string what)
        {
            // The loop polls the condition and runs Application.DoEvents between checks so the
            // forms can handle posted work. It sleeps 10 ms per round and throws after 30 seconds,
            // naming what it waited for.
            Stopwatch watch = Stopwatch.StartNew();
            while (!condition())
            {
                if (watch.Elapsed > TimeSpan.FromSeconds(30)) throw new TimeoutException("waited for " + what);
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        public static T Field<T>(object owner, string name)
        {
            Type type = owner.GetType();
            while (type.GetField(name, BindingFlags.NonPublic | BindingFlags.Instance) == null) type = type.BaseType;
            return (T)type.GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        /// <summary>The first control of the type under the root, depth first.</summary>
        public static T Find<T>(Control root) where T : Control
        {
            foreach (Control child in root.Controls)
            {
                // Each child is tested before its own subtree, so the first match in depth-first
                // order wins; the method returns null when nothing matches.
                T found = child as T ?? Find<T>(child);
                if (found != null) return found;
            }
            return null;
        }

        /// <summary>Starts the program's main window and waits for 呼叫中心 to load.</summary>
        public static MainForm StartMain()
        {
            // Continuations the forms post through SynchronizationContext.Current then come back
            // to this thread, where WaitFor's DoEvents runs them.
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            MainForm main = new MainForm();
            main.Show();
            // The call-centre form having its _DropCallReplyViewer field set is the sign that
            // loading is done.
            WaitFor(() => Find<CallCenterForm>(main) != null && Field<object>(Find<CallCenterForm>(main), "_DropCallReplyViewer") != null, "呼叫中心");
            return main;
        }

        public static T Opened<T>() where T : Form
        {
            T form = null;
            WaitFor(() => (form = Application.OpenForms.OfType<T>().FirstOrDefault()) != null, typeof(T).Name);
            return form;
        }

        /// <summary>Closes every window, as the user ends the program.</summary>
        public static void CloseAll()
        {
            // ToList copies the list first because closing forms changes OpenForms during
            // enumeration, and the DoEvents after the loop handles the messages the closes
            // produce.
            foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.TopLevel).ToList())
                form.Close();
            Application.DoEvents();
        }

        /// <summary>Starts a thread that waits for a message box with the title, closes it and, when called, returns its text.</summary>
        public static Func<string> ReadMessage(string title)
        {
            string text = null;
            // Polling runs on a separate thread because the message box blocks the UI thread.
            // Invoke runs Close on the thread that owns the box.
            Thread closer = new Thread(() =>
            {
                Form message = null;
                WaitFor(() => (message = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm" && f.Text == title)) != null, "the message");
                text = Field<string>(message, "msgbox_text");
                message.Invoke(new MethodInvoker(message.Close));
            });
            closer.Start();
            // Join blocks until the box was found and closed, and it also makes the text written
            // by that thread visible to the caller.
            return () => { closer.Join(); return text; };
        }

        public static void Click(Control control, int x, int y)
        {
            // OnMouseClick is protected, so it is invoked by reflection with a single left click
            // at the given point. This raises the control's MouseClick handlers without a real
            // mouse.
            typeof(Control).GetMethod("OnMouseClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(control, new object[] { new MouseEventArgs(MouseButtons.Left, 1, x, y, 0) });
        }
    }
}
