/*
 * Drives a GSM modem over a serial_port with AT commands, sending and reading SMS in text mode.
 * The constructor opens the port, checks that the modem answers and is registered, and switches
 * SMS to text mode. If any step fails, it closes the port and throws. Every exchange writes a
 * command with SayStringToModem, then polls with WaitStringFromModemUntilTimeout until an expected
 * substring appears or readTimer runs out.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Threading;
using System.IO.Ports;

namespace obtelor {
    class gsm_modem : IDisposable {
        const int DefaultReadTimeout = 60000;
        const int SleepTimeout = 1000;
        
        private serial_port port;
        private timer readTimer;

        private bool isTextModeSetForSMS = false;

        public gsm_modem(string port_name, int port_speed) {
            try {
                port = new serial_port(port_name, port_speed, 8, Parity.None, StopBits.One);
            } catch {
                throw new Exception(localization.GetInstance().GetName(localization.name.csdCantOpenSerialPort)
                    + ": " + port_name);
            }

            try {
                readTimer = new timer(obtelor.Properties.Settings.Default.timeout_sms_ms);
            } catch {
                readTimer = new timer(DefaultReadTimeout);
            }

            if(!IsModemPresent()) {
                Close();
                throw new Exception(localization.GetInstance().GetName(localization.name.workerModemNotReady)
                    + ": " + port_name);
            }

            if(!InitTextModeForSMS()) {
                Close();
                throw new Exception(localization.GetInstance().GetName(localization.name.workerModemNotReady)
                    + ": " + port_name);
            }
        }
        ~gsm_modem() {
            Close();
        }
        public void Dispose() {
            Close();
        }
        private void Close() {
            try {
                if(port != null) {
                    port.Dispose();
                }
            } catch { }
            finally {
                port = null;
            }
        }

        private void SayStringToModem(string str) {
            try {
                // Write errors are swallowed, so a failed send shows up only as a timeout in the
                // wait that follows.
                port.Write(new List<byte>(Encoding.UTF8.GetBytes(str)));
            } catch { }
        }

        private bool WaitStringFromModemUntilTimeout(string str, ref string response) {
            bool res = false;
            try {
                string str_txt = "";

                // Within one call, the text from every read is joined and tested for str after
                // each read. Each pass sleeps one second, even after a match, so a call never
                // returns sooner than one second.
                readTimer.Start();
                while(!readTimer.IsTimeout() && !res) {
                    List<byte> data = port.Read();
                    if(data != null) {
                        str_txt += Encoding.UTF8.GetString(data.ToArray());
                        res = str_txt.Contains(str);
                    }

                    Thread.Sleep(SleepTimeout);
                }
                // Only a caller that passes a non-null string gets the collected text back; the
                // overload below passes null, so the text is discarded.
                if(response != null) {
                    response = str_txt;
                }
            } catch { }
            return res;
        }
        private bool WaitStringFromModemUntilTimeout(string str) {
            string str_txt = null;
            return WaitStringFromModemUntilTimeout(str, ref str_txt);
        }

        public bool IsModemPresent() {
            bool res = false;
            try {
                SayStringToModem("AT\r");
                // ATE0 turns off command echo, so later replies hold only modem output. "+CREG:
                // 0,1" means reporting is off and the modem is registered on its home network, so
                // a roaming modem fails this check.
                if(WaitStringFromModemUntilTimeout("OK")) {
                    SayStringToModem("ATE0\r");
                    if(WaitStringFromModemUntilTimeout("OK")) {
                        SayStringToModem("AT+CREG?\r");
                        res = WaitStringFromModemUntilTimeout("+CREG: 0,1");
                    }
                }
            } catch { }
            return res;
        }

        #region SMS Section
        private bool InitTextModeForSMS() {
            try {
                // The flag caches success, so AT+CMGF=1, which selects text mode, is sent again
                // only until one attempt succeeds.
                if(!isTextModeSetForSMS) {
                    SayStringToModem("AT+CMGF=1\r");
                    isTextModeSetForSMS = WaitStringFromModemUntilTimeout("OK");
                }
            } catch { }
            return isTextModeSetForSMS;
        }

        public bool SendSMS(string phone, string data) {
            bool res = false;
            try {
                // Quotes and line breaks are removed so the number cannot close the quoted
                // argument or end the command early. A null phone becomes an empty string.
                string safe_phone = (phone ?? "").Replace("\"", "").Replace("\r", "").Replace("\n", "");
                SayStringToModem("AT+CMGS=\"" + safe_phone + "\"\r");

                // The modem answers AT+CMGS with a > prompt. The body is then sent and ended with
                // Ctrl+Z (0x1A), and OK confirms the send.
                if(WaitStringFromModemUntilTimeout(">")) {
                    SayStringToModem(data);
                    List<byte> bdata = new List<byte>();
                    bdata.Add(0x1A);
                    port.Write(bdata);
                    res = WaitStringFromModemUntilTimeout("OK");
                }

            } catch { }
            return res;
        }

        public string GetSMS() {
            string res = null;
            try {
                // Lists all stored messages and handles only the first complete entry. Take a
                // reply with +CMGL: 3,"REC UNREAD",... then CR LF, hello, CR LF. The text between
                // +CMGL: and the first comma is " 3", which parses to 3. The body runs from the CR
                // that ends the header to the next CR, and trimming leaves hello. Message 3 is
                // then deleted with AT+CMGD.
                SayStringToModem("AT+CMGL=\"ALL\"\r");
                string resp = "";
                if(WaitStringFromModemUntilTimeout("OK", ref resp)) {
                    int ind = 0;
                    while((ind = resp.IndexOf("+CMGL:", ind)) >= 0) {
                        int ind2 = resp.IndexOf(",", ind);
                        // When the header or body line is incomplete, the search resumes one
                        // character further on.
                        if(ind2 < 0) {
                            ind++;
                            continue;
                        }
                        string sind = resp.Substring(ind + 6, ind2 - (ind + 6));
                        int msg_id = Convert.ToInt32(sind);
                        int ind3 = resp.IndexOf("\r", ind2);
                        if(ind3 < 0) {
                            ind++;
                            continue;
                        }
                        int ind4 = resp.IndexOf("\r", ind3 + 1);
                        if(ind4 < 0) {
                            ind++;
                            continue;
                        }
                        res = resp.Substring(ind3, ind4 - ind3);
                        res = res.Trim();
                        
                        // Удаляем сообщение
                        SayStringToModem("AT+CMGD=" + msg_id.ToString() + "\r");
                        WaitStringFromModemUntilTimeout("OK");

                        break;
                    }
                }
            } catch {
                res = null;
            }
            return res;
        }
        #endregion
    }
}
