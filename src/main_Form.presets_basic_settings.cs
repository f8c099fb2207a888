/*
 * Keeps two sets of form controls in step, a basic-settings page and the detailed configuration
 * pages, and writes each edited value into current_device through SetValue as a string. Preset
 * combo boxes for servers and APNs are matched in both directions against the lists held by
 * internet_predefined_config. Typing values selects the preset whose fields all equal them, and
 * picking a preset writes its fields back into the text boxes, whose own handlers then store them.
 * Reading from the tracker goes through AskSomeParameters, which packs the wanted parameters into
 * a ThreadData readConfig job and starts backgroundWorker1. The set-defaults command is a small
 * state machine kept in globals.set_defaults_state and advanced by ProcessSetDefaultsState.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO.Ports;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;


namespace obtelor {
    public partial class main_Form : Form {
        // ======== predefined device config ========
        private void ProcessServerPreset()
        {
            // Selects in server_predefined_comboBox the preset whose IP and TCP port equal those
            // in ip_textBox and tcp_udp_port_numericUpDown1. The selection is cleared to -1 first,
            // so when nothing matches the combo box is left with no selection. Any exception ends
            // the search silently.
            try
            {
                List<internet_predefined_config.RecordServer> servers = internet_predefined_config.GetInstance().ServerList;
                server_predefined_comboBox.SelectedIndex = -1;
                // The outer loop does not stop at a match. If two server records share the same IP
                // and port, the later one whose name appears in the combo box ends up selected.
                for (int i = 0; i < servers.Count; i++)
                {
                    // The IP is compared as an exact string, so a trailing space or a different
                    // spelling of the same address gives no match.
                    if ((servers[i].ip == ip_textBox.Text) && (servers[i].portTCP == tcp_udp_port_numericUpDown1.Value) )
                    {
                        string serverName = servers[i].name;
                        // Combo items are matched by their display text against the server name,
                        // and the first item with that text wins.
                        for (int j = 0; j < server_predefined_comboBox.Items.Count; j++)
                        {
                            if (server_predefined_comboBox.Items[j].ToString() == serverName)
                            {
                                server_predefined_comboBox.SelectedIndex = j;
                                break;
                            }
                        }
                    }
                }
            }
            catch { }
        }
        
        /// <summary>
        /// Shows the stored value of the iButton key picked in one_wire_i_button_num_comboBox. With
        /// no pick (index -1), the value box is blanked instead.
        /// </summary>
        private void ProcessOneWireID()
        {
            try
            {
                int iButtonIndexInControl = one_wire_i_button_num_comboBox.SelectedIndex;
                if (iButtonIndexInControl >= 0)
                {
                    // This assumes the iButton parameters are consecutive in the enum, starting at
                    // one_wire_i_button_key1. Combo index 0 maps to one_wire_i_button_key1 and index 2 maps to one_wire_i_button_key1 +
                    // 2.
                    device_config.Parameter parameter = (device_config.Parameter)((int)device_config.Parameter.one_wire_i_button_key1 + iButtonIndexInControl);
                    // The text comes from the configuration held in current_device, not from the
                    // tracker itself.
                    one_wire_i_button_value_textBox.Text = current_device.GetValue(parameter);
                }
                else
                {
                    one_wire_i_button_value_textBox.Text = "";
                }
            }
            catch { }
        }

        /// <summary>
        /// Forwards to ShowCanSlotParameters only while a CAN field is selected. Index -1 means
        /// there is nothing to show.
        /// </summary>
        private void ProcessCANSlotParameters()
        {
            try
            {
                if (can_config_field_comboBox.SelectedIndex >= 0)
                {
                    ShowCanSlotParameters();
                }
            }
            catch { }
        }

        /// <summary>
        /// Loads the enable flag and ID of the thermometer picked by index. Unlike
        /// ProcessOneWireID, there is no else branch, so with no selection both controls keep
        /// whatever they showed before.
        /// </summary>
        private void ProcessTemperatureSensorValues()
        {
            try
            {
                int termometerNumber = one_wire_termometer_num_comboBox.SelectedIndex;
                if (termometerNumber >= 0)
                {
                    // This assumes the enable parameters and the ID parameters each form a
                    // consecutive block in the enum. Index 2 gives one_wire_termometer0_enable + 2
                    // and one_wire_termometer0_id + 2.
                    device_config.Parameter termometerEnableConfigParameter = (device_config.Parameter)((int)device_config.Parameter.one_wire_termometer0_enable + termometerNumber);
                    device_config.Parameter termometerIDConfigParameter = (device_config.Parameter)((int)device_config.Parameter.one_wire_termometer0_id + termometerNumber);

                    // The enable flag is kept as the string "1". Any other stored value, including
                    // an empty one, leaves the box unchecked.
                    one_wire_termometer_enable_checkBox.Checked = (current_device.GetValue(termometerEnableConfigParameter) == "1");
                    one_wire_termometer_id_textBox.Text = current_device.GetValue(termometerIDConfigParameter);
                }
            }
            catch { }
        }

        private void use_indirect_gps_rightness_checkBox_CheckedChanged(object sender, EventArgs e) {

        }

        private void min_indirect_gps_rightness_numericUpDown_ValueChanged(object sender, EventArgs e) {

        }

        private void max_indirect_gps_rightness_numericUpDown_ValueChanged(object sender, EventArgs e) {

        }

        /// <summary>
        /// The decimal Value is stored through ToString, and CleanAllParametersColor is then
        /// called, as the other editing handlers here do.
        /// </summary>
        private void virtual_sattelites_min_numericUpDown_ValueChanged(object sender, EventArgs e) {
            try {
                current_device.SetValue(device_config.Parameter.virtual_sattelites_min, virtual_sattelites_min_numericUpDown.Value.ToString());
                CleanAllParametersColor();
            } catch { }
        }

        /// <summary>
        /// Creates a tracker entry in xml_storage and selects it in rennorio_name_comboBox. With a
        /// template, the stored config of that template is copied and its name replaced, while
        /// phone and IMEI are blanked so the copy does not carry the template's identity. Without a
        /// template, a fresh device_config gets only the name.
        /// </summary>
        private void AddNewTracker(string name, string template, string ver_str) {
            try {
                device_config device = null;
                if (!string.IsNullOrEmpty(template)) {
                    device = new device_config(xml_storage.GetInstance().GetDeviceConfig(template));
                    device.SetValue(device_config.Parameter.name, name);
                    device.SetValue(device_config.Parameter.phone, "");
                    device.SetValue(device_config.Parameter.imei, "");
                } else {
                    device = new device_config();
                    device.SetValue(device_config.Parameter.name, name);
                }
                // The software version is written only when one is given. Otherwise a template's
                // version, or the fresh config's own value, stays.
                if(!string.IsNullOrEmpty(ver_str)){
                    device.SetValue(device_config.Parameter.software_version, ver_str);
                }
                // Saving comes before InitRENNORIODeviceConfigPart(false), so the rebuilt name
                // list can already contain the new entry.
                xml_storage.GetInstance().SetDeviceConfig(device);

                InitRENNORIODeviceConfigPart(false);
                // If no combo item carries the new name, index stays -1 and the combo selection is
                // cleared.
                int index = -1;
                for (int i = 0; i < rennorio_name_comboBox.Items.Count; i++) {
                    if (rennorio_name_comboBox.Items[i].ToString() == device.GetValue(device_config.Parameter.name)) {
                        index = i;
                        break;
                    }
                }
                rennorio_name_comboBox.SelectedIndex = index;
            } catch { }
        }

        /// <summary>
        /// Copies the text to rennorio_imei_textBox only when the two differ, then stores the IMEI.
        /// The IMEI is stored whether or not the copy was needed.
        /// </summary>
        private void basic_settings_imei_textBox_TextChanged(object sender, EventArgs e) {
            if (basic_settings_imei_textBox.Text != rennorio_imei_textBox.Text) {
                rennorio_imei_textBox.Text = basic_settings_imei_textBox.Text;
            }
            current_device.SetValue(device_config.Parameter.imei, basic_settings_imei_textBox.Text);
            CleanAllParametersColor();
        }

        /// <summary>
        /// Clicking the version label copies its text into device_version_value_label and stores
        /// that text as software_version.
        /// </summary>
        private void basic_settings_version_val_label_Click(object sender, EventArgs e) {
            device_version_value_label.Text = basic_settings_version_val_label.Text;
            current_device.SetValue(device_config.Parameter.software_version, device_version_value_label.Text);
            CleanAllParametersColor();
        }

        /// <summary>
        /// Mirrors the IP into ip_textBox and stores it, then re-runs the preset match. The match
        /// runs after SetValue so it sees the IP just typed together with the current port box.
        /// </summary>
        private void basic_settings_server_ip_textBox_TextChanged(object sender, EventArgs e) {
            if (basic_settings_server_ip_textBox.Text != ip_textBox.Text) {
                ip_textBox.Text = basic_settings_server_ip_textBox.Text;
            }
            current_device.SetValue(device_config.Parameter.ip, basic_settings_server_ip_textBox.Text);
            BasicSettingsProcessServerPreset();
            CleanAllParametersColor();
        }

        /// <summary>
        /// Same pattern as the IP box for the port. The port box value is pushed to
        /// tcp_udp_port_numericUpDown1 only when they differ.
        /// </summary>
        private void basic_settings_server_port_numericUpDown_ValueChanged(object sender, EventArgs e) {
            if (basic_settings_server_port_numericUpDown.Value != tcp_udp_port_numericUpDown1.Value) {
                tcp_udp_port_numericUpDown1.Value = basic_settings_server_port_numericUpDown.Value;
            }
            current_device.SetValue(device_config.Parameter.port, basic_settings_server_port_numericUpDown.Value.ToString());
            BasicSettingsProcessServerPreset();
            CleanAllParametersColor();
        }

        /// <summary>
        /// Does the same search as ProcessServerPreset, but against the basic-settings IP box, port
        /// box and preset combo. For example, with the IP box equal to a record's ip and the port
        /// box equal to its portTCP, the combo item named like that record is selected. A change to
        /// either box that breaks the pair leaves the selection at -1.
        /// </summary>
        private void BasicSettingsProcessServerPreset() {
            try {
                List<internet_predefined_config.RecordServer> servers = internet_predefined_config.GetInstance().ServerList;
                // Setting -1 raises basic_settings_server_preset_comboBox_SelectedIndexChanged.
                // That handler's Items[-1] lookup throws, and its catch turns the call into a
                // no-op, so clearing the selection does not rewrite the boxes.
                basic_settings_server_preset_comboBox.SelectedIndex = -1;
                for (int i = 0; i < servers.Count; i++) {
                    if ((servers[i].ip == basic_settings_server_ip_textBox.Text) && (servers[i].portTCP == basic_settings_server_port_numericUpDown.Value)) {
                        string serverName = servers[i].name;
                        for (int j = 0; j < basic_settings_server_preset_comboBox.Items.Count; j++) {
                            if (basic_settings_server_preset_comboBox.Items[j].ToString() == serverName) {
                                basic_settings_server_preset_comboBox.SelectedIndex = j;
                                break;
                            }
                        }
                    }
                }
            } catch { }
        }

        /// <summary>
        /// Writes the chosen preset's IP and port into the basic-settings boxes. Their change
        /// handlers then store the values in current_device, mirror them to the other page and
        /// re-run the preset match.
        /// </summary>
        private void basic_settings_server_preset_comboBox_SelectedIndexChanged(object sender, EventArgs e) {
            try {
                List<internet_predefined_config.RecordServer> servers = internet_predefined_config.GetInstance().ServerList;
                // With SelectedIndex at -1 this indexer throws, so the catch skips the whole
                // handler, including CleanAllParametersColor.
                string selectedItemName = basic_settings_server_preset_comboBox.Items[basic_settings_server_preset_comboBox.SelectedIndex].ToString();
                for (int i = 0; i < servers.Count; i++) {
                    if (servers[i].name == selectedItemName) {
                        // The IP is written before the port. The IP handler's match therefore runs
                        // with the old port and may clear the selection. The port handler's match
                        // then runs with both new values and selects the preset again. The loop
                        // keeps its own record in servers[i], so the port is still written even
                        // though the selection changed in between.
                        basic_settings_server_ip_textBox.Text = servers[i].ip;
                        basic_settings_server_port_numericUpDown.Value = servers[i].portTCP;
                        break;
                    }
                }
                CleanAllParametersColor();
            } catch { }
        }

        /// <summary>
        /// Mirrors the APN into apn_textBox, stores it and re-runs the APN preset match, like the
        /// login and password handlers below.
        /// </summary>
        private void basic_settings_gsm0_apn_textBox_TextChanged(object sender, EventArgs e) {
            if (basic_settings_gsm0_apn_textBox.Text != apn_textBox.Text) {
                apn_textBox.Text = basic_settings_gsm0_apn_textBox.Text;
            }
            current_device.SetValue(device_config.Parameter.apn, basic_settings_gsm0_apn_textBox.Text);
            BasicSettingsProcessAPNPreset();
            CleanAllParametersColor();
        }

        private void basic_settings_gsm0_login_textBox_TextChanged(object sender, EventArgs e) {
            if (basic_settings_gsm0_login_textBox.Text != apn_login_textBox.Text) {
                apn_login_textBox.Text = basic_settings_gsm0_login_textBox.Text;
            }
            current_device.SetValue(device_config.Parameter.login, basic_settings_gsm0_login_textBox.Text);
            BasicSettingsProcessAPNPreset();
            CleanAllParametersColor();
        }

        private void basic_settings_gsm0_password_textBox_TextChanged(object sender, EventArgs e) {
            if (basic_settings_gsm0_password_textBox.Text != apn_password_textBox.Text) {
                apn_password_textBox.Text = basic_settings_gsm0_password_textBox.Text;
            }
            current_device.SetValue(device_config.Parameter.password, basic_settings_gsm0_password_textBox.Text);
            BasicSettingsProcessAPNPreset();
            CleanAllParametersColor();
        }

        /// <summary>
        /// Selects the APN preset whose apn, login and password all equal the three basic-settings
        /// boxes exactly. A preset with an empty login and password matches only when both boxes
        /// are empty. With no match the selection stays -1. As in the server search, a later
        /// matching record overrides an earlier one.
        /// </summary>
        private void BasicSettingsProcessAPNPreset() {
            try {
                List<internet_predefined_config.RecordAPN> apnList = internet_predefined_config.GetInstance().APNList;
                basic_settings_gsm0_preset_comboBox.SelectedIndex = -1;
                for (int i = 0; i < apnList.Count; i++) {
                    if ((apnList[i].apn == basic_settings_gsm0_apn_textBox.Text)
                        && (apnList[i].login == basic_settings_gsm0_login_textBox.Text)
                        && (apnList[i].password == basic_settings_gsm0_password_textBox.Text)
                        ) {
                        string apnName = apnList[i].name;
                        for (int j = 0; j < basic_settings_gsm0_preset_comboBox.Items.Count; j++) {
                            if (basic_settings_gsm0_preset_comboBox.Items[j].ToString() == apnName) {
                                basic_settings_gsm0_preset_comboBox.SelectedIndex = j;
                                break;
                            }
                        }
                    }
                }
            } catch { }
        }

        /// <summary>
        /// Fills the three APN boxes from the chosen preset in the order apn, login, password. Each
        /// assignment fires that box's handler, which stores the field and re-runs the match. Only
        /// after the password is written do all three agree, so intermediate matches may clear the
        /// selection. The nested -1 call of this handler throws on Items[-1] and is swallowed,
        /// while this loop goes on with the record it already found.
        /// </summary>
        private void basic_settings_gsm0_preset_comboBox_SelectedIndexChanged(object sender, EventArgs e) {
            try {
                List<internet_predefined_config.RecordAPN> apnList = internet_predefined_config.GetInstance().APNList;
                string selectedItemName = basic_settings_gsm0_preset_comboBox.Items[basic_settings_gsm0_preset_comboBox.SelectedIndex].ToString();
                for (int i = 0; i < apnList.Count; i++) {
                    if (apnList[i].name == selectedItemName) {
                        basic_settings_gsm0_apn_textBox.Text = apnList[i].apn;
                        basic_settings_gsm0_login_textBox.Text = apnList[i].login;
                        basic_settings_gsm0_password_textBox.Text = apnList[i].password;
                        break;
                    }
                }
                CleanAllParametersColor();
            } catch { }
        }

        /// <summary>
        /// Maps the checkbox onto the input mode combo: on means any index above 0, off means index
        /// 0. The combo is rewritten only when the two disagree. For example, with the combo at
        /// index 3 and the box checked, nothing changes and "3" is stored.
        /// </summary>
        private void basic_settings_digital_input1_checkBox_CheckedChanged(object sender, EventArgs e) {
            if ((basic_settings_digital_input1_checkBox.Checked == true) != (input1_config_comboBox.SelectedIndex > 0)) {
                input1_config_comboBox.SelectedIndex = (basic_settings_digital_input1_checkBox.Checked == true) ? 1 : 0;
            }
            // The stored value is the combo index as text, and a combo with no selection (-1) is
            // stored as "0".
            current_device.SetValue(device_config.Parameter.input1, (input1_config_comboBox.SelectedIndex >= 0)?(input1_config_comboBox.SelectedIndex.ToString()):"0");
        }

        private void basic_settings_digital_input2_checkBox_CheckedChanged(object sender, EventArgs e) {
            if ((basic_settings_digital_input2_checkBox.Checked == true) != (input2_config_comboBox.SelectedIndex > 0)) {
                input2_config_comboBox.SelectedIndex = (basic_settings_digital_input2_checkBox.Checked == true) ? 1 : 0;
            }
            current_device.SetValue(device_config.Parameter.input2, (input2_config_comboBox.SelectedIndex >= 0) ? (input2_config_comboBox.SelectedIndex.ToString()) : "0");
        }

        private void basic_settings_digital_input3_checkBox_CheckedChanged(object sender, EventArgs e) {
            if ((basic_settings_digital_input3_checkBox.Checked == true) != (input3_config_comboBox.SelectedIndex > 0)) {
                input3_config_comboBox.SelectedIndex = (basic_settings_digital_input3_checkBox.Checked == true) ? 1 : 0;
            }
            current_device.SetValue(device_config.Parameter.input3, (input3_config_comboBox.SelectedIndex >= 0) ? (input3_config_comboBox.SelectedIndex.ToString()) : "0");
        }

        private void basic_settings_digital_input4_checkBox_CheckedChanged(object sender, EventArgs e) {
            if ((basic_settings_digital_input4_checkBox.Checked == true) != (input4_config_comboBox.SelectedIndex > 0)) {
                input4_config_comboBox.SelectedIndex = (basic_settings_digital_input4_checkBox.Checked == true) ? 1 : 0;
            }
            current_device.SetValue(device_config.Parameter.input4, (input4_config_comboBox.SelectedIndex >= 0) ? (input4_config_comboBox.SelectedIndex.ToString()) : "0");
        }

        private void basic_settings_digital_output1_checkBox_CheckedChanged(object sender, EventArgs e) {
            // is_disable_output_cfg_update stops the combo box from being rewritten while that
            // flag is set. Otherwise the check compares on/off with whether the work index from
            // GetOutput1WorkIndex is non-zero.
            if ((basic_settings_digital_output1_checkBox.Checked == true) != (GetOutput1WorkIndex() > 0) && is_disable_output_cfg_update == false) {
                // Turning the output on picks mode 1 and turning it off picks mode 0. Both cases
                // clear the invert and timer options, so the work index read below reflects a
                // plain on or off setting.
                output1_config_comboBox.SelectedIndex = (basic_settings_digital_output1_checkBox.Checked == true) ? 1 : 0;
                output1_config_invert_checkBox.Checked = false;
                output1_config_use_timer_checkBox.Checked = false;
            }
            // The stored value comes from GetOutput1WorkIndex after the controls above were reset,
            // not from the checkbox directly. It is written even while
            // is_disable_output_cfg_update blocks the combo update.
            current_device.SetValue(device_config.Parameter.output1, GetOutput1WorkIndex().ToString());
        }

        /// <summary>
        /// Outputs 2 to 4 follow the same rule as output 1, each with its own combo, invert box,
        /// timer box and work-index getter.
        /// </summary>
        private void basic_settings_digital_output2_checkBox_CheckedChanged(object sender, EventArgs e) {
            if ((basic_settings_digital_output2_checkBox.Checked == true) != (GetOutput2WorkIndex() > 0) && is_disable_output_cfg_update == false) {
                output2_config_comboBox.SelectedIndex = (basic_settings_digital_output2_checkBox.Checked == true) ? 1 : 0;
                output2_config_invert_checkBox.Checked = false;
                output2_config_use_timer_checkBox.Checked = false;
            }
            current_device.SetValue(device_config.Parameter.output2, GetOutput2WorkIndex().ToString());
        }

        private void basic_settings_digital_output3_checkBox_CheckedChanged(object sender, EventArgs e) {
            if ((basic_settings_digital_output3_checkBox.Checked == true) != (GetOutput3WorkIndex() > 0) && is_disable_output_cfg_update == false) {
                output3_config_comboBox.SelectedIndex = (basic_settings_digital_output3_checkBox.Checked == true) ? 1 : 0;
                output3_config_invert_checkBox.Checked = false;
                output3_config_use_timer_checkBox.Checked = false;
            }
            current_device.SetValue(device_config.Parameter.output3, GetOutput3WorkIndex().ToString());
        }

        private void basic_settings_digital_output4_checkBox_CheckedChanged(object sender, EventArgs e) {
            if ((basic_settings_digital_output4_checkBox.Checked == true) != (GetOutput4WorkIndex() > 0) && is_disable_output_cfg_update == false) {
                output4_config_comboBox.SelectedIndex = (basic_settings_digital_output4_checkBox.Checked == true) ? 1 : 0;
                output4_config_invert_checkBox.Checked = false;
                output4_config_use_timer_checkBox.Checked = false;
            }
            current_device.SetValue(device_config.Parameter.output4, GetOutput4WorkIndex().ToString());
        }

        /// <summary>
        /// Copies the state to the detailed analog checkbox and stores "1" or "0". A WinForms
        /// CheckBox raises CheckedChanged only when Checked actually changes, so this handler and
        /// analog_input1_config_checkBox_CheckedChanged stop after one round.
        /// </summary>
        private void basic_settings_analog_input1_checkBox_CheckedChanged(object sender, EventArgs e) {
            analog_input1_config_checkBox.Checked = basic_settings_analog_input1_checkBox.Checked;
            current_device.SetValue(device_config.Parameter.analog_input1, (analog_input1_config_checkBox.Checked == true) ? "1" : "0");
        }

        private void basic_settings_analog_input2_checkBox_CheckedChanged(object sender, EventArgs e) {
            analog_input2_config_checkBox.Checked = basic_settings_analog_input2_checkBox.Checked;
            current_device.SetValue(device_config.Parameter.analog_input2, (analog_input2_config_checkBox.Checked == true) ? "1" : "0");
        }

        private void basic_settings_analog_input3_checkBox_CheckedChanged(object sender, EventArgs e) {
            analog_input3_config_checkBox.Checked = basic_settings_analog_input3_checkBox.Checked;
            current_device.SetValue(device_config.Parameter.analog_input3, (analog_input3_config_checkBox.Checked == true) ? "1" : "0");
        }

        private void basic_settings_analog_input4_checkBox_CheckedChanged(object sender, EventArgs e) {
            analog_input4_config_checkBox.Checked = basic_settings_analog_input4_checkBox.Checked;
            current_device.SetValue(device_config.Parameter.analog_input4, (analog_input4_config_checkBox.Checked == true) ? "1" : "0");
        }

        /// <summary>
        /// This handler has no try block. NumericUpDown.Value throws ArgumentOutOfRangeException
        /// outside Minimum..Maximum, so gps_storing_interval_numericUpDown needs a range that holds
        /// every value of the basic box.
        /// </summary>
        private void basic_settings_save_point_period_numericUpDown_ValueChanged(object sender, EventArgs e) {
            gps_storing_interval_numericUpDown.Value = basic_settings_save_point_period_numericUpDown.Value;
            current_device.SetValue(device_config.Parameter.gps_storing_interval, basic_settings_save_point_period_numericUpDown.Value.ToString());
            CleanAllParametersColor();
        }

        /// <summary>
        /// Same mirroring and the same range requirement apply to
        /// connect_to_server_interval_numericUpDown.
        /// </summary>
        private void basic_settings_connection_period_numericUpDown_ValueChanged(object sender, EventArgs e) {
            connect_to_server_interval_numericUpDown.Value = basic_settings_connection_period_numericUpDown.Value;
            current_device.SetValue(device_config.Parameter.connect_to_server_interval, basic_settings_connection_period_numericUpDown.Value.ToString());
            CleanAllParametersColor();
        }

        private void can_speed_comboBox_SelectedIndexChanged(object sender, EventArgs e) {

        }

        private void can_address_length_comboBox_SelectedIndexChanged(object sender, EventArgs e) {

        }

        private void can_config_field_comboBox_SelectedIndexChanged(object sender, EventArgs e) {

        }

        private void ShowCanSlotParameters() {

        }

        private void can_config_id_textBox_TextChanged(object sender, EventArgs e) {

        }

        private void can_config_enable_slot_checkBox_CheckedChanged(object sender, EventArgs e) {

        }

        private void UpdateCANMask(object sender, EventArgs e) {

        }

        private void can_preset_comboBox_SelectedIndexChanged(object sender, EventArgs e) {

        }

        /// <summary>
        /// Stores the value first and then mirrors it to the basic-settings checkbox. The basic
        /// handler, when it fires, stores the same "1" or "0" again.
        /// </summary>
        private void analog_input1_config_checkBox_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                current_device.SetValue(device_config.Parameter.analog_input1, (analog_input1_config_checkBox.Checked == true) ? "1" : "0");
                basic_settings_analog_input1_checkBox.Checked = analog_input1_config_checkBox.Checked;
                CleanAllParametersColor();
            }
            catch { }
        }

        private void analog_input2_config_checkBox_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                current_device.SetValue(device_config.Parameter.analog_input2, (analog_input2_config_checkBox.Checked == true) ? "1" : "0");
                basic_settings_analog_input2_checkBox.Checked = analog_input2_config_checkBox.Checked;
                CleanAllParametersColor();
            }
            catch { }
        }

        private void analog_input3_config_checkBox_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                current_device.SetValue(device_config.Parameter.analog_input3, (analog_input3_config_checkBox.Checked == true) ? "1" : "0");
                basic_settings_analog_input3_checkBox.Checked = analog_input3_config_checkBox.Checked;
                CleanAllParametersColor();
            }
            catch { }
        }

        private void analog_input4_config_checkBox_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                current_device.SetValue(device_config.Parameter.analog_input4, (analog_input4_config_checkBox.Checked == true) ? "1" : "0");
                basic_settings_analog_input4_checkBox.Checked = analog_input4_config_checkBox.Checked;
                CleanAllParametersColor();
            }
            catch { }
        }

        /// <summary>
        /// In show_only transport mode no confirmation is asked, and a missing IMEI only shows the
        /// imeiLengthNot15Symbols error. In other modes the user must confirm with OK. Without an
        /// IMEI, the IMEI is first read from the tracker, and ProcessSetDefaultsState continues
        /// from state asking_imei.
        /// </summary>
        private void set_defaults_send_button_Click(object sender, EventArgs e) {
            // ToLower makes the transport_type comparison ignore case, so "Show_Only" also selects
            // this branch.
            if (obtelor.Properties.Settings.Default.transport_type.ToLower() == "show_only")
            {
                if (string.IsNullOrEmpty(current_device.GetValue(device_config.Parameter.imei)))
                {
                    MessageBox.Show(localization.GetInstance().GetName(localization.name.imeiLengthNot15Symbols), localization.GetInstance().GetName(localization.name.error));
                }
                else
                {
                    SetDefaultsSendCommand();
                }
            }
            else
            {
                if (MessageBox.Show(localization.GetInstance().GetName(localization.name.set_defaults_ask_confirmation), localization.GetInstance().GetName(localization.name.set_defaults_ask_confirmation_message_caption), MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                {
                    if (string.IsNullOrEmpty(current_device.GetValue(device_config.Parameter.imei)))
                    {
                        globals.set_defaults_state = globals.set_defaults_steps.asking_imei;
                        AskOneParameter(device_config.Parameter.imei);
                    }
                    else
                    {
                        SetDefaultsSendCommand();
                    }
                }
            }
        }

        /// <summary>
        /// Marks the state sending_command before sending. The set_default parameter carries the
        /// tracker's IMEI as its value.
        /// </summary>
        private void SetDefaultsSendCommand() {
            globals.set_defaults_state = globals.set_defaults_steps.sending_command;
            Dictionary<device_config.Parameter, string> parameters = new Dictionary<device_config.Parameter, string>();
            parameters.Add(device_config.Parameter.set_default, current_device.GetValue(device_config.Parameter.imei));
            SendSomeParameters(parameters);
        }

        /// <summary>
        /// Advances the set-defaults sequence according to globals.set_defaults_state. In
        /// asking_imei, it sends the command once an IMEI is stored, or otherwise reports the error
        /// and resets to none. In command_response_valid, it rereads everything through ReadAll and
        /// resets to none. Any other state is left untouched.
        /// </summary>
        private void ProcessSetDefaultsState() {
            if (globals.set_defaults_state == globals.set_defaults_steps.asking_imei) {
                if (!string.IsNullOrEmpty(current_device.GetValue(device_config.Parameter.imei))) {
                    SetDefaultsSendCommand();
                } else {
                    MessageBox.Show(localization.GetInstance().GetName(localization.name.imei_is_not_set), localization.GetInstance().GetName(localization.name.error), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    globals.set_defaults_state = globals.set_defaults_steps.none;
                }
            } else if (globals.set_defaults_state == globals.set_defaults_steps.command_response_valid) {
                ReadAll();
                globals.set_defaults_state = globals.set_defaults_steps.none;
            }
        }

        /// <summary>
        /// Fires both when this radio button is checked and when it is unchecked. Checked stores
        /// "0" (sleep off), and unchecked, when another mode is chosen, stores "1".
        /// </summary>
        private void work_mode_sleep_off_radioButton_CheckedChanged(object sender, EventArgs e) {
            try {
                current_device.SetValue(device_config.Parameter.sleep_mode_on_off, work_mode_sleep_off_radioButton.Checked ? "0" : "1");
                CleanAllParametersColor();
            } catch { }
        }

        private void work_mode_sleep_timeout_numericUpDown_ValueChanged(object sender, EventArgs e) {
            try {
                current_device.SetValue(device_config.Parameter.sleep_mode_delay, work_mode_sleep_timeout_numericUpDown.Value.ToString());
                CleanAllParametersColor();
            } catch { }
        }

        private void config_lock_enable_checkBox_CheckedChanged(object sender, EventArgs e) {
            try
            {
                current_device.SetValue(device_config.Parameter.config_lock_enable, config_lock_enable_checkBox.Checked ? "1" : "0");
                CleanAllParametersColor();
            }
            catch { }
        }

        /// <summary>
        /// Starts a background read of the given parameters, with the form's controls disabled. It
        /// proceeds only if a serial port name is configured or the transport is show_only.
        /// Otherwise it shows an error and re-enables the controls.
        /// </summary>
        private void AskSomeParameters(Dictionary<device_config.Parameter, string> parameters) {
            try {
                EnableAllControls(false);
                work_result_listBox.Items.Clear();
                string portName = Properties.Settings.Default.serial_port_name;
                if (!string.IsNullOrEmpty(portName) || (globals.GetTransportType() == worker.TransportType.show_only)) {
                    string phone = rennorio_phone_textBox.Text;
                    // If reading the saved speed setting throws, 115200 stays as the speed.
                    Int32 portSpeed = 115200;
                    try {
                        portSpeed = Properties.Settings.Default.serial_port_speed;
                    } catch { }

                    // An IMEI that cannot be read is passed on as an empty string.
                    string imei = "";
                    try {
                        imei = current_device.GetValue(device_config.Parameter.imei);
                    } catch { }

                    ThreadData myThreadData = new ThreadData(parameters, worker.JobType.readConfig, globals.GetTransportType(), portName, portSpeed, phone, imei);
                    // A copy of the job is kept in sendingData before the worker starts.
                    sendingData = new ThreadData(myThreadData);
                    // RunWorkerAsync throws InvalidOperationException while backgroundWorker1 is
                    // still busy. The outer catch then re-enables the controls.
                    backgroundWorker1.RunWorkerAsync(myThreadData);
                } else {
                    MessageBox.Show(localization.GetInstance().GetName(localization.name.serialPortNotSet), localization.GetInstance().GetName(localization.name.error), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    EnableAllControls(true);
                }
            } catch {
                EnableAllControls(true);
            }
        }

        /// <summary>
        /// Wraps a single parameter, with its current stored value, into the dictionary
        /// AskSomeParameters expects.
        /// </summary>
        private void AskOneParameter(device_config.Parameter parameter) {
            try {
                Dictionary<device_config.Parameter, string> parameters = new Dictionary<device_config.Parameter, string>();
                parameters.Add(parameter, current_device.GetValue(parameter));
                AskSomeParameters(parameters);
            } catch { }
        }

        /// <summary>
        /// Each of these ask buttons reads one parameter from the tracker through AskOneParameter.
        /// </summary>
        private void ask_imei_button_Click(object sender, EventArgs e) {
            AskOneParameter(device_config.Parameter.imei);
        }

        private void phone0_ask_button_Click(object sender, EventArgs e) {
            AskOneParameter(device_config.Parameter.phone0);
        }

        private void phone1_ask_button_Click(object sender, EventArgs e) {
            AskOneParameter(device_config.Parameter.phone1);
        }

        private void phone2_ask_button_Click(object sender, EventArgs e) {
            AskOneParameter(device_config.Parameter.phone2);
        }

        private void phone3_ask_button_Click(object sender, EventArgs e) {
            AskOneParameter(device_config.Parameter.phone3);
        }

        private void status0_ask_button_Click(object sender, EventArgs e) {
            AskOneParameter(device_config.Parameter.status0);
        }

        private void status1_ask_button_Click(object sender, EventArgs e) {
            AskOneParameter(device_config.Parameter.status1);
        }

        private void status2_ask_button_Click(object sender, EventArgs e) {
            AskOneParameter(device_config.Parameter.status2);
        }

        private void status3_ask_button_Click(object sender, EventArgs e) {
            AskOneParameter(device_config.Parameter.status3);
        }

        private void tracker_phone_ask_button_Click(object sender, EventArgs e) {
            AskOneParameter(device_config.Parameter.phone);
        }

        private void server_phone_ask_button_Click(object sender, EventArgs e) {
            AskOneParameter(device_config.Parameter.server_phone);
        }

        /// <summary>
        /// The APN, login and password are read together in one request.
        /// </summary>
        private void apn_ask_button_Click(object sender, EventArgs e) {
            try {
                Dictionary<device_config.Parameter, string> parameters = new Dictionary<device_config.Parameter, string>();
                parameters.Add(device_config.Parameter.apn, current_device.GetValue(device_config.Parameter.apn));
                parameters.Add(device_config.Parameter.login, current_device.GetValue(device_config.Parameter.login));
                parameters.Add(device_config.Parameter.password, current_device.GetValue(device_config.Parameter.password));
                AskSomeParameters(parameters);
            } catch { }
        }

        private void apn1_ask_button_Click(object sender, EventArgs e) {
            try {
                Dictionary<device_config.Parameter, string> parameters = new Dictionary<device_config.Parameter, string>();
                parameters.Add(device_config.Parameter.apn1, current_device.GetValue(device_config.Parameter.apn1));
                parameters.Add(device_config.Parameter.login1, current_device.GetValue(device_config.Parameter.login1));
                parameters.Add(device_config.Parameter.password1, current_device.GetValue(device_config.Parameter.password1));
                AskSomeParameters(parameters);
            } catch { }
        }

        private void roaming_ask_button_Click(object sender, EventArgs e) {
            AskOneParameter(device_config.Parameter.enable_roaming);
        }

        /// <summary>
        /// IP and port are requested together, so both arrive from one worker run.
        /// </summary>
        private void ip_ask_button_Click(object sender, EventArgs e) {
            try {
                Dictionary<device_config.Parameter, string> parameters = new Dictionary<device_config.Parameter, string>();
                parameters.Add(device_config.Parameter.ip, current_device.GetValue(device_config.Parameter.ip));
                parameters.Add(device_config.Parameter.port, current_device.GetValue(device_config.Parameter.port));
                AskSomeParameters(parameters);
            } catch { }
        }

        /// <summary>
        /// Protocol type and drop_connection_after_data_sent are requested as one pair.
        /// </summary>
        private void protocol_type_ask_button_Click(object sender, EventArgs e) {
            try {
                Dictionary<device_config.Parameter, string> parameters = new Dictionary<device_config.Parameter, string>();
                parameters.Add(device_config.Parameter.protocol_type, current_device.GetValue(device_config.Parameter.protocol_type));
                parameters.Add(device_config.Parameter.drop_connection_after_data_sent, current_device.GetValue(device_config.Parameter.drop_connection_after_data_sent));
                AskSomeParameters(parameters);
            } catch { }
        }

        private void min_records_per_packet_ask_button_Click(object sender, EventArgs e) {
            AskOneParameter(device_config.Parameter.min_records_per_event);
        }

        private void max_records_per_packet_ask_button_Click(object sender, EventArgs e) {
            AskOneParameter(device_config.Parameter.max_records_per_event);
        }

        private void connect_to_server_ask_button_Click(object sender, EventArgs e) {
            AskOneParameter(device_config.Parameter.connect_to_server_interval);
        }

        private void max_connection_time_ask_button_Click(object sender, EventArgs e) {
            AskOneParameter(device_config.Parameter.max_connection_time);
        }

        private void config_server_connect_period_ask_button_Click(object sender, EventArgs e) {
            AskOneParameter(device_config.Parameter.config_server_connect_period);
        }

        private void inputs_config1_ask_button_Click(object sender, EventArgs e) {
            AskOneParameter(device_config.Parameter.input1);
        }

        private void inputs_config2_ask_button_Click(object sender, EventArgs e) {
            AskOneParameter(device_config.Parameter.input2);
        }

        private void inputs_config3_ask_button_Click(object sender, EventArgs e) {
            AskOneParameter(device_config.Parameter.input3);
        }

        private void inputs_config4_ask_button_Click(object sender, EventArgs e) {
            AskOneParameter(device_config.Parameter.input4);
        }

        private void outputs1_config_ask_button_Click(object sender, EventArgs e) {
            AskOneParameter(device_config.Parameter.output1);
        }

        private void outputs2_config_ask_button_Click(object sender, EventArgs e) {
            AskOneParameter(device_config.Parameter.output2);
        }

        private void outputs3_config_ask_button_Click(object sender, EventArgs e) {
            AskOneParameter(device_config.Parameter.output3);
        }

        private void outputs4_config_ask_button_Click(object sender, EventArgs e) {
            AskOneParameter(device_config.Parameter.output4);
        }

        private void digital_output1_ask_button_Click(object sender, EventArgs e) {
            AskOneParameter(device_config.Parameter.output_state1);
        }

        private void digital_output2_ask_button_Click(object sender, EventArgs e) {
            AskOneParameter(device_config.Parameter.output_state2);
        }

        private void digital_output3_ask_button_Click(object sender, EventArgs e) {
            AskOneParameter(device_config.Parameter.output_state3);
        }

        private void digital_output4_ask_button_Click(object sender, EventArgs e) {
            AskOneParameter(device_config.Parameter.output_state4);
        }

        private void digital_output1_delay_ask_button_Click(object sender, EventArgs e)
        {
            AskOneParameter(device_config.Parameter.output_delay1);
        }

        private void digital_output2_delay_ask_button_Click(object sender, EventArgs e)
        {
            AskOneParameter(device_config.Parameter.output_delay2);
        }

        private void digital_output3_delay_ask_button_Click(object sender, EventArgs e)
        {
            AskOneParameter(device_config.Parameter.output_delay3);
        }

        private void digital_output4_delay_ask_button_Click(object sender, EventArgs e)
        {
            AskOneParameter(device_config.Parameter.output_delay4);
        }

        private void analog_input1_config_ask_button_Click(object sender, EventArgs e) {
            AskOneParameter(device_config.Parameter.analog_input1);
        }

        private void analog_input2_config_ask_button_Click(object sender, EventArgs e) {
            AskOneParameter(device_config.Parameter.analog_input2);
        }

        private void analog_input3_config_ask_button_Click(object sender, EventArgs e) {
            AskOneParameter(device_config.Parameter.analog_input3);
        }

        private void analog_input4_config_ask_button_Click(object sender, EventArgs e) {
            AskOneParameter(device_config.Parameter.analog_input4);
        }

        private void send_fuel_meter_prescaler_ask_button_Click(object sender, EventArgs e) {
            AskOneParameter(device_config.Parameter.fuel_meter_prescaler);
        }

        /// <summary>
        /// Reads the three settings of one LLS meter, with the meter number taken from the clicked
        /// button by GetLLSMeterNumberByName.
        /// </summary>
        private void lls_fuel_meter_ask_button_Click(object sender, EventArgs e) {
            try {
                int lls_meter_number = GetLLSMeterNumberByName(sender);
                // This assumes the enable, RS-485 and address parameters each form a consecutive block
                // per meter. Meter number 1 gives lls_fuel_meter_enable + 1, lls_485_enable + 1 and
                // lls_fuel_meter_address + 1.
                device_config.Parameter enableConfigParameter = (device_config.Parameter)((int)device_config.Parameter.lls_fuel_meter_enable + lls_meter_number);
                device_config.Parameter portConfigParameter = (device_config.Parameter)((int)device_config.Parameter.lls_485_enable + lls_meter_number);
                device_config.Parameter speedConfigParameter = (device_config.Parameter)((int)device_config.Parameter.lls_fuel_meter_address + lls_meter_number);

                // The three keys are distinct as long as the three enum blocks do not overlap,
                // since Dictionary.Add throws on a duplicate key.
                Dictionary<device_config.Parameter, string> parameters = new Dictionary<device_config.Parameter, string>();
                parameters.Add(enableConfigParameter, current_device.GetValue(enableConfigParameter));
                parameters.Add(portConfigParameter, current_device.GetValue(portConfigParameter));
                parameters.Add(speedConfigParameter, current_device.GetValue(speedConfigParameter));
                AskSomeParameters(parameters);
            } catch { }
        }
    }
}
