// Stand-in for the GPS tracker (a device): answers the "#...;" command protocol as src/worker.cs builds and
// parses it, keeping the tracker's settings in memory. Its keys are the read commands' bodies (the text
// between '#' and '?'); a write "#<key><value>;" stores the value and answers "<key>O;", a read
// "#<key>?;" answers "<key><value>;". Version and IMEI come from the command line.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace stubs
{
    class tracker_device
    {
        readonly string imei;
        readonly string version;
        readonly string state_file;
        readonly Dictionary<string, string> settings = new Dictionary<string, string>();
        readonly object locker = new object();
        static readonly string[] zero_padded = { "TT", "IR", "IC", "DN", "DX", "AX", "GSMT" };

        public tracker_device(string imei, string version, string state_file)
        {
            this.imei = imei;
            this.version = version;
            this.state_file = state_file;
            SetDefaults();
            SaveState("");
        }

        /// <summary>The settings of a new tracker, one entry per read command of worker.CreateCommand.</summary>
        void SetDefaults()
        {
            settings.Clear();
            settings["AP"] = "\"\",\"\",\"\"";
            settings["AP1"] = "\"\",\"\",\"\"";
            settings["TC"] = "\"TCP\",\"\",\"9000\"";
            for (int i = 0; i <= 4; i++) settings["OP" + i] = "";
            for (int i = 0; i <= 3; i++) settings["OS" + i] = "0";
            settings["TT"] = "300";
            settings["IR"] = "60";
            settings["IC"] = "0";
            settings["CNUM"] = "";
            settings["INTR "] = "0";
            settings["DN"] = "0";
            settings["DX"] = "0";
            settings["AX"] = "0";
            settings["TCPCONF"] = "0 0";
            settings["GSMT"] = "0";
            settings["BAT_EVENT "] = "0";
            settings["EPWR_EVENT "] = "0";
            settings["GSD_EVENT "] = "0";
            settings["IBTNCONF"] = "0";
            settings["SLEEP "] = "0";
            settings["SLP_TOUT "] = "0";
            settings["USSD_MNY "] = "\"\"";
            settings["USSD_MNY 1"] = ",\"\"";
            settings["MNSI"] = "0";
            settings["MXSI"] = "0";
            DateTime now = DateTime.UtcNow;
            int[] clock = { now.Second, now.Minute, now.Hour, 0, now.Day, now.Month, now.Year % 100 };
            for (int i = 0; i <= 6; i++) settings["REAL_CLOCK " + i] = " " + clock[i];
            settings["MIC_LEVEL "] = "0";
            settings["LOUD_LEVEL "] = "0";
            settings["CHECK_MNY "] = "0";
            settings["LGN"] = "";
            settings["MNSTL "] = "0";
            settings["CONF_TOUT "] = "0";
            settings["GSMCONF "] = "0";
            settings["LOCK "] = "0";
            settings["MOTION "] = "0,0,0,0";
            settings["CANLOG "] = "0,0,0,0,0,0";
            for (int n = 1; n <= 4; n++)
            {
                settings["OHL" + n] = "OL" + n;
                settings["PDO " + n] = " 0";
                settings["CCI" + n] = "0";
                settings["CCO" + n] = "0";
                settings["CAI" + n] = "0";
                settings["EVENT_TOUT " + n] = " 0";
                settings["TIME_INSENS " + n] = " 0";
            }
            for (int n = 1; n <= 11; n++)
            {
                settings["EVENT_LTHRD " + n] = " 0";
                settings["EVENT_HTHRD " + n] = " 0";
                settings["EVENT_PRIOR " + n] = " 00";
                settings["EVENT_SMS " + n] = " ";
            }
            for (int i = 0; i <= 7; i++) settings["LLSCONF" + i] = "0 0";
            for (int n = 1; n <= 2; n++) settings["IBTNID " + n] = " 0";
            for (int i = 0; i <= 3; i++)
            {
                settings["OWTRCONF " + i] = "0";
                settings["OWTR_ID " + i] = "";
            }
        }

        /// <summary>Answers one command (the text between '#' and the closing ';'); null for no answer.</summary>
        public string Answer(string body)
        {
            lock (locker)
            {
                string reply = Process(body);
                SaveState("#" + body + ";");
                return reply;
            }
        }

        string Process(string body)
        {
            if (body == "VER?" || body == "VER")
                return "VER " + version + ";";
            if (body == "IM")
                return "IMO" + imei + ";";
            if (body == "GETOWTR")
                return "GETOWTR " + string.Join(",", Enumerable.Range(0, 4).Select(i => i + ":" + settings["OWTR_ID " + i])) + ";";
            foreach (string ack in new[] { "RST", "RST1", "SAVEPROF", "LOADPROF", "SETOWTR" })
                if (body == ack)
                    return ack + "O;";
            if (body.StartsWith("PINCODE ") || body.StartsWith("PSW "))
                return body.Split(' ')[0] + "O;";
            if (body.StartsWith("IBTNID ") && body.EndsWith(" SET_CURRENT"))
                return "IBTNIDO;";
            if (body == "DEFAULT " + imei)
            {
                SetDefaults();
                return "DEFAULTO;";
            }
            if (body == "RFVTGB" + imei)
            {
                for (int i = 0; i <= 3; i++) settings["OP" + i] = "";
                return "RFVTGBO;";
            }
            if (body == "REAL_CLOCK ?")
            {
                Func<int, string> part = k => int.Parse(settings["REAL_CLOCK " + k]).ToString("00");
                return "REAL_CLOCK " + part(2) + "." + part(1) + "." + part(0) + " " + part(6) + "." + part(5) + "." + part(4) + ";";
            }
            if (body.EndsWith("?"))
            {
                string key = body.Substring(0, body.Length - 1);
                if (!settings.ContainsKey(key))
                    return "E;";
                string value = settings[key];
                if (key.StartsWith("OHL"))
                    return value + ";";
                if (key == "IC")
                    return "IC" + value + ":0;";
                if (key == "LOCK ")
                    return "LOCK " + value.Trim().Split(' ')[0] + ";";
                if (key == "USSD_MNY 1")
                    return "USSD_MNY " + value.TrimStart(',') + ";";
                return key + value + ";";
            }
            if ((body.StartsWith("OH") || body.StartsWith("OL")) && settings.ContainsKey("OHL" + body.Substring(2)))
            {
                settings["OHL" + body.Substring(2)] = body;
                return body + "O;";
            }
            // A write: the longest key that the command starts with
            string match = settings.Keys.Where(k => body.StartsWith(k) && !k.StartsWith("OWTR_ID")).OrderByDescending(k => k.Length).FirstOrDefault();
            if (match == null)
                return "E;";
            string written = body.Substring(match.Length);
            // The program pads these numbers with zeros; the tracker keeps the number itself
            settings[match] = zero_padded.Contains(match) && written.Length > 0 && written.All(char.IsDigit) ? int.Parse(written).ToString() : written;
            return match.TrimEnd() + "O;";
        }

        /// <summary>Writes the settings and appends the command to the log, for whoever checks the stand-in.</summary>
        void SaveState(string command)
        {
            if (string.IsNullOrEmpty(state_file))
                return;
            File.WriteAllLines(state_file, settings.OrderBy(kv => kv.Key).Select(kv => kv.Key.TrimEnd() + "=" + kv.Value), Encoding.UTF8);
            if (command.Length > 0)
                File.AppendAllText(state_file + ".log", command + "\n", Encoding.UTF8);
        }
    }
}
