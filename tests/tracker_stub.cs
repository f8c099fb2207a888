using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace obtelor.tests
{
    /// <summary>
    /// The stand-in tracker that stubs/run starts: its ports, what it holds, and what it has received.
    /// </summary>
    static class tracker_stub
    {
        public static string dir { get { return Environment.GetEnvironmentVariable("STUBS_DIR"); } }
        public static string cable { get { return Path.Combine(dir, "cable"); } }
        public static string modem { get { return Path.Combine(dir, "modem"); } }
        public const string imei = "860000000000001";

        /// <summary>Sends commands over the cable with the program's own serial_connection; returns the replies.</summary>
        public static string send(params string[] commands)
        {
            StringBuilder replies = new StringBuilder();
            using (serial_connection c = new serial_connection(cable, 115200))
            {
                foreach (string cmd in commands)
                {
                    int before = replies.Length;
                    c.Write(new List<byte>(Encoding.UTF8.GetBytes(cmd)));
                    timer t = new timer(3000);
                    while (!t.IsTimeout() && !replies.ToString(before, replies.Length - before).EndsWith(";"))
                    {
                        List<byte> data = c.Read();
                        if (data != null)
                            replies.Append(Encoding.UTF8.GetString(data.ToArray()));
                        System.Threading.Thread.Sleep(5);
                    }
                }
            }
            return replies.ToString();
        }

        /// <summary>The value the stand-in holds under a key (the read command's body, e.g. "TT" or "OP1").</summary>
        public static string holds(string key)
        {
            foreach (string line in File.ReadAllLines(Path.Combine(dir, "tracker.state")))
                if (line.StartsWith(key + "="))
                    return line.Substring(key.Length + 1);
            return null;
        }

        public static int log_mark()
        {
            string log = Path.Combine(dir, "tracker.state.log");
            return File.Exists(log) ? File.ReadAllLines(log).Length : 0;
        }

        /// <summary>The commands the stand-in has received since the mark.</summary>
        public static List<string> received_since(int mark)
        {
            return File.ReadAllLines(Path.Combine(dir, "tracker.state.log")).Skip(mark).ToList();
        }
    }
}
