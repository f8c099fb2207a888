/*
 * Handles the form's CAN filter, analog input, sleep, config lock and factory-reset controls, plus
 * the buttons that ask the tracker to report parameter values. Edit handlers store the control's
 * value as a string in current_device through SetValue and then call CleanAllParametersColor.
 * Parameters that belong to a selected slot (CAN field, fuel meter, event parameter, 1-Wire
 * device) are found by adding the combo box index to a fixed base in the device_config.Parameter
 * enum. Every ask button builds a dictionary of parameter keys with their current values and
 * passes it through AskSomeParameters, which starts backgroundWorker1 with a readConfig job.
 * Factory reset is a small state machine in globals.set_defaults_state: it may first read the
 * IMEI, then sends set_default carrying that IMEI, and ProcessSetDefaultsState moves it forward.
 */
namespace obtelor
{
    using System;
    using System.Collections.Generic;
    using System.IO.Ports;
    using System.Resources;
    using System.Windows.Forms;

    public partial class Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Checks the typed CAN ID for the field chosen in can_config_field_comboBox and stores it
        /// uppercased. A rejected entry puts the stored value back in the box and shows a localized
        /// error. Setting Text raises TextChanged again when the text differs, so the write-back of
        /// the uppercased text re-enters this handler with text that is already uppercase.
        /// </summary>
        private void can_config_id_textBox_TextChanged(object sender, EventArgs e)
        {
            try
            {
                int i = can_config_field_comboBox.SelectedIndex;
                if (i >= 0)
                {
                    // Field index i selects the ID parameter at enum value 177 + i. The same
                    // slot's mask and enable parameters sit at 183 + i and 189 + i, which is how
                    // UpdateCANMask, the enable checkbox and can_config_ask_button_Click find
                    // them; field 2, for example, uses 179, 185 and 191.
                    device_config.Parameter param = (device_config.Parameter)(177 + i);
                    string val_id_str = can_config_id_textBox.Text.ToUpper();
                    bool str_is_hex = true;
                    // Checks each position in turn. IndexOfAny, searching from index, returns
                    // index only when that character is a hex digit, so the first other character
                    // clears str_is_hex; "1G" fails at index 1. Lowercase digits pass because the
                    // text was uppercased first.
                    for (int index = 0; index < val_id_str.Length; index++)
                    {
                        if (val_id_str.IndexOfAny("0123456789ABCDEF".ToCharArray(), index) != index)
                        {
                            str_is_hex = false;
                            break;
                        }
                    }
                    // Read before the checks so that either rejection branch can put the last
                    // accepted value back in the box.
                    string current_id_val = current_device.GetValue(param);
                    if (str_is_hex)
                    {
                        if (IsCANIdValueValid(val_id_str))
                        {
                            // Only a changed value is written, so re-entering with the same text
                            // doesn't call SetValue again.
                            if (current_id_val != val_id_str)
                            {
                                current_device.SetValue(param, val_id_str);
                                // Writes the uppercased form back, so "7ff" typed becomes "7FF" in
                                // the box as well as in the stored value.
                                can_config_id_textBox.Text = val_id_str;
                            }
                        }
                        else
                        {
                            can_config_id_textBox.Text = current_id_val;
                            MessageBox.Show(localization.GetInstance().GetName(localization.name.can_config_too_big_id), localization.GetInstance().GetName(localization.name.can_config_id_error));
                        }
                    }
                    else
                    {
                        can_config_id_textBox.Text = current_id_val;
                        MessageBox.Show(localization.GetInstance().GetName(localization.name.can_config_invalid_value), localization.GetInstance().GetName(localization.name.can_config_id_error));
                    }
                    // Runs on accepted and rejected input alike.
                    CleanAllParametersColor();
                }
            }
            catch { }
        }

        /// <summary>
        /// Parses the hex text and checks it against the width set by can_address_length: "1"
        /// allows up to 0x7FF (an 11-bit standard CAN ID) and "2" up to 0x1FFFFFFF (a 29-bit
        /// extended ID). For example "800" is 2048, rejected under "1" and accepted under "2". A
        /// null or any other address length gives false, and so does text that long.Parse rejects,
        /// because the catch leaves return_val at false.
        /// </summary>
        private bool IsCANIdValueValid(string val_id_str)
        {
            bool return_val = false;
            try
            {
                long val_id = long.Parse(val_id_str, System.Globalization.NumberStyles.HexNumber);
                string address_length = current_device.GetValue(device_config.Parameter.can_address_length);
                if (address_length != null)
                {
                    switch (address_length)
                    {
                        case "1":
                            return_val = val_id <= 0x7FF;
                            break;
                        case "2":
                            return_val = val_id <= 0x1FFFFFFF;
                            break;
                    }
                }
            }
            catch { }
            return return_val;
        }

