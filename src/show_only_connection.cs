using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using obtelor.dialogs;

namespace obtelor
{
    class show_only_connection : general_connection
    {
        public show_only_connection()
        {
            
        }

        ~show_only_connection()
        {

        }

        /// <summary>
        /// Always reports connected so callers proceed to Write.
        /// </summary>
        public override bool IsConnected()
        {
            return true;
        }

        /// <summary>
        /// Decodes the bytes as UTF-8 and shows them in a modal dialog on the UI thread, which
        /// blocks the caller until closed. Any error is swallowed, so nothing reaches the caller.
        /// </summary>
        public override void Write(List<byte> data)
        {
            try
            {
                string str = Encoding.UTF8.GetString(data.ToArray());

                Application.OpenForms[0].Invoke((Action)(() =>
                {
                    using (show_command_test scDlg = new show_command_test())
                    {
                        scDlg.CommandString = str;
                        scDlg.Focus();
                        scDlg.ShowDialog();
                    }
                }));
            }
            catch
            {}
        }
    }
}
