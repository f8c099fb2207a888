/*
 * Connection settings dialog: the constructor copies the saved settings and the current transport
 * type into the controls, and the OK click writes them back and saves, while Cancel closes without
 * touching the settings. The captions are localized after InitializeComponent and replace the
 * designer texts.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;

namespace obtelor
{
    public partial class setup_dialog_Form : Form
    {
        public setup_dialog_Form()
        {
            InitializeComponent();

            this.Text = localization.GetInstance().GetName(localization.name.transportSettings);
            serial_port_groupBox.Text = localization.GetInstance().GetName(localization.name.serialPortSetup);
            serial_port_name_label.Text = localization.GetInstance().GetName(localization.name.serialPortName);
            serial_port_speed_label.Text = localization.GetInstance().GetName(localization.name.serialPortSpeed);
            channel_type_groupBox.Text = localization.GetInstance().GetName(localization.name.channelTypeGroupBox);
            serial_radioButton.Text = localization.GetInstance().GetName(localization.name.connectionTypeSerial);
            csd_radioButton.Text = localization.GetInstance().GetName(localization.name.connectionTypeCSD);
            sms_radioButton.Text = localization.GetInstance().GetName(localization.name.connectionTypeSMS);
            show_only_radioButton.Text = localization.GetInstance().GetName(localization.name.connectionTypeShow);
            show_on_startup_checkBox.Text = localization.GetInstance().GetName(localization.name.showOnStartup);

            // The ports present now are listed, but the saved name is put in as text afterwards,
            // so a port that is not plugged in still shows and is kept if OK is pressed unchanged.
            serial_port_name_comboBox.Items.AddRange(SerialPort.GetPortNames());
            serial_port_name_comboBox.Text = Properties.Settings.Default.serial_port_name;
            serial_port_speed_comboBox.Text = Properties.Settings.Default.serial_port_speed.ToString();
            show_on_startup_checkBox.Checked = Properties.Settings.Default.is_show_transport_dialod;
            // Any transport type other than csd, sms and show_only, including the serial one,
            // selects the cable button.
            switch (globals.GetTransportType())
            {
                case worker.TransportType.csd: csd_radioButton.Checked = true; break;
                case worker.TransportType.sms: sms_radioButton.Checked = true; break;
                case worker.TransportType.show_only: show_only_radioButton.Checked = true; break;
                default: serial_radioButton.Checked = true; break;
            }
        }

        private void ok_button_Click(object sender, EventArgs e)
        {
            int speed;
            // Speed text that is not an integer, such as an empty box, keeps the speed saved
            // before; the port name is stored as typed, even when empty.
            if (int.TryParse(serial_port_speed_comboBox.Text, out speed))
            {
                Properties.Settings.Default.serial_port_speed = speed;
            }
            Properties.Settings.Default.serial_port_name = serial_port_name_comboBox.Text;
            Properties.Settings.Default.is_show_transport_dialod = show_on_startup_checkBox.Checked;
            // The radio buttons share one group box and the constructor checks one of them; the
            // last branch also covers none being checked and stores serial_port.
            if (csd_radioButton.Checked)
                Properties.Settings.Default.transport_type = "csd";
            else if (sms_radioButton.Checked)
                Properties.Settings.Default.transport_type = "sms";
            else if (show_only_radioButton.Checked)
                Properties.Settings.Default.transport_type = "show_only";
            else
                Properties.Settings.Default.transport_type = "serial_port";
            Properties.Settings.Default.Save();
        }
    }
}