        /// <summary>
        /// Stores the enable flag for the selected CAN field as "1" when checked and "0" otherwise,
        /// at enum value 189 + field index.
        /// </summary>
        private void can_config_enable_slot_checkBox_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                int i = can_config_field_comboBox.SelectedIndex;
                if (i >= 0)
                {
                    device_config.Parameter param = (device_config.Parameter)(189 + i);
                    string val_checked_str = can_config_enable_slot_checkBox.Checked ? "1" : "0";
                    current_device.SetValue(param, val_checked_str);
                    CleanAllParametersColor();
                }
            }
            catch { }
        }

        /// <summary>
        /// Stores the byte built by GetCANMaskFromForm as a decimal string at enum value 183 +
        /// field index. For example, with only boxes 0 and 2 checked the mask is 0x05 and the
        /// stored value is "5".
        /// </summary>
        private void UpdateCANMask(object sender, EventArgs e)
        {
            try
            {
                int i = can_config_field_comboBox.SelectedIndex;
                if (i >= 0)
                {
                    device_config.Parameter param = (device_config.Parameter)(183 + i);
                    string mask_string = GetCANMaskFromForm().ToString();
                    current_device.SetValue(param, mask_string);
                    CleanAllParametersColor();
                }
            }
            catch { }
        }

        /// <summary>
        /// Shows mask bit n in checkbox n, with bit 0 as 0x01 and bit 7 as 0x80; 0xA0, for example,
        /// checks boxes 5 and 7 only. is_enable governs only whether the group box can be edited,
        /// not which bits are shown.
        /// </summary>
        private void SetCANMaskOnForm(byte mask, bool is_enable)
        {
            try
            {
                can_config_bytes_mask0_checkBox.Checked = ((mask & 0x01) != 0);
                can_config_bytes_mask1_checkBox.Checked = ((mask & 0x02) != 0);
                can_config_bytes_mask2_checkBox.Checked = ((mask & 0x04) != 0);
                can_config_bytes_mask3_checkBox.Checked = ((mask & 0x08) != 0);
                can_config_bytes_mask4_checkBox.Checked = ((mask & 0x10) != 0);
                can_config_bytes_mask5_checkBox.Checked = ((mask & 0x20) != 0);
                can_config_bytes_mask6_checkBox.Checked = ((mask & 0x40) != 0);
                can_config_bytes_mask7_checkBox.Checked = ((mask & 0x80) != 0);
                can_config_bytes_mask_groupBox.Enabled = is_enable;
            }
            catch { }
        }

        /// <summary>
        /// Inverse of SetCANMaskOnForm: each checked box adds its own bit. The eight bits are
        /// distinct, so the byte sum can't pass 0xFF or wrap. If reading a checkbox throws, the
        /// result is 0xFF rather than a partial sum.
        /// </summary>
        private byte GetCANMaskFromForm()
        {
            byte mask = 0xFF;
            try
            {
                byte mask_to_calculate = 0;
                if (can_config_bytes_mask0_checkBox.Checked) mask_to_calculate += 0x01;
                if (can_config_bytes_mask1_checkBox.Checked) mask_to_calculate += 0x02;
                if (can_config_bytes_mask2_checkBox.Checked) mask_to_calculate += 0x04;
                if (can_config_bytes_mask3_checkBox.Checked) mask_to_calculate += 0x08;
                if (can_config_bytes_mask4_checkBox.Checked) mask_to_calculate += 0x10;
                if (can_config_bytes_mask5_checkBox.Checked) mask_to_calculate += 0x20;
                if (can_config_bytes_mask6_checkBox.Checked) mask_to_calculate += 0x40;
                if (can_config_bytes_mask7_checkBox.Checked) mask_to_calculate += 0x80;
                mask = mask_to_calculate;
            }
            catch { mask = 0xFF; }
            return mask;
        }

        /// <summary>
        /// Fills the ID box and sets whether it can be edited. When the new text differs, setting
        /// Text raises TextChanged, so can_config_id_textBox_TextChanged runs with this ID.
        /// </summary>
        private void SetCANID(string id, bool is_enable)
        {
            try
            {
                can_config_id_textBox.Text = id;
                can_config_id_textBox.Enabled = is_enable;
            }
            catch { }
        }

        /// <summary>
        /// Applies the preset chosen in can_preset_comboBox to the selected CAN field. A stored ID
        /// with bit 0x40000000 set is the preset form this handler writes. Choosing entry 0 turns
        /// such an ID back into an editable "0" with all mask bits set, and leaves a plain stored
        /// ID as it is. If the stored value doesn't parse as hex, int.Parse throws and the catch
        /// ends the handler before any change.
        /// </summary>
        private void can_preset_comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                int i = can_config_field_comboBox.SelectedIndex;
                if (i >= 0)
                {
                    device_config.Parameter param = (device_config.Parameter)(177 + i);
                    string current_id_val = current_device.GetValue(param);
                    int current_id = int.Parse(current_id_val, System.Globalization.NumberStyles.HexNumber);
                    int preset = can_preset_comboBox.SelectedIndex;
                    if (preset == 0)
                    {//none
                        if ((current_id & 0x40000000) != 0)
                        {
                            SetCANID("0", true);
                            SetCANMaskOnForm(0xFF, true);
                        }
                    }
                    else
                        if (preset > 0)
                        {//not none
                            // Locks the ID box and the mask group while a preset is active.
                            // SetCANID("0", ...) can make the TextChanged handler store "0", so
                            // the preset ID is written after this call, and the stored value is
                            // read again at the comparison below.
                            SetCANID("0", false);
                            SetCANMaskOnForm(0xFF, false);

                            // The preset is looked up by the text shown in the combo box, not by
                            // its index.
                            string preset_name = can_preset_comboBox.Items[preset].ToString();
                            int preset_id = can_preset_config.GetInstance().GetCANPresetID(preset_name);
                            // A negative lookup result leaves "0" as the value to store. Otherwise
                            // the 0x40000000 flag is set and the value is written as uppercase
                            // hex, so preset ID 5 becomes 0x40000005 and is stored as "40000005".
                            string preset_id_str = "0";
                            if (preset_id >= 0)
                            {
                                preset_id |= 0x40000000;
                                preset_id_str = preset_id.ToString("X");
                            }
                            if (preset_id_str != current_device.GetValue(param))
                            {
                                current_device.SetValue(param, preset_id_str);
                            }
                        }
                    CleanAllParametersColor();
                }
            }
            catch { }
        }

        /// <summary>
        /// Each of the four analog input checkboxes stores "1" when checked and "0" otherwise under
        /// its own analog_input parameter, then calls CleanAllParametersColor.
        /// </summary>
        private void analog_input1_config_checkBox_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                current_device.SetValue(device_config.Parameter.analog_input1, analog_input1_config_checkBox.Checked ? "1" : "0");
                CleanAllParametersColor();
            }
            catch { }
        }

        private void analog_input2_config_checkBox_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                current_device.SetValue(device_config.Parameter.analog_input2, analog_input2_config_checkBox.Checked ? "1" : "0");
                CleanAllParametersColor();
            }
            catch { }
        }

        private void analog_input3_config_checkBox_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                current_device.SetValue(device_config.Parameter.analog_input3, analog_input3_config_checkBox.Checked ? "1" : "0");
                CleanAllParametersColor();
            }
            catch { }
        }

        private void analog_input4_config_checkBox_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                current_device.SetValue(device_config.Parameter.analog_input4, analog_input4_config_checkBox.Checked ? "1" : "0");
                CleanAllParametersColor();
            }
            catch { }
        }

        /// <summary>
        /// Starts a factory reset. With transport type "show_only" (compared in lowercase) there is
        /// no confirmation, and an empty IMEI only shows an error. Otherwise the user must press
        /// OK. A missing IMEI is then read from the device first, and set_defaults_state records
        /// that step so that ProcessSetDefaultsState, on finding it, sends the command if an IMEI
        /// has arrived.
        /// </summary>
        private void set_defaults_send_button_Click(object sender, EventArgs e)
        {
            if (Properties.Settings.Default.transport_type.ToLower() == "show_only")
            {
                if (string.IsNullOrEmpty(current_device.GetValue(device_config.Parameter.imei)))
                {
                    MessageBox.Show(
                        localization.GetInstance().GetName(localization.name.imeiLengthNot15Symbols),
                        localization.GetInstance().GetName(localization.name.error));
                }
                else
                {
                    SetDefaultsSendCommand();
                }
            }
            else
            {
                DialogResult result = MessageBox.Show(
                    localization.GetInstance().GetName(localization.name.set_defaults_ask_confirmation),
                    localization.GetInstance().GetName(localization.name.set_defaults_ask_confirmation_message_caption),
                    MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                if (result == DialogResult.OK)
                {
                    if (string.IsNullOrEmpty(current_device.GetValue(device_config.Parameter.imei)))
                    {
                        // Set before AskOneParameter starts the background read, so the state is
                        // already asking_imei when ProcessSetDefaultsState next runs.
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
        /// Sends the reset as a single set_default parameter whose value is the device's IMEI,
        /// through SendSomeParameters. The state moves to sending_command before the send starts.
        /// </summary>
        private void SetDefaultsSendCommand()
        {
            globals.set_defaults_state = globals.set_defaults_steps.sending_command;
            Dictionary<device_config.Parameter, string> parameters = new Dictionary<device_config.Parameter, string>();
            parameters.Add(device_config.Parameter.set_default, current_device.GetValue(device_config.Parameter.imei));
            SendSomeParameters(parameters);
        }

        /// <summary>
        /// Moves the factory reset forward. From asking_imei it sends the command if an IMEI is now
        /// stored, or shows an error and falls back to none. From command_response_valid it reads
        /// the whole configuration again with ReadAll and resets to none. Any other state,
        /// sending_command included, is left unchanged.
        /// </summary>
        private void ProcessSetDefaultsState()
        {
            if (globals.set_defaults_state == globals.set_defaults_steps.asking_imei)
            {
                if (!string.IsNullOrEmpty(current_device.GetValue(device_config.Parameter.imei)))
                {
                    SetDefaultsSendCommand();
                }
                else
                {
                    MessageBox.Show(
                        localization.GetInstance().GetName(localization.name.imei_is_not_set),
                        localization.GetInstance().GetName(localization.name.error),
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    globals.set_defaults_state = globals.set_defaults_steps.none;
                }
            }
            else if (globals.set_defaults_state == globals.set_defaults_steps.command_response_valid)
            {
                ReadAll();
                globals.set_defaults_state = globals.set_defaults_steps.none;
            }
        }

        /// <summary>
        /// The "off" radio button stores "0" when checked, so the stored flag is "1" whenever that
        /// button is unchecked.
        /// </summary>
        private void work_mode_sleep_off_radioButton_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                current_device.SetValue(device_config.Parameter.sleep_mode_on_off, work_mode_sleep_off_radioButton.Checked ? "0" : "1");
                CleanAllParametersColor();
            }
            catch { }
        }

        private void work_mode_sleep_timeout_numericUpDown_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                current_device.SetValue(device_config.Parameter.sleep_mode_delay, work_mode_sleep_timeout_numericUpDown.Value.ToString());
                CleanAllParametersColor();
            }
            catch { }
        }

        private void config_lock_enable_checkBox_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                current_device.SetValue(device_config.Parameter.config_lock_enable, config_lock_enable_checkBox.Checked ? "1" : "0");
                CleanAllParametersColor();
            }
            catch { }
        }

        /// <summary>
        /// Starts a background read of the given parameters. The dictionary keys name what to read
        /// and the values carry the current ones. Controls are disabled and the result list is
        /// cleared first. Every failure path here turns the controls back on, while on success they
        /// are still disabled when this method returns. A serial port name is needed unless the
        /// transport type is show_only.
        /// </summary>
        private void AskSomeParameters(Dictionary<device_config.Parameter, string> parameters)
        {
            try
            {
                EnableAllControls(false);
                work_result_listBox.Items.Clear();
                string serial_port_name = Properties.Settings.Default.serial_port_name;
                if (!string.IsNullOrEmpty(serial_port_name) || (GetTransportType() == worker.TransportType.show_only))
                {
                    string rennorio_phone = rennorio_phone_textBox.Text;
                    // 115200 is used when reading the saved speed throws.
                    int serial_port_speed = 115200;
                    try
                    {
                        serial_port_speed = Properties.Settings.Default.serial_port_speed;
                    }
                    catch { }
                    // The IMEI falls back to an empty string if the lookup throws, so a missing
                    // value doesn't stop the read.
                    string imei = "";
                    try
                    {
                        imei = current_device.GetValue(device_config.Parameter.imei);
                    }
                    catch { }
                    // A copy of the job goes into sendingData and the original becomes the
                    // worker's argument. RunWorkerAsync throws InvalidOperationException while
                    // backgroundWorker1 is still busy, and the outer catch then turns the controls
                    // back on.
                    ThreadData data =
                        new ThreadData(parameters, worker.JobType.readConfig,
                            GetTransportType(), serial_port_name, serial_port_speed, rennorio_phone, imei);
                    sendingData = new ThreadData(data);
                    backgroundWorker1.RunWorkerAsync(data);
                }
                else
                {
                    MessageBox.Show(localization.GetInstance().GetName(localization.name.serialPortNotSet),
                        localization.GetInstance().GetName(localization.name.error), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    EnableAllControls(true);
                }
            }
            catch
            {
                EnableAllControls(true);
            }
        }

        /// <summary>
        /// Wraps one parameter and its current value in a dictionary for AskSomeParameters. If
        /// GetValue throws, the exception is swallowed and nothing is requested.
        /// </summary>
        private void AskOneParameter(device_config.Parameter parameter)
        {
            try
            {
                Dictionary<device_config.Parameter, string> parameters = new Dictionary<device_config.Parameter, string>();
                parameters.Add(parameter, current_device.GetValue(parameter));
                AskSomeParameters(parameters);
            }
            catch { }
        }

        /// <summary>
        /// Each single-parameter ask button passes one fixed enum value to AskOneParameter. Grouped
        /// buttons build their own dictionary so that related values arrive in one request.
        /// </summary>
        private void ask_imei_button_Click(object sender, EventArgs e)
        {
            AskOneParameter(device_config.Parameter.imei);
        }

        private void phone0_ask_button_Click(object sender, EventArgs e)
        {
            AskOneParameter(device_config.Parameter.phone0);
        }

        private void phone1_ask_button_Click(object sender, EventArgs e)
        {
            AskOneParameter(device_config.Parameter.phone1);
        }

        private void phone2_ask_button_Click(object sender, EventArgs e)
        {
            AskOneParameter(device_config.Parameter.phone2);
        }

        private void phone3_ask_button_Click(object sender, EventArgs e)
        {
            AskOneParameter(device_config.Parameter.phone3);
        }

        private void status0_ask_button_Click(object sender, EventArgs e)
        {
            AskOneParameter(device_config.Parameter.status0);
        }

        private void status1_ask_button_Click(object sender, EventArgs e)
        {
            AskOneParameter(device_config.Parameter.status1);
        }

        private void status2_ask_button_Click(object sender, EventArgs e)
        {
            AskOneParameter(device_config.Parameter.status2);
        }

        private void status3_ask_button_Click(object sender, EventArgs e)
        {
            AskOneParameter(device_config.Parameter.status3);
        }

        private void tracker_phone_ask_button_Click(object sender, EventArgs e)
        {
            AskOneParameter(device_config.Parameter.phone);
        }

        private void server_phone_ask_button_Click(object sender, EventArgs e)
        {
            AskOneParameter(device_config.Parameter.server_phone);
        }

        /// <summary>
        /// The APN is read together with its login and password in one request.
        /// </summary>
        private void apn_ask_button_Click(object sender, EventArgs e)
        {
            try
            {
                Dictionary<device_config.Parameter, string> parameters = new Dictionary<device_config.Parameter, string>();
                parameters.Add(device_config.Parameter.apn, current_device.GetValue(device_config.Parameter.apn));
                parameters.Add(device_config.Parameter.login, current_device.GetValue(device_config.Parameter.login));
                parameters.Add(device_config.Parameter.password, current_device.GetValue(device_config.Parameter.password));
                AskSomeParameters(parameters);
            }
            catch { }
        }

        /// <summary>
        /// Same trio of APN, login and password for the second APN slot.
        /// </summary>
        private void apn1_ask_button_Click(object sender, EventArgs e)
        {
            try
            {
                Dictionary<device_config.Parameter, string> parameters = new Dictionary<device_config.Parameter, string>();
                parameters.Add(device_config.Parameter.apn1, current_device.GetValue(device_config.Parameter.apn1));
                parameters.Add(device_config.Parameter.login1, current_device.GetValue(device_config.Parameter.login1));
                parameters.Add(device_config.Parameter.password1, current_device.GetValue(device_config.Parameter.password1));
                AskSomeParameters(parameters);
            }
            catch { }
        }

        private void roaming_ask_button_Click(object sender, EventArgs e)
        {
            AskOneParameter(device_config.Parameter.enable_roaming);
        }

        /// <summary>
        /// Server IP and port are read as a pair.
        /// </summary>
        private void ip_ask_button_Click(object sender, EventArgs e)
        {
            try
            {
                Dictionary<device_config.Parameter, string> parameters = new Dictionary<device_config.Parameter, string>();
                parameters.Add(device_config.Parameter.ip, current_device.GetValue(device_config.Parameter.ip));
                parameters.Add(device_config.Parameter.port, current_device.GetValue(device_config.Parameter.port));
                AskSomeParameters(parameters);
            }
            catch { }
        }

        /// <summary>
        /// Protocol type and the drop-connection flag are read as a pair.
        /// drop_connection_after_data_sent_ask_button_Click sends the same pair.
        /// </summary>
        private void protocol_type_ask_button_Click(object sender, EventArgs e)
        {
            try
            {
                Dictionary<device_config.Parameter, string> parameters = new Dictionary<device_config.Parameter, string>();
                parameters.Add(device_config.Parameter.protocol_type, current_device.GetValue(device_config.Parameter.protocol_type));
                parameters.Add(device_config.Parameter.drop_connection_after_data_sent, current_device.GetValue(device_config.Parameter.drop_connection_after_data_sent));
                AskSomeParameters(parameters);
            }
            catch { }
        }

        private void min_records_per_packet_ask_button_Click(object sender, EventArgs e)
        {
            AskOneParameter(device_config.Parameter.min_records_per_event);
        }

        private void max_records_per_packet_ask_button_Click(object sender, EventArgs e)
        {
            AskOneParameter(device_config.Parameter.max_records_per_event);
        }

        private void connect_to_server_ask_button_Click(object sender, EventArgs e)
        {
            AskOneParameter(device_config.Parameter.connect_to_server_interval);
        }

        private void max_connection_time_ask_button_Click(object sender, EventArgs e)
        {
            AskOneParameter(device_config.Parameter.max_connection_time);
        }

        private void config_server_connect_period_ask_button_Click(object sender, EventArgs e)
        {
            AskOneParameter(device_config.Parameter.config_server_connect_period);
        }

        private void inputs_config1_ask_button_Click(object sender, EventArgs e)
        {
            AskOneParameter(device_config.Parameter.input1);
        }

        private void inputs_config2_ask_button_Click(object sender, EventArgs e)
        {
            AskOneParameter(device_config.Parameter.input2);
        }

        private void inputs_config3_ask_button_Click(object sender, EventArgs e)
        {
            AskOneParameter(device_config.Parameter.input3);
        }

        private void inputs_config4_ask_button_Click(object sender, EventArgs e)
        {
            AskOneParameter(device_config.Parameter.input4);
        }

        private void outputs1_config_ask_button_Click(object sender, EventArgs e)
        {
            AskOneParameter(device_config.Parameter.output1);
        }

        private void outputs2_config_ask_button_Click(object sender, EventArgs e)
        {
            AskOneParameter(device_config.Parameter.output2);
        }

        private void outputs3_config_ask_button_Click(object sender, EventArgs e)
        {
            AskOneParameter(device_config.Parameter.output3);
        }

        private void outputs4_config_ask_button_Click(object sender, EventArgs e)
        {
            AskOneParameter(device_config.Parameter.output4);
        }

        private void digital_output1_ask_button_Click(object sender, EventArgs e)
        {
            AskOneParameter(device_config.Parameter.output_state1);
        }

        private void digital_output2_ask_button_Click(object sender, EventArgs e)
        {
            AskOneParameter(device_config.Parameter.output_state2);
        }

        private void digital_output3_ask_button_Click(object sender, EventArgs e)
        {
            AskOneParameter(device_config.Parameter.output_state3);
        }

        private void digital_output4_ask_button_Click(object sender, EventArgs e)
        {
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

        private void analog_input1_config_ask_button_Click(object sender, EventArgs e)
        {
            AskOneParameter(device_config.Parameter.analog_input1);
        }

        private void analog_input2_config_ask_button_Click(object sender, EventArgs e)
        {
            AskOneParameter(device_config.Parameter.analog_input2);
        }

        private void analog_input3_config_ask_button_Click(object sender, EventArgs e)
        {
            AskOneParameter(device_config.Parameter.analog_input3);
        }

        private void analog_input4_config_ask_button_Click(object sender, EventArgs e)
        {
            AskOneParameter(device_config.Parameter.analog_input4);
        }

        private void send_fuel_meter_prescaler_ask_button_Click(object sender, EventArgs e)
        {
            AskOneParameter(device_config.Parameter.fuel_meter_prescaler);
        }

        /// <summary>
        /// The selected fuel meter index picks its port at enum value 56 + index and its protocol
        /// at 48 + index; index 2 reads 58 and 50. Both go in one request, and nothing is sent when
        /// no meter is selected.
        /// </summary>
        private void send_lls_fuel_meter_ask_button_Click(object sender, EventArgs e)
        {
            try
            {
                int num = lls_fuel_meter_number_comboBox.SelectedIndex;
                if (num >= 0)
                {
                    device_config.Parameter port_param = (device_config.Parameter)(56 + num);
                    device_config.Parameter protocol_param = (device_config.Parameter)(48 + num);
                    Dictionary<device_config.Parameter, string> parameters = new Dictionary<device_config.Parameter, string>();
                    parameters.Add(port_param, current_device.GetValue(port_param));
                    parameters.Add(protocol_param, current_device.GetValue(protocol_param));
                    AskSomeParameters(parameters);
                }
            }
            catch { }
        }

        private void ai_tracking_enable_ask_button_Click(object sender, EventArgs e)
        {
            AskOneParameter(device_config.Parameter.ai_tracking_enable);
        }

        private void ask_max_ai_tracking_dist_button_Click(object sender, EventArgs e)
        {
            AskOneParameter(device_config.Parameter.ai_tracking_max_distance);
        }

        private void ask_min_ai_tracking_dist_button_Click(object sender, EventArgs e)
        {
            AskOneParameter(device_config.Parameter.ai_tracking_min_distance);
        }

        private void ask_max_angle_ai_tracking_button_Click(object sender, EventArgs e)
        {
            AskOneParameter(device_config.Parameter.ai_tracking_max_angle);
        }

        private void gps_storing_send_button_Click(object sender, EventArgs e)
        {
            AskOneParameter(device_config.Parameter.gps_storing_interval);
        }

        /// <summary>
        /// Reads the four motion values, x, y, z and w, in one request.
        /// </summary>
        private void acceleration_gage_ask_button_Click(object sender, EventArgs e)
        {
            Dictionary<device_config.Parameter, string> parameters = new Dictionary<device_config.Parameter, string>();
            parameters.Add(device_config.Parameter.motion_x, current_device.GetValue(device_config.Parameter.motion_x));
            parameters.Add(device_config.Parameter.motion_y, current_device.GetValue(device_config.Parameter.motion_y));
            parameters.Add(device_config.Parameter.motion_z, current_device.GetValue(device_config.Parameter.motion_z));
            parameters.Add(device_config.Parameter.motion_w, current_device.GetValue(device_config.Parameter.motion_w));
            AskSomeParameters(parameters);
        }

        private void battery_event_ask_button_Click(object sender, EventArgs e)
        {
            AskOneParameter(device_config.Parameter.battery_event);
        }

        private void external_power_event_ask_button_Click(object sender, EventArgs e)
        {
            AskOneParameter(device_config.Parameter.external_power_event);
        }

        private void speed_monitoring_event_ask_button_Click(object sender, EventArgs e)
        {
            AskOneParameter(device_config.Parameter.speed_monitoring_event);
        }

        /// <summary>
        /// Lower bounds are requested only for event parameters past index 3. The bound sits at 85
        /// + index, so index 4 reads enum value 89.
        /// </summary>
        private void parameter_lower_bound_ask_button_Click(object sender, EventArgs e)
        {
            try
            {
                if (event_parameter_comboBox.SelectedIndex > 3)
                {
                    device_config.Parameter min_param = (device_config.Parameter)(85 + event_parameter_comboBox.SelectedIndex);
                    AskOneParameter(min_param);
                }
            }
            catch { }
        }

        /// <summary>
        /// The upper bound sits at 96 + index and follows the same index &gt; 3 rule; index 4 reads
        /// enum value 100.
        /// </summary>
        private void parameter_upper_bound_ask_button_Click(object sender, EventArgs e)
        {
            try
            {
                if (event_parameter_comboBox.SelectedIndex > 3)
                {
                    device_config.Parameter max_param = (device_config.Parameter)(96 + event_parameter_comboBox.SelectedIndex);
                    AskOneParameter(max_param);
                }
            }
            catch { }
        }

        /// <summary>
        /// Any selected event parameter has press and release priorities at 107 + index and 118 +
        /// index, read together; index 0 reads 107 and 118.
        /// </summary>
        private void parameter_event_priority_ask_button_Click(object sender, EventArgs e)
        {
            try
            {
                if (event_parameter_comboBox.SelectedIndex >= 0)
                {
                    device_config.Parameter press_prior_param = (device_config.Parameter)(107 + event_parameter_comboBox.SelectedIndex);
                    device_config.Parameter release_prior_param = (device_config.Parameter)(118 + event_parameter_comboBox.SelectedIndex);
                    Dictionary<device_config.Parameter, string> parameters = new Dictionary<device_config.Parameter, string>();
                    parameters.Add(press_prior_param, current_device.GetValue(press_prior_param));
                    parameters.Add(release_prior_param, current_device.GetValue(release_prior_param));
                    AskSomeParameters(parameters);
                }
            }
            catch { }
        }

        /// <summary>
        /// The event timeout for the selected parameter sits at 129 + index.
        /// </summary>
        private void parameter_event_timeout_ask_button_Click(object sender, EventArgs e)
        {
            try
            {
                if (event_parameter_comboBox.SelectedIndex >= 0)
                {
                    device_config.Parameter timeout_param = (device_config.Parameter)(129 + event_parameter_comboBox.SelectedIndex);
                    AskOneParameter(timeout_param);
                }
            }
            catch { }
        }

        /// <summary>
        /// The insensibility time for the selected parameter sits at 151 + index, so index 0 reads
        /// 151.
        /// </summary>
        private void insensibility_time_ask_button_Click(object sender, EventArgs e)
        {
            try
            {
                if (event_parameter_comboBox.SelectedIndex >= 0)
                {
                    device_config.Parameter insense_param = (device_config.Parameter)(151 + event_parameter_comboBox.SelectedIndex);
                    AskOneParameter(insense_param);
                }
            }
            catch { }
        }

        /// <summary>
        /// The SMS setting for the selected parameter sits at 140 + index.
        /// </summary>
        private void parameter_event_sms_ask_button_Click(object sender, EventArgs e)
        {
            try
            {
                if (event_parameter_comboBox.SelectedIndex >= 0)
                {
                    device_config.Parameter sms_param = (device_config.Parameter)(140 + event_parameter_comboBox.SelectedIndex);
                    AskOneParameter(sms_param);
                }
            }
            catch { }
        }

        private void ask_money_ussd_msg_ask_button_Click(object sender, EventArgs e)
        {
            AskOneParameter(device_config.Parameter.ask_money_ussd_request);
        }

        private void ask_money_ussd_msg1_ask_button_Click(object sender, EventArgs e)
        {
            AskOneParameter(device_config.Parameter.ask_money_ussd_request1);
        }

        private void check_money_enable_ask_button_Click(object sender, EventArgs e)
        {
            AskOneParameter(device_config.Parameter.check_money_enable);
        }

        /// <summary>
        /// The 1-Wire on/off flag is read with the driver deidentification level and the ROM
        /// read-only flag.
        /// </summary>
        private void one_wire_on_off_ask_button_Click(object sender, EventArgs e)
        {
            Dictionary<device_config.Parameter, string> parameters = new Dictionary<device_config.Parameter, string>();
            parameters.Add(device_config.Parameter.one_wire_on_off, current_device.GetValue(device_config.Parameter.one_wire_on_off));
            parameters.Add(device_config.Parameter.car_driver_deidentification_level, 
                current_device.GetValue(device_config.Parameter.car_driver_deidentification_level));
            parameters.Add(device_config.Parameter.rom_read_only, current_device.GetValue(device_config.Parameter.rom_read_only));
            AskSomeParameters(parameters);
        }

        /// <summary>
        /// The selected iButton slot maps to enum value 127 + 38 + index, so slot 0 reads 165 and
        /// slot 3 reads 168.
        /// </summary>
        private void one_wire_i_button_ask_button_Click(object sender, EventArgs e)
        {
            try
            {
                if (one_wire_i_button_num_comboBox.SelectedIndex >= 0)
                {
                    device_config.Parameter ik_param = (device_config.Parameter)(127 + 38 + one_wire_i_button_num_comboBox.SelectedIndex);
                    AskOneParameter(ik_param);
                }
            }
            catch { }
        }

        /// <summary>
        /// The selected thermometer slot maps to enum value 127 + 76 + index, so slot 0 reads 203.
        /// </summary>
        private void one_wire_termometer_enable_ask_button_Click(object sender, EventArgs e)
        {
            try
            {
                if (one_wire_termometer_num_comboBox.SelectedIndex >= 0)
                {
                    device_config.Parameter ik_param = (device_config.Parameter)(127 + 76 + one_wire_termometer_num_comboBox.SelectedIndex);
                    AskOneParameter(ik_param);
                }
            }
            catch { }
        }

        /// <summary>
        /// Requests only the one_wire_termometer0_id parameter.
        /// </summary>
        private void one_wire_termometer_read_all_button_Click(object sender, EventArgs e)
        {
            AskOneParameter(device_config.Parameter.one_wire_termometer0_id);
        }

        private void work_mode_sleep_on_off_ask_button_Click(object sender, EventArgs e)
        {
            AskOneParameter(device_config.Parameter.sleep_mode_on_off);
        }

        private void work_mode_sleep_timeout_ask_button_Click(object sender, EventArgs e)
        {
            AskOneParameter(device_config.Parameter.sleep_mode_delay);
        }

        /// <summary>
        /// Reads the CAN address length and speed together. The address length is what
        /// IsCANIdValueValid checks typed IDs against, so reading it changes which IDs the ID box
        /// accepts.
        /// </summary>
        private void can_general_ask_button_Click(object sender, EventArgs e)
        {
            try
            {
                Dictionary<device_config.Parameter, string> parameters = new Dictionary<device_config.Parameter, string>();
                parameters.Add(device_config.Parameter.can_address_length, current_device.GetValue(device_config.Parameter.can_address_length));
                parameters.Add(device_config.Parameter.can_speed, current_device.GetValue(device_config.Parameter.can_speed));
                AskSomeParameters(parameters);
            }
            catch { }
        }

        /// <summary>
        /// Reads the ID, mask and enable values of the selected CAN field, taken from the 177, 183
        /// and 189 bases, in one request.
        /// </summary>
        private void can_config_ask_button_Click(object sender, EventArgs e)
        {
            try
            {
                if (can_config_field_comboBox.SelectedIndex >= 0)
                {
                    device_config.Parameter id_address_param = (device_config.Parameter)(177 + can_config_field_comboBox.SelectedIndex);
                    device_config.Parameter mask_param = (device_config.Parameter)(183 + can_config_field_comboBox.SelectedIndex);
                    device_config.Parameter enable_param = (device_config.Parameter)(189 + can_config_field_comboBox.SelectedIndex);
                    Dictionary<device_config.Parameter, string> parameters = new Dictionary<device_config.Parameter, string>();
                    parameters.Add(id_address_param, current_device.GetValue(id_address_param));
                    parameters.Add(mask_param, current_device.GetValue(mask_param));
                    parameters.Add(enable_param, current_device.GetValue(enable_param));
                    AskSomeParameters(parameters);
                }
            }
            catch { }
        }

        /// <summary>
        /// The firmware and hardware version buttons each read one version parameter.
        /// </summary>
        private void ask_firmware_version_button_Click(object sender, EventArgs e)
        {
            AskOneParameter(device_config.Parameter.software_version);
        }

        private void ask_hardware_version_button_Click(object sender, EventArgs e)
        {
            AskOneParameter(device_config.Parameter.hardware_version);
        }

        /// <summary>
        /// Reads the device's real_clock parameter.
        /// </summary>
        private void ask_current_date_time_button_Click(object sender, EventArgs e)
        {
            AskOneParameter(device_config.Parameter.real_clock);
        }
        private void sound_microphone_level_ask_button_Click(object sender, EventArgs e)
        {
            AskOneParameter(device_config.Parameter.sound_microphone_level);
        }

        private void sound_speaker_level_ask_button_Click(object sender, EventArgs e)
        {
            AskOneParameter(device_config.Parameter.sound_speaker_level);
        }

        private void login_name_ask_button_Click(object sender, EventArgs e)
        {
            AskOneParameter(device_config.Parameter.login_name);
        }

        /// <summary>
        /// The use, min and max indirect GPS rightness buttons map to pdop_enable, pdop_min and
        /// pdop_max.
        /// </summary>
        private void use_indirect_gps_rightness_ask_button_Click(object sender, EventArgs e)
        {
            AskOneParameter(device_config.Parameter.pdop_enable);
        }

        private void min_indirect_gps_rightness_ask_button_Click(object sender, EventArgs e)
        {
            AskOneParameter(device_config.Parameter.pdop_min);
        }

        private void max_indirect_gps_rightness_ask_button_Click(object sender, EventArgs e)
        {
            AskOneParameter(device_config.Parameter.pdop_max);
        }

        private void virtual_sattelites_min_ask_button_Click(object sender, EventArgs e)
        {
            AskOneParameter(device_config.Parameter.virtual_sattelites_min);
        }

        private void drop_connection_after_data_sent_ask_button_Click(object sender, EventArgs e)
        {
            Dictionary<device_config.Parameter, string> parameters = new Dictionary<device_config.Parameter, string>();
            parameters.Add(device_config.Parameter.protocol_type, current_device.GetValue(device_config.Parameter.protocol_type));
            parameters.Add(device_config.Parameter.drop_connection_after_data_sent, current_device.GetValue(device_config.Parameter.drop_connection_after_data_sent));
            AskSomeParameters(parameters);
        }

        /// <summary>
        /// Reads the lock flag together with the lock password.
        /// </summary>
        private void config_lock_ack_button_Click(object sender, EventArgs e)
        {
            Dictionary<device_config.Parameter, string> parameters = new Dictionary<device_config.Parameter, string>();
            parameters.Add(device_config.Parameter.config_lock_enable, current_device.GetValue(device_config.Parameter.config_lock_enable));
            parameters.Add(device_config.Parameter.config_lock_password, current_device.GetValue(device_config.Parameter.config_lock_password));
            AskSomeParameters(parameters);
        }

        /// <summary>
        /// Reads the external_modules_can parameter.
        /// </summary>
        private void external_module_ask_button_Click(object sender, EventArgs e)
        {
            AskOneParameter(device_config.Parameter.external_modules_can);
        }
    }
}
