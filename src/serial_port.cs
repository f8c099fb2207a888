/*
 * Wraps a System.IO.Ports.SerialPort with raw byte writes, non-blocking reads and logging of
 * traffic. The constructor opens the port at once with DTR and RTS raised and empties both
 * buffers, and open errors reach the caller. Dispose or the finalizer lowers DTR and RTS, then
 * closes and disposes the port. Each written chunk, and each chunk actually read, is logged to a
 * per-port file as UTF-8 text and hex.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO.Ports;

namespace obtelor {
    class serial_port : IDisposable {
        private SerialPort port;

        public bool CDHolding { get { return port.CDHolding; } }

        private string log_file = "";

        public serial_port(string name, int speed, int databits, Parity parity, StopBits stopbits) {
            // Gives one log file per port name, for example config_serial_COM3.log.
            log_file = "config_serial_" + name + ".log";
            port = new SerialPort(name, speed, parity, databits, stopbits);
            port.DtrEnable = true;
            port.RtsEnable = true;
            port.Open();
            port.DiscardInBuffer();
            port.DiscardOutBuffer();
        }
        ~serial_port() {
            CloseConnections();
        }
        public void Dispose() {
            CloseConnections();
        }

        private void CloseConnections() {
            try {
                if(port != null) {
                    // Close and Dispose sit in separate try blocks, so a failing Close still lets
                    // Dispose run. Afterwards port is null, so CDHolding throws while IsOpen
                    // returns false.
                    port.DtrEnable = false;
                    port.RtsEnable = false;
                    port.Close();
                }
            } catch {
            }
            try {
                if(port != null) {
                    port.Dispose();
                }
            } catch {
            } finally {
                port = null;
            }
        }

        public bool IsOpen() {
            bool res = false;
            try {
                res = port.IsOpen;
            } catch { }
            return res;
        }

        public void Write(List<byte> data) {
            try {
                logger.GetInstane().WriteLog(log_file, "write: " + Encoding.UTF8.GetString(data.ToArray()) + " (" 
                    + logger.GetInstane().ListToHexString(data) + ")");
                // Writes through BaseStream, bypassing the SerialPort text encoding, and flushes.
                // Any error, including a closed port, is swallowed.
                port.BaseStream.Write(data.ToArray(), 0, data.Count);
                port.BaseStream.Flush();
            } catch { }
        }

        public List<byte> Read() {
            List<byte> res = null;
            try {
                // Takes only what is already buffered and never waits. It returns null when there
                // is no data, otherwise a list of the bytes actually read, which may be fewer than
                // BytesToRead reported.
                int bytes_in_buffer = port.BytesToRead;
                if(bytes_in_buffer > 0) {
                    byte[] data = new byte[bytes_in_buffer];
                    int readed = port.Read(data, 0, bytes_in_buffer);
                    if(readed > 0) {
                        res = new List<byte>();
                        if(readed == bytes_in_buffer) {
                            res.AddRange(data);
                        } else {
                            for(int i = 0; i < readed; i++) {
                                res.Add(data[i]);
                            }
                        }
                        logger.GetInstane().WriteLog(log_file, "read: " + Encoding.UTF8.GetString(res.ToArray()) + " (" 
                            + logger.GetInstane().ListToHexString(res) + ")");
                        
                    }
                }
            } catch {}
            return res;
        }
    }
}
