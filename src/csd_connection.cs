/*
 * Sets up a modem data call on a serial port, then passes raw bytes both ways. The constructor
 * opens the port and runs Connect, which resets the modem (ATZ, AT), checks network registration
 * (AT+CREG?) and dials (ATD). It sends AT commands and polls the replies into inBuffer. Once
 * isConnected is set, Write and Read go straight to the port, log the traffic and check the
 * carrier-detect line. Close escapes to command mode with +++, hangs up with ATH and disposes the
 * port.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace obtelor {
	class csd_connection : general_connection {
		const int SerialPortSpeed = 57600;
		const int SerialPortDataBits = 8;
		const System.IO.Ports.Parity SerialPortParity = System.IO.Ports.Parity.None;
		const System.IO.Ports.StopBits SerialPortStopBits = System.IO.Ports.StopBits.One;

		const int WaitModemTime = 100;
		const int WaitModemTimeNumber = 100;
		const int WaitInitModemTimeNumber = 5;
		const int ReadCSDConnectResponseNumber = 10;
		const int WaitCSDCloseTime = 500;

		serial_port port = null;
		string phoneString = "";
		string serialPortString = "";

		bool isConnected = false;

		/// <summary>
		/// Collects modem replies while waiting on an AT command; each wait starts from an empty
		/// buffer so one command's reply is not matched against another's.
		/// </summary>
		List<byte> inBuffer = new List<byte>();

		private object locker = new object();

		const string CSDDisconnectString = "+++";

		const string log_file = "csd.log";

		public csd_connection(string modem_serial_port, string phone)
			: this(modem_serial_port, phone, SerialPortSpeed) {
		}

		public csd_connection(string modem_serial_port, string phone, int port_speed) {
			serialPortString = modem_serial_port;

			try {
				port = new serial_port(serialPortString, port_speed, SerialPortDataBits, SerialPortParity, SerialPortStopBits);
			}
			catch {
				throw new Exception(localization.GetInstance().GetName(localization.name.csdCantOpenSerialPort) + ": " + modem_serial_port);
			}
			if (String.IsNullOrEmpty(phone)) {
				throw new Exception(localization.GetInstance().GetName(localization.name.console_device_phone_not_set));
			}
			phoneString = phone;

			// Connect throws on BUSY, NO CARRIER, a missing modem or no registration, and the port
			// is closed before the exception goes on. If dialling only times out, Connect returns
			// false without throwing: Write then does nothing and Read returns null.
			try {
				isConnected = Connect();
			}
			catch (Exception ex) {
				Close();
				throw ex;
			}
		}

		~csd_connection() {
			Close();
		}

		public override void Dispose() {
			Close();
		}

		/// <summary>
		/// Reached from Dispose and from the finalizer; port is nulled in finally, so every call
		/// after the first does nothing. The 500 ms pauses around "+++" give the modem the silence
		/// it needs to treat it as an escape before ATH hangs up.
		/// </summary>
		private void Close() {
			try {
				if (port != null) {
					System.Threading.Thread.Sleep(WaitCSDCloseTime);
					SayStringToModem(CSDDisconnectString);
					System.Threading.Thread.Sleep(WaitCSDCloseTime);
					logger.GetInstane().WriteLog(log_file, "closing CSD session (+++)");
					SayStringToModem("ATH\r");
					logger.GetInstane().WriteLog(log_file, "saying ATH");
					port.Dispose();
				}
			}
			catch {
			}
			finally {
				port = null;
			}
		}

		public override void Write(List<byte> data) {
			if (isConnected) {
				port.Write(data);
				logger.GetInstane().WriteLog(log_file, "write: " + Encoding.UTF8.GetString(data.ToArray()) + " (" + logger.GetInstane().ListToHexString(data) + ")");
				CheckPins();
			}
		}

		public override List<byte> Read() {
			List<byte> ret = null;
			if (isConnected) {
				ret = port.Read();
				if (ret != null) {
					logger.GetInstane().WriteLog(log_file, "read: " + Encoding.UTF8.GetString(ret.ToArray()) + " (" + logger.GetInstane().ListToHexString(ret) + ")");
					// "+++" in incoming data is taken as the session ending, after which Write and
					// Read become no-ops.
					int find_index = IsStringInArrayFound(ret, CSDDisconnectString);
					if (find_index >= 0) {
						lock (locker) {
							isConnected = false;
						}
						logger.GetInstane().WriteLog(log_file, "CSD connsection end string found (+++)");
					}
				}
				CheckPins();
			}
			return ret;
		}

		public override bool IsConnected() {
			bool ret = false;
			lock (locker) {
				ret = isConnected;
			}
			return ret;
		}

		#region helper functions
		private void SayStringToModem(string data_str) {
			port.Write(new List<byte>(Encoding.UTF8.GetBytes(data_str)));
		}

		/// <summary>
		/// Returns where str's characters, taken as bytes, first occur in buf, or -1. For buf
		/// "xxOK" and "OK": IndexOf finds 'O' at 2, buf[3] matches 'K', chars_found reaches 2, so 2
		/// is returned. A partial match cut off at the end of buf indexes past Count; the exception
		/// is caught and -1 is returned.
		/// </summary>
		private int IsStringInArrayFound(List<byte> buf, string str) {
			int ret = -1;
			try {
				int find_index = 0;
				while (find_index < buf.Count) {
					find_index = buf.IndexOf((byte)str[0], find_index);
					if (find_index >= 0) {
						int chars_found = 1;
						for (int i = 1; i < str.Length; i++) {
							if (buf[find_index + i] != (byte)str[i]) {
								break;
							}
							else {
								chars_found++;
							}
						}
						if (chars_found == str.Length) {
							ret = find_index;
							break;
						}
					}
					else {
						break;
					}
					find_index++;
				}
			}
			catch {
			}

			return ret;
		}

		/// <summary>
		/// The second AT is sent only after ATZ answers OK, and its own OK decides the result; any
		/// exception counts as no modem.
		/// </summary>
		private bool IsModemPresent() {
			bool ret = false;

			try {
				inBuffer.Clear();
				SayStringToModem("ATZ\r");
				logger.GetInstane().WriteLog(log_file, "saying ATZ");
				System.Threading.Thread.Sleep(WaitModemTime);
				if (WaitStringFromModem("OK")) {
					SayStringToModem("AT\r");
					logger.GetInstane().WriteLog(log_file, "saying AT");
					System.Threading.Thread.Sleep(WaitModemTime);
					ret = WaitStringFromModem("OK");
				}
			}
			catch {
			}

			return ret;
		}

		/// <summary>
		/// After ATD, polls up to WaitModemTimeNumber * 10 = 1000 times with 100 ms sleeps (about
		/// 100 s). CONNECT returns true, BUSY or NO CARRIER throws, and running out of polls
		/// returns false.
		/// </summary>
		private bool Connect() {
			bool ret = false;
			if (IsModemPresent()) {
				if (IsModemRegistered()) {
					#region ATD
					inBuffer.Clear();
					System.Threading.Thread.Sleep(WaitModemTime);
					SayStringToModem("ATD" + phoneString + "\r");
					logger.GetInstane().WriteLog(log_file, "saying ATD" + phoneString);

					System.Threading.Thread.Sleep(WaitModemTime);
					for (int i = 0; i < WaitModemTimeNumber * 10; i++) {
						ReadFromSerial();
						if (IsStringInArrayFound(inBuffer, "CONNECT") >= 0) {
							ret = true;
							logger.GetInstane().WriteLog(log_file, "modem say: CONNECT");
							break;
						}
						else if (IsStringInArrayFound(inBuffer, "BUSY") >= 0) {
							logger.GetInstane().WriteLog(log_file, "modem say: BUSY");
							throw new Exception(localization.GetInstance().GetName(localization.name.csdExceptionNoAnswer) + " (BUSY)");
						}
						else if (IsStringInArrayFound(inBuffer, "NO CARRIER") >= 0) {
							logger.GetInstane().WriteLog(log_file, "modem say: NO CARRIER");
							throw new Exception(localization.GetInstance().GetName(localization.name.csdExceptionNoAnswer) + " (NO CARRIER)");
						}
						else {
							System.Threading.Thread.Sleep(WaitModemTime);
						}
					}
					#endregion
				}
				else {
					throw new Exception(localization.GetInstance().GetName(localization.name.csdExceptionModemNotRegisteredInCellOperator));
				}
			}
			else {
				throw new Exception(localization.GetInstance().GetName(localization.name.csdExceptiononSerialPontModemNotFound0) + ": " + serialPortString + " " + localization.GetInstance().GetName(localization.name.csdExceptiononSerialPontModemNotFound1));
			}
			return ret;
		}

		private bool WaitStringFromModem(String data_str) {
			return WaitStringFromModem(data_str, WaitModemTimeNumber);
		}

		/// <summary>
		/// Up to wait_num polls, 100 ms apart (about 10 s by default). Logs whatever arrived, then
		/// clears the buffer so the next command starts with no leftover reply.
		/// </summary>
		private bool WaitStringFromModem(String data_str, int wait_num) {
			bool ret = false;
			try {
				inBuffer.Clear();
				for (int i = 0; i < wait_num; i++) {
					ReadFromSerial();
					if (IsStringInArrayFound(inBuffer, data_str) >= 0) {
						ret = true;
						break;
					}
					else {
						System.Threading.Thread.Sleep(WaitModemTime);
					}
				}
				logger.GetInstane().WriteLog(log_file, "modem say: " + Encoding.UTF8.GetString(inBuffer.ToArray()) + " (" + logger.GetInstane().ListToHexString(inBuffer) + ")");
				inBuffer.Clear();
			}
			catch {
			}
			return ret;
		}

		/// <summary>
		/// Loss of carrier detect is taken as the call having ended; errors reading the pin leave
		/// the state unchanged.
		/// </summary>
		private void CheckPins() {
			try {
				if (isConnected) {
					if (!port.CDHolding) {
						isConnected = false;
						logger.GetInstane().WriteLog(log_file, "CD signal dropped found...");
					}
				}
			}
			catch {
			}
		}

		/// <summary>
		/// Accepts "+CREG: 0,1" (home network) or "+CREG: 0,5" (roaming), the registered states of
		/// AT+CREG; anything else keeps polling for about 10 s, then gives false.
		/// </summary>
		private bool IsModemRegistered() {
			bool ret = false;
			try {
				inBuffer.Clear();
				SayStringToModem("AT+CREG?\r");
				logger.GetInstane().WriteLog(log_file, "saying AT+CREG?");
				System.Threading.Thread.Sleep(WaitModemTime);
				for (int i = 0; i < WaitModemTimeNumber; i++) {
					ReadFromSerial();
					if (IsStringInArrayFound(inBuffer, "+CREG: 0,1") >= 0 ||
						IsStringInArrayFound(inBuffer, "+CREG: 0,5") >= 0) {
						logger.GetInstane().WriteLog(log_file, "modem say: " + Encoding.UTF8.GetString(inBuffer.ToArray()));
						ret = true;
						break;
					}
					else {
						System.Threading.Thread.Sleep(WaitModemTime);
					}
				}
			}
			catch {
			}
			return ret;
		}

		/// <summary>
		/// True only when a read returned a non-null buffer; read errors give false.
		/// </summary>
		private bool ReadFromSerial() {
			bool ret = false;
			try {
				List<byte> buf = port.Read();
				if (buf != null) {
					lock (inBuffer) {
						inBuffer.AddRange(buf);
					}
					ret = true;
				}
			}
			catch {
			}

			return ret;
		}

		#endregion
	}
}
