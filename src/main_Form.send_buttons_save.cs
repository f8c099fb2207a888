namespace obtelor {
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;
    
    
    /// <summary>
    ///Класс, представляющий главную форму приложения. ВкладкаПараметры
    ///</summary>
    public partial class main_Form : System.Windows.Forms.Form {

        private void parameter_lower_bound_send_button_Click(object sender, EventArgs e) {
            try {
                // Bounds exist only for events with index above 3. For lower indexes nothing is
                // sent.
                if (event_parameter_comboBox.SelectedIndex > 3) {
                    device_config.Parameter parameter = (device_config.Parameter)(92 + event_parameter_comboBox.SelectedIndex);
                    SendOneParameter(parameter);
                }
            } catch {
            }
        }

        private void parameter_upper_bound_send_button_Click(object sender, EventArgs e) {
            try {
                if (event_parameter_comboBox.SelectedIndex > 3) {
                    device_config.Parameter parameter = (device_config.Parameter)(103 + event_parameter_comboBox.SelectedIndex);
                    SendOneParameter(parameter);
                }
            } catch {
            }
        }

        private void parameter_event_priority_send_button_Click(object sender, EventArgs e) {
            try {
                if (event_parameter_comboBox.SelectedIndex >= 0) {
                    List<device_config.Parameter> parameters = new List<device_config.Parameter>();
                    // Priority and its type are sent together in one call.
                    device_config.Parameter priority = (device_config.Parameter)(114 + event_parameter_comboBox.SelectedIndex);
                    device_config.Parameter priorityType = (device_config.Parameter)(125 + event_parameter_comboBox.SelectedIndex);
                    parameters.Add(priority);
                    parameters.Add(priorityType);
                    SendSomeParameters(parameters);
                }
            } catch {
            }
        }

        private void one_wire_on_off_send_button_Click(object sender, EventArgs e) {
            try {
                List<device_config.Parameter> parameters = new List<device_config.Parameter>();
                parameters.Add(device_config.Parameter.one_wire_on_off);
                // These three parameters are always sent together with the on/off switch.
                parameters.Add(device_config.Parameter.car_driver_deidentification_level);
                parameters.Add(device_config.Parameter.rom_read_only);
                SendSomeParameters(parameters);
            } catch {
            }
        }

        private void one_wire_i_button_send_button_Click(object sender, EventArgs e) {
            try {
                if (one_wire_i_button_num_comboBox.SelectedIndex >= 0) {
                    // iButton slots start at Parameter 172 and thermometers at 187, offset by the
                    // combo index. For example, slot 3 gives 175.
                    device_config.Parameter parameter = (device_config.Parameter)(172 + one_wire_i_button_num_comboBox.SelectedIndex);
                    SendOneParameter(parameter);
                }
            } catch {
            }
        }

        private void one_wire_i_button_set_current_button_Click(object sender, EventArgs e) {
            try {
                if (one_wire_i_button_num_comboBox.SelectedIndex >= 0) {
                    Dictionary<device_config.Parameter, string> parameters = new Dictionary<device_config.Parameter, string>();
                    // The item's text is sent, not its index.
                    parameters.Add(device_config.Parameter.one_wire_i_button_key_set_current, one_wire_i_button_num_comboBox.Items[one_wire_i_button_num_comboBox.SelectedIndex].ToString());
                    SendSomeParameters(parameters);
                }
            } catch {
            }
        }

        private void one_wire_termometer_enable_send_button_Click(object sender, EventArgs e) {
            try {
                if (one_wire_termometer_num_comboBox.SelectedIndex >= 0) {
                    device_config.Parameter parameter = (device_config.Parameter)(187 + one_wire_termometer_num_comboBox.SelectedIndex);
                    SendOneParameter(parameter);
                }
            } catch {
            }
        }

        private void one_wire_termometer_set_all_button_Click(object sender, EventArgs e) {
            SendOneParameter(device_config.Parameter.one_wire_termometer0_id);
        }

        private void work_mode_reset_dev_send_button_Click(object sender, EventArgs e) {
            try {
                // The reset is sent only after unsaved changes are saved or none exist. It starts
                // as "0", and it becomes "1", which also clears the black box, only when the box
                // is ticked and the user confirms. In show_only transport no dialog is shown.
                if (AskToSaveConfig(false)) {
                    string resetValue = "0";
                    if (work_mode_reset_dev_bb_checkBox.Checked) {
                        if (globals.GetTransportType() != worker.TransportType.show_only) {
                            if (MessageBox.Show(localization.GetInstance().GetName(localization.name.work_mode_ask_before_clear_device), localization.GetInstance().GetName(localization.name.attention), MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK) {
                                resetValue = "1";
                            }
                        } else {
                            resetValue = "1";
                        }
                    }
                    Dictionary<device_config.Parameter, string> parameters = new Dictionary<device_config.Parameter, string>();
                    parameters.Add(device_config.Parameter.reset_device_and_black_box, resetValue);
                    SendSomeParameters(parameters);
                }
            } catch {
            }
        }

        private void work_mode_sleep_on_off_send_button_Click(object sender, EventArgs e) {
            SendOneParameter(device_config.Parameter.sleep_mode_on_off);
        }

        private void work_mode_sleep_timeout_send_button_Click(object sender, EventArgs e) {
            SendOneParameter(device_config.Parameter.sleep_mode_delay);
        }

        private void parameter_event_timeout_send_button_Click(object sender, EventArgs e) {
            try {
                if (event_parameter_comboBox.SelectedIndex >= 0) {
                    device_config.Parameter parameter = (device_config.Parameter)(136 + event_parameter_comboBox.SelectedIndex);
                    SendOneParameter(parameter);
                }
            } catch {
            }
        }

        private void parameter_event_sms_send_button_Click(object sender, EventArgs e) {
            try {
                if (event_parameter_comboBox.SelectedIndex >= 0) {
                    device_config.Parameter parameter = (device_config.Parameter)(147 + event_parameter_comboBox.SelectedIndex);
                    SendOneParameter(parameter);
                }
            } catch {
            }
        }

        private void ask_money_ussd_msg_send_button_Click(object sender, EventArgs e) {
            SendOneParameter(device_config.Parameter.ask_money_ussd_request);
        }

        private void ask_money_ussd_msg1_send_button_Click(object sender, EventArgs e) {
            SendOneParameter(device_config.Parameter.ask_money_ussd_request1);
        }

        private void min_records_per_packet_send_button_Click(object sender, EventArgs e) {
            SendOneParameter(device_config.Parameter.min_records_per_event);
        }

        private void max_records_per_packet_send_button_Click(object sender, EventArgs e) {
            SendOneParameter(device_config.Parameter.max_records_per_event);
        }

        private void insensibility_time_send_button_Click(object sender, EventArgs e) {
            try {
                if (event_parameter_comboBox.SelectedIndex >= 0) {
                    device_config.Parameter parameter = (device_config.Parameter)(158 + event_parameter_comboBox.SelectedIndex);
                    SendOneParameter(parameter);
                }
            } catch {
            }
        }

        private void set_current_date_time_send_button_Click(object sender, EventArgs e) {
            try {
                // The picker holds local time and the device clock is set in UTC. The year is sent
                // as two digits: 2024 becomes "24".
                DateTime utc = TimeZone.CurrentTimeZone.ToUniversalTime(set_current_date_time_dateTimePicker.Value);
                Dictionary<device_config.Parameter, string> parameters = new Dictionary<device_config.Parameter, string>();
                parameters.Add(device_config.Parameter.real_clock_set_sec, utc.Second.ToString());
                parameters.Add(device_config.Parameter.real_clock_set_min, utc.Minute.ToString());
                parameters.Add(device_config.Parameter.real_clock_set_hour, utc.Hour.ToString());
                parameters.Add(device_config.Parameter.real_clock_set_day, utc.Day.ToString());
                parameters.Add(device_config.Parameter.real_clock_set_month, utc.Month.ToString());
                parameters.Add(device_config.Parameter.real_clock_set_year, (utc.Year - 2000).ToString());
                SendSomeParameters(parameters);
            } catch {
            }
        }

        private void can_general_send_button_Click(object sender, EventArgs e) {
        }

        private void can_config_send_button_Click(object sender, EventArgs e) {
        }

        private void sound_microphone_level_send_button_Click(object sender, EventArgs e) {
            SendOneParameter(device_config.Parameter.sound_microphone_level);
        }

        private void sound_speaker_level_send_button1_Click(object sender, EventArgs e) {
            SendOneParameter(device_config.Parameter.sound_speaker_level);
        }

        private void check_money_enable_send_button_Click(object sender, EventArgs e) {
            SendOneParameter(device_config.Parameter.check_money_enable);
        }

        private void pin_code_send_button_Click(object sender, EventArgs e) {
            try {
                string pin = pin_code_textBox.Text;
                if (IsFourDigitPin(pin)) {
                    Dictionary<device_config.Parameter, string> parameters = new Dictionary<device_config.Parameter, string>();
                    parameters.Add(device_config.Parameter.pin_code, pin);
                    SendSomeParameters(parameters);
                } else {
                    MessageBox.Show(localization.GetInstance().GetName(localization.name.pin_code_must_have_4_digits), localization.GetInstance().GetName(localization.name.error), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            } catch {
            }
        }

        private void pin_code1_send_button_Click(object sender, EventArgs e) {
            try {
                string pin = pin_code1_textBox.Text;
                if (IsFourDigitPin(pin)) {
                    Dictionary<device_config.Parameter, string> parameters = new Dictionary<device_config.Parameter, string>();
                    parameters.Add(device_config.Parameter.pin_code1, pin);
                    SendSomeParameters(parameters);
                } else {
                    MessageBox.Show(localization.GetInstance().GetName(localization.name.pin_code_must_have_4_digits), localization.GetInstance().GetName(localization.name.error), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            } catch {
            }
        }

        /// <summary>
        /// True only for exactly four characters that all pass char.IsDigit. Null and empty fail.
        /// IsDigit also accepts non-ASCII decimal digits.
        /// </summary>
        private static bool IsFourDigitPin(string pin) {
            if (string.IsNullOrEmpty(pin) || pin.Length != 4) {
                return false;
            }
            int digits = 0;
            foreach (char c in pin) {
                if (char.IsDigit(c)) {
                    digits++;
                }
            }
            return digits == 4;
        }

        private void login_name_send_button_Click(object sender, EventArgs e) {
            SendOneParameter(device_config.Parameter.login_name);
        }

        private void config_lock_send_button_Click(object sender, EventArgs e) {
            try {
                if (CheckConfigPasswordField()) {
                    Dictionary<device_config.Parameter, string> parameters = new Dictionary<device_config.Parameter, string>();
                    // The lock flag and the password go out together, so enabling the lock always
                    // carries the current password.
                    parameters.Add(device_config.Parameter.config_lock_enable, config_lock_enable_checkBox.Checked ? "1" : "0");
                    parameters.Add(device_config.Parameter.config_lock_password, config_lock_password_textBox.Text);
                    SendSomeParameters(parameters);
                }
            } catch {
            }
        }

        private void config_lock_password_send_button_Click(object sender, EventArgs e) {
            try {
                if (CheckConfigPasswordField()) {
                    Dictionary<device_config.Parameter, string> parameters = new Dictionary<device_config.Parameter, string>();
                    parameters.Add(device_config.Parameter.config_lock_password, config_lock_password_textBox.Text);
                    SendSomeParameters(parameters);
                }
            } catch {
            }
        }

        /// <summary>
        /// An empty password is accepted only if the user confirms it in the dialog. A non-empty
        /// one is always accepted.
        /// </summary>
        private bool CheckConfigPasswordField() {
            bool accepted = false;
            if (string.IsNullOrEmpty(config_lock_password_textBox.Text)) {
                string text = localization.GetInstance().GetName(localization.name.config_lock_ask_if_empty_pasword_text0) + Environment.NewLine + localization.GetInstance().GetName(localization.name.config_lock_ask_if_empty_pasword_text1);
                if (MessageBox.Show(text, localization.GetInstance().GetName(localization.name.attention), MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK) {
                    accepted = true;
                }
            } else {
                accepted = true;
            }
            return accepted;
        }

        private void use_indirect_gps_rightness_send_button_Click(object sender, EventArgs e) {
        }

        private void min_indirect_gps_rightness_send_button_Click(object sender, EventArgs e) {
        }

        private void max_indirect_gps_rightness_send_button_Click(object sender, EventArgs e) {
        }

        private void virtual_sattelites_min_send_button_Click(object sender, EventArgs e) {
            SendOneParameter(device_config.Parameter.virtual_sattelites_min);
        }

        private void drop_connection_after_data_sent_send_button_Click(object sender, EventArgs e) {
            try {
                List<device_config.Parameter> parameters = new List<device_config.Parameter>();
                // protocol_type goes out with this setting in the same call.
                parameters.Add(device_config.Parameter.protocol_type);
                parameters.Add(device_config.Parameter.drop_connection_after_data_sent);
                SendSomeParameters(parameters);
            } catch {
            }
        }

        private void save_user_profile_button_Click(object sender, EventArgs e) {
            SendOneParameter(device_config.Parameter.save_user_profile);
        }

        private void load_user_profile_button_Click(object sender, EventArgs e) {
            SendOneParameter(device_config.Parameter.load_user_profile);
        }

        private void external_module_send_button_Click(object sender, EventArgs e) {
            SendOneParameter(device_config.Parameter.external_modules_can);
        }

        private void send_all_over_transport_button_Click(object sender, EventArgs e) {
            try {
                // Unsaved changes are handled first, and the send is skipped if the user cancels.
                if (AskToSaveConfig(false)) {
                    AskUserDeviceVersionIfSMSTransport();
                    Dictionary<device_config.Parameter, string> parameters = GetParametersSetByFilter(true);
                    SendSomeParameters(parameters);
                }
            } catch {
            }
        }

        private void rennorio_imei_textBox_TextChanged(object sender, EventArgs e) {
            try {
                current_device.SetValue(device_config.Parameter.imei, rennorio_imei_textBox.Text);
                // Copied only when different, so the two IMEI boxes hold the same text.
                if (basic_settings_imei_textBox.Text != rennorio_imei_textBox.Text) {
                    basic_settings_imei_textBox.Text = rennorio_imei_textBox.Text;
                }
                CleanAllParametersColor();
            } catch {
            }
        }

        private void roaming_checkBox_CheckedChanged(object sender, EventArgs e) {
            try {
                current_device.SetValue(device_config.Parameter.enable_roaming, roaming_checkBox.Checked ? "1" : "0");
                CleanAllParametersColor();
            } catch {
            }
        }

        private void connect_to_server_interval_numericUpDown_ValueChanged(object sender, EventArgs e) {
            try {
                current_device.SetValue(device_config.Parameter.connect_to_server_interval, connect_to_server_interval_numericUpDown.Value.ToString());
                // NumericUpDown.Value throws if the number lies outside the other control's range.
                // The catch then also skips CleanAllParametersColor.
                basic_settings_connection_period_numericUpDown.Value = connect_to_server_interval_numericUpDown.Value;
                CleanAllParametersColor();
            } catch {
            }
        }

        private void max_connection_time_numericUpDown_ValueChanged(object sender, EventArgs e) {
            try {
                current_device.SetValue(device_config.Parameter.max_connection_time, max_connection_time_numericUpDown.Value.ToString());
                CleanAllParametersColor();
            } catch {
            }
        }

        /// <summary>
        /// This handler is on the "off" button but reads the "on" button. Both buttons in the pair
        /// change on any switch, so one handler covers both directions.
        /// </summary>
        private void battery_event_off_radioButton_CheckedChanged(object sender, EventArgs e) {
            try {
                current_device.SetValue(device_config.Parameter.battery_event, battery_event_on_radioButton.Checked ? "1" : "0");
                CleanAllParametersColor();
            } catch {
            }
        }

        private void external_power_event_off_radioButton_CheckedChanged(object sender, EventArgs e) {
            try {
                current_device.SetValue(device_config.Parameter.external_power_event, external_power_event_on_radioButton.Checked ? "1" : "0");
                CleanAllParametersColor();
            } catch {
            }
        }

        private void speed_monitoring_event_off_radioButton_CheckedChanged(object sender, EventArgs e) {
            try {
                current_device.SetValue(device_config.Parameter.speed_monitoring_event, speed_monitoring_event_on_radioButton.Checked ? "1" : "0");
                CleanAllParametersColor();
            } catch {
            }
        }

        private void check_money_enable_checkBox_CheckedChanged(object sender, EventArgs e) {
            try {
                current_device.SetValue(device_config.Parameter.check_money_enable, check_money_enable_checkBox.Checked ? "1" : "0");
                CleanAllParametersColor();
            } catch {
            }
        }

        private static bool IsEventCommandSupported(string command, int index) {
            // Firmware may list a command either plain or with a 1-based event number. For
            // example, index 2 is also checked as "#EVENT_TOUT 3".
            return hw_fw_vc.GetInstance().IsCommandSupported(command) || hw_fw_vc.GetInstance().IsCommandSupported(command + " " + (index + 1).ToString());
        }

        /// <summary>
        /// Loading an event's values writes to several controls, and their change handlers call
        /// SetValue; the fallbacks below also write defaults. The flag is saved here and restored
        /// after loading, so just looking at another event does not mark the configuration as
        /// changed. It is restored only when an event is selected.
        /// </summary>
        private void event_parameter_comboBox_SelectedIndexChanged(object sender, EventArgs e) {
            try {
                bool wasChanged = current_device.IsConfigChanged;
                int index = event_parameter_comboBox.SelectedIndex;
                if (index >= 0) {
                    if (index < 4) {
                        EnableEVENT_TOUT(IsEventCommandSupported("#EVENT_TOUT", index));
                        EnableTIME_INSENS(IsEventCommandSupported("#TIME_INSENS", index));
                    } else {
                        EnableEVENT_TOUT(false);
                        EnableTIME_INSENS(false);
                    }
                    if (index > 3) {
                        EnableEVENT_LTHRD(IsEventCommandSupported("#EVENT_LTHRD", index));
                        EnableEVENT_HTHRD(IsEventCommandSupported("#EVENT_HTHRD", index));
                    } else {
                        EnableEVENT_LTHRD(false);
                        EnableEVENT_HTHRD(false);
                    }
                    EnableEVENT_PRIOR(IsEventCommandSupported("#EVENT_PRIOR", index));
                    EnableEVENT_SMS(IsEventCommandSupported("#EVENT_SMS", index));
                    UpdateEventParameterValues(index);
                    current_device.IsConfigChanged = wasChanged;
                } else {
                    EnableEVENT_TOUT(false);
                    EnableTIME_INSENS(false);
                    EnableEVENT_LTHRD(false);
                    EnableEVENT_HTHRD(false);
                    EnableEVENT_PRIOR(false);
                    EnableEVENT_SMS(false);
                }
            } catch {
            }
        }

        /// <summary>
        /// Each event setting is a block of Parameter values starting at a fixed base, and the
        /// combo index is added to it: lower bound 92, upper bound 103, priority 114, priority type
        /// 125, timeout 136, SMS 147, insensibility 158. For example, index 5 gives lower bound 97
        /// and upper bound 108. The bases are 11 apart, so an index of 11 or more would land in the
        /// next block. Indexes 0 to 3 use timeout and insensibility, and higher indexes use the
        /// bounds.
        /// </summary>
        private void UpdateEventParameterValues(int indx) {
            try {
                if (indx < 0) {
                    return;
                }
                if (indx < 4) {
                    // If the stored value is missing or not a number, the control shows 0 and "0"
                    // is written back, so the control and the configuration agree.
                    device_config.Parameter timeout = (device_config.Parameter)(136 + indx);
                    try {
                        parameter_event_timeout_val_numericUpDown.Value = decimal.Parse(current_device.GetValue(timeout));
                    } catch {
                        parameter_event_timeout_val_numericUpDown.Value = 0m;
                        current_device.SetValue(timeout, "0");
                    }
                    device_config.Parameter insensibility = (device_config.Parameter)(158 + indx);
                    try {
                        insensibility_time_value_numericUpDown.Value = decimal.Parse(current_device.GetValue(insensibility));
                    } catch {
                        insensibility_time_value_numericUpDown.Value = 0m;
                        current_device.SetValue(insensibility, "0");
                    }
                } else {
                    device_config.Parameter lowerBound = (device_config.Parameter)(92 + indx);
                    try {
                        parameter_lower_bound_numericUpDown.Value = decimal.Parse(current_device.GetValue(lowerBound));
                    } catch {
                        parameter_lower_bound_numericUpDown.Value = 0m;
                        current_device.SetValue(lowerBound, "0");
                    }
                    device_config.Parameter upperBound = (device_config.Parameter)(103 + indx);
                    try {
                        parameter_upper_bound_numericUpDown.Value = decimal.Parse(current_device.GetValue(upperBound));
                    } catch {
                        // The fallback for the upper bound is 99999, not 0, so a missing value
                        // does not make the range empty.
                        parameter_upper_bound_numericUpDown.Value = 99999m;
                        current_device.SetValue(upperBound, "99999");
                    }
                }

                device_config.Parameter priority = (device_config.Parameter)(114 + indx);
                device_config.Parameter priorityType = (device_config.Parameter)(125 + indx);
                try {
                    // The type list is rebuilt before its stored index is applied, because indexes
                    // 0 to 3 and higher indexes get different item texts. Each list has three
                    // items.
                    parameter_event_priority_type_comboBox.BeginUpdate();
                    parameter_event_priority_type_comboBox.Items.Clear();
                    if (indx < 4) {
                        parameter_event_priority_type_comboBox.Items.Add(localization.GetInstance().GetName(localization.name.events_condition_list_item1_digital));
                        parameter_event_priority_type_comboBox.Items.Add(localization.GetInstance().GetName(localization.name.events_condition_list_item2_digital));
                        parameter_event_priority_type_comboBox.Items.Add(localization.GetInstance().GetName(localization.name.events_condition_list_item3_digital));
                    } else {
                        parameter_event_priority_type_comboBox.Items.Add(localization.GetInstance().GetName(localization.name.events_condition_list_item1_analogue));
                        parameter_event_priority_type_comboBox.Items.Add(localization.GetInstance().GetName(localization.name.events_condition_list_item2_analogue));
                        parameter_event_priority_type_comboBox.Items.Add(localization.GetInstance().GetName(localization.name.events_condition_list_item3_analogue));
                    }
                } finally {
                    parameter_event_priority_type_comboBox.EndUpdate();
                }

                try {
                    // Setting an index outside the priority list throws, which leads to the
                    // fallback of 0.
                    parameter_event_priority_comboBox.SelectedIndex = int.Parse(current_device.GetValue(priority));
                } catch {
                    parameter_event_priority_comboBox.SelectedIndex = 0;
                    current_device.SetValue(priority, "0");
                }

                try {
                    int typeIndex = int.Parse(current_device.GetValue(priorityType));
                    // A stored index above the list is clamped to the last item. For example, 5
                    // becomes 2. A value below -1 makes the assignment throw, and the catch falls
                    // back to 0.
                    if (typeIndex >= parameter_event_priority_type_comboBox.Items.Count) {
                        typeIndex = parameter_event_priority_type_comboBox.Items.Count - 1;
                    }
                    parameter_event_priority_type_comboBox.SelectedIndex = typeIndex;
                } catch {
                    parameter_event_priority_type_comboBox.SelectedIndex = 0;
                    current_device.SetValue(priorityType, "0");
                }

                device_config.Parameter sms = (device_config.Parameter)(147 + indx);
                try {
                    parameter_event_sms_param_val_textBox.Text = current_device.GetValue(sms);
                } catch {
                    parameter_event_sms_param_val_textBox.Text = "";
                    current_device.SetValue(sms, "");
                }
            } catch {
            }
        }

        private void parameter_event_priority_comboBox_SelectedIndexChanged(object sender, EventArgs e) {
            try {
                if (event_parameter_comboBox.SelectedIndex >= 0) {
                    device_config.Parameter parameter = (device_config.Parameter)(114 + event_parameter_comboBox.SelectedIndex);
                    if (parameter_event_priority_comboBox.SelectedIndex >= 0) {
                        current_device.SetValue(parameter, parameter_event_priority_comboBox.SelectedIndex.ToString());
                    }
                }
                CleanAllParametersColor();
            } catch {
            }
        }

        private void parameter_event_priority_type_comboBox_SelectedIndexChanged(object sender, EventArgs e) {
            try {
                if (event_parameter_comboBox.SelectedIndex >= 0) {
                    device_config.Parameter parameter = (device_config.Parameter)(125 + event_parameter_comboBox.SelectedIndex);
                    // The index is -1 when nothing is selected, for example right after the item
                    // list is cleared while another event loads. Skipping that case keeps "-1"
                    // from being stored.
                    if (parameter_event_priority_type_comboBox.SelectedIndex >= 0) {
                        current_device.SetValue(parameter, parameter_event_priority_type_comboBox.SelectedIndex.ToString());
                    }
                }
                CleanAllParametersColor();
            } catch {
            }
        }

        private void parameter_event_timeout_val_numericUpDown_ValueChanged(object sender, EventArgs e) {
            try {
                // With no event selected the value is not stored, but parameter colours are still
                // reset.
                if (event_parameter_comboBox.SelectedIndex >= 0) {
                    device_config.Parameter parameter = (device_config.Parameter)(136 + event_parameter_comboBox.SelectedIndex);
                    current_device.SetValue(parameter, parameter_event_timeout_val_numericUpDown.Value.ToString());
                }
                CleanAllParametersColor();
            } catch {
            }
        }

        private void insensibility_time_value_numericUpDown_ValueChanged(object sender, EventArgs e) {
            try {
                if (event_parameter_comboBox.SelectedIndex >= 0) {
                    device_config.Parameter parameter = (device_config.Parameter)(158 + event_parameter_comboBox.SelectedIndex);
                    current_device.SetValue(parameter, insensibility_time_value_numericUpDown.Value.ToString());
                }
                CleanAllParametersColor();
            } catch {
            }
        }

        private void parameter_lower_bound_numericUpDown_ValueChanged(object sender, EventArgs e) {
            try {
                // Only events with index above 3 have bounds, so for lower indexes the value is
                // not stored.
                if (event_parameter_comboBox.SelectedIndex > 3) {
                    device_config.Parameter parameter = (device_config.Parameter)(92 + event_parameter_comboBox.SelectedIndex);
                    current_device.SetValue(parameter, parameter_lower_bound_numericUpDown.Value.ToString());
                }
                CleanAllParametersColor();
            } catch {
            }
        }

        private void parameter_upper_bound_numericUpDown_ValueChanged(object sender, EventArgs e) {
            try {
                if (event_parameter_comboBox.SelectedIndex > 3) {
                    device_config.Parameter parameter = (device_config.Parameter)(103 + event_parameter_comboBox.SelectedIndex);
                    current_device.SetValue(parameter, parameter_upper_bound_numericUpDown.Value.ToString());
                }
                CleanAllParametersColor();
            } catch {
            }
        }

        private void parameter_event_sms_param_val_textBox_TextChanged(object sender, EventArgs e) {
            try {
                if (event_parameter_comboBox.SelectedIndex >= 0) {
                    device_config.Parameter parameter = (device_config.Parameter)(147 + event_parameter_comboBox.SelectedIndex);
                    current_device.SetValue(parameter, parameter_event_sms_param_val_textBox.Text);
                }
                CleanAllParametersColor();
            } catch {
            }
        }

        private void save_button_Click(object sender, EventArgs e) {
            if (IsInputParametersValid()) {
                SaveConfig();
            }
        }

        /// <summary>
        /// Returns true when the caller may go on: when autosaving (this saves without asking
        /// unless is_ask_anyway), when nothing changed, or when the user confirms and the save
        /// runs. Cancel or an exception returns false.
        /// </summary>
        private bool AskToSaveConfig(bool is_ask_anyway = false) {
            bool canContinue = false;
            try {
                // With autosave on, SaveConfig runs without validating input. In that case its
                // completion message is not shown.
                if (!is_ask_anyway && obtelor.Properties.Settings.Default.is_autosaving) {
                    SaveConfig();
                    canContinue = true;
                } else if (current_device.IsConfigChanged) {
                    string deviceName = current_device.GetValue(device_config.Parameter.name);
                    string message = localization.GetInstance().GetName(localization.name.saveConfigMessage0)
                        + " \"" + deviceName + "\" "
                        + localization.GetInstance().GetName(localization.name.saveConfigMessage1)
                        + "\n"
                        + localization.GetInstance().GetName(localization.name.saveConfigMessage2);
                    DialogResult answer = MessageBox.Show(message, localization.GetInstance().GetName(localization.name.attention), MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation);
                    // Validation runs only after the user agrees to save. A refusal leaves
                    // canContinue false, so the caller's action is dropped.
                    if (answer == DialogResult.OK && IsInputParametersValid()) {
                        SaveConfig();
                        canContinue = true;
                    }
                } else {
                    canContinue = true;
                }
            } catch {
            }
            return canContinue;
        }

        /// <summary>
        /// Returns true whatever the IMEI check finds. That check repairs the field itself, either
        /// clearing it or restoring the stored IMEI.
        /// </summary>
        private bool IsInputParametersValid() {
            try {
                CheckIMEIField();
            } catch {
            }
            return true;
        }

        private void CheckIMEIField() {
            try {
                bool isInvalid = false;
                string errors = "";
                // An empty IMEI passes. Otherwise it must be exactly 15 characters, and any
                // non-digit fails it.
                if (rennorio_imei_textBox.Text.Length > 0 && rennorio_imei_textBox.Text.Length != 15) {
                    isInvalid = true;
                    errors = errors + "\n" + localization.GetInstance().GetName(localization.name.imeiLengthNot15Symbols);
                }
                System.Text.RegularExpressions.Regex nonDigit = new System.Text.RegularExpressions.Regex("\\D");
                if (nonDigit.IsMatch(rennorio_imei_textBox.Text)) {
                    isInvalid = true;
                    errors = errors + "\n" + localization.GetInstance().GetName(localization.name.imeiCanConsistDigitsOnly);
                }
                if (isInvalid) {
                    ask_to_change_invalid_imei dialog = new ask_to_change_invalid_imei();
                    dialog.DialogText = localization.GetInstance().GetName(localization.name.attention) + errors;
                    dialog.ShowDialog();
                    if (dialog.DialogResult == DialogResult.OK) {
                        current_device.SetValue(device_config.Parameter.imei, "");
                        rennorio_imei_textBox.Text = "";
                    } else {
                        // On refusal the field is reset to the IMEI held in storage for this
                        // device name. This TextChanged handler then writes that value back into
                        // current_device.
                        rennorio_imei_textBox.Text = xml_storage.GetInstance().GetDeviceConfig(current_device.GetValue(device_config.Parameter.name)).GetValue(device_config.Parameter.imei);
                    }
                }
            } catch {
            }
        }

        /// <summary>
        /// A missing device is replaced by an empty configuration, so storing never receives null.
        /// </summary>
        private void SaveConfig() {
            try {
                if (current_device == null) {
                    current_device = new device_config();
                }
                // The pin_code entry is removed from the configuration before it is stored, so
                // that PIN is not kept in storage.
                current_device.Parameters.Remove(device_config.Parameter.pin_code);
                xml_storage.GetInstance().SetDeviceConfig(current_device);
                // The changed flag is cleared only after storing. If SetDeviceConfig throws, the
                // catch leaves it set.
                current_device.IsConfigChanged = false;
                // The completion message appears only for manual saves, and only when the setting
                // allows it.
                if (!obtelor.Properties.Settings.Default.is_autosaving && obtelor.Properties.Settings.Default.is_show_save_complete_window) {
                    MessageBox.Show(localization.GetInstance().GetName(localization.name.configSaved), localization.GetInstance().GetName(localization.name.information), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            } catch {
            }
        }
    }
}
