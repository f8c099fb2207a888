/*
 * Moves a tracker's settings between a device_config object and the main form's controls, and
 * keeps the shared current_device in step with what the user edits. LoadDeviceConfigToForm does
 * three things in order. It copies each parameter into its control. It picks matching entries in
 * the predefined APN, server and CAN preset lists. It then hands the whole configuration to
 * current_device and refreshes the slot-based views (CAN, LLS, 1-Wire) from there. The change
 * handlers work the other way: each writes its control's new value into current_device as text and
 * calls CleanAllParametersColor. AddNewTracker builds a configuration, blank or from a stored
 * template, and saves it through xml_storage. Most methods swallow exceptions, so a bad value
 * leaves the affected controls as they were.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Windows.Forms;
using System.Net.NetworkInformation;
using System.Xml.Serialization;
using System.Resources;


using System.Globalization;

namespace obtelor
{
    public partial class Form1 : Form
    {
        #region Device_Config

        /// <summary>
        /// Fills the form from cur_cfg in a fixed order that later steps depend on. Text fields are
        /// set before the preset matchers that compare them. Input and output combos are set while
        /// isIgnitionCheck is false. The version check runs before current_device is updated.
        /// current_device.UpdateValues runs before the helpers that read current_device. Most plain
        /// controls go through GetNewControlValue, with the control's present value as the last
        /// argument. Packed strings, tenths and one-based indexes are decoded by hand further down.
        /// </summary>
        private void LoadDeviceConfigToForm(device_config cur_cfg)
        {
            try
            {
                if (cur_cfg != null)
                {
                    rennorio_phone_textBox.Text = GetNewControlValue(cur_cfg, device_config.Parameter.phone, rennorio_phone_textBox.Text);
                    rennorio_imei_textBox.Text = GetNewControlValue(cur_cfg, device_config.Parameter.imei, rennorio_imei_textBox.Text);

                    apn_textBox.Text = GetNewControlValue(cur_cfg, device_config.Parameter.apn, apn_textBox.Text);
                    apn_login_textBox.Text = GetNewControlValue(cur_cfg, device_config.Parameter.login, apn_login_textBox.Text);
                    apn_password_textBox.Text = GetNewControlValue(cur_cfg, device_config.Parameter.password, apn_password_textBox.Text);

                    // Runs only after the three APN boxes are filled, since it matches on their
                    // text. It also compares ask_money_ussd_msg_textBox, which is filled further
                    // down, so the match uses whatever text that box held before this load.
                    ProcessAPNPreset();

                    apn1_textBox.Text = GetNewControlValue(cur_cfg, device_config.Parameter.apn1, apn1_textBox.Text);
                    apn1_login_textBox.Text = GetNewControlValue(cur_cfg, device_config.Parameter.login1, apn1_login_textBox.Text);
                    apn1_password_textBox.Text = GetNewControlValue(cur_cfg, device_config.Parameter.password1, apn1_password_textBox.Text);

                    // Same matching as above, for the apn1 boxes and ask_money_ussd_msg1_textBox.
                    // The USSD box is likewise filled later in this method.
                    ProcessAPN1Preset();

                    roaming_checkBox.Checked = GetNewControlValue(cur_cfg, device_config.Parameter.enable_roaming, roaming_checkBox.Checked);

                    ip_textBox.Text = GetNewControlValue(cur_cfg, device_config.Parameter.ip, ip_textBox.Text);
                    tcp_udp_port_numericUpDown1.Value = GetNewControlValue(cur_cfg, device_config.Parameter.port, tcp_udp_port_numericUpDown1.Value);

                    // Runs after both the IP text and the port value are set, because
                    // ProcessServerPreset needs both to match an entry.
                    ProcessServerPreset();

                    phone0_textBox.Text = GetNewControlValue(cur_cfg, device_config.Parameter.phone0, phone0_textBox.Text);
                    phone1_textBox.Text = GetNewControlValue(cur_cfg, device_config.Parameter.phone1, phone1_textBox.Text);
                    phone2_textBox.Text = GetNewControlValue(cur_cfg, device_config.Parameter.phone2, phone2_textBox.Text);
                    phone3_textBox.Text = GetNewControlValue(cur_cfg, device_config.Parameter.phone3, phone3_textBox.Text);

                    // status0 packs three flags as characters: position 0 is call notify, 1 is SMS
                    // notify and 2 is operator enable. Only '1' counts as on. For "101" the call
                    // and operator boxes are checked and SMS is cleared. A string of two
                    // characters or fewer clears all three, and an absent parameter leaves them
                    // untouched.
                    if (cur_cfg.IsHaveParameter(device_config.Parameter.status0))
                    {
                        string status = cur_cfg.GetValue(device_config.Parameter.status0);
                        if (status.Length > 2)
                        {
                            call_notify0_checkBox.Checked = (status[0] == '1');
                            sms_notify0_checkBox.Checked = (status[1] == '1');
                            enable_operator0_checkBox.Checked = (status[2] == '1');                     
                        }
                        else
                        {
                            call_notify0_checkBox.Checked = false;
                            sms_notify0_checkBox.Checked = false;
                            enable_operator0_checkBox.Checked = false;
                        }
                    }
                    // status1 to status3 use the same three-character layout and the same
                    // short-string rule for the other phone slots.
                    if (cur_cfg.IsHaveParameter(device_config.Parameter.status1))
                    {
                        string status1 = cur_cfg.GetValue(device_config.Parameter.status1);
                        if (status1.Length > 2)
                        {
                            call_notify1_checkBox.Checked = (status1[0] == '1');
                            sms_notify1_checkBox.Checked = (status1[1] == '1');
                            enable_operator1_checkBox.Checked = (status1[2] == '1');
                        }
                        else
                        {
                            call_notify1_checkBox.Checked = false;
                            sms_notify1_checkBox.Checked = false;
                            enable_operator1_checkBox.Checked = false;
                        }
                    }
                    if (cur_cfg.IsHaveParameter(device_config.Parameter.status2))
                    {
                        string status2 = cur_cfg.GetValue(device_config.Parameter.status2);
                        if (status2.Length > 2)
                        {
                            call_notify2_checkBox.Checked = (status2[0] == '1');
                            sms_notify2_checkBox.Checked = (status2[1] == '1');
                            enable_operator2_checkBox.Checked = (status2[2] == '1');
                        }
                        else
                        {
                            call_notify2_checkBox.Checked = false;
                            sms_notify2_checkBox.Checked = false;
                            enable_operator2_checkBox.Checked = false;
                        }
                    }
                    if (cur_cfg.IsHaveParameter(device_config.Parameter.status3))
                    {
                        string status3 = cur_cfg.GetValue(device_config.Parameter.status3);
                        if (status3.Length > 2)
                        {
                            call_notify3_checkBox.Checked = (status3[0] == '1');
                            sms_notify3_checkBox.Checked = (status3[1] == '1');
                            enable_operator3_checkBox.Checked = (status3[2] == '1');
                        }
                        else
                        {
                            call_notify3_checkBox.Checked = false;
                            sms_notify3_checkBox.Checked = false;
                            enable_operator3_checkBox.Checked = false;
                        }
                    }

                    server_phone_textBox.Text = GetNewControlValue(cur_cfg, device_config.Parameter.server_phone, server_phone_textBox.Text);

                    gps_storing_interval_numericUpDown.Value = GetNewControlValue(cur_cfg, device_config.Parameter.gps_storing_interval, gps_storing_interval_numericUpDown.Value);
                    connect_to_server_interval_numericUpDown.Value = GetNewControlValue(cur_cfg, device_config.Parameter.connect_to_server_interval, connect_to_server_interval_numericUpDown.Value);
                    min_records_per_packet_numericUpDown.Value = GetNewControlValue(cur_cfg, device_config.Parameter.min_records_per_event, min_records_per_packet_numericUpDown.Value);
                    max_records_per_packet_numericUpDown.Value = GetNewControlValue(cur_cfg, device_config.Parameter.max_records_per_event, max_records_per_packet_numericUpDown.Value);

                    drop_connection_after_data_sent_checkBox.Checked = GetNewControlValue(cur_cfg, device_config.Parameter.drop_connection_after_data_sent, drop_connection_after_data_sent_checkBox.Checked);
                    config_server_connect_period_numericUpDown.Value = GetNewControlValue(cur_cfg, device_config.Parameter.config_server_connect_period, config_server_connect_period_numericUpDown.Value);


                    // The four output on/off combos take the value as a SelectedIndex directly. A
                    // number outside the combo's item range would throw and end the whole load in
                    // the outer catch.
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
                    // The activity box is derived rather than read from the configuration. With
                    // prescaler 0 and pulses text "0" it is cleared. A prescaler of 3, or pulses
                    // text such as "0.5", checks it.
                    fuel_meter_activity_checkBox.Checked = (fuel_meter_prescaler_numericUpDown.Value != 0 || fuel_meter_pulses_per_liter_textBox.Text != "0");

                    // isIgnitionCheck stays false while the four input combos and four output
                    // states change, so any code reading the flag during those changes sees false.
                    // The flag is set back to true just before a single
                    // CheckIfIgnitionSetupIncomplete call on the finished set.
                    isIgnitionCheck = false;
                    input1_config_comboBox.SelectedIndex = GetNewControlValue(cur_cfg, device_config.Parameter.input1, input1_config_comboBox.SelectedIndex);
                    input2_config_comboBox.SelectedIndex = GetNewControlValue(cur_cfg, device_config.Parameter.input2, input2_config_comboBox.SelectedIndex);
                    input3_config_comboBox.SelectedIndex = GetNewControlValue(cur_cfg, device_config.Parameter.input3, input3_config_comboBox.SelectedIndex);
                    input4_config_comboBox.SelectedIndex = GetNewControlValue(cur_cfg, device_config.Parameter.input4, input4_config_comboBox.SelectedIndex);

                    try
                    {
                        // The output mode is read as a whole number. If Convert.ToInt32 rejects
                        // the text, or the setter throws for that index, mode 0 is used instead.
                        // Outputs 2 to 4 below follow the same fallback, each in its own try so
                        // one bad value does not affect the others.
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

                    isIgnitionCheck = true;
                    CheckIfIgnitionSetupIncomplete();

                    // Warns when current_device reports a hardware or software version that
                    // differs from cur_cfg's. A side whose current value is empty is skipped, so a
                    // current_device with no versions never triggers it. This must stay before
                    // current_device.UpdateValues below, which would overwrite the values being
                    // compared.
                    if ((!String.IsNullOrEmpty(current_device.GetValue(device_config.Parameter.hardware_version)) && (current_device.GetValue(device_config.Parameter.hardware_version) != cur_cfg.GetValue(device_config.Parameter.hardware_version))) || 
                        (!String.IsNullOrEmpty(current_device.GetValue(device_config.Parameter.software_version)) && (current_device.GetValue(device_config.Parameter.software_version) != cur_cfg.GetValue(device_config.Parameter.software_version))))
                    {
                        MessageBox.Show(localization.GetInstance().GetName(localization.name.device_current_version_is_differ_from_new_version),
                                            localization.GetInstance().GetName(localization.name.attention), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }

                    // The label shows the software version, one space, then the hardware version,
                    // both from cur_cfg.
                    String dev_version = cur_cfg.GetValue(device_config.Parameter.software_version) + " " + cur_cfg.GetValue(device_config.Parameter.hardware_version);
                    device_version_value_label.Text = dev_version;

                    // The enable flag is loaded and passed to EnableAITrackingParameters before
                    // the distance and angle limits are set.
                    ai_tracking_enable_checkBox.Checked = GetNewControlValue(cur_cfg, device_config.Parameter.ai_tracking_enable, ai_tracking_enable_checkBox.Checked);
                    EnableAITrackingParameters(ai_tracking_enable_checkBox.Checked);
                    min_ai_tracking_dist_numericUpDown.Value = GetNewControlValue(cur_cfg, device_config.Parameter.ai_tracking_min_distance, min_ai_tracking_dist_numericUpDown.Value);
                    max_ai_tracking_dist_numericUpDown.Value = GetNewControlValue(cur_cfg, device_config.Parameter.ai_tracking_max_distance, max_ai_tracking_dist_numericUpDown.Value);
                    max_angle_ai_tracking_numericUpDown.Value = GetNewControlValue(cur_cfg, device_config.Parameter.ai_tracking_max_angle, max_angle_ai_tracking_numericUpDown.Value);

                    // motion_x is read as the acceleration on/off flag and passed to
                    // EnableAccelerationParameters before the three levels below are loaded.
                    acceleration_gage_enable_checkBox.Checked = GetNewControlValue(cur_cfg, device_config.Parameter.motion_x, acceleration_gage_enable_checkBox.Checked);
                    EnableAccelerationParameters(acceleration_gage_enable_checkBox.Checked);
                    // motion_y, motion_z and motion_w are kept in tenths, so "25" shows as 2.5.
                    // Each has its own try. Text that decimal.Parse rejects, or a result outside
                    // the control's Minimum–Maximum range, leaves only that one control unchanged.
                    try
                    {
                        if (cur_cfg.IsHaveParameter(device_config.Parameter.motion_y))
                        {
                            acceleration_numericUpDown.Value = (decimal.Parse(cur_cfg.GetValue(device_config.Parameter.motion_y))) / 10;
                        }
                    }
                    catch
                    {
                    }
                    try
                    {
                     
                        if (cur_cfg.IsHaveParameter(device_config.Parameter.motion_z))
                        {
                            motion_start_detection_numericUpDown.Value = (decimal.Parse(cur_cfg.GetValue(device_config.Parameter.motion_z))) / 10;
                        }
                    }
                    catch
                    {
                    }
                    try
                    {
                        if (cur_cfg.IsHaveParameter(device_config.Parameter.motion_w))
                        {
                            motion_stop_detection_numericUpDown.Value = (decimal.Parse(cur_cfg.GetValue(device_config.Parameter.motion_w))) / 10;
                        }
                    }
                    catch
                    {
                    }

                    protocol_type_comboBox.SelectedIndex = GetNewControlValue(cur_cfg, device_config.Parameter.protocol_type, protocol_type_comboBox.SelectedIndex);
                    max_connection_time_numericUpDown.Value = GetNewControlValue(cur_cfg, device_config.Parameter.max_connection_time, max_connection_time_numericUpDown.Value);

                    analog_input1_config_checkBox.Checked = GetNewControlValue(cur_cfg, device_config.Parameter.analog_input1, analog_input1_config_checkBox.Checked);
                    analog_input2_config_checkBox.Checked = GetNewControlValue(cur_cfg, device_config.Parameter.analog_input2, analog_input2_config_checkBox.Checked);
                    analog_input3_config_checkBox.Checked = GetNewControlValue(cur_cfg, device_config.Parameter.analog_input3, analog_input3_config_checkBox.Checked);
                    analog_input4_config_checkBox.Checked = GetNewControlValue(cur_cfg, device_config.Parameter.analog_input4, analog_input4_config_checkBox.Checked);

                    battery_event_on_radioButton.Checked = GetNewControlValue(cur_cfg, device_config.Parameter.battery_event, battery_event_on_radioButton.Checked);
                    // Each on/off radio pair is set explicitly: the off button always gets the
                    // negation of the on button. The pair therefore always ends with one button
                    // checked and one cleared.
                    battery_event_off_radioButton.Checked = !(battery_event_on_radioButton.Checked);

                    external_power_event_on_radioButton.Checked = GetNewControlValue(cur_cfg, device_config.Parameter.external_power_event, external_power_event_on_radioButton.Checked);
                    external_power_event_off_radioButton.Checked = !(external_power_event_on_radioButton.Checked);

                    speed_monitoring_event_on_radioButton.Checked = GetNewControlValue(cur_cfg, device_config.Parameter.speed_monitoring_event, speed_monitoring_event_on_radioButton.Checked);
                    speed_monitoring_event_off_radioButton.Checked = !(speed_monitoring_event_on_radioButton.Checked);

                    one_wire_enable_checkBox.Checked = GetNewControlValue(cur_cfg, device_config.Parameter.one_wire_on_off, one_wire_enable_checkBox.Checked);

                    // The level is read with the hi button's state as the current value, and the
                    // low button takes the negation of the result. Hi is then set opposite to low,
                    // so a result of true ends with hi checked and low cleared.
                    car_driver_deidentification_low_radioButton.Checked = !(GetNewControlValue(cur_cfg, device_config.Parameter.car_driver_deidentification_level, car_driver_deidentification_hi_radioButton.Checked));
                    car_driver_deidentification_hi_radioButton.Checked = !(car_driver_deidentification_low_radioButton.Checked);

                    rom_read_only_checkBox.Checked = GetNewControlValue(cur_cfg, device_config.Parameter.rom_read_only, rom_read_only_checkBox.Checked);

                    work_mode_sleep_on_radioButton.Checked = GetNewControlValue(cur_cfg, device_config.Parameter.sleep_mode_on_off, work_mode_sleep_on_radioButton.Checked);
                    work_mode_sleep_off_radioButton.Checked = !(work_mode_sleep_on_radioButton.Checked);

                    work_mode_sleep_timeout_numericUpDown.Value = GetNewControlValue(cur_cfg, device_config.Parameter.sleep_mode_delay, work_mode_sleep_timeout_numericUpDown.Value);

                    ask_money_ussd_msg_textBox.Text = GetNewControlValue(cur_cfg, device_config.Parameter.ask_money_ussd_request, ask_money_ussd_msg_textBox.Text);
                    ask_money_ussd_msg1_textBox.Text = GetNewControlValue(cur_cfg, device_config.Parameter.ask_money_ussd_request1, ask_money_ussd_msg1_textBox.Text);

                    if (cur_cfg.IsHaveParameter(device_config.Parameter.can_speed))
                    {
                        try
                        {
                            // can_speed is one-based in the configuration while the combo is
                            // zero-based, so "3" selects index 2. Text int.Parse rejects, or an
                            // index beyond the item count, throws. In that case index 0 is
                            // selected and cur_cfg is rewritten to "1". Because this happens
                            // before UpdateValues, current_device receives the corrected value.
                            can_speed_comboBox.SelectedIndex = int.Parse(cur_cfg.GetValue(device_config.Parameter.can_speed)) - 1;
                        }
                        catch
                        {
                            can_speed_comboBox.SelectedIndex = 0;
                            cur_cfg.SetValue(device_config.Parameter.can_speed, "1");
                        }
                    }

                    if (cur_cfg.IsHaveParameter(device_config.Parameter.can_address_length))
                    {
                        try
                        {
                            // Same one-based mapping and "1" fallback as can_speed above, applied
                            // to the address-length combo.
                            can_address_length_comboBox.SelectedIndex = int.Parse(cur_cfg.GetValue(device_config.Parameter.can_address_length)) - 1;
                        }
                        catch
                        {
                            can_address_length_comboBox.SelectedIndex = 0;
                            cur_cfg.SetValue(device_config.Parameter.can_address_length, "1");
                        }
                    }

                    sound_microphone_level_numericUpDown.Value = GetNewControlValue(cur_cfg, device_config.Parameter.sound_microphone_level, sound_microphone_level_numericUpDown.Value);
                    sound_speaker_level_numericUpDown.Value = GetNewControlValue(cur_cfg, device_config.Parameter.sound_speaker_level, sound_speaker_level_numericUpDown.Value);

                    check_money_enable_checkBox.Checked = GetNewControlValue(cur_cfg, device_config.Parameter.check_money_enable, check_money_enable_checkBox.Checked);

                    // The PIN boxes are always emptied on load rather than filled from cur_cfg.
                    pin_code_textBox.Text = "";
                    pin_code1_textBox.Text = "";

                    login_name_textBox.Text = GetNewControlValue(cur_cfg, device_config.Parameter.login_name, login_name_textBox.Text);

                    use_indirect_gps_rightness_checkBox.Checked = GetNewControlValue(cur_cfg, device_config.Parameter.pdop_enable, use_indirect_gps_rightness_checkBox.Checked);
                    min_indirect_gps_rightness_numericUpDown.Value = GetNewControlValue(cur_cfg, device_config.Parameter.pdop_min, min_indirect_gps_rightness_numericUpDown.Value);
                    max_indirect_gps_rightness_numericUpDown.Value = GetNewControlValue(cur_cfg, device_config.Parameter.pdop_max, max_indirect_gps_rightness_numericUpDown.Value);
                    virtual_sattelites_min_numericUpDown.Value = GetNewControlValue(cur_cfg, device_config.Parameter.virtual_sattelites_min, virtual_sattelites_min_numericUpDown.Value);

                    // external_modules_can is a positional string: character 0 is a module-type
                    // digit and characters 1 to 13 are flags where only "1" counts as on. For
                    // "2101", the type combo gets index 2 if it has more than two items, otherwise
                    // 0. Security and mileage are checked and runtime is cleared. Flags past the
                    // end of the string keep their current state.
                    if (cur_cfg.IsHaveParameter(device_config.Parameter.external_modules_can))
                    {
                        String external_modules_can_s = cur_cfg.GetValue(device_config.Parameter.external_modules_can);

                        int module_type = 0;

                        if (external_modules_can_s.Length > 0)
                        {
                            // If the first character is not a digit, TryParse sets module_type to
                            // 0, which selects the first module type.
                            int.TryParse(external_modules_can_s.Substring(0, 1), out module_type);
                            external_module_type_comboBox.SelectedIndex = ((external_module_type_comboBox.Items.Count > module_type) ? module_type : 0);
                        }

                        if (external_modules_can_s.Length > 1)
                        {
                            external_module_security_flag_checkBox.Checked = (external_modules_can_s.Substring(1, 1) == "1");
                        }

                        if (external_modules_can_s.Length > 2)
                        {
                            external_module_runtime_engine_checkBox.Checked = (external_modules_can_s.Substring(2, 1) == "1");
                        }

                        if (external_modules_can_s.Length > 3)
                        {
                            external_module_mileage_checkBox.Checked = (external_modules_can_s.Substring(3, 1) == "1");
                        }

                        if (external_modules_can_s.Length > 4)
                        {
                            external_module_fuel_consumption_checkBox.Checked = (external_modules_can_s.Substring(4, 1) == "1");
                        }

                        if (external_modules_can_s.Length > 5)
                        {
                            external_module_fuel_level_checkBox.Checked = (external_modules_can_s.Substring(5, 1) == "1");
                        }

                        if (external_modules_can_s.Length > 6)
                        {
                            external_module_engine_rpm_checkBox.Checked = (external_modules_can_s.Substring(6, 1) == "1");
                        }

                        if (external_modules_can_s.Length > 7)
                        {
                            external_module_engine_temperature_checkBox.Checked = (external_modules_can_s.Substring(7, 1) == "1");
                        }

                        if (external_modules_can_s.Length > 8)
                        {
                            external_module_vehicle_speed_checkBox.Checked = (external_modules_can_s.Substring(8, 1) == "1");
                        }

                        if (external_modules_can_s.Length > 9)
                        {
                            external_module_axle_1_load_checkBox.Checked = (external_modules_can_s.Substring(9, 1) == "1");
                        }

                        if (external_modules_can_s.Length > 10)
                        {
                            external_module_axle_2_load_checkBox.Checked = (external_modules_can_s.Substring(10, 1) == "1");
                        }

                        if (external_modules_can_s.Length > 11)
                        {
                            external_module_axle_3_load_checkBox.Checked = (external_modules_can_s.Substring(11, 1) == "1");
                        }

                        if (external_modules_can_s.Length > 12)
                        {
                            external_module_axle_4_load_checkBox.Checked = (external_modules_can_s.Substring(12, 1) == "1");
                        }

                        if (external_modules_can_s.Length > 13)
                        {
                            external_module_axle_5_load_checkBox.Checked = (external_modules_can_s.Substring(13, 1) == "1");
                        }
                    }

                    if (cur_cfg.IsHaveParameter(device_config.Parameter.real_clock))
                    {
                        try
                        {
                            String real_clock_s = cur_cfg.GetValue(device_config.Parameter.real_clock);

                            // real_clock is expected as two space-separated groups of three
                            // dot-separated numbers. The first group is hour, minute and second.
                            // The second group is a two-digit year (2000 is added), month and day.
                            // A missing part or invalid number throws, and the picker keeps its
                            // value.
                            String[] parts1 = real_clock_s.Split(' ');
                            String[] parts2 = parts1[0].Split('.');
                            String[] parts3 = parts1[1].Split('.');

                            DateTime tc = new DateTime(int.Parse(parts3[0]) + 2000, int.Parse(parts3[1]), int.Parse(parts3[2]), int.Parse(parts2[0]), int.Parse(parts2[1]), int.Parse(parts2[2]));
                            // The parsed time has DateTimeKind.Unspecified, which
                            // TimeZone.ToLocalTime treats as UTC. The picker therefore shows the
                            // device clock shifted into this computer's time zone.
                            DateTime localtime = System.TimeZone.CurrentTimeZone.ToLocalTime(tc);

                            set_current_date_time_dateTimePicker.Value = localtime;
                        }
                        catch
                        {
                        }
                    }

                    config_lock_enable_checkBox.Checked = GetNewControlValue(cur_cfg, device_config.Parameter.config_lock_enable, config_lock_enable_checkBox.Checked);


                    // From here on, current_device holds cur_cfg's values. The helpers below read
                    // current_device rather than cur_cfg, so they must stay after this call.
                    current_device.UpdateValues(cur_cfg);
                    // Each helper refreshes the view for whatever is selected in its own combo.
                    // With nothing selected, ProcessOneWireID clears its box, while the CAN, LLS
                    // and thermometer helpers leave their controls unchanged.
                    ProcessCANSlotParameters();
                    UpdateEventParameterValues(event_parameter_comboBox.SelectedIndex);
                    ProcessLLSParameters();
                    ProcessOneWireID();
                    ProcessTemperatureSensorValues();
                    ProcessCurrentDeviceVersion();
                }
                else
                {
                    // A null configuration changes nothing on the form and only shows the load
                    // error.
                    MessageBox.Show(localization.GetInstance().GetName(localization.name.cantLoadTrackerConfiguration) + "!", localization.GetInstance().GetName(localization.name.error), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch
            {
                // A value that a control can't take stops the load: current_device still takes the
                // whole configuration, and the user is told.
                current_device.UpdateValues(cur_cfg);
                MessageBox.Show(localization.GetInstance().GetName(localization.name.cantLoadTrackerConfiguration) + "!", localization.GetInstance().GetName(localization.name.error), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Clears the APN preset selection, then checks every predefined entry against the APN,
        /// login, password and USSD boxes, all four exactly. On a match it selects the combo item
        /// whose text equals the entry's name. The loop does not stop at the first match, so the
        /// last matching entry whose name is in the combo wins. With no match the combo stays at
        /// -1.
        /// </summary>
        private void ProcessAPNPreset()
        {
            try
            {
                List<internet_predefined_config.RecordAPN> apnList = internet_predefined_config.GetInstance().APNList;
                
                apn_predefined_comboBox.SelectedIndex = -1;

                for (int i = 0; i < apnList.Count; i++)
                {
                    if ((apnList[i].apn == apn_textBox.Text) &&
                        (apnList[i].login == apn_login_textBox.Text) &&
                        (apnList[i].password == apn_password_textBox.Text) &&
                        (apnList[i].ussd == ask_money_ussd_msg_textBox.Text))
                    {
                        string name = apnList[i].name;

                        for (int k = 0; k < apn_predefined_comboBox.Items.Count; k++)
                        {
                            if (apn_predefined_comboBox.Items[k].ToString() == name)
                            {
                                apn_predefined_comboBox.SelectedIndex = k;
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
        /// Same matching and last-match-wins rule as ProcessAPNPreset, for the apn1 boxes and
        /// ask_money_ussd_msg1_textBox, selecting in apn1_predefined_comboBox.
        /// </summary>
        private void ProcessAPN1Preset()
        {
            try
            {
                List<internet_predefined_config.RecordAPN> apnList = internet_predefined_config.GetInstance().APNList;

                apn1_predefined_comboBox.SelectedIndex = -1;

                for (int i = 0; i < apnList.Count; i++)
                {
                    if ((apnList[i].apn == apn1_textBox.Text) &&
                        (apnList[i].login == apn1_login_textBox.Text) &&
                        (apnList[i].password == apn1_password_textBox.Text) &&
                        (apnList[i].ussd == ask_money_ussd_msg1_textBox.Text))
                    {
                        string name = apnList[i].name;

                        for (int k = 0; k < apn1_predefined_comboBox.Items.Count; k++)
                        {
                            if (apn1_predefined_comboBox.Items[k].ToString() == name)
                            {
                                apn1_predefined_comboBox.SelectedIndex = k;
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
        /// Matches on exact IP text and on portTCP cast to int, compared with the port control's
        /// decimal value. An entry with port 5000 matches a control showing 5000. Selection
        /// clearing and last-match-wins work as in ProcessAPNPreset.
        /// </summary>
        private void ProcessServerPreset()
        {
            try
            {
                List<internet_predefined_config.RecordServer> serverList = internet_predefined_config.GetInstance().ServerList;

                server_predefined_comboBox.SelectedIndex = -1;

                for (int i = 0; i < serverList.Count; i++)
                {
                    if ((serverList[i].ip == ip_textBox.Text) &&
                        (((int)serverList[i].portTCP) == tcp_udp_port_numericUpDown1.Value))
                    {
                        string name = serverList[i].name;

                        for (int k = 0; k < server_predefined_comboBox.Items.Count; k++)
                        {
                            if (server_predefined_comboBox.Items[k].ToString() == name)
                            {
                                server_predefined_comboBox.SelectedIndex = k;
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
        /// The ID parameter is found by offsetting one_wire_firs_id by the selected index, so index
        /// 2 reads the member two places past it. This relies on the ID members being consecutive
        /// in device_config.Parameter.
        /// </summary>
        private void ProcessOneWireID()
        {
            try
            {
                int selected_id_num = one_wire_i_button_num_comboBox.SelectedIndex;

                if(selected_id_num >= 0)
                {
                    device_config.Parameter id_par = (device_config.Parameter)(((int)device_config.Parameter.one_wire_firs_id) + selected_id_num);

                    one_wire_i_button_value_textBox.Text = current_device.GetValue(id_par);
                }
                else
                {
                    one_wire_i_button_value_textBox.Text = "";
                }
            }
            catch
            {
            }            
        }

        /// <summary>
        /// Unlike ShowCanSlotParameters, which disables the slot controls when nothing is selected,
        /// this wrapper does nothing then. A load with no slot selected leaves the CAN controls as
        /// they were.
        /// </summary>
        private void ProcessCANSlotParameters()
        {
            try
            {
                int cur_can_slot_selected = can_config_field_comboBox.SelectedIndex;

                if (cur_can_slot_selected >= 0)
                {
                    ShowCanSlotParameters();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// The address and activity parameters are located by offset from lls_fuel_meter_address1
        /// and lls_fuel_meter_config1_active, so meter index 1 reads the second member of each. An
        /// address that fails to parse, or that the control rejects, is shown as 255.
        /// </summary>
        private void ProcessLLSParameters()
        {
            try
            {
                int fuel_meter_number = lls_fuel_meter_number_comboBox.SelectedIndex;

                if (fuel_meter_number >= 0)
                {
                    device_config.Parameter address_parameter = (device_config.Parameter)(((int)device_config.Parameter.lls_fuel_meter_address1) + fuel_meter_number);
                    device_config.Parameter activity_parameter = (device_config.Parameter)(((int)device_config.Parameter.lls_fuel_meter_config1_active) + fuel_meter_number);

                    try
                    {
                        lls_fuel_meter_address_numericUpDown.Value = Int32.Parse(current_device.GetValue(address_parameter));
                    }
                    catch
                    {
                        lls_fuel_meter_address_numericUpDown.Value = 255;
                    }

                    // The meter counts as enabled only when its activity value is exactly "1".
                    lls_fuel_meter_enable_checkBox.Checked = (current_device.GetValue(activity_parameter) == "1");
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// The enable and ID parameters are located by offset from one_wire_termometr_config1 and
        /// one_wire_termometr_id1 using the selected thermometer index. Enabled means the value is
        /// exactly "1".
        /// </summary>
        private void ProcessTemperatureSensorValues()
        {
            try
            {
                int termometer_number = one_wire_termometer_num_comboBox.SelectedIndex;

                if (termometer_number >= 0)
                {
                    device_config.Parameter enable_parameter = (device_config.Parameter)(((int)device_config.Parameter.one_wire_termometr_config1) + termometer_number);
                    device_config.Parameter id_parameter = (device_config.Parameter)(((int)device_config.Parameter.one_wire_termometr_id1) + termometer_number);

                    one_wire_termometer_enable_checkBox.Checked = (current_device.GetValue(enable_parameter) == "1");
                    one_wire_termometer_id_textBox.Text = current_device.GetValue(id_parameter);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Stores the box as "1" or "0" in current_device, then calls CleanAllParametersColor.
        /// Exceptions are swallowed, so a failed write leaves current_device unchanged without any
        /// message.
        /// </summary>
        private void use_indirect_gps_rightness_checkBox_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                current_device.SetValue(device_config.Parameter.pdop_enable, ((use_indirect_gps_rightness_checkBox.Checked)?("1"):("0")));
                CleanAllParametersColor();
            }
            catch
            {
            }
        }

        private void min_indirect_gps_rightness_numericUpDown_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // decimal.ToString uses the current culture. Whole values such as 3 are
                // unaffected, but a fractional value would be written with the locale's decimal
                // separator. The pdop_max and virtual_sattelites_min handlers below write the same
                // way.
                current_device.SetValue(device_config.Parameter.pdop_min, (min_indirect_gps_rightness_numericUpDown.Value.ToString()));
                CleanAllParametersColor();
            }
            catch
            {
            }
        }

        private void max_indirect_gps_rightness_numericUpDown_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                current_device.SetValue(device_config.Parameter.pdop_max, (max_indirect_gps_rightness_numericUpDown.Value.ToString()));
                CleanAllParametersColor();
            }
            catch
            {
            }
        }

        private void virtual_sattelites_min_numericUpDown_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                current_device.SetValue(device_config.Parameter.virtual_sattelites_min, (virtual_sattelites_min_numericUpDown.Value.ToString()));
                CleanAllParametersColor();
            }
            catch
            {
            }
        }

        /// <summary>
        /// When template is non-empty, the new configuration starts as a device_config built from
        /// the stored template. Its name is replaced and its phone and IMEI are blanked, so the
        /// template's values for those two are not carried over. Otherwise an empty device_config
        /// gets only the name. Non-empty sw and hw then override the version fields. The result is
        /// saved through xml_storage, after which InitRENNORIODeviceConfigPart runs. Any exception
        /// abandons the add silently.
        /// </summary>
        private void AddNewTracker(String name, String template, String sw = "", String hw = "")
        {
            try
            {
                device_config cur_cfg = null;
                if (!String.IsNullOrEmpty(template))
                {
                    cur_cfg = new device_config(xml_storage.GetInstance().GetDeviceConfig(template));
                    cur_cfg.SetValue(device_config.Parameter.name, name);
                    cur_cfg.SetValue(device_config.Parameter.phone, "");
                    cur_cfg.SetValue(device_config.Parameter.imei, "");
                }
                else
                {
                    cur_cfg = new device_config();
                    cur_cfg.SetValue(device_config.Parameter.name, name);
                }

                if(!String.IsNullOrEmpty(sw))
                {
                    cur_cfg.SetValue(device_config.Parameter.software_version, sw);
                }

                if (!String.IsNullOrEmpty(hw))
                {
                    cur_cfg.SetValue(device_config.Parameter.hardware_version, hw);
                }



                xml_storage.GetInstance().SetDeviceConfig(cur_cfg);
                InitRENNORIODeviceConfigPart();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Inverse of the load mapping: combo index 0 is written as "1" and index 2 as "3". A
        /// selection of -1 writes nothing.
        /// </summary>
        private void can_speed_comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                int cur_can_speed = can_speed_comboBox.SelectedIndex;

                if (cur_can_speed >= 0)
                {
                    String can_speed_s = (cur_can_speed + 1).ToString();
                    current_device.SetValue(device_config.Parameter.can_speed, can_speed_s.ToString());

                    CleanAllParametersColor();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Same one-based write as the CAN speed handler: index 0 becomes "1". A selection of -1
        /// writes nothing.
        /// </summary>
        private void can_address_length_comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                int cur_can_address_length = can_address_length_comboBox.SelectedIndex;

                if (cur_can_address_length >= 0)
                {

                    String can_address_length_s = (cur_can_address_length + 1).ToString();
                    current_device.SetValue(device_config.Parameter.can_address_length, can_address_length_s);

                    CleanAllParametersColor();
                }
            }
            catch
            {
            }
        }

        private void can_config_field_comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Changing the selected slot only redraws that slot's controls from current_device.
            // Nothing is written back here.
            ShowCanSlotParameters();
        }

        /// <summary>
        /// Shows the selected CAN slot, reading its parameters by offset from can_id, can_mask and
        /// can_config_enable. The stored ID is hex text, and bit 30 (0x40000000) marks a slot that
        /// refers to a preset instead of a raw ID. For "40000005" the bit is set, so the ID and
        /// mask are set to "0" and 255 with false and preset 5 is looked up. For "1A" the bit is
        /// clear, so preset index 0 is selected and the raw ID and mask are shown with true.
        /// </summary>
        private void ShowCanSlotParameters()
        {
            try
            {
                int cur_can_slot_selected = can_config_field_comboBox.SelectedIndex;

                if (cur_can_slot_selected >= 0)
                {
                    can_config_enable_slot_checkBox.Enabled = true;
                    can_preset_comboBox.Enabled = true;

                    device_config.Parameter id_par = (device_config.Parameter)(((int)device_config.Parameter.can_id) + cur_can_slot_selected);

                    int id = 0;
                    try
                    {
                        // Text that fails hex parsing leaves id at 0, which takes the raw-ID
                        // branch below.
                        id = int.Parse(current_device.GetValue(id_par), System.Globalization.NumberStyles.HexNumber);
                    }
                    catch
                    {
                    }

                    if ((id & (1 << 30)) == 0)
                    {
                        can_preset_comboBox.SelectedIndex = 0;

                        SetCANID(current_device.GetValue(id_par), true);

                        device_config.Parameter mask_par = (device_config.Parameter)(((int)device_config.Parameter.can_mask) + cur_can_slot_selected);
                        String mask_device_param_val = current_device.GetValue(mask_par);

                        // The mask is decimal text converted to a byte. An empty value,
                        // non-numeric text or anything above 255 falls back to 255.
                        byte mask_param_val = 255;

                        if (!String.IsNullOrEmpty(mask_device_param_val))
                        {
                            try
                            {
                                mask_param_val = Convert.ToByte(mask_device_param_val);
                            }
                            catch
                            {
                                mask_param_val = 255;
                            }
                        }

                        SetCANMaskOnForm(mask_param_val, true);
                    }
                    else
                    {
                        SetCANID("0", false);
                        SetCANMaskOnForm(255, false);

                        // Clearing bit 30 leaves the preset number, which can_preset_config maps
                        // to a display name.
                        int preset_id = id & (~(1 << 30));
                        String preset_name = can_preset_config.GetInstance().GetCANPresetName(preset_id);

                        if (!String.IsNullOrEmpty(preset_name))
                        {
                            // IndexOf returns -1 when the name is not among the combo items, which
                            // clears the selection just as an unknown preset number does.
                            int index = can_preset_comboBox.Items.IndexOf(preset_name);
                            can_preset_comboBox.SelectedIndex = index;
                        }
                        else
                        {
                            can_preset_comboBox.SelectedIndex = -1;
                        }
                    }

                    device_config.Parameter enable_par = (device_config.Parameter)(((int)device_config.Parameter.can_config_enable) + cur_can_slot_selected);

                    // The slot is shown as enabled only when its value is exactly "1".
                    can_config_enable_slot_checkBox.Checked = (current_device.GetValue(enable_par) == "1");


                }
                else
                {
                    // With no slot selected, the ID and mask get "0" and 255 with false, and both
                    // the preset combo and the enable checkbox are disabled.
                    SetCANID("0", false);
                    SetCANMaskOnForm(255, false);
                    can_config_enable_slot_checkBox.Enabled = false;
                    can_preset_comboBox.Enabled = false;
                }
            }
            catch
            {
            }
        }

        #endregion
    }
}
