/*
 * Shows a dialog that collects a tracker's name, template, firmware version and hardware version.
 * The template list comes from xml_storage, and choosing a template fills the version fields from
 * that template's stored version string. The version can also be read from the connected device: a
 * BackgroundWorker sends "#VER;", collects the reply and passes it back. The completion handler
 * feeds that reply through the same parser the template path uses. When the add button's checks
 * pass, the dialog closes with OK and the caller reads the public properties.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Threading;

namespace obtelor
{
    public partial class add_new_tracker_name : Form
    {
        public add_new_tracker_name()
        {
            InitializeComponent();
            // These assignments run after InitializeComponent, so the localized strings replace
            // the designer's default captions.
            Text = localization.GetInstance().GetName(localization.name.addNewTrackerFormCaption);
            name_label.Text = localization.GetInstance().GetName(localization.name.addNewTrackerFormName);
            template_label.Text = localization.GetInstance().GetName(localization.name.addNewTrackerFormTemplate);
            device_version_groupBox.Text = localization.GetInstance().GetName( localization.name.device_version);
            device_type_label.Text = localization.GetInstance().GetName(localization.name.addNewTracker_device_type_label);
            device_version_label.Text = localization.GetInstance().GetName(localization.name.addNewTracker_device_version_label);
            firmware_version_label.Text = localization.GetInstance().GetName(localization.name.addNewTracker_firmware_version_label);
            ask_version_button.Text = localization.GetInstance().GetName(localization.name.ask_button);
            add_button.Text = localization.GetInstance().GetName(localization.name.addNewTrackerFormAddButton);
            cansel_button.Text = localization.GetInstance().GetName(localization.name.addNewTrackerFormCanselButton);

            List<string> tmpl_nms;
            // Only names are loaded here; a template's configuration is fetched when it is
            // selected.
            tmpl_nms = xml_storage.GetInstance().GetNames();
            foreach (string s in tmpl_nms)
            {
                template_comboBox.Items.Add(s);
            }
            // Only serial and csd transports can query the device, so any other transport leaves
            // the ask button disabled.
            ask_version_button.Enabled = (globals.GetTransportType() == worker.TransportType.serial || 
                                          globals.GetTransportType() == worker.TransportType.csd);
        }
        public string TrackerName
        {
            get { return name_textBox.Text; }
        }
        public string TemplateName
        {
            get { return template_comboBox.Text; }
        }
        public string SoftwareVersion
        {
            get { return firmware_version_textBox.Text; }
        }
        public string HardwareVersion
        {
            get
            {
                // The result is the type code, a space, then the board version, so "(NVCGLT)" with
                // "4.1" gives "NVCGLT 4.1". With no type chosen the result is " 4.1", and with
                // nothing chosen it is " ".
                String ver = "";
                try
                {
                    if (device_type_comboBox.SelectedIndex >= 0)
                    {
                        string s = device_type_comboBox.SelectedItem.ToString();
                        // Takes the code between the parentheses of the selected item, as in
                        // "RENNORIO-GLONASS (NVCGLT)" giving "NVCGLT". Any exception here leaves
                        // whatever was built so far.
                        ver += s.Substring(s.IndexOf('(') + 1,
                                           s.IndexOf(')') - (s.IndexOf('(') + 1));
                    }
                    ver += " " + (device_version_comboBox.SelectedIndex >= 0 ?
                                              device_version_comboBox.SelectedItem.ToString() : "");
                }catch{}
                return ver;
            }
        }

        private void template_comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            String template_name = template_comboBox.SelectedItem.ToString();
            device_config cnf = xml_storage.GetInstance().GetDeviceConfig(template_name);

            // The software_version value is expected to hold all three parts, not only the
            // firmware.
            SetVersionsOnForm(cnf.GetValue(device_config.Parameter.software_version));
        }

        void SetVersionsOnForm(string ver_str)
        {
            // Exactly three space-separated tokens are required: firmware, type code and board
            // version. For example, "2.3.1 NVCGLT 4.1" sets "2.3.1", the type item containing
            // NVCGLT and "4.1". Any other count leaves the form unchanged.
            String[] vers = ver_str.Split(new String[] { " " }, StringSplitOptions.RemoveEmptyEntries);
            if (vers.Length == 3)
            {
                firmware_version_textBox.Text = vers[0];
                for (int i = 0; i < device_type_comboBox.Items.Count; i++)
                {
                    // Match is by substring, so the code from the version string must appear
                    // inside the item text, such as "NVCT" inside "RENNORIO-TRACK (NVCT)". The
                    // first match wins, and "NVCT" would also match "NVCCT" if that item were
                    // listed earlier.
                    if (device_type_comboBox.Items[i].ToString().Contains(vers[1]))
                    {
                        device_type_comboBox.SelectedIndex = i;
                        break;
                    }
                }

                for (int i = 0; i < device_version_comboBox.Items.Count; i++)
                {
                    // This is a substring match too, so "1" would select "1.0", the first item
                    // containing it.
                    if (device_version_comboBox.Items[i].ToString().Contains(vers[2]))
                    {
                        device_version_comboBox.SelectedIndex = i;
                        break;
                    }
                }
            }
        }
        private void ask_version_button_Click(object sender, EventArgs e)
        {
            try
            {
                // The button stays disabled while the worker runs, since RunWorkerAsync throws if
                // the worker is already busy. It is re-enabled on the error path below or in the
                // completion handler.
                ask_version_button.Enabled = false;

                if (String.IsNullOrEmpty(Properties.Settings.Default.serial_port_name))
                {
                    throw new Exception(localization.GetInstance().GetName(localization.name.serialPortNotSet));
                }

                ask_version_backgroundWorker.RunWorkerAsync();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, localization.GetInstance().GetName(localization.name.error),
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                ask_version_button.Enabled = true;
            }
        }

        private void ask_version_backgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                BackgroundWorker bgw = sender as BackgroundWorker;

                while (!globals.IsStartWorking()) Thread.Sleep(1);

                if (globals.connection == null)
                {
                    String phone = "";
                    // For csd the phone number comes from the selected template. With no template
                    // selected, SelectedItem is null and the exception becomes the result.
                    if(globals.GetTransportType() == worker.TransportType.csd)
                    {
                        String template_name = template_comboBox.SelectedItem.ToString();
                        device_config cnf = xml_storage.GetInstance().GetDeviceConfig(template_name);
                        phone = cnf.GetValue(device_config.Parameter.phone);
                    }
                    globals.CreateConnection(phone);
                }

                bool flag = true;
                // Makes up to three attempts, each one writing the command and reading until a
                // reply is parsed, the timer expires or cancellation is requested.
                for (int i = 0; (i < 3) && (flag != false) && !bgw.CancellationPending; i++)
                {
                    globals.connection.Write(new List<byte>(Encoding.UTF8.GetBytes( "#VER;" )));
                    StringBuilder rd = new StringBuilder();
                    timer tmr = new timer(1234);
                    while (!bgw.CancellationPending && !tmr.IsTimeout())
                    {
                        List<byte> buf = globals.connection.Read();
                        if (buf != null && buf.Count > 0)
                        {
                            // Replies can arrive in pieces, so everything read in this attempt is
                            // kept and parsed again from the start.
                            rd.Append(Encoding.UTF8.GetString(buf.ToArray()));
                            string pkt = rd.ToString();
                            // For "#VER;VER 2.3.1 NVCGLT 4.1;", the first "VER" has nothing before
                            // its ';' and is skipped. The second yields "2.3.1 NVCGLT 4.1".
                            int ind = pkt.IndexOf("VER");
                            // A complete "VER" entry with nothing before its ';' is the echo and
                            // is skipped.
                            while (ind >= 0 && pkt.IndexOf(";", ind) > 0 &&
                                   pkt.Substring(ind + 3, pkt.IndexOf(";", ind) - (ind + 3)).Trim().Length == 0)
                            {
                                ind = pkt.IndexOf("VER", ind + 3);
                            }
                            if (ind >= 0)
                            {
                                int ind_end = pkt.IndexOf(";", ind);
                                // If the ';' has not arrived yet, reading continues and the text
                                // is parsed again with more data.
                                if (ind_end > 0)
                                {
                                    e.Result = pkt.Substring(ind + 3, ind_end - (ind + 3)).Trim();
                                    // Clearing flag stops the outer retry loop, and the break
                                    // leaves the read loop.
                                    flag = false;
                                    break;
                                }
                            }
                        }

                        Thread.Sleep(1);
                    }
                }
            }
            catch (Exception exc)
            {
                // The exception is stored rather than rethrown so the completion handler can
                // report it. With no reply and no exception, Result stays null.
                e.Result = exc;
            }
            // These run after success, failure, timeout or cancellation, because they sit outside
            // the try block.
            globals.StopWorking();
            globals.CloseConnection();
        }

        private void ask_version_backgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                // A string reply goes through the same three-token parser as a template. A reply
                // with a different shape changes nothing and shows no error.
                if (e.Result is String)
                {
                    String str = e.Result as String;
                    SetVersionsOnForm(str);
                }
                if (e.Result is Exception) throw e.Result as Exception;
                // Null means every attempt ended without a parsed reply, so it is reported as a
                // read timeout.
                if (e.Result == null)
                {
                    throw new Exception(localization.GetInstance().GetName(localization.name.workerReadTimeout) + "!");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, localization.GetInstance().GetName(localization.name.error),
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // Re-enabled whatever the outcome, matching the disable in the click handler.
            ask_version_button.Enabled = true;
        }

        private void add_button_Click(object sender, EventArgs e)
        {
            // Checks run in order and only the first failure is shown. The template, device type
            // and board version are not required.
            bool error = false;

            if (!error && String.IsNullOrEmpty(name_textBox.Text))
            {
                MessageBox.Show(localization.GetInstance().GetName(localization.name.addNewTrackerNoDeviceNameSet),
                            localization.GetInstance().GetName(localization.name.error),
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Error);
                error = true;
            }

            if (!error && String.IsNullOrEmpty(firmware_version_textBox.Text))
            {
                MessageBox.Show(localization.GetInstance().GetName(localization.name.addNewTrackerNoFirmvareVersionSet),
                            localization.GetInstance().GetName(localization.name.error),
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Error);
                error = true;
            }

            if (!error)
            {
                // Cancel needs no code, because the designer gives the cancel button
                // DialogResult.Cancel.
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }
    }
}
