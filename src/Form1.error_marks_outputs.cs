/*
 * Links the device configuration to the form's controls in two directions, for the digital outputs
 * and the other parameter tabs. The MarkOneParameterControl_* methods color the control (or
 * controls) bound to one parameter and leave the form unchanged for parameters they do not list.
 * Each output row is a combo box plus invert and timer check boxes; ProcessOutputNValues packs
 * that row into one work index with CalculateOutputIndex and stores it in current_device, and
 * SetOutputNFormStateByIndex unpacks a stored index back onto the row through ConvertToRealIndex.
 * The GetNewControlValue overloads read a typed value from a config and fall back to the control's
 * old value when the parameter is absent or does not parse. Nearly every method swallows its own
 * exceptions, so a failure stops at the failing step without telling the caller.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ini_parsers;

namespace obtelor
{
    public partial class Form1 : Form
    {

        /// <summary>
        /// Config that every change handler in this file writes into through SetValue. If it is
        /// null, the handlers' SetValue calls throw, the catch swallows the error and the edit is
        /// not stored.
        /// </summary>
        private device_config current_device;
        /// <summary>
        /// Colors the one control bound to an output parameter. A parameter with no case falls
        /// through and changes nothing, and any exception is swallowed, so marking never reaches
        /// the caller.
        /// </summary>
        private void MarkOneParameterControl_digitalOutputsTab(device_config.Parameter parameter, Color color)
        {
            try
            {

                switch (parameter)
                {
                    case device_config.Parameter.output1: output1_config_comboBox.BackColor = color; break;
                    case device_config.Parameter.output2: output2_config_comboBox.BackColor = color; break;
                    case device_config.Parameter.output3: output3_config_comboBox.BackColor = color; break;
                    case device_config.Parameter.output4: output4_config_comboBox.BackColor = color; break;

                    case device_config.Parameter.output_state1: digital_output1_on_off_comboBox.BackColor = color; break;
                    case device_config.Parameter.output_state2: digital_output2_on_off_comboBox.BackColor = color; break;
                    case device_config.Parameter.output_state3: digital_output3_on_off_comboBox.BackColor = color; break;
                    case device_config.Parameter.output_state4: digital_output4_on_off_comboBox.BackColor = color; break;

                    case device_config.Parameter.output_delay1: digital_output1_delay_numericUpDown.BackColor = color; break;
                    case device_config.Parameter.output_delay2: digital_output2_delay_numericUpDown.BackColor = color; break;
                    case device_config.Parameter.output_delay3: digital_output3_delay_numericUpDown.BackColor = color; break;
                    case device_config.Parameter.output_delay4: digital_output4_delay_numericUpDown.BackColor = color; break;
                }
            }
            catch (Exception) { }
        }




        /// <summary>
        /// Only the four analog input check boxes can be marked; every other parameter is ignored.
        /// </summary>
        private void MarkOneParameterControl_analogInputsTab(device_config.Parameter parameter, Color color)
        {
            try
            {
                switch (parameter)
                {
                    case device_config.Parameter.analog_input1: analog_input1_config_checkBox.BackColor = color; break;
                    case device_config.Parameter.analog_input2: analog_input2_config_checkBox.BackColor = color; break;
                    case device_config.Parameter.analog_input3: analog_input3_config_checkBox.BackColor = color; break;
                    case device_config.Parameter.analog_input4: analog_input4_config_checkBox.BackColor = color; break;
                }
            }
            catch (Exception) { }
        }




        /// <summary>
        /// Marks fuel meter controls by parameter; unlisted parameters leave the form untouched.
        /// </summary>
        private void MarkOneParameterControl_fuelTab(device_config.Parameter parameter, Color color)
        {
            try
            {
                switch (parameter)
                {
                    case device_config.Parameter.fuel_meter_prescaler: fuel_meter_prescaler_numericUpDown.BackColor = color; break;
                    case device_config.Parameter.fuel_meter_pulses_per_liter: fuel_meter_pulses_per_liter_textBox.BackColor = color; break;
                    case device_config.Parameter.lls_fuel_meter_address: lls_fuel_meter_address_numericUpDown.BackColor = color; break;
                    case device_config.Parameter.lls_fuel_meter_enable: lls_fuel_meter_enable_checkBox.BackColor = color; break;
                    // The address1 and enable1 parameters color the same two controls as address
                    // and enable, so a mark on either pair shows on one shared control.
                    case device_config.Parameter.lls_fuel_meter_address1: lls_fuel_meter_address_numericUpDown.BackColor = color; break;
                    case device_config.Parameter.lls_fuel_meter_enable1: lls_fuel_meter_enable_checkBox.BackColor = color; break;
                }
            }
            catch (Exception) { }
        }





        /// <summary>
        /// Marks tracking and motion controls; the four motion parameters go to the acceleration
        /// and motion start/stop controls in the order written below.
        /// </summary>
        private void MarkOneParameterControl_trackingTab(device_config.Parameter parameter, Color color)
        {
            try
            {
                switch (parameter)
                {
                    case device_config.Parameter.ai_tracking_enable: ai_tracking_enable_checkBox.BackColor = color; break;
                    case device_config.Parameter.ai_tracking_max_distance: max_ai_tracking_dist_numericUpDown.BackColor = color; break;
                    case device_config.Parameter.ai_tracking_min_distance: min_ai_tracking_dist_numericUpDown.BackColor = color; break;
                    case device_config.Parameter.ai_tracking_max_angle: max_angle_ai_tracking_numericUpDown.BackColor = color; break;
                    case device_config.Parameter.gps_storing_interval: gps_storing_interval_numericUpDown.BackColor = color; break;
                    case device_config.Parameter.motion_x: acceleration_gage_enable_checkBox.BackColor = color; break;
                    case device_config.Parameter.motion_y: acceleration_numericUpDown.BackColor = color; break;
                    case device_config.Parameter.motion_z: motion_start_detection_numericUpDown.BackColor = color; break;
                    case device_config.Parameter.motion_w: motion_stop_detection_numericUpDown.BackColor = color; break;
                }
            }
            catch (Exception) { }
        }





        /// <summary>
        /// Only the parameter1_* event settings have controls here; any other event parameter is
        /// ignored.
        /// </summary>
        private void MarkOneParameterControl_eventstTab(device_config.Parameter parameter, Color color)
        {
            try
            {
                switch (parameter)
                {
                    case device_config.Parameter.parameter1_event_priority1: parameter_event_priority_comboBox.BackColor = color; break;
                    case device_config.Parameter.parameter1_event_priority2: parameter_event_priority_type_comboBox.BackColor = color; break;
                    case device_config.Parameter.parameter1_event_timeout: parameter_event_timeout_val_numericUpDown.BackColor = color; break;
                    case device_config.Parameter.parameter1_insensibility_time: insensibility_time_value_numericUpDown.BackColor = color; break;
                    case device_config.Parameter.parameter1_lower_bound: parameter_lower_bound_numericUpDown.BackColor = color; break;
                    case device_config.Parameter.parameter1_upper_bound: parameter_upper_bound_numericUpDown.BackColor = color; break;
                    case device_config.Parameter.parameter1_event_sms_message: parameter_event_sms_param_val_textBox.BackColor = color; break;
                }
            }
            catch (Exception) { }
        }


        /// <summary>
        /// For settings shown as an on/off radio pair, both buttons are colored so the mark is
        /// visible whichever button is selected.
        /// </summary>
        private void MarkOneParameterControl_eventsExtraTab(device_config.Parameter parameter, Color color)
        {
            try
            {
                switch (parameter)
                {
                    case device_config.Parameter.battery_event:
                        battery_event_off_radioButton.BackColor = color;
                        battery_event_on_radioButton.BackColor = color;
                        break;

                    case device_config.Parameter.external_power_event:
                        external_power_event_off_radioButton.BackColor = color;
                        external_power_event_on_radioButton.BackColor = color; break;

                    case device_config.Parameter.speed_monitoring_event:
                        speed_monitoring_event_off_radioButton.BackColor = color;
                        speed_monitoring_event_on_radioButton.BackColor = color; break;

                    case device_config.Parameter.check_money_enable: check_money_enable_checkBox.BackColor = color; break;
                }
            }
            catch (Exception) { }
        }




        /// <summary>
        /// Marks one-wire controls; several parameters share one control.
        /// </summary>
        private void MarkOneParameterControl_oneWireTab(device_config.Parameter parameter, Color color)
        {
            try
            {
                switch (parameter)
                {
                    case device_config.Parameter.one_wire_on_off: one_wire_enable_checkBox.BackColor = color; break;
                    case device_config.Parameter.car_driver_deidentification_level:
                        car_driver_deidentification_low_radioButton.BackColor = color;
                        car_driver_deidentification_hi_radioButton.BackColor = color;
                        break;
                    case device_config.Parameter.rom_read_only: rom_read_only_checkBox.BackColor = color; break;
                    // Both key parameters color the same text box, so either mark lands on one
                    // field.
                    case device_config.Parameter.one_wire_i_button_key1: one_wire_i_button_value_textBox.BackColor = color; break;
                    case device_config.Parameter.one_wire_i_button_key2: one_wire_i_button_value_textBox.BackColor = color; break;

                    // Thermometers 0 and 3 share the enable and id controls; thermometers 1 and 2
                    // have explicit cases that color nothing.
                    case device_config.Parameter.one_wire_termometer0_enable:
                    case device_config.Parameter.one_wire_termometer3_enable: one_wire_termometer_enable_checkBox.BackColor = color; break;
                    case device_config.Parameter.one_wire_termometer0_id:
                    case device_config.Parameter.one_wire_termometer3_id: one_wire_termometer_id_textBox.BackColor = color; break;
                    case device_config.Parameter.one_wire_termometer1_enable:
                    case device_config.Parameter.one_wire_termometer2_enable:break;

                }
            }
            catch (Exception) { }
        }



        /// <summary>
        /// Marks sleep mode controls; the on/off setting colors both radio buttons.
        /// </summary>
        private void MarkOneParameterControl_workModeTab(device_config.Parameter parameter, Color color)
        {
            try
            {
                switch (parameter)
                {
                    case device_config.Parameter.sleep_mode_on_off:
                        work_mode_sleep_off_radioButton.BackColor = color;
                        work_mode_sleep_on_radioButton.BackColor = color; break;

                    case device_config.Parameter.sleep_mode_delay: work_mode_sleep_timeout_numericUpDown.BackColor = color; break;
                }
            }
            catch (Exception) { }
        }




        /// <summary>
        /// Marks CAN controls; only slot 0 parameters have cases.
        /// </summary>
        private void MarkOneParameterControl_canTab(device_config.Parameter parameter, Color color)
        {
            try
            {
                switch (parameter)
                {
                    case device_config.Parameter.can_speed: can_speed_comboBox.BackColor = color; break;
                    case device_config.Parameter.can_address_length: can_address_length_comboBox.BackColor = color; break;
                    case device_config.Parameter.can_id0: can_config_id_textBox.BackColor = color; break;
                    case device_config.Parameter.can_slot0_enable: can_config_enable_slot_checkBox.BackColor = color; break;
                    case device_config.Parameter.can_bytes_mask0:
                        // Every child of the mask group box is colored, whatever its type, because
                        // the mask has no single control.
                        foreach (Control cntrl in can_config_bytes_mask_groupBox.Controls)
                        {
                            cntrl.BackColor = color;
                        }
                        break;

                }
            }
            catch (Exception) { }
        }




        /// <summary>
        /// Marks the indirect GPS accuracy and virtual satellite controls.
        /// </summary>
        private void MarkOneParameterControl_indirectGpsTab(device_config.Parameter parameter, Color color)
        {
            try
            {
                switch (parameter)
                {
                    case device_config.Parameter.pdop_enable: use_indirect_gps_rightness_checkBox.BackColor = color; break;
                    case device_config.Parameter.pdop_min: min_indirect_gps_rightness_numericUpDown.BackColor = color; break;
                    case device_config.Parameter.pdop_max: max_indirect_gps_rightness_numericUpDown.BackColor = color; break;
                    case device_config.Parameter.virtual_sattelites_min: virtual_sattelites_min_numericUpDown.BackColor = color; break;
                }
            }
            catch (Exception) { }
        }




        /// <summary>
        /// Marks miscellaneous device controls; software_version colors a label, not an input.
        /// </summary>
        private void MarkOneParameterControl_extraTab(device_config.Parameter parameter, Color color)
        {
            try
            {
                switch (parameter)
                {
                    case device_config.Parameter.software_version: device_version_name_label.BackColor = color; break;
                    case device_config.Parameter.real_clock: set_current_date_time_dateTimePicker.BackColor = color; break;
                    case device_config.Parameter.login_name: login_name_textBox.BackColor = color; break;
                    case device_config.Parameter.sound_microphone_level: sound_microphone_level_numericUpDown.BackColor = color; break;
                    case device_config.Parameter.sound_speaker_level: sound_speaker_level_numericUpDown.BackColor = color; break;
                    case device_config.Parameter.config_lock_enable: config_lock_enable_checkBox.BackColor = color; break;
                    case device_config.Parameter.config_lock_password: config_lock_password_textBox.BackColor = color; break;
                }
            }
            catch (Exception) { }
        }





        /// <summary>
        /// Uses ForeColor instead of BackColor. ForeColor is an ambient property in Windows Forms,
        /// so child controls without their own ForeColor show the mark as well.
        /// </summary>
        private void MarkOneParameterControl_externalModulesTab(device_config.Parameter parameter, Color color)
        {
            try
            {
                switch (parameter)
                {
                    case device_config.Parameter.external_modules_can: external_modules_groupBox.ForeColor = color; break;
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Change handler for the output 1 row. It normalises the combo and check boxes, stores the
        /// packed work index in current_device, then clears parameter colors.
        /// </summary>
        private void ProcessOutput1Values(object sender, EventArgs e)
        {
            try
            {
                // Runs first so the test below sees the check boxes already cleared when the last
                // combo entry is chosen.
                CheckIfIgnitionOnPin1();

                // Invert and timer only apply to combo entries 3 and up. If either is set on
                // entries 0–2, the whole row resets to entry 0 with both boxes cleared.
                if (output1_config_invert_checkBox.Checked || output1_config_use_timer_checkBox.Checked)
                {
                    if (output1_config_comboBox.SelectedIndex < 3)
                    {
                        output1_config_comboBox.SelectedIndex = 0;
                        output1_config_invert_checkBox.Checked = false;
                        output1_config_use_timer_checkBox.Checked = false;
                    }

                }
                // The index is computed before the call, and CalculateOutputIndex clears colors on
                // its own. Example: entry 5 with invert and no timer is stored as "136".
                current_device.SetValue(device_config.Parameter.output1, GetOutput1WorkIndex().ToString());

                CheckIfIgnitionSetupIncomplete();

                // Skipped if SetValue throws, but colors were already cleared while the index was
                // computed.
                CleanAllParametersColor();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// The last entry of the output 1 combo takes no invert or timer: both boxes are forced off
        /// and disabled. Any other entry re-enables them but leaves their checked state alone. With
        /// an empty list, Count - 1 is -1, so no selection also counts as the last entry.
        /// </summary>
        private void CheckIfIgnitionOnPin1()
        {
            if (output1_config_comboBox.SelectedIndex == output1_config_comboBox.Items.Count - 1)
            {
                output1_config_invert_checkBox.Checked = false;
                output1_config_invert_checkBox.Enabled = false;

                output1_config_use_timer_checkBox.Checked = false;
                output1_config_use_timer_checkBox.Enabled = false;
            }
            else
            {
                output1_config_invert_checkBox.Enabled = true;
                output1_config_use_timer_checkBox.Enabled = true;
            }
        }

        /// <summary>
        /// Packs the output 1 row into a work index; shared encoding with outputs 2–4.
        /// </summary>
        private int GetOutput1WorkIndex()
        {
            return CalculateOutputIndex(output1_config_comboBox.SelectedIndex, output1_config_invert_checkBox.Checked, output1_config_use_timer_checkBox.Checked);

        }
        /// <summary>
        /// Packs combo entry, invert and timer into one work index. Entries below 0 give 0 and
        /// entries 0–2 map to themselves. Entries 3–11 take two slots each, starting at 3, or at
        /// 131 when inverted; within each pair the odd slot means timer. Entries 12 and up map to
        /// entry + 9. Worked: entry 3 gives 3/4 or 131/132, entry 11 gives 19/20 or 147/148, entry
        /// 12 gives 21.
        /// </summary>
        private int CalculateOutputIndex(int selected_indx, bool is_invert, bool is_use_timer)
        {
            int work_index = 0;
            try
            {
                if (selected_indx >= 3)
                {
                    // Example: entry 7 gives offset 8, so 11 with timer, 12 without, 139/140 when
                    // inverted.
                    int offset = (selected_indx - 3) * 2;

                    if (selected_indx < 12)     // chek if in digital outputs
                    {
                        // tune inverted flag
                        if (is_invert)
                        {
                            if (is_use_timer)
                            {
                                work_index = 131 + offset;
                            }
                            else
                            {
                                work_index = 132 + offset;
                            }
                        }
                        else
                        {
                            if (is_use_timer)
                            {
                                work_index = 3 + offset;
                            }
                            else
                            {
                                work_index = 4 + offset;
                            }
                        }
                    }
                    else
                    {
                        // Entries past the digital range skip the flag encoding. Example: 13
                        // becomes 22, and invert and timer are ignored.
                        work_index = selected_indx - 12 + 21;
                    }
                }
                else
                {
                    // A combo with no selection reports -1, which is left as 0.
                    if (selected_indx >= 0)
                    {
                        work_index = selected_indx;
                    }
                }
            }
            catch (Exception)
            {
                work_index = 0;
            }
            // Side effect: every call, including each Get*WorkIndex call, clears all parameter
            // colors.
            CleanAllParametersColor();
            return work_index;
        }

        /// <summary>
        /// Restores the output 1 row from a stored work index. Values 23–130 or above 148 are not
        /// recognised and select entry 0 without touching the check boxes. Accepted ranges are 0–22
        /// and 131–148.
        /// </summary>
        private void SetOutput1FormStateByIndex(int indx)
        {
            try
            {
                if (indx >= 23 && indx <= 130 || indx > 148)
                {
                    output1_config_comboBox.SelectedIndex = 0;


                }
                else
                {
                    // Indexes 0–2 select the same entry and do not change invert or timer.
                    if (indx > 2)
                    {
                        // Example: 136 gives entry 5 with invert on; 8 gives entry 5 with invert
                        // off.
                        output1_config_comboBox.SelectedIndex = ConvertToRealIndex(indx);
                        output1_config_invert_checkBox.Checked = (indx > 130);
                        // The timer box is only set for values below 21; odd means timer, so 7
                        // checks it and 8 clears it. For 21 and 22 it is cleared.
                        if (indx < 21)
                        {
                            output1_config_use_timer_checkBox.Checked = (indx % 2 == 1);
                        }

                    }
                    else
                    {
                        // SelectedIndex -1 clears the selection; a value below -1 makes Windows
                        // Forms throw, and the catch swallows it.
                        output1_config_comboBox.SelectedIndex = indx;

                    }

                }
                CleanAllParametersColor();
                // Runs after the combo is set so that the last entry disables and clears invert
                // and timer.
                CheckIfIgnitionOnPin1();
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Inverse of CalculateOutputIndex for the combo entry alone; invert and timer are read
        /// separately from the index. Values 0–2 come back unchanged, and negatives pass through as
        /// well.
        /// </summary>
        private int ConvertToRealIndex(int indx_val)
        {
            int real_index = 0;
            try
            {
                if (indx_val > 2)
                {
                    if (indx_val > 130)
                    {
                        // Odd inverted values carry the timer: 135 gives 3 + 4 / 2 = 5. Even ones
                        // do not: 136 gives 2 + 6 / 2 = 5.
                        if (indx_val % 2 == 1)
                        {
                            real_index = 3 + (indx_val - 131) / 2;
                        }
                        else
                        {
                            real_index = 2 + (indx_val - 130) / 2;
                        }
                    }
                    else
                    {
                        if (indx_val < 21)
                        {
                            // Non-inverted pairs: 7 gives 3 + 4 / 2 = 5 and 8 gives 1 + 8 / 2 = 5,
                            // matching entry 5 in CalculateOutputIndex.
                            if (indx_val % 2 == 1)
                            {
                                real_index = 3 + (indx_val - 3) / 2;
                            }
                            else
                            {
                                real_index = 1 + indx_val / 2;
                            }
                        }
                        else
                        {
                            // Values 21–130 are treated as plain entries: 21 gives 12 and 22 gives
                            // 13. The callers reject most of this range before calling.
                            real_index = indx_val - 21 + 12;
                        }
                    }
                }
                else
                {
                    real_index = indx_val;
                }
            }
            catch (Exception)
            {

                real_index = 0;
            }
            // Also clears all parameter colors, so decoding a stored index resets any marks.
            CleanAllParametersColor();
            return real_index;
        }

        /// <summary>
        /// Same normalise, store and clear sequence as output 1, without the last-entry ignition
        /// handling.
        /// </summary>
        private void ProcessOutput2Values(object sender, EventArgs e)
        {
            try
            {
                if (output2_config_invert_checkBox.Checked || output2_config_use_timer_checkBox.Checked)
                {
                    if (output2_config_comboBox.SelectedIndex < 3)
                    {
                        output2_config_comboBox.SelectedIndex = 0;
                        output2_config_invert_checkBox.Checked = false;
                        output2_config_use_timer_checkBox.Checked = false;
                    }

                }

                current_device.SetValue(device_config.Parameter.output2, GetOutput2WorkIndex().ToString());
                CleanAllParametersColor();
            }
            catch (Exception)
            {
            }
        }
        private int GetOutput2WorkIndex()
        {
            return CalculateOutputIndex(output2_config_comboBox.SelectedIndex, output2_config_invert_checkBox.Checked, output2_config_use_timer_checkBox.Checked);
        }
        /// <summary>
        /// Accepts 0–20 and 131–148; everything else selects entry 0. Unlike output 1, the timer
        /// box follows the parity of every index above 2, inverted ones included, so 135 sets
        /// invert and timer.
        /// </summary>
        private void SetOutput2FormStateByIndex(int indx)
        {
            try
            {
                if (indx >= 21 && indx <= 130 || indx > 148)
                {
                    output2_config_comboBox.SelectedIndex = 0;

                }
                else
                {
                    if (indx > 2)
                    {
                        output2_config_comboBox.SelectedIndex = ConvertToRealIndex(indx);
                        output2_config_invert_checkBox.Checked = (indx > 130);
                        output2_config_use_timer_checkBox.Checked = (indx % 2 == 1);
                    }
                    else
                    {
                        output2_config_comboBox.SelectedIndex = indx;

                    }

                }
                CleanAllParametersColor();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Output 3 counterpart of the output 2 handler: resets entries 0–2 that carry invert or
        /// timer, then stores the packed index.
        /// </summary>
        private void ProcessOutput3Values(object sender, EventArgs e)
        {
            try
            {
                if (output3_config_invert_checkBox.Checked || output3_config_use_timer_checkBox.Checked)
                {
                    if (output3_config_comboBox.SelectedIndex < 3)
                    {
                        output3_config_comboBox.SelectedIndex = 0;
                        output3_config_invert_checkBox.Checked = false;
                        output3_config_use_timer_checkBox.Checked = false;
                    }

                }

                current_device.SetValue(device_config.Parameter.output3, GetOutput3WorkIndex().ToString());
                CleanAllParametersColor();
            }
            catch (Exception)
            {
            }
        }

        private int GetOutput3WorkIndex()
        {
            return CalculateOutputIndex(output3_config_comboBox.SelectedIndex, output3_config_invert_checkBox.Checked, output3_config_use_timer_checkBox.Checked);
        }
        /// <summary>
        /// Same decoding and accepted ranges as output 2.
        /// </summary>
        private void SetOutput3FormStateByIndex(int indx)
        {
            try
            {
                if (indx >= 21 && indx <= 130 || indx > 148)
                {
                    output3_config_comboBox.SelectedIndex = 0;

                }
                else
                {
                    if (indx > 2)
                    {
                        output3_config_comboBox.SelectedIndex = ConvertToRealIndex(indx);
                        output3_config_invert_checkBox.Checked = (indx > 130);
                        output3_config_use_timer_checkBox.Checked = (indx % 2 == 1);
                    }
                    else
                    {
                        output3_config_comboBox.SelectedIndex = indx;
                    }

                }
                CleanAllParametersColor();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Output 4 counterpart of the output 2 handler; stores the packed index in the output4
        /// parameter.
        /// </summary>
        private void ProcessOutput4Values(object sender, EventArgs e)
        {
            try
            {
                if (output4_config_invert_checkBox.Checked || output4_config_use_timer_checkBox.Checked)
                {
                    if (output4_config_comboBox.SelectedIndex < 3)
                    {
                        output4_config_comboBox.SelectedIndex = 0;
                        output4_config_invert_checkBox.Checked = false;
                        output4_config_use_timer_checkBox.Checked = false;
                    }

                }
                current_device.SetValue(device_config.Parameter.output4, GetOutput4WorkIndex().ToString());
                CleanAllParametersColor();
            }
            catch (Exception)
            {
            }
        }

        private int GetOutput4WorkIndex()
        {
            return CalculateOutputIndex(output4_config_comboBox.SelectedIndex, output4_config_invert_checkBox.Checked, output4_config_use_timer_checkBox.Checked);
        }

        /// <summary>
        /// Accepts 0–22 and 131–150, a wider range than the other outputs. Worked: 149 and 150 both
        /// decode to entry 12 with invert set, and odd 149 also checks the timer.
        /// </summary>
        private void SetOutput4FormStateByIndex(int indx)
        {
            try
            {
                if (indx >= 23 && indx <= 130 || indx > 150) //  include egnition index
                {
                    output4_config_comboBox.SelectedIndex = 0;

                }
                else
                {
                    if (indx > 2)
                    {
                        output4_config_comboBox.SelectedIndex = ConvertToRealIndex(indx);
                        output4_config_invert_checkBox.Checked = (indx > 130);
                        output4_config_use_timer_checkBox.Checked = (indx % 2 == 1);
                    }
                    else
                    {
                        output4_config_comboBox.SelectedIndex = indx;
                    }

                }
                CleanAllParametersColor();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// SelectedIndex -1 (nothing chosen) is not stored, but colors are still cleared. The
        /// stored value is the zero-based entry position.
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
            catch (Exception)
            {
            }
        }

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
            catch (Exception)
            {
            }
        }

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
            catch (Exception)
            {
            }
        }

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
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Stores the delay as a decimal string formatted with the current culture. The decimal
        /// overload of GetNewControlValue parses with the same culture, so the round trip matches
        /// on one machine.
        /// </summary>
        private void digital_output1_delay_numericUpDown_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                current_device.SetValue(device_config.Parameter.output_delay1, digital_output1_delay_numericUpDown.Value.ToString());
                CleanAllParametersColor();
            }
            catch (Exception)
            {
            }
        }

        private void digital_output2_delay_numericUpDown_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                current_device.SetValue(device_config.Parameter.output_delay2, digital_output2_delay_numericUpDown.Value.ToString());
                CleanAllParametersColor();
            }
            catch (Exception)
            {
            }
        }

        private void digital_output3_delay_numericUpDown_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                current_device.SetValue(device_config.Parameter.output_delay3, digital_output3_delay_numericUpDown.Value.ToString());
                CleanAllParametersColor();
            }
            catch (Exception)
            {
            }
        }

        private void digital_output4_delay_numericUpDown_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                current_device.SetValue(device_config.Parameter.output_delay4, digital_output4_delay_numericUpDown.Value.ToString());
                CleanAllParametersColor();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Looks the config up by name in the xml_storage singleton and loads it through the
        /// device_config overload. Any exception during lookup or loading is swallowed, so a bad
        /// name leaves the form unchanged.
        /// </summary>
        private void LoadDeviceConfigToForm(string name)
        {
            try
            {
                LoadDeviceConfigToForm(xml_storage.GetInstance().GetDeviceConfig(name));
            }
            catch (Exception)
            {

            }
        }


        /// <summary>
        /// Returns the config's value if it has the parameter, otherwise old_val. Any exception,
        /// including a null config, also yields old_val, so callers can pass the control's current
        /// value and leave it unchanged when nothing applies.
        /// </summary>
        private string GetNewControlValue(device_config cur_cfg, device_config.Parameter param, string old_val)
        {
            string val = old_val;
            try
            {
                if (cur_cfg.IsHaveParameter(param))
                {
                    val = cur_cfg.GetValue(param);
                }
            }
            catch (Exception)
            {

            }
            return val;
        }
        /// <summary>
        /// As the string overload, but parses with decimal.Parse in the current culture; text that
        /// does not parse, such as an empty value, keeps old_val.
        /// </summary>
        private decimal GetNewControlValue(device_config cur_cfg, device_config.Parameter param, decimal old_val)
        {
            decimal val = old_val;
            try
            {
                if (cur_cfg.IsHaveParameter(param))
                {
                    val = decimal.Parse(cur_cfg.GetValue(param));
                }
            }
            catch (Exception)
            {

            }
            return val;
        }
        /// <summary>
        /// int.Parse rejects fractional text, so a stored "2.5" keeps old_val instead of
        /// truncating.
        /// </summary>
        private int GetNewControlValue(device_config cur_cfg, device_config.Parameter param, int old_val)
        {
            int val = old_val;
            try
            {
                if (cur_cfg.IsHaveParameter(param))
                {
                    val = int.Parse(cur_cfg.GetValue(param));
                }
            }
            catch (Exception)
            {

            }
            return val;
        }
        /// <summary>
        /// Only the exact text "1" reads as true; "0", "true", "01" or any other present value
        /// gives false, and an absent parameter keeps old_val.
        /// </summary>
        private bool GetNewControlValue(device_config cur_cfg, device_config.Parameter param, bool old_val)
        {
            bool val = old_val;
            try
            {
                if (cur_cfg.IsHaveParameter(param))
                {
                    val = cur_cfg.GetValue(param) == "1";
                }
            }
            catch (Exception)
            {

            }
            return val;
        }

    }
}
