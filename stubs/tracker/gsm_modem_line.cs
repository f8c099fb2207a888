// Stand-in for a GSM modem (a device) in front of the stand-in tracker: AT commands end with CR and are
// answered with CRLF lines. ATD<phone> connects a data call (CSD) whose bytes go to the tracker until
// "+++"; AT+CMGS sends the text up to Ctrl-Z to the tracker as an SMS and keeps its answer as a received
// message, listed by AT+CMGL and deleted by AT+CMGD.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace stubs
{
    /// <summary>
    /// The data call ends on "+++" wherever it falls in a read, with no guard time of silence
    /// around it as a Hayes-style modem needs, and the call is dropped rather than kept open until
    /// ATH.
    /// </summary>
    class gsm_modem_line
    {
        readonly Stream port;
        readonly tracker_device tracker;
        readonly string option;
        readonly SortedDictionary<int, string[]> messages = new SortedDictionary<int, string[]>();
        int next_index = 1;
        string sms_phone = null;

        public gsm_modem_line(Stream port, tracker_device tracker, string option)
        {
            this.port = port;
            this.tracker = tracker;
            this.option = option;
        }

        public void Run()
        {
            StringBuilder line = new StringBuilder();
            command_reader call = null;
            byte[] buf = new byte[256];
            int n;
            while ((n = port.Read(buf, 0, buf.Length)) > 0)
            {
                string text = Encoding.UTF8.GetString(buf, 0, n);
                if (call != null)
                {
                    int end = text.IndexOf("+++");
                    foreach (string body in call.Add(end >= 0 ? text.Substring(0, end) : text))
                        program.write(port, tracker.Answer(body));
                    if (end < 0)
                        continue;
                    call = null;
                    text = text.Substring(end + 3);
                    say("OK");
                }
                // Command characters are never echoed back here, unlike a V.250 modem, which
                // echoes each command until ATE0 turns echo off; here ATE0 only answers OK.
                foreach (char c in text)
                {
                    if (sms_phone != null && c == (char)0x1A)
                    {
                        foreach (string body in new command_reader().Add(line.ToString()))
                            messages[next_index++] = new[] { sms_phone, tracker.Answer(body) };
                        sms_phone = null;
                        line.Clear();
                        say("+CMGS: " + (next_index - 1));
                        say("OK");
                    }
                    else if (c == '\r' && sms_phone == null)
                    {
                        call = Command(line.ToString().Trim());
                        line.Clear();
                    }
                    else if (c != '\n' || sms_phone != null)
                        line.Append(c);
                }
            }
        }

        /// <summary>Answers one AT command; returns the reader of a data call it has connected.</summary>
        command_reader Command(string at)
        {
            string cmd = at.ToUpperInvariant();
            if (cmd.Length == 0)
                return null;
            if (cmd == "AT+CREG?")
            {
                say("+CREG: " + (option == "unregistered" ? "0,0" : "0,1"));
                say("OK");
            }
            else if (cmd.StartsWith("ATD"))
            {
                if (option == "busy")
                    say("BUSY");
                else
                {
                    say("CONNECT 9600");
                    return new command_reader();
                }
            }
            else if (cmd.StartsWith("AT+CMGS="))
            {
                sms_phone = at.Substring(8).Trim('"');
                program.write(port, "\r\n> ");
            }
            else if (cmd == "AT+CMGL=\"ALL\"")
            {
                foreach (KeyValuePair<int, string[]> m in messages)
                {
                    say("+CMGL: " + m.Key + ",\"REC UNREAD\",\"" + m.Value[0] + "\",,\"" + DateTime.Now.ToString("yy/MM/dd,HH:mm:ss") + "+00\"");
                    program.write(port, m.Value[1] + "\r\n");
                }
                say("OK");
            }
            else if (cmd.StartsWith("AT+CMGD="))
            {
                messages.Remove(int.Parse(cmd.Substring(8)));
                say("OK");
            }
            else if (cmd == "AT" || cmd == "ATZ" || cmd == "ATE0" || cmd == "ATH" || cmd == "AT+CMGF=1")
                say("OK");
            else
                say("ERROR");
            return null;
        }

        void say(string text)
        {
            program.write(port, "\r\n" + text + "\r\n");
        }
    }
}
