/*
 * Carries a connection's byte stream over SMS through a gsm_modem on the given serial port and
 * speed. Read fetches one message text as UTF-8 bytes, and Write decodes bytes as UTF-8 and texts
 * them to the stored phone. Close disposes the modem and nulls it, which IsConnected then reports
 * as false.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace obtelor
{
    class sms_connection : general_connection
    {
        gsm_modem modem = null;
        string targetPhone = "";
        
        public sms_connection(string serial_port, int port_speed, string phone)
        {        
            targetPhone = phone;
            modem = new gsm_modem(serial_port, port_speed);
        }

        ~sms_connection()
        {
            Close();
        }

        public override void Dispose()
        {
            Close();
        }

        /// <summary>
        /// Can run twice, from Dispose and then the finalizer; the null check and finally make the
        /// second call do nothing, and disposal errors are swallowed.
        /// </summary>
        private void Close()
        {
            try
            {
                if (modem != null)
                {
                    modem.Dispose();
                }
            }
            catch
            {
            }
            finally
            {
                modem = null;
            }
        }

        public override List<byte> Read()
        {
            // Null rather than an empty list means no message or a failure; after Close the null
            // modem throws, and that is caught here too.
            List<byte> newList = null;
            try
            {
                string str = modem.GetSMS();
                if (!String.IsNullOrEmpty(str))
                {
                    newList = new List<byte>(Encoding.UTF8.GetBytes(str.ToCharArray()));
                }
            }
            catch
            {
            }
            return newList;            
        }

        /// <summary>
        /// Unlike Read, modem errors are not caught here.
        /// </summary>
        public override void Write(List<byte> data)
        {            
            modem.SendSMS(targetPhone, Encoding.UTF8.GetString(data.ToArray()));            
        }

        public override bool IsConnected()
        {
            if (modem != null)
            {
                return true;
            }
            return false;
        }
    }
}
