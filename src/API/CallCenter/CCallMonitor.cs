using System;
using System.IO;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace LorneTro.API.CallCenter
{
    /// <summary>
    /// The monitor's connection to the call-centre server, at the CallCenterServer setting
    /// (host:port). It speaks lines of text: SIGNIN agent password, START, UPDATE and SIGNOUT go
    /// out; the server answers the sign-in with OK or ERR and sends each real-time message as
    /// RTM followed by name=count pairs.
    /// </summary>
    public class CCallMonitor
    {
        public delegate void CallCenterRtmEventHander(WGDirRTMEventer e);

        public event CallCenterRtmEventHander CallCenterRtmHandler;

        private TcpClient _client;
        private StreamReader _reader;
        private StreamWriter _writer;

        public void Sigin(string agent, string password)
        {
            string[] address = LorneTro.Windows.Statistic.Properties.Settings.Default.CallCenterServer.Split(':');
            _client = new TcpClient(address[0], int.Parse(address[1]));
            NetworkStream stream = _client.GetStream();
            _reader = new StreamReader(stream, new UTF8Encoding(false));
            _writer = new StreamWriter(stream, new UTF8Encoding(false));
            _writer.NewLine = "\n";
            Send("SIGNIN " + agent + " " + password);
            string answer = _reader.ReadLine();
            if (answer != "OK")
            {
                _client.Close();
                throw new InvalidOperationException("呼叫中心登录失败：" + answer);
            }
        }

        /// <summary>Starts receiving real-time messages on the monitor's own thread.</summary>
        public void StartMinitor()
        {
            Thread thread = new Thread(Receive);
            thread.IsBackground = true;
            thread.Start();
            Send("START");
        }

        /// <summary>Asks the server for a real-time message now.</summary>
        public void Update()
        {
            Send("UPDATE");
        }

        public void SignOut()
        {
            if (_client == null) return;
            try
            {
                Send("SIGNOUT");
            }
            finally
            {
                _client.Close();
                _client = null;
            }
        }

        private void Send(string line)
        {
            lock (this)
            {
                _writer.WriteLine(line);
                _writer.Flush();
            }
        }

        private void Receive()
        {
            try
            {
                string line;
                while ((line = _reader.ReadLine()) != null)
                {
                    if (line.StartsWith("RTM ") && CallCenterRtmHandler != null)
                        CallCenterRtmHandler(new WGDirRTMEventer(line.Substring(4)));
                }
            }
            catch (IOException)
            {
                // The connection was closed by SignOut.
            }
            catch (ObjectDisposedException)
            {
            }
            catch (InvalidOperationException)
            {
                // The window that showed the messages has closed.
            }
        }
    }
}
