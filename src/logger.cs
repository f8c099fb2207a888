/*
 * Writes timestamped text lines to named files in a log directory under the current working
 * directory, through a single lazily created instance. Each log name gets one StreamWriter, opened
 * in append mode on first use and kept in a static dictionary for later calls. Byte lists are
 * logged as space-separated uppercase hex pairs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;


namespace obtelor
{
    class logger
    {
        private const string logDir = "log";
        private static logger self = null;
        /// <summary>
        /// Static and keyed by log name, so every caller writing to the same name shares one
        /// writer.
        /// </summary>
        private static Dictionary<string, StreamWriter> opened_log_files = new Dictionary<string, StreamWriter>();
        private logger()
        {
            if (!Directory.Exists(logDir))
            {
                Directory.CreateDirectory(logDir);
            }
        }
        public static logger GetInstane()
        {
            // Created on the first call, with no locking around the check.
            if (self == null)
            {
                self = new logger();
            }
            return self;
        }
        public void WriteLog(string log_name, string str)
        {
            try
            {
                if (!opened_log_files.ContainsKey(log_name))
                {
                    StreamWriter stream_writer = new StreamWriter(logDir + "\\" + log_name, true);
                    // AutoFlush makes each line reach the file at once, since the writer stays
                    // open in the dictionary instead of being closed after each write.
                    stream_writer.AutoFlush = true;
                    opened_log_files.Add(log_name, stream_writer);
                }
                StreamWriter sw = null;
                if (opened_log_files.TryGetValue(log_name, out sw))
                {
                    // Each line starts with the local time as day.month.year
                    // hours:minutes:seconds.milliseconds, then a colon and a space.
                    sw.WriteLine(DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss.fff: ") + str);
                }
            }
            catch
            {
            }
        }
        public void WriteLog(string log_name, List<byte> data)
        {
            WriteLog(log_name, ListToHexString(data));
        }
        public string ListToHexString(List<byte> data)
        {
            StringBuilder str = new StringBuilder();
            try
            {
                // For bytes 0x0A and 0xFF the result is "0A FF"; an empty or null list throws
                // here, which is caught, and an empty string is returned.
                str.Append(data[0].ToString("X2"));
                for (int i = 1; i < data.Count; i++)
                {
                    str.Append(" ");
                    str.Append(data[i].ToString("X2"));
                }
            }
            catch
            {
            }
            return str.ToString();
        }
    }
}
