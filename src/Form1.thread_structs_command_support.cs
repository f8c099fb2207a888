/*
 * Bundles a job's inputs, its progress reports and its final outcome into plain value structs, and
 * supplies a set of Enable helpers and value handlers for the form's device-parameter controls.
 * Each Enable helper sets the Enabled flag of the controls tied to one parameter. The pin-based
 * helpers fan out over pins 1 to 4 through a per-pin switch. Each value handler writes the edited
 * control value into current_device with SetValue and then calls CleanAllParametersColor. Every
 * helper and handler except EnableAITrackingParameters and EnableAccelerationParameters wraps its
 * work in try with an empty catch, so an exception stops the remaining assignments in that call
 * without reaching the caller.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO.Ports;
using System.Threading;
using System.Media;

namespace obtelor
{
    public partial class Form1 : Form
    {
        #region Thread structures
        /// <summary>
        /// Kind of a ThreadReport: a state update, a per-command update, a stop by the user, or an
        /// error; consumers branch on this to know which ThreadReport fields matter.
        /// </summary>
        enum ThreadReportStatus { update_status, update_command, break_by_user, error };
        /// <summary>
        /// Final outcome kind carried in ThreadWorkResult.stop_result; break_by_user and error
        /// mirror the matching ThreadReportStatus values.
        /// </summary>
        enum ThreadStopResult { good, break_by_user, error };
        /// <summary>
        /// Inputs for one job: the parameter values, what to do, how to connect (port and speed, or
        /// phone and imei), passed as a single value.
        /// </summary>
        private struct ThreadData
        {
            /// <summary>
            /// Parameter-to-text map; a struct copy copies only this reference, so copies share one
            /// dictionary and changes through either are seen by both.
            /// </summary>
            public Dictionary<device_config.Parameter, string> data;
            public worker.JobType job;
            public worker.TransportType transport;
            /// <summary>
            /// Port name string and baud-style speed; unrelated to phone/imei and possibly unused
            /// for some transports, but always stored.
            /// </summary>
            public string port;
            public int port_speed;
            public string phone;
            public string imei;

            /// <summary>
            /// Field-by-field constructor; every field must be assigned here because a C# struct
            /// constructor may not leave any field unset.
            /// </summary>
            public ThreadData(Dictionary<device_config.Parameter, string> _data,
                              worker.JobType _job,
                              worker.TransportType _transport,
                              string _port,
                              int _port_speed,
                              string _phone,
                              string _imei)
            {
                data = _data;
                job = _job;
                transport = _transport;
                port = _port;
                port_speed = _port_speed;
                phone = _phone;
                imei = _imei;
            }
            /// <summary>
            /// Copy constructor that delegates to the full constructor; it yields the same result
            /// as plain struct assignment, including sharing the data dictionary reference.
            /// </summary>
            public ThreadData(ThreadData td)
                : this(td.data, td.job, td.transport, td.port, td.port_speed, td.phone, td.imei)
            { }
        }
        /// <summary>
        /// One progress message: free-text state, result and error, the command just handled with
        /// its response, and report_status telling which of these to read.
        /// </summary>
        private struct ThreadReport
        {
            public string state;
            public string result;
            public string error;
            public string command;
            public string command_result;
            /// <summary>
            /// Decides how the other fields are interpreted; a default(ThreadReport) has
            /// update_status here and null strings elsewhere.
            /// </summary>
            public ThreadReportStatus report_status;

            public ThreadReport(string _state,
                               string _result,
                               string _error,
                               string _command,
                               string _command_result,
                               ThreadReportStatus _report_status)
            {
                state = _state;
                result = _result;
                error = _error;
                command = _command;
                command_result = _command_result;
                report_status = _report_status;
            }
        };
        /// <summary>
        /// End-of-job summary: the resulting parameter values, the parameters that failed, a
        /// message text and the stop kind.
        /// </summary>
        private struct ThreadWorkResult
        {
            public Dictionary<device_config.Parameter, string> data;
            /// <summary>
            /// Parameters that ended in error; may be empty or null depending on who builds the
            /// struct, so readers should check both.
            /// </summary>
            public List<device_config.Parameter> parameters_with_error;
            public string result_message;
            public ThreadStopResult stop_result;
            public ThreadWorkResult(Dictionary<device_config.Parameter, string> _data,
                 List<device_config.Parameter> _parameters_with_error,
                 string _result_message,
                 ThreadStopResult _stop_result)
            {
                data = _data;
                parameters_with_error = _parameters_with_error;
                result_message = _result_message;
                stop_result = _stop_result;
            }
        }
        #endregion

        /// <summary>
        /// Toggles the whole sleep-timeout row (labels, numeric field, send and ask buttons)
        /// together so the row never shows a mixed state.
        /// </summary>
        private void EnableSLP_TOUT(bool enable)
        {
            // Any exception here skips the rest of the assignments, so a failure partway can leave
            // some of the row's controls toggled and others not.
            try
            {
                this.work_mode_sleep_timeout_label.Enabled = enable;
                this.work_mode_sleep_timeout_numericUpDown.Enabled = enable;
                this.work_mode_sleep_timeout_minute_label.Enabled = enable;
                this.work_mode_sleep_timeout_send_button.Enabled = enable;
                this.work_mode_sleep_timeout_ask_button.Enabled = enable;
            }
            catch
            {

            }
        }
        /// <summary>
        /// Enables or disables the group box as a unit; WinForms also greys out all child controls
        /// of a disabled container.
        /// </summary>
        private void EnableUSSD_MNY(bool enable)
        {
            try
            {
                this.ask_money_ussd_msg_groupBox.Enabled = enable;
            }
            catch
            {
            }
        }
        private void EnableUSSD_MNY1(bool enable)
        {
            try
            {
                this.ask_money_ussd_msg1_groupBox.Enabled = enable;
            }
            catch
            {
            }
        }
        /// <summary>
        /// Min-records-per-packet row: label, numeric field and both buttons follow the same flag.
        /// </summary>
        private void EnableMNSI(bool enable)
        {
            try
            {
                this.min_records_per_packet_label.Enabled = enable;
                this.min_records_per_packet_numericUpDown.Enabled = enable;
                this.min_records_per_packet_send_button.Enabled = enable;
                this.min_records_per_packet_ask_button.Enabled = enable;
            }
            catch
            {

            }
        }
        private void EnableMXSI(bool enable)
        {
            try
            {
                this.max_records_per_packet_label.Enabled = enable;
                this.max_records_per_packet_numericUpDown.Enabled = enable;
                this.max_records_per_packet_send_button.Enabled = enable;
                this.max_records_per_packet_ask_button.Enabled = enable;
            }
            catch
            {

            }
        }
        /// <summary>
        /// Date-time row, including the button that copies the current time into the picker, so it
        /// cannot be used while the parameter is disabled.
        /// </summary>
        private void EnableREAL_CLOCK(bool enable)
        {
            try
            {
                this.set_current_date_time_label.Enabled = enable;
                this.set_current_date_time_dateTimePicker.Enabled = enable;
                this.set_surrent_date_time_to_control_button.Enabled = enable;
                this.set_current_date_time_send_button.Enabled = enable;
                this.ask_current_date_time_button.Enabled = enable;
            }
            catch
            {

            }
        }
        /// <summary>
        /// Microphone level row; it and the speaker level helper below are separate so each
        /// parameter can be switched on its own.
        /// </summary>
        private void EnableMIC_LEVEL(bool enable)
        {
            try
            {
                this.sound_microphone_level_label.Enabled = enable;
                this.sound_microphone_level_numericUpDown.Enabled = enable;
                this.sound_microphone_level_send_button.Enabled = enable;
                this.sound_microphone_level_ask_button.Enabled = enable;
            }
            catch
            {

            }
        }
        private void EnableLOUD_LEVEL(bool enable)
        {
            try
            {
                this.sound_speaker_level_label.Enabled = enable;
                this.sound_speaker_level_numericUpDown.Enabled = enable;
                this.sound_speaker_level_send_button.Enabled = enable;
                this.sound_speaker_level_ask_button.Enabled = enable;
            }
            catch
            {

            }
        }
        private void EnableCANCONF(bool enable)
        {
            try
            {
                this.can_general_groupBox.Enabled = enable;
            }
            catch
            {

            }
        }
        private void EnableCHECK_MNY(bool enable)
        {
            try
            {
                this.check_money_enable_groupBox.Enabled = enable;
            }
            catch
            {

            }
        }
        private void EnableOS(bool enable)
        {
            try
            {
                this.phones_extra_groupBox.Enabled = enable;
            }
            catch
            {

            }
        }
        /// <summary>
        /// Applies one flag to all four pins by calling the per-pin overload for pins 1 to 4 in
        /// order; pin 1 is handled first.
        /// </summary>
        private void EnableOHL(bool enable)
        {
            try
            {
                // Pin numbers here start at 1 to match the case labels of the per-pin overload.
                for (int pin_num = 1; pin_num <= 4; ++pin_num)
                {
                    EnableOHL(enable, pin_num);
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Per-pin toggle of the on/off combo and its send and ask buttons; any pin_num other than
        /// 1 to 4 matches no case and changes nothing.
        /// </summary>
        private void EnableOHL(bool enable, int pin_num)
        {
            try
            {
                switch (pin_num)
                {
                    case 1:
                        this.digital_output1_on_off_comboBox.Enabled = enable;
                        this.digital_output1_send_button.Enabled = enable;
                        this.digital_output1_ask_button.Enabled = enable;
                        break;
                    case 2:
                        this.digital_output2_on_off_comboBox.Enabled = enable;
                        this.digital_output2_send_button.Enabled = enable;
                        this.digital_output2_ask_button.Enabled = enable;
                        break;
                    case 3:
                        this.digital_output3_on_off_comboBox.Enabled = enable;
                        this.digital_output3_send_button.Enabled = enable;
                        this.digital_output3_ask_button.Enabled = enable;
                        break;
                    case 4:
                        this.digital_output4_on_off_comboBox.Enabled = enable;
                        this.digital_output4_send_button.Enabled = enable;
                        this.digital_output4_ask_button.Enabled = enable;
                        break;
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Same fan-out over pins 1 to 4 as EnableOHL, but for the delay controls.
        /// </summary>
        private void EnablePDO(bool enable)
        {
            try
            {
                for (int pin_num = 1; pin_num <= 4; ++pin_num)
                {
                    EnablePDO(enable, pin_num);
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Delay numeric field and its buttons for one pin; out-of-range pin numbers fall through
        /// the switch with no effect.
        /// </summary>
        private void EnablePDO(bool enable, int pin_num)
        {
            try
            {
                switch (pin_num)
                {
                    case 1:
                        this.digital_output1_delay_numericUpDown.Enabled = enable;
                        this.digital_output1_delay_send_button.Enabled = enable;
                        this.digital_output1_delay_ask_button.Enabled = enable;
                        break;
                    case 2:
                        this.digital_output2_delay_numericUpDown.Enabled = enable;
                        this.digital_output2_delay_send_button.Enabled = enable;
                        this.digital_output2_delay_ask_button.Enabled = enable;
                        break;
                    case 3:
                        this.digital_output3_delay_numericUpDown.Enabled = enable;
                        this.digital_output3_delay_send_button.Enabled = enable;
                        this.digital_output3_delay_ask_button.Enabled = enable;
                        break;
                    case 4:
                        this.digital_output4_delay_numericUpDown.Enabled = enable;
                        this.digital_output4_delay_send_button.Enabled = enable;
                        this.digital_output4_delay_ask_button.Enabled = enable;
                        break;
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Fans out over inputs 1 to 4 using the per-input overload.
        /// </summary>
        private void EnableCCI(bool enable)
        {
            try
            {
                for (int pin_num = 1; pin_num <= 4; ++pin_num)
                {
                    EnableCCI(enable, pin_num);
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Input-config combo plus send and ask buttons for one input; numbers outside 1 to 4 are
        /// ignored.
        /// </summary>
        private void EnableCCI(bool enable, int pin_num)
        {
            try
            {
                switch (pin_num)
                {
                    case 1:
                        this.input1_config_comboBox.Enabled = enable;
                        this.inputs_config1_send_button.Enabled = enable;
                        this.inputs_config1_ask_button.Enabled = enable;
                        break;
                    case 2:
                        this.input2_config_comboBox.Enabled = enable;
                        this.inputs_config2_send_button.Enabled = enable;
                        this.inputs_config2_ask_button.Enabled = enable;
                        break;
                    case 3:
                        this.input3_config_comboBox.Enabled = enable;
                        this.inputs_config3_send_button.Enabled = enable;
                        this.inputs_config3_ask_button.Enabled = enable;
                        break;
                    case 4:
                        this.input4_config_comboBox.Enabled = enable;
                        this.inputs_config4_send_button.Enabled = enable;
                        this.inputs_config4_ask_button.Enabled = enable;
                        break;
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Fans out over outputs 1 to 4; output 1 is the only one whose branch also calls
        /// CheckIfIgnitionOnPin1.
        /// </summary>
        private void EnableCCO(bool enable)
        {
            try
            {
                for (int pin_num = 1; pin_num <= 4; ++pin_num)
                {
                    EnableCCO(enable, pin_num);
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Toggles the mode combo, invert and timer checkboxes and both buttons for one output.
        /// </summary>
        private void EnableCCO(bool enable, int pin_num)
        {
            try
            {
                switch (pin_num)
                {
                    case 1:
                        this.output1_config_comboBox.Enabled = enable;
                        this.output1_config_invert_checkBox.Enabled = enable;
                        this.output1_config_use_timer_checkBox.Enabled = enable;
                        this.outputs1_config_send_button.Enabled = enable;
                        this.outputs1_config_ask_button.Enabled = enable;
                        // Runs only for output 1 and only after its five controls already have the
                        // new Enabled value, so anything it reads sees the updated state; outputs
                        // 2 to 4 have no matching call.
                        CheckIfIgnitionOnPin1();
                        break;
                    case 2:
                        this.output2_config_comboBox.Enabled = enable;
                        this.output2_config_invert_checkBox.Enabled = enable;
                        this.output2_config_use_timer_checkBox.Enabled = enable;
                        this.outputs2_config_send_button.Enabled = enable;
                        this.outputs2_config_ask_button.Enabled = enable;
                        break;
                    case 3:
                        this.output3_config_comboBox.Enabled = enable;
                        this.output3_config_invert_checkBox.Enabled = enable;
                        this.output3_config_use_timer_checkBox.Enabled = enable;
                        this.outputs3_config_send_button.Enabled = enable;
                        this.outputs3_config_ask_button.Enabled = enable;
                        break;
                    case 4:
                        this.output4_config_comboBox.Enabled = enable;
                        this.output4_config_invert_checkBox.Enabled = enable;
                        this.output4_config_use_timer_checkBox.Enabled = enable;
                        this.outputs4_config_send_button.Enabled = enable;
                        this.outputs4_config_ask_button.Enabled = enable;
                        break;
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Fans out over analog inputs 1 to 4.
        /// </summary>
        private void EnableCAI(bool enable)
        {
            try
            {
                for (int pin_num = 1; pin_num <= 4; ++pin_num)
                {
                    EnableCAI(enable, pin_num);
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Each analog input has a single checkbox plus send and ask buttons; numbers outside 1 to
        /// 4 change nothing.
        /// </summary>
        private void EnableCAI(bool enable, int pin_num)
        {
            try
            {
                switch (pin_num)
                {
                    case 1:
                        this.analog_input1_config_checkBox.Enabled = enable;
                        this.analog_input1_config_send_button.Enabled = enable;
                        this.analog_input1_config_ask_button.Enabled = enable;
                        break;
                    case 2:
                        this.analog_input2_config_checkBox.Enabled = enable;
                        this.analog_input2_config_send_button.Enabled = enable;
                        this.analog_input2_config_ask_button.Enabled = enable;
                        break;
                    case 3:
                        this.analog_input3_config_checkBox.Enabled = enable;
                        this.analog_input3_config_send_button.Enabled = enable;
                        this.analog_input3_config_ask_button.Enabled = enable;
                        break;
                    case 4:
                        this.analog_input4_config_checkBox.Enabled = enable;
                        this.analog_input4_config_send_button.Enabled = enable;
                        this.analog_input4_config_ask_button.Enabled = enable;
                        break;
                }
            }
            catch
            {
            }
        }
        private void EnableCANSLOT(bool enable)
        {
            try
            {
                this.can_config_groupBox.Enabled = enable;
            }
            catch
            {

            }
        }
        private void EnableEVENT_LTHRD(bool enable)
        {
            try
            {
                this.parameter_lower_bound_groupBox.Enabled = enable;
            }
            catch
            {

            }
        }
        private void EnableEVENT_HTHRD(bool enable)
        {
            try
            {
                this.parameter_upper_bound_groupBox.Enabled = enable;
            }
            catch
            {

            }
        }
        private void EnableEVENT_PRIOR(bool enable)
        {
            try
            {
                this.parameter_event_priority_groupBox.Enabled = enable;
            }
            catch
            {

            }
        }
        private void EnableEVENT_TOUT(bool enable)
        {
            try
            {
                this.parameter_event_timeout_groupBox.Enabled = enable;
            }
            catch
            {

            }
        }
        private void EnableEVENT_SMS(bool enable)
        {
            try
            {
                this.parameter_event_sms_groupBox.Enabled = enable;
            }
            catch
            {

            }
        }
        private void EnableTIME_INSENS(bool enable)
        {
            try
            {
                this.insensibility_time_groupBox.Enabled = enable;
            }
            catch
            {

            }
        }
        /// <summary>
        /// PIN code row has no ask button, so only the label, text box and send button are toggled.
        /// </summary>
        private void EnablePINCODE(bool enable)
        {
            try
            {
                this.pin_code_label.Enabled = enable;
                this.pin_code_textBox.Enabled = enable;
                this.pin_code_send_button.Enabled = enable;
            }
            catch
            {

            }
        }
        private void EnablePINCODE1(bool enable)
        {
            try
            {
                this.pin_code1_label.Enabled = enable;
                this.pin_code1_textBox.Enabled = enable;
                this.pin_code1_send_button.Enabled = enable;
            }
            catch
            {

            }
        }
        private void EnablePDOP(bool enable)
        {
            try
            {
                this.indirect_gps_rightness_groupBox.Enabled = enable;
            }
            catch
            {

            }
        }
        private void EnableMNSTL(bool enable)
        {
            try
            {
                this.virtual_sattelites_groupBox.Enabled = enable;
            }
            catch
            {

            }
        }
        /// <summary>
        /// Enables or disables the whole thermometer group in one assignment.
        /// </summary>
        private void EnableTemperatureSensors(bool enable)
        {
            try
            {
                this.one_wire_termometer_groupBox.Enabled = enable;
            }
            catch
            {
            }
        }
        /// <summary>
        /// Config-server connect period row, including both of its labels.
        /// </summary>
        private void EnableConfigServerTimeout(bool enable)
        {
            try
            {
                this.config_server_connect_period_label.Enabled = enable;
                this.config_server_connect_period_numericUpDown.Enabled = enable;
                this.config_server_connect_period_sec_label.Enabled = enable;
                this.config_server_connect_period_send_button.Enabled = enable;
                this.config_server_connect_period_ask_button.Enabled = enable;
            }
            catch
            {
            }
        }

        private void EnableMOTION(bool enable)
        {
            try
            {
                this.acceleration_gage_groupBox.Enabled = enable;
            }
            catch
            {
            }
        }
        private void EnableCANLOG(bool enable)
        {
            try
            {
                this.external_modules_groupBox.Enabled = enable;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Stores the checkbox as "1" or "0", then enables or disables the three dependent fields,
        /// then clears parameter colouring; if SetValue throws, neither later step runs.
        /// </summary>
        private void ai_tracking_enable_checkBox_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                current_device.SetValue(device_config.Parameter.ai_tracking_enable, ai_tracking_enable_checkBox.Checked ? "1" : "0");
                EnableAITrackingParameters(ai_tracking_enable_checkBox.Checked);
                CleanAllParametersColor();                
            }
            catch
            { }
        }
        /// <summary>
        /// Toggles the three tracking fields; it is not guarded by try, so exceptions reach the
        /// caller, which in the handler above is inside a try.
        /// </summary>
        private void EnableAITrackingParameters(bool enable)
        {
            // Uses the max-distance field as a marker for all three: if it already matches, the
            // call returns at once, so the min-distance and angle fields are only kept in step if
            // they are never toggled separately.
            if (this.max_ai_tracking_dist_numericUpDown.Enabled == enable)
                return;
            this.max_ai_tracking_dist_numericUpDown.Enabled = enable;
            this.min_ai_tracking_dist_numericUpDown.Enabled = enable;
            this.max_angle_ai_tracking_numericUpDown.Enabled = enable;
        }

        /// <summary>
        /// Sends the numeric value as text produced by decimal.ToString(), which follows the
        /// current culture, e.g. 2.5 may become "2.5" or "2,5"; clearing colours runs only after a
        /// successful SetValue.
        /// </summary>
        private void max_ai_tracking_dist_numericUpDown_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                current_device.SetValue(device_config.Parameter.ai_tracking_max_distance, max_ai_tracking_dist_numericUpDown.Value.ToString());
                CleanAllParametersColor();
            }
            catch
            { }
        }

        private void min_ai_tracking_dist_numericUpDown_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                current_device.SetValue(device_config.Parameter.ai_tracking_min_distance, min_ai_tracking_dist_numericUpDown.Value.ToString());
                CleanAllParametersColor();
            }
            catch
            { }
        }

        private void max_angle_ai_tracking_numericUpDown_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                current_device.SetValue(device_config.Parameter.ai_tracking_max_angle, max_angle_ai_tracking_numericUpDown.Value.ToString());
                CleanAllParametersColor();
            }
            catch
            { }
        }

        /// <summary>
        /// GPS storing interval is written as-is with no scaling, unlike the motion values further
        /// down.
        /// </summary>
        private void gps_storing_interval_numericUpDown_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                current_device.SetValue(device_config.Parameter.gps_storing_interval, gps_storing_interval_numericUpDown.Value.ToString());
                CleanAllParametersColor();
            }
            catch
            { }
        }

        /// <summary>
        /// The enable checkbox writes motion_x as "1" or "0", then toggles the three motion fields
        /// and clears colouring, in the same order as the AI-tracking checkbox.
        /// </summary>
        private void acceleration_gage_enable_checkBox_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                current_device.SetValue(device_config.Parameter.motion_x, acceleration_gage_enable_checkBox.Checked ? "1" : "0");
                EnableAccelerationParameters(acceleration_gage_enable_checkBox.Checked);
                CleanAllParametersColor();                
            }
            catch
            { }
        }
        /// <summary>
        /// Unlike EnableAITrackingParameters there is no early return, so all three fields are
        /// always set even if they already match.
        /// </summary>
        private void EnableAccelerationParameters(bool enable)
        {
            acceleration_numericUpDown.Enabled = enable;
            motion_start_detection_numericUpDown.Enabled = enable;
            motion_stop_detection_numericUpDown.Enabled = enable;            
        }

        /// <summary>
        /// Multiplies by 10 and formats with "0" to send a whole number, e.g. a field value of 1.2
        /// becomes 12.0 and is sent as "12"; any fraction left after scaling is rounded away by the
        /// format.
        /// </summary>
        private void acceleration_numericUpDown_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Scaling happens before formatting, so the field's single decimal place is kept
                // as an integer; formatting first would lose it.
                current_device.SetValue(device_config.Parameter.motion_y, ( acceleration_numericUpDown.Value * 10) .ToString("0"));
                CleanAllParametersColor();
            }
            catch
            { }
        }

        /// <summary>
        /// Start-detection value goes to motion_z using the same times-10 whole-number encoding,
        /// e.g. 0.5 is sent as "5".
        /// </summary>
        private void moution_start_detection_numericUpDown_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                current_device.SetValue(device_config.Parameter.motion_z, (motion_start_detection_numericUpDown.Value * 10).ToString("0"));
                CleanAllParametersColor();
            }
            catch
            { }
        }

        /// <summary>
        /// Stop-detection value goes to motion_w with the same times-10 encoding, so all three
        /// motion numbers share one scale.
        /// </summary>
        private void moution_stop_detection_numericUpDown_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                current_device.SetValue(device_config.Parameter.motion_w, (motion_stop_detection_numericUpDown.Value * 10).ToString("0"));
                CleanAllParametersColor();
            }
            catch
            { }
        }
    }
}
