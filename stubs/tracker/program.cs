// Stand-in devices for the configurator's tests and tries: one tracker (tracker_device) reached over a
// serial cable and through stand-in GSM modems (gsm_modem_line), each on its own pseudo-terminal.
// Usage: mono tracker.exe <imei> "<sw> <hwType> <hwRev>" <state file> <line>...
// where a line is cable=<pty>, modem=<pty>, or modem=<pty>,<option> with the option busy (ATD answers
// BUSY) or unregistered (AT+CREG? answers 0,0).
using System;
using System.IO;
using System.Threading;

namespace stubs
{
    static class program
    {
        static void Main(string[] args)
        {
            tracker_device tracker = new tracker_device(args[0], args[1], args[2]);
            for (int i = 3; i < args.Length; i++)
            {
                string[] kind_path = args[i].Split(new[] { '=' }, 2);
                string[] path_option = kind_path[1].Split(',');
                FileStream port = new FileStream(path_option[0], FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite, 1);
                string option = path_option.Length > 1 ? path_option[1] : "";
                Thread line = kind_path[0] == "cable"
                    ? new Thread(() => cable_line(port, tracker))
                    : new Thread(() => new gsm_modem_line(port, tracker, option).Run());
                line.Start();
            }
        }

        /// <summary>A direct cable: every "#...;" read is answered by the tracker; nothing is echoed.</summary>
        static void cable_line(Stream port, tracker_device tracker)
        {
            command_reader reader = new command_reader();
            byte[] buf = new byte[256];
            int n;
            while ((n = port.Read(buf, 0, buf.Length)) > 0)
                foreach (string body in reader.Add(buf, n))
                    write(port, tracker.Answer(body));
        }

        public static void write(Stream port, string text)
        {
            byte[] data = System.Text.Encoding.UTF8.GetBytes(text);
            port.Write(data, 0, data.Length);
            port.Flush();
        }
    }
}
