/*
 * Wraps one serial_port, opened in the constructor as 8 data bits, no parity and one stop bit,
 * behind general_connection.
 */
using System;
using System.Collections.Generic;

namespace obtelor {
	/// <summary>
	/// Связь с устройством напрямую через последовательный порт (кабель)
	/// </summary>
	class serial_connection : general_connection {
		const int SerialPortDataBits = 8;
		const System.IO.Ports.Parity SerialPortParity = System.IO.Ports.Parity.None;
		const System.IO.Ports.StopBits SerialPortStopBits = System.IO.Ports.StopBits.One;

		serial_port port = null;

		public serial_connection(string port_name, int speed) {
			// Any failure to open is rethrown as a plain Exception with the localized message and
			// the port name.
			try {
				port = new serial_port(port_name, speed, SerialPortDataBits, SerialPortParity, SerialPortStopBits);
			}
			catch {
				throw new Exception(localization.GetInstance().GetName(localization.name.csdCantOpenSerialPort) + ": " + port_name);
			}
		}

		public override void Dispose() {
			// After this, Write does nothing, Read returns null, IsConnected is false and another
			// Dispose is harmless.
			if (port != null) {
				port.Dispose();
				port = null;
			}
		}

		public override void Write(List<byte> data) {
			if (port != null) {
				port.Write(data);
			}
		}

		public override List<byte> Read() {
			return port == null ? null : port.Read();
		}

		public override bool IsConnected() {
			return port != null && port.IsOpen();
		}
	}
}
