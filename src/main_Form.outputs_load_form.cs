/*
 * Moves tracker configuration values between the form's controls and the current_device object.
 * For outputs 3 and 4, ProcessOutputNValues builds one work index from a combo box and two check
 * boxes and stores it in current_device, and SetOutputNFormStateByIndex splits such an index back
 * into those controls. The shared is_disable_output_cfg_update flag stops the handlers from
 * writing back while the form is being filled. LoadDeviceConfigToForm reads a device_config
 * parameter by parameter through the GetNewControlValue overloads, which keep a control's current
 * value when a parameter is absent or unparsable. It then hands the whole config to current_device
 * and refreshes the views that depend on it. Apart from the two work-index getters, each method
 * catches its own exceptions.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace obtelor
{
    public partial class main_Form : Form
    {
        /// <summary>
        /// Has an event-handler signature. It fixes invalid combinations, mirrors the choice in the
        /// basic-settings tri-state check box and stores the combined index in current_device. It
        /// does nothing while is_disable_output_cfg_update is set, which SetOutput3FormStateByIndex
        /// does while it fills these same controls, so loading a config never writes it straight
        /// back. Any exception, including one from SetValue, is swallowed.
        /// </summary>
        private void ProcessOutput3Values(object sender, EventArgs e)
        {
            try
            {
                // With the flag raised, no sanitising, mirroring or storing happens at all, so the
                // decoder has to do its own mirroring.
                if (!is_disable_output_cfg_update)
                {
                    //Нельзя использовать инверсию и таймер вместе с состояниями low, high
                    if (output3_config_invert_checkBox.Checked || output3_config_use_timer_checkBox.Checked)
                    {
                        // Inversion and the timer only apply from combo index 3 up. With index 0,
                        // 1 or 2, or with no selection (-1), all three controls are reset: index 2
                        // with invert checked ends as index 0 with both boxes cleared.
                        if (output3_config_comboBox.SelectedIndex < 3)
                        {
                            // Index 0 is used, not the old index, so the reset always lands on the
                            // first entry.
                            output3_config_comboBox.SelectedIndex = 0;
                            output3_config_invert_checkBox.Checked = false;
                            output3_config_use_timer_checkBox.Checked = false;
                        }
                    }

                    // Index 0 or -1 gives Unchecked, 1 gives Indeterminate, and 2 and above give
                    // Checked.
                    basic_settings_digital_output3_checkBox.CheckState = (output3_config_comboBox.SelectedIndex > 1) ? CheckState.Checked : (output3_config_comboBox.SelectedIndex > 0) ? CheckState.Indeterminate : CheckState.Unchecked;
                    // The value is the decimal string of CalculateOutputIndex, the same encoding
                    // that SetOutput3FormStateByIndex decodes on load.
                    current_device.SetValue(device_config.Parameter.output3, GetOutput3WorkIndex().ToString());
                    CleanAllParametersColor();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Has no try block of its own; an exception from CalculateOutputIndex reaches the caller,
        /// whose catch drops it.
        /// </summary>
        private int GetOutput3WorkIndex()
        {

            return CalculateOutputIndex(output3_config_comboBox.SelectedIndex, output3_config_invert_checkBox.Checked, output3_config_use_timer_checkBox.Checked);
        }
        
        /// <summary>
        /// Decodes a stored output 3 work index into the combo box and its two check boxes. The
        /// flag is raised first so that the change events from these assignments are ignored by
        /// ProcessOutput3Values. It is lowered after the try block, so it is cleared even when an
        /// assignment throws.
        /// </summary>
        private void SetOutput3FormStateByIndex(int indx)
        {
            try
            {
                is_disable_output_cfg_update = true;
                // Accepted codes are below 21, or from 131 to 148. Any other code selects index 0.
                if ((indx < 21) || (indx > 130 && indx < 149))
                {
                    // Codes of 3 and up go through ConvertToRealIndex. The low bit carries the
                    // timer flag, so 4 gives timer off and 5 gives timer on.
                    if (indx > 2)
                    {
                        // The combo position comes only from ConvertToRealIndex. If the result is
                        // past the combo's items, SelectedIndex throws and the catch skips the
                        // mirroring below.
                        output3_config_comboBox.SelectedIndex = ConvertToRealIndex(indx);
                        // Codes above 130 carry inversion. For 135, invert is on and, since 135 is
                        // odd, the timer is on too.
                        output3_config_invert_checkBox.Checked = indx > 130;
                        output3_config_use_timer_checkBox.Checked = (indx & 0x01) != 0;
                    }
                    else
                    {
                        // Codes 0, 1 and 2 map straight to the combo position and leave the check
                        // boxes as they were. A negative code also lands here: -1 clears the
                        // selection, and anything lower throws into the catch.
                        output3_config_comboBox.SelectedIndex = indx;
                    }
                }
                else
                {
                    // Out-of-range codes fall back to the first entry, and both check boxes keep
                    // their previous state.
                    output3_config_comboBox.SelectedIndex = 0;
                }
                // Needed here because ProcessOutput3Values, which normally sets this mirror, is
                // suppressed while the flag is up.
                basic_settings_digital_output3_checkBox.CheckState = (output3_config_comboBox.SelectedIndex > 1) ? CheckState.Checked : (output3_config_comboBox.SelectedIndex > 0) ? CheckState.Indeterminate : CheckState.Unchecked;
                CleanAllParametersColor();
            }
            catch
            {
            }
            // Reached even after an exception, since the catch swallows it, so later user edits
            // are handled again.
            is_disable_output_cfg_update = false;
        }

        /// <summary>
        /// Same sanitising, mirroring and storing as ProcessOutput3Values, for output 4's own
        /// controls and parameter.
        /// </summary>
        private void ProcessOutput4Values(object sender, EventArgs e)
        {
            try
            {
                if (!is_disable_output_cfg_update)
                {
                    //Нельзя использовать инверсию и таймер вместе с состояниями low, high
                    if (output4_config_invert_checkBox.Checked || output4_config_use_timer_checkBox.Checked)
                    {
                        if (output4_config_comboBox.SelectedIndex < 3)
                        {
                            output4_config_comboBox.SelectedIndex = 0;
                            output4_config_invert_checkBox.Checked = false;
                            output4_config_use_timer_checkBox.Checked = false;
                        }
                    }

                    basic_settings_digital_output4_checkBox.CheckState = (output4_config_comboBox.SelectedIndex > 1) ? CheckState.Checked : (output4_config_comboBox.SelectedIndex > 0) ? CheckState.Indeterminate : CheckState.Unchecked;
                    // Stored as the decimal string of the output 4 work index, the encoding
                    // SetOutput4FormStateByIndex reads back.
                    current_device.SetValue(device_config.Parameter.output4, GetOutput4WorkIndex().ToString());
                    CleanAllParametersColor();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Has no try block; the calling handler's catch absorbs any failure.
        /// </summary>
        private int GetOutput4WorkIndex()
        {

            return CalculateOutputIndex(output4_config_comboBox.SelectedIndex, output4_config_invert_checkBox.Checked, output4_config_use_timer_checkBox.Checked);
        }
        
        /// <summary>
        /// Output 4 decoder. It matches the output 3 one, except that each accepted range ends two
        /// codes higher.
        /// </summary>
        private void SetOutput4FormStateByIndex(int indx)
        {
            try
            {
                is_disable_output_cfg_update = true;
                // Accepted codes are below 23, or from 131 to 150. So 22 or 150 is decoded here,
                // but the output 3 decoder would turn it into index 0.
                if ((indx < 23) || (indx > 130 && indx < 151))
                {
                    if (indx > 2)
                    {
                        output4_config_comboBox.SelectedIndex = ConvertToRealIndex(indx);
                        output4_config_invert_checkBox.Checked = indx > 130;
                        output4_config_use_timer_checkBox.Checked = (indx & 0x01) != 0;
                    }
                    else
                    {
                        output4_config_comboBox.SelectedIndex = indx;
                    }
                }
                else
                {
                    output4_config_comboBox.SelectedIndex = 0;
                }
                basic_settings_digital_output4_checkBox.CheckState = (output4_config_comboBox.SelectedIndex > 1) ? CheckState.Checked : (output4_config_comboBox.SelectedIndex > 0) ? CheckState.Indeterminate : CheckState.Unchecked;
                CleanAllParametersColor();
            }
            catch
            {
            }
            is_disable_output_cfg_update = false;
        }

        /// <summary>
        /// Stores the position selected in output 1's state combo as a decimal string. With no
        /// selection (-1) nothing is stored, but parameter colouring is still cleared.
        /// </summary>
        private void digital_output1_on_off_comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (digital_output1_on_off_comboBox.SelectedIndex >= 0)
                {
                    current_device.SetValue(device_config.Parameter.output_state1, digital_output1_on_off_comboBox.SelectedIndex.ToString());
                }
                CleanAllParametersColor();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Same as the output 1 state handler, for output 2.
        /// </summary>
        private void digital_output2_on_off_comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (digital_output2_on_off_comboBox.SelectedIndex >= 0)
                {
                    current_device.SetValue(device_config.Parameter.output_state2, digital_output2_on_off_comboBox.SelectedIndex.ToString());
                }
                CleanAllParametersColor();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Same as the output 1 state handler, for output 3.
        /// </summary>
        private void digital_output3_on_off_comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (digital_output3_on_off_comboBox.SelectedIndex >= 0)
                {
                    current_device.SetValue(device_config.Parameter.output_state3, digital_output3_on_off_comboBox.SelectedIndex.ToString());
                }
                CleanAllParametersColor();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Same as the output 1 state handler, for output 4.
        /// </summary>
        private void digital_output4_on_off_comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (digital_output4_on_off_comboBox.SelectedIndex >= 0)
                {
                    current_device.SetValue(device_config.Parameter.output_state4, digital_output4_on_off_comboBox.SelectedIndex.ToString());
                }
                CleanAllParametersColor();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Stores the delay via decimal.ToString(), which follows the current culture.
        /// GetNewControlValue reads it back with the equally culture-dependent Decimal.Parse.
        /// </summary>
        private void digital_output1_delay_numericUpDown_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                current_device.SetValue(device_config.Parameter.output_delay1, digital_output1_delay_numericUpDown.Value.ToString());
                CleanAllParametersColor();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Same as the output 1 delay handler, for output 2.
        /// </summary>
        private void digital_output2_delay_numericUpDown_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                current_device.SetValue(device_config.Parameter.output_delay2, digital_output2_delay_numericUpDown.Value.ToString());
                CleanAllParametersColor();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Same as the output 1 delay handler, for output 3.
        /// </summary>
        private void digital_output3_delay_numericUpDown_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                current_device.SetValue(device_config.Parameter.output_delay3, digital_output3_delay_numericUpDown.Value.ToString());
                CleanAllParametersColor();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Same as the output 1 delay handler, for output 4.
        /// </summary>
        private void digital_output4_delay_numericUpDown_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                current_device.SetValue(device_config.Parameter.output_delay4, digital_output4_delay_numericUpDown.Value.ToString());
                CleanAllParametersColor();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Fetches the named configuration from the xml_storage singleton and loads it with the
        /// overload below. A null result reaches that overload's error message, but an exception
        /// from the lookup itself is dropped silently.
        /// </summary>
        private void LoadDeviceConfigToForm(string name)
        {
            try
            {
                LoadDeviceConfigToForm(xml_storage.GetInstance().GetDeviceConfig(name));
            }
            catch
            {
            }
        }

        /// <summary>
        /// All four GetNewControlValue overloads follow one rule: return old_val unless the
        /// parameter is present and its text converts. Callers pass the control's current value, so
        /// an absent or bad entry leaves the control as it is. Exceptions from IsHaveParameter,
        /// GetValue or parsing are all swallowed.
        /// </summary>
        private string GetNewControlValue(device_config cur_cfg, device_config.Parameter param, string old_val)
        {
            string res_val = old_val;
            try
            {
                // The text overload does no conversion, so any present value, even an empty
                // string, replaces the old text.
                if (cur_cfg.IsHaveParameter(param))
                {
                    res_val = cur_cfg.GetValue(param);
                }
            }
            catch
            {
            }
            return res_val;
        }

        /// <summary>
        /// Parses with the current culture's number format. Text that fails to parse leaves old_val
        /// in place.
        /// </summary>
        private decimal GetNewControlValue(device_config cur_cfg, device_config.Parameter param, decimal old_val)
        {
            decimal res_val = old_val;
            try
            {
                if (cur_cfg.IsHaveParameter(param))
                {
                    // The parsed number is returned as is. Whether it fits the target control's
                    // range is only found out when the caller assigns it.
                    res_val = Decimal.Parse(cur_cfg.GetValue(param));
                }
            }
            catch
            {
            }
            return res_val;
        }

        /// <summary>
        /// Int32.Parse turns "7" into 7. Text such as "7.0", an empty string or a number beyond the
        /// int range throws, and old_val is returned.
        /// </summary>
        private int GetNewControlValue(device_config cur_cfg, device_config.Parameter param, int old_val)
        {
            int res_val = old_val;
            try
            {
                if (cur_cfg.IsHaveParameter(param))
                {
                    res_val = Int32.Parse(cur_cfg.GetValue(param));
                }
            }
            catch
            {
            }
            return res_val;
        }

        /// <summary>
        /// Returns true only for the exact text "1". Text such as "0", "true" or " 1" gives false,
        /// and an absent parameter keeps old_val.
        /// </summary>
        private bool GetNewControlValue(device_config cur_cfg, device_config.Parameter param, bool old_val)
        {
            bool res_val = old_val;
            try
            {
                if (cur_cfg.IsHaveParameter(param))
                {
                    // The comparison is ordinal and exact, with no trimming.
                    res_val = (cur_cfg.GetValue(param) == "1");
                }
            }
            catch
            {
            }
            return res_val;
        }

        /// <summary>
        /// Fills the configuration controls from cur_cfg in a fixed order, then copies cur_cfg into
        /// current_device and refreshes views built on it. Most assignments go through
        /// GetNewControlValue, so missing or unparsable parameters leave controls unchanged. A
        /// value a control rejects still throws into the outer catch and skips every control after
        /// it, for example a number outside a NumericUpDown's range or a combo index past its
        /// items. Assigning a control's value raises its change event when the value differs.
        /// </summary>
        private void LoadDeviceConfigToForm(device_config cur_cfg)
        {
            try
            {
                if (cur_cfg != null)
                {
                    // The text boxes take any present value verbatim, with no length or format
                    // check at this point.
                    rennorio_phone_textBox.Text = GetNewControlValue(cur_cfg, device_config.Parameter.phone, rennorio_phone_textBox.Text);
                    rennorio_imei_textBox.Text = GetNewControlValue(cur_cfg, device_config.Parameter.imei, rennorio_imei_textBox.Text); 
                    
                    apn_textBox.Text = GetNewControlValue(cur_cfg, device_config.Parameter.apn, apn_textBox.Text); 
                    apn_login_textBox.Text = GetNewControlValue(cur_cfg, device_config.Parameter.login, apn_login_textBox.Text); 
                    apn_password_textBox.Text = GetNewControlValue(cur_cfg, device_config.Parameter.password, apn_password_textBox.Text);
                    // Runs right after the three fields are set, so the preset combo reflects the
                    // freshly loaded APN, login and password.
                    ProcessAPNPreset();

                    apn1_textBox.Text = GetNewControlValue(cur_cfg, device_config.Parameter.apn1, apn1_textBox.Text);
                    apn1_login_textBox.Text = GetNewControlValue(cur_cfg, device_config.Parameter.login1, apn1_login_textBox.Text);
                    apn1_password_textBox.Text = GetNewControlValue(cur_cfg, device_config.Parameter.password1, apn1_password_textBox.Text);
                    // Same reselection for the second APN set.
                    ProcessAPN1Preset();

                    roaming_checkBox.Checked = GetNewControlValue(cur_cfg, device_config.Parameter.enable_roaming, roaming_checkBox.Checked);

                    ip_textBox.Text = GetNewControlValue(cur_cfg, device_config.Parameter.ip, ip_textBox.Text);

                    try
                    {
                        // The port alone is guarded here. If the stored value is outside the
                        // control's range, the port is set to 9000 instead of aborting the load.
                        tcp_udp_port_numericUpDown1.Value = GetNewControlValue(cur_cfg, device_config.Parameter.port, tcp_udp_port_numericUpDown1.Value);
                    }
                    catch
                    {
                        tcp_udp_port_numericUpDown1.Value = 9000;
                    }
                    // Runs after the IP and port are in place so the server preset is matched
                    // against them.
                    ProcessServerPreset();
                   
                    phone0_textBox.Text = GetNewControlValue(cur_cfg, device_config.Parameter.phone0, phone0_textBox.Text); 
                    phone1_textBox.Text = GetNewControlValue(cur_cfg, device_config.Parameter.phone1, phone1_textBox.Text); 
                    phone2_textBox.Text = GetNewControlValue(cur_cfg, device_config.Parameter.phone2, phone2_textBox.Text); 
                    phone3_textBox.Text = GetNewControlValue(cur_cfg, device_config.Parameter.phone3, phone3_textBox.Text); 
                    
                    string status = "";

                    // Each statusN string holds three flag characters in order: call notify, SMS
                    // notify, operator enable, with '1' meaning on. For example, "101" sets call
                    // and operator and clears SMS. A shorter string clears all three, and an
                    // absent parameter leaves them untouched.
                    if (cur_cfg.IsHaveParameter(device_config.Parameter.status0))
                    {
                        status = cur_cfg.GetValue(device_config.Parameter.status0);
                        if (status.Length > 2)
                        {
                            // Characters past the third are ignored.
                            call_notify0_checkBox.Checked = status[0] == '1';
                            sms_notify0_checkBox.Checked = status[1] == '1';
                            enable_operator0_checkBox.Checked = status[2] == '1';
                        }
                        else
                        {
                            call_notify0_checkBox.Checked = false;
                            sms_notify0_checkBox.Checked = false;
                            enable_operator0_checkBox.Checked = false;
                        }
                    }

                    // Same three-character layout, for phone entry 1.
                    if (cur_cfg.IsHaveParameter(device_config.Parameter.status1))
                    {
                        status = cur_cfg.GetValue(device_config.Parameter.status1);
                        if (status.Length > 2)
                        {
                            call_notify1_checkBox.Checked = status[0] == '1';
                            sms_notify1_checkBox.Checked = status[1] == '1';
                            enable_operator1_checkBox.Checked = status[2] == '1';
                        }
                        else
                        {
                            call_notify1_checkBox.Checked = false;
                            sms_notify1_checkBox.Checked = false;
                            enable_operator1_checkBox.Checked = false;
                        }
                    }

                    // Same three-character layout, for phone entry 2.
                    if (cur_cfg.IsHaveParameter(device_config.Parameter.status2))
                    {
                        status = cur_cfg.GetValue(device_config.Parameter.status2);
                        if (status.Length > 2)
                        {
                            call_notify2_checkBox.Checked = status[0] == '1';
                            sms_notify2_checkBox.Checked = status[1] == '1';
                            enable_operator2_checkBox.Checked = status[2] == '1';
                        }
                        else
                        {
                            call_notify2_checkBox.Checked = false;
                            sms_notify2_checkBox.Checked = false;
                            enable_operator2_checkBox.Checked = false;
                        }
                    }

                    // Same three-character layout, for phone entry 3.
                    if (cur_cfg.IsHaveParameter(device_config.Parameter.status3))
                    {
                        status = cur_cfg.GetValue(device_config.Parameter.status3);
                        if (status.Length > 2)
                        {
                            call_notify3_checkBox.Checked = status[0] == '1';
                            sms_notify3_checkBox.Checked = status[1] == '1';
                            enable_operator3_checkBox.Checked = status[2] == '1';
                        }
                        else
                        {
                            call_notify3_checkBox.Checked = false;
                            sms_notify3_checkBox.Checked = false;
                            enable_operator3_checkBox.Checked = false;
                        }
                    }

                    server_phone_textBox.Text = GetNewControlValue(cur_cfg, device_config.Parameter.server_phone, server_phone_textBox.Text);

                    // These NumericUpDown assignments are unguarded. A stored value outside a
                    // control's Minimum..Maximum throws and ends the load in the outer catch.
                    gps_storing_interval_numericUpDown.Value = GetNewControlValue(cur_cfg, device_config.Parameter.gps_storing_interval, gps_storing_interval_numericUpDown.Value);
                    connect_to_server_interval_numericUpDown.Value = GetNewControlValue(cur_cfg, device_config.Parameter.connect_to_server_interval, connect_to_server_interval_numericUpDown.Value);
                    min_records_per_packet_numericUpDown.Value = 
                        GetNewControlValue(cur_cfg, device_config.Parameter.min_records_per_event, min_records_per_packet_numericUpDown.Value);
                    max_records_per_packet_numericUpDown.Value = 
                        GetNewControlValue(cur_cfg, device_config.Parameter.max_records_per_event, max_records_per_packet_numericUpDown.Value);

                    drop_connection_after_data_sent_checkBox.Checked = GetNewControlValue(cur_cfg, device_config.Parameter.drop_connection_after_data_sent, drop_connection_after_data_sent_checkBox.Checked);
                    config_server_connect_period_numericUpDown.Value = GetNewControlValue(cur_cfg, device_config.Parameter.config_server_connect_period, config_server_connect_period_numericUpDown.Value);

                    // A stored state past a combo's items throws the same way, while -1 clears
                    // that combo's selection.
                    digital_output1_on_off_comboBox.SelectedIndex = GetNewControlValue(cur_cfg, device_config.Parameter.output_state1, digital_output1_on_off_comboBox.SelectedIndex);
                    digital_output2_on_off_comboBox.SelectedIndex = GetNewControlValue(cur_cfg, device_config.Parameter.output_state2, digital_output2_on_off_comboBox.SelectedIndex);
                    digital_output3_on_off_comboBox.SelectedIndex = GetNewControlValue(cur_cfg, device_config.Parameter.output_state3, digital_output3_on_off_comboBox.SelectedIndex);
                    digital_output4_on_off_comboBox.SelectedIndex = GetNewControlValue(cur_cfg, device_config.Parameter.output_state4, digital_output4_on_off_comboBox.SelectedIndex);

                    digital_output1_delay_numericUpDown.Value = GetNewControlValue(cur_cfg, device_config.Parameter.output_delay1, digital_output1_delay_numericUpDown.Value);
                    digital_output2_delay_numericUpDown.Value = GetNewControlValue(cur_cfg, device_config.Parameter.output_delay2, digital_output2_delay_numericUpDown.Value);
                    digital_output3_delay_numericUpDown.Value = GetNewControlValue(cur_cfg, device_config.Parameter.output_delay3, digital_output3_delay_numericUpDown.Value);
                    digital_output4_delay_numericUpDown.Value = GetNewControlValue(cur_cfg, device_config.Parameter.output_delay4, digital_output4_delay_numericUpDown.Value);

                    fuel_meter_prescaler_numericUpDown.Value = GetNewControlValue(cur_cfg, device_config.Parameter.fuel_meter_prescaler, fuel_meter_prescaler_numericUpDown.Value);
                    fuel_meter_pulses_per_liter_textBox.Text = GetNewControlValue(cur_cfg, device_config.Parameter.fuel_meter_pulses_per_liter, fuel_meter_pulses_per_liter_textBox.Text);
                    // The fuel meter counts as active unless both values are zero. Prescaler 0
                    // with the text "0" unchecks it; a non-zero prescaler, or any other text such
                    // as "" or "0.0", checks it.
                    fuel_meter_activity_checkBox.Checked = ((fuel_meter_prescaler_numericUpDown.Value != 0) || (fuel_meter_pulses_per_liter_textBox.Text != "0"));

                    // Covers eight level sensors, 0 to 7, each with up to three controls found by
                    // name anywhere under fuel_tabPage. Parameters are addressed as a base enum
                    // member plus the index, so each kind's eight entries must be consecutive in
                    // the enum.
                    for (int index = 0; index <= 7; index++)
                    {
                        try
                        {
                            // Find searches child controls recursively because of the true
                            // argument. A name with no match returns an empty array, and that
                            // control is simply skipped.
                            Control[] enable_control = fuel_tabPage.Controls.Find("lls_fuel_meter" + index.ToString() + "_enable_checkBox", true);
                            Control[] rs_485_control = fuel_tabPage.Controls.Find("lls_fuel_meter" + index.ToString() + "_485_checkBox", true);
                            Control[] address_control = fuel_tabPage.Controls.Find("lls_fuel_meter" + index.ToString() + "_address_numericUpDown", true);

                            // A failure only skips the rest of this sensor, for example a found
                            // control of another type failing the cast. The other sensors still
                            // load.
                            if (enable_control.Length > 0)
                            {
                                ((CheckBox)enable_control[0]).Checked = GetNewControlValue(cur_cfg, device_config.Parameter.lls_fuel_meter_enable + index, ((CheckBox)enable_control[0]).Checked);
                            }

                            if (rs_485_control.Length > 0)
                            {
                                ((CheckBox)rs_485_control[0]).Checked = GetNewControlValue(cur_cfg, device_config.Parameter.lls_485_enable + index, ((CheckBox)rs_485_control[0]).Checked);
                            }

                            if (address_control.Length > 0)
                            {
                                ((NumericUpDown)address_control[0]).Value = GetNewControlValue(cur_cfg, device_config.Parameter.lls_fuel_meter_address + index, ((NumericUpDown)address_control[0]).Value);
                            }

                        }
                        catch
                        {
                        }
                    }
                    isIgnitionCheck = false; //Иначе будет лишняя проверка после присвоения input
                    input1_config_comboBox.SelectedIndex = GetNewControlValue(cur_cfg, device_config.Parameter.input1, input1_config_comboBox.SelectedIndex);
                    input2_config_comboBox.SelectedIndex = GetNewControlValue(cur_cfg, device_config.Parameter.input2, input2_config_comboBox.SelectedIndex);
                    input3_config_comboBox.SelectedIndex = GetNewControlValue(cur_cfg, device_config.Parameter.input3, input3_config_comboBox.SelectedIndex);
                    input4_config_comboBox.SelectedIndex = GetNewControlValue(cur_cfg, device_config.Parameter.input4, input4_config_comboBox.SelectedIndex);
                    // Each output parameter is decoded by its own SetOutputNFormStateByIndex. A
                    // value that Convert.ToInt32 rejects falls back to code 0.
                    try
                    {
                        // These decoders raise is_disable_output_cfg_update themselves, so the
                        // output handlers do not write the half-set controls back into
                        // current_device.
                        SetOutput1FormStateByIndex(Convert.ToInt32(cur_cfg.GetValue(device_config.Parameter.output1)));
                    }
                    catch
                    {
                        SetOutput1FormStateByIndex(0);
                    }
                    try
                    {
                        SetOutput2FormStateByIndex(Convert.ToInt32(cur_cfg.GetValue(device_config.Parameter.output2)));
                    }
                    catch
                    {
                        SetOutput2FormStateByIndex(0);
                    }
                    try
                    {
                        SetOutput3FormStateByIndex(Convert.ToInt32(cur_cfg.GetValue(device_config.Parameter.output3)));
                    }
                    catch
                    {
                        SetOutput3FormStateByIndex(0);
                    }
                    try
                    {
                        SetOutput4FormStateByIndex(Convert.ToInt32(cur_cfg.GetValue(device_config.Parameter.output4)));
                    }
                    catch
                    {
                        SetOutput4FormStateByIndex(0);
                    }

                    // Re-enabled only after all inputs and outputs are set, so the ignition setup
                    // is checked once, on the final state.
                    isIgnitionCheck = true;
                    CheckIfIgnitionSetupIncomplete();

                    // Warns when the device already reports a software version different from the
                    // one in cur_cfg. The comparison happens before
                    // current_device.UpdateValues(cur_cfg) is called further down. Setting
                    // is_disable_checking_on_load_data_to_form skips the warning.
                    if (!is_disable_checking_on_load_data_to_form)
                    {
                        // An empty or missing current version never triggers the warning.
                        if (!String.IsNullOrEmpty(current_device.GetValue(device_config.Parameter.software_version)) && (current_device.GetValue(device_config.Parameter.software_version) != cur_cfg.GetValue(device_config.Parameter.software_version)))
                        {
                            MessageBox.Show(localization.GetInstance().GetName(localization.name.device_current_version_is_differ_from_new_version), 
                                localization.GetInstance().GetName(localization.name.attention),
                                MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        }
                    }
                    // The label is updated whether or not the warning was shown.
                    device_version_value_label.Text = GetNewControlValue(cur_cfg, device_config.Parameter.software_version, device_version_value_label.Text);

                    ai_tracking_enable_checkBox.Checked = GetNewControlValue(cur_cfg, device_config.Parameter.ai_tracking_enable, ai_tracking_enable_checkBox.Checked);

                    // Enables or disables the distance and angle controls to match the loaded flag
                    // before their values are filled in.
                    EnableAITrackingParameters(ai_tracking_enable_checkBox.Checked);
                    min_ai_tracking_dist_numericUpDown.Value = GetNewControlValue(cur_cfg, device_config.Parameter.ai_tracking_min_distance, min_ai_tracking_dist_numericUpDown.Value);
                    max_ai_tracking_dist_numericUpDown.Value = GetNewControlValue(cur_cfg, device_config.Parameter.ai_tracking_max_distance, max_ai_tracking_dist_numericUpDown.Value);
                    max_angle_ai_tracking_numericUpDown.Value = GetNewControlValue(cur_cfg, device_config.Parameter.ai_tracking_max_angle, max_angle_ai_tracking_numericUpDown.Value);
                    // The motion_x parameter drives the acceleration enable box. motion_y,
                    // motion_z and motion_w below fill the threshold controls.
                    acceleration_gage_enable_checkBox.Checked = GetNewControlValue(cur_cfg, device_config.Parameter.motion_x, acceleration_gage_enable_checkBox.Checked);

                    EnableAccelerationParameters(acceleration_gage_enable_checkBox.Checked);
                    // Each of motion_y, motion_z and motion_w has its own try, so a bad or
                    // out-of-range value leaves only that control as it was.
                    try
                    {
                        if (cur_cfg.IsHaveParameter(device_config.Parameter.motion_y))
                        {
                            // Stored in tenths, so "25" loads as 2.5.
                            acceleration_numericUpDown.Value = Decimal.Parse(cur_cfg.GetValue(device_config.Parameter.motion_y)) / 10;
                        }
                    }
                    catch
                    {
                    }
                    try
                    {
                        if (cur_cfg.IsHaveParameter(device_config.Parameter.motion_z))
                        {
                            motion_start_detection_numericUpDown.Value = Decimal.Parse(cur_cfg.GetValue(device_config.Parameter.motion_z)) / 10;
                        }
                    }
                    catch
                    {
                    }
                    try
                    {
                        if (cur_cfg.IsHaveParameter(device_config.Parameter.motion_w))
                        {
                            motion_stop_detection_numericUpDown.Value = Decimal.Parse(cur_cfg.GetValue(device_config.Parameter.motion_w)) / 10;
                        }
                    }
                    catch
                    {
                    }
                    // Like the input combos, an index past this combo's items throws into the
                    // outer catch.
                    protocol_type_comboBox.SelectedIndex = GetNewControlValue(cur_cfg, device_config.Parameter.protocol_type, protocol_type_comboBox.SelectedIndex);
                    max_connection_time_numericUpDown.Value = GetNewControlValue(cur_cfg, device_config.Parameter.max_connection_time, max_connection_time_numericUpDown.Value);

                    analog_input1_config_checkBox.Checked = GetNewControlValue(cur_cfg, device_config.Parameter.analog_input1, analog_input1_config_checkBox.Checked);
                    analog_input2_config_checkBox.Checked = GetNewControlValue(cur_cfg, device_config.Parameter.analog_input2, analog_input2_config_checkBox.Checked);
                    analog_input3_config_checkBox.Checked = GetNewControlValue(cur_cfg, device_config.Parameter.analog_input3, analog_input3_config_checkBox.Checked);
                    analog_input4_config_checkBox.Checked = GetNewControlValue(cur_cfg, device_config.Parameter.analog_input4, analog_input4_config_checkBox.Checked);

                    // Both buttons of each on/off radio pair are set explicitly, with off always
                    // the inverse of the loaded on state, so exactly one stays checked.
                    battery_event_on_radioButton.Checked = GetNewControlValue(cur_cfg, device_config.Parameter.battery_event, battery_event_on_radioButton.Checked);
                    battery_event_off_radioButton.Checked = !battery_event_on_radioButton.Checked;
                    external_power_event_on_radioButton.Checked = GetNewControlValue(cur_cfg, device_config.Parameter.external_power_event, external_power_event_on_radioButton.Checked);
                    external_power_event_off_radioButton.Checked = !external_power_event_on_radioButton.Checked;
                    speed_monitoring_event_on_radioButton.Checked = GetNewControlValue(cur_cfg, device_config.Parameter.speed_monitoring_event, speed_monitoring_event_on_radioButton.Checked);
                    speed_monitoring_event_off_radioButton.Checked = !speed_monitoring_event_on_radioButton.Checked;

                    one_wire_enable_checkBox.Checked = GetNewControlValue(cur_cfg, device_config.Parameter.one_wire_on_off, one_wire_enable_checkBox.Checked);

                    // The stored flag means the high level. "1" unchecks low and checks high; any
                    // other present value checks low. When the parameter is absent, the current
                    // high state is passed as the default, so the pair keeps its state.
                    car_driver_deidentification_low_radioButton.Checked = !GetNewControlValue(cur_cfg, device_config.Parameter.car_driver_deidentification_level, car_driver_deidentification_hi_radioButton.Checked);
                    car_driver_deidentification_hi_radioButton.Checked = !car_driver_deidentification_low_radioButton.Checked;
                    rom_read_only_checkBox.Checked = GetNewControlValue(cur_cfg, device_config.Parameter.rom_read_only, rom_read_only_checkBox.Checked);
                    work_mode_sleep_on_radioButton.Checked = GetNewControlValue(cur_cfg, device_config.Parameter.sleep_mode_on_off, work_mode_sleep_on_radioButton.Checked);
                    work_mode_sleep_off_radioButton.Checked = !work_mode_sleep_on_radioButton.Checked;
                    // Another unguarded NumericUpDown; an out-of-range timeout ends the load here.
                    work_mode_sleep_timeout_numericUpDown.Value = GetNewControlValue(cur_cfg, device_config.Parameter.sleep_mode_delay, work_mode_sleep_timeout_numericUpDown.Value);

                    ask_money_ussd_msg_textBox.Text = GetNewControlValue(cur_cfg, device_config.Parameter.ask_money_ussd_request, ask_money_ussd_msg_textBox.Text);
                    ask_money_ussd_msg1_textBox.Text = GetNewControlValue(cur_cfg, device_config.Parameter.ask_money_ussd_request1, ask_money_ussd_msg1_textBox.Text);

                    sound_microphone_level_numericUpDown.Value = GetNewControlValue(cur_cfg, device_config.Parameter.sound_microphone_level, sound_microphone_level_numericUpDown.Value);
                    sound_speaker_level_numericUpDown.Value = GetNewControlValue(cur_cfg, device_config.Parameter.sound_speaker_level, sound_speaker_level_numericUpDown.Value);

                    check_money_enable_checkBox.Checked = GetNewControlValue(cur_cfg, device_config.Parameter.check_money_enable, check_money_enable_checkBox.Checked);
                    // The PIN code boxes are cleared, not loaded from cur_cfg.
                    pin_code_textBox.Text = "";
                    pin_code1_textBox.Text = "";
                    login_name_textBox.Text = GetNewControlValue(cur_cfg, device_config.Parameter.login_name, login_name_textBox.Text);
                    virtual_sattelites_min_numericUpDown.Value = GetNewControlValue(cur_cfg, device_config.Parameter.virtual_sattelites_min, virtual_sattelites_min_numericUpDown.Value);

                    // external_modules_can is a string of single-character fields. Position 0 is
                    // the module type index, and positions 1 to 13 are flags, with '1' meaning on,
                    // in the order of the check boxes below. For example, "2101" selects type 2,
                    // sets security and mileage, clears runtime, and leaves the flags from
                    // position 4 on untouched because the string ends there.
                    if (cur_cfg.IsHaveParameter(device_config.Parameter.external_modules_can))
                    {
                        string val = cur_cfg.GetValue(device_config.Parameter.external_modules_can);
                        int type_indx = 0;
                        if (val.Length > 0)
                        {
                            // A non-digit first character fails TryParse, which sets type_indx to
                            // 0.
                            Int32.TryParse(val.Substring(0, 1), out type_indx);
                            // A type index past the combo's items falls back to 0 instead of
                            // throwing.
                            external_module_type_comboBox.SelectedIndex = (external_module_type_comboBox.Items.Count > type_indx) ? type_indx : 0;
                        }
                        if (val.Length > 1)
                        {
                            // Any character other than '1', including '0', clears the flag.
                            external_module_security_flag_checkBox.Checked = (val.Substring(1, 1) == "1");
                        }
                        if (val.Length > 2)
                        {
                            external_module_runtime_engine_checkBox.Checked = (val.Substring(2, 1) == "1");
                        }
                        if (val.Length > 3)
                        {
                            external_module_mileage_checkBox.Checked = (val.Substring(3, 1) == "1");
                        }
                        if (val.Length > 4)
                        {
                            external_module_fuel_consumption_checkBox.Checked = (val.Substring(4, 1) == "1");
                        }
                        if (val.Length > 5)
                        {
                            external_module_fuel_level_checkBox.Checked = (val.Substring(5, 1) == "1");
                        }
                        if (val.Length > 6)
                        {
                            external_module_engine_rpm_checkBox.Checked = (val.Substring(6, 1) == "1");
                        }
                        if (val.Length > 7)
                        {
                            external_module_engine_temperature_checkBox.Checked = (val.Substring(7, 1) == "1");
                        }
                        if (val.Length > 8)
                        {
                            external_module_vehicle_speed_checkBox.Checked = (val.Substring(8, 1) == "1");
                        }
                        if (val.Length > 9)
                        {
                            external_module_axle_1_load_checkBox.Checked = (val.Substring(9, 1) == "1");
                        }
                        if (val.Length > 10)
                        {
                            external_module_axle_2_load_checkBox.Checked = (val.Substring(10, 1) == "1");
                        }
                        if (val.Length > 11)
                        {
                            external_module_axle_3_load_checkBox.Checked = (val.Substring(11, 1) == "1");
                        }
                        if (val.Length > 12)
                        {
                            external_module_axle_4_load_checkBox.Checked = (val.Substring(12, 1) == "1");
                        }
                        if (val.Length > 13)
                        {
                            external_module_axle_5_load_checkBox.Checked = (val.Substring(13, 1) == "1");
                        }
                    }
                    // real_clock holds a time part and a date part separated by a space. Each
                    // part's fields are separated by dots; the time is hours, minutes, seconds,
                    // and the date is a year offset from 2000, then month, then day.
                    if (cur_cfg.IsHaveParameter(device_config.Parameter.real_clock))
                    {
                        try
                        {
                            string val = cur_cfg.GetValue(device_config.Parameter.real_clock); // "19.00.00 07.10.10"
                            string[] parts = val.Split(' ');
                            string[] Date = parts[1].Split('.');
                            string[] Time = parts[0].Split('.');

                            DateTime gmtDateTime = new DateTime(int.Parse(Date[0]) + 2000, int.Parse(Date[1]), int.Parse(Date[2]), int.Parse(Time[0]), int.Parse(Time[1]), int.Parse(Time[2]));
                            // TimeZone.ToLocalTime treats an Unspecified DateTime as UTC, so the
                            // picker shows the device time converted to local time. A missing
                            // part, a non-numeric field or an impossible date throws and leaves
                            // the picker unchanged.
                            DateTime currentDateTime = TimeZone.CurrentTimeZone.ToLocalTime(gmtDateTime);
                            set_current_date_time_dateTimePicker.Value = currentDateTime;
                        }
                        catch
                        {
                        }
                    }
                    // This is the last control filled before current_device takes the whole of
                    // cur_cfg.
                    config_lock_enable_checkBox.Checked = GetNewControlValue(cur_cfg, device_config.Parameter.config_lock_enable, config_lock_enable_checkBox.Checked);

                    //Обновляем значения в глобальном объекте текущего трекера
                    current_device.UpdateValues(cur_cfg);
                    // These refreshers run only after current_device has taken cur_cfg.
                    ProcessCANSlotParameters();
                    UpdateEventParameterValues(event_parameter_comboBox.SelectedIndex);
                    ProcessOneWireID();
                    ProcessTemperatureSensorValues();
                    ProcessCurrentDeviceVersion();
                }
                else
                {
                    // A null configuration loads nothing and leaves current_device as it was.
                    MessageBox.Show(localization.GetInstance().GetName(localization.name.cantLoadTrackerConfiguration) + "!", 
                            localization.GetInstance().GetName(localization.name.error), 
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch
            {
                // A value that a control can't take stops the load: current_device still takes the
                // whole configuration, and the user is told.
                current_device.UpdateValues(cur_cfg);
                MessageBox.Show(localization.GetInstance().GetName(localization.name.cantLoadTrackerConfiguration) + "!", 
                        localization.GetInstance().GetName(localization.name.error), 
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Selects the predefined APN entry whose apn, login, password and USSD request all equal
        /// the text boxes, by finding the combo item whose text equals that record's name. The
        /// selection is cleared first, so with no match nothing is selected.
        /// </summary>
        private void ProcessAPNPreset()
        {
            try
            {
                List<internet_predefined_config.RecordAPN> apn_list = internet_predefined_config.GetInstance().APNList;
                // Setting -1 clears the combo's selection, and it raises the change event if
                // something was selected before.
                apn_predefined_comboBox.SelectedIndex = -1;
                for (int index = 0; index < apn_list.Count; index++)
                {
                    // All four fields must match exactly, so a single differing character, such as
                    // a trailing space, prevents a match.
                    if ((apn_list[index].apn == apn_textBox.Text) && 
                        (apn_list[index].login == apn_login_textBox.Text) && 
                        (apn_list[index].password == apn_password_textBox.Text) &&
                        (apn_list[index].ussd == ask_money_ussd_msg_textBox.Text))
                    {
                        string name = apn_list[index].name;
                        // The outer loop goes on after a match, so when several records match, the
                        // last one whose name is in the combo wins. A record whose name is missing
                        // from the combo changes nothing.
                        for (int index2 = 0; index2 < apn_predefined_comboBox.Items.Count; index2++)
                        {
                            if (apn_predefined_comboBox.Items[index2].ToString() == name)
                            {
                                apn_predefined_comboBox.SelectedIndex = index2;
                                break;
                            }
                        }
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Same matching as ProcessAPNPreset, for the second APN set against the apn1 fields and
        /// the second USSD text box.
        /// </summary>
        private void ProcessAPN1Preset()
        {
            try
            {
                List<internet_predefined_config.RecordAPN> apn_list = internet_predefined_config.GetInstance().APNList;
                // Cleared first, so a stale preset stays unselected when nothing in the list
                // matches.
                apn1_predefined_comboBox.SelectedIndex = -1;
                for (int index = 0; index < apn_list.Count; index++)
                {
                    if ((apn_list[index].apn == apn1_textBox.Text) &&
                        (apn_list[index].login == apn1_login_textBox.Text) &&
                        (apn_list[index].password == apn1_password_textBox.Text) &&
                        (apn_list[index].ussd == ask_money_ussd_msg1_textBox.Text))
                    {
                        string name = apn_list[index].name;
                        for (int index2 = 0; index2 < apn1_predefined_comboBox.Items.Count; index2++)
                        {
                            if (apn1_predefined_comboBox.Items[index2].ToString() == name)
                            {
                                apn1_predefined_comboBox.SelectedIndex = index2;
                                break;
                            }
                        }
                    }
                }
            }
            catch
            {
            }
        }
    }
}
