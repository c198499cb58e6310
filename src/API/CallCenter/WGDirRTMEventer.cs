using System.Collections.Generic;

namespace LorneTro.API.CallCenter
{
    /// <summary>One real-time message of the work group: the calls waiting and the agents in each state.</summary>
    public class WGDirRTMEventer
    {
        private readonly Dictionary<string, int> _counts = new Dictionary<string, int>();

        /// <summary>Reads the message's name=count pairs, separated by spaces.</summary>
        public WGDirRTMEventer(string message)
        {
            foreach (string pair in message.Split(' '))
            {
                string[] parts = pair.Split('=');
                if (parts.Length == 2) _counts[parts[0]] = int.Parse(parts[1]);
            }
        }

        public int GetNumCallInQ() { return Get("callsinq"); }
        public int GetNumAgentReady() { return Get("ready"); }
        public int GetNumAgentBusy() { return Get("busy"); }
        public int GetNumAgentNotReady() { return Get("notready"); }
        public int GetNumAgentLogIn() { return Get("login"); }

        private int Get(string name)
        {
            int count;
            return _counts.TryGetValue(name, out count) ? count : 0;
        }
    }
}
