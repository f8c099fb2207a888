/*
 * Holds a device's configuration as a map from Parameter members to string values, and the
 * parameterless constructor fills in defaults. SetValue, GetValue and IsHaveParameter lock the
 * dictionary object. SetValue raises a change flag, and IsConfigChanged returns that flag and
 * clears it in one step, so a caller polling it sees each batch of changes once. UpdateValues
 * merges another instance through SetValue, so the flag reflects only real differences.
 * GetParameterName turns a member into a localized display label and builds numbered labels from
 * the member's offset within runs of consecutive enum members. Init and its default-filling helper
 * depend on the same ordering.
 */
using System;
using System.Collections.Generic;

namespace obtelor
{
    public class device_config : IDisposable
    {
        #region Definitions
        /// <summary>
        /// Members serve both as dictionary keys and as bases for arithmetic. Code adds an offset
        /// to the first member of a run (phone0, status0, output_state1, input1,
        /// parameter1_lower_bound, lls_fuel_meter_address and others) to reach the rest, so each
        /// run must stay contiguous and in order. Inserting a member inside a run, or changing a
        /// run's length without changing the matching constant, shifts which member Init gives a
        /// default and which number GetParameterName prints.
        /// </summary>
        public enum Parameter
        {
            none = 0,
            name,
            phone,
            imei,
            apn,
            login,
            password,
            apn1,
            login1,
            password1,
            ip,
            port,
            /// <summary>
            /// Four operator phone slots numbered from 0. GetParameterName prints that 0-based
            /// number followed by a colon, e.g. phone2 gives the caption plus " 2:".
            /// </summary>
            phone0,
            phone1,
            phone2,
            phone3,
            status0,
            status1,
            status2,
            status3,
            server_phone,
            clean_phones_by_imei_command,
            software_version,
            protocol_type,
            real_clock,
            real_clock_set_sec,
            real_clock_set_min,
            real_clock_set_hour,
            real_clock_set_day,
            real_clock_set_month,
            real_clock_set_year,
            pin_code,
            pin_code1,
            login_name,
            enable_roaming,
            gps_storing_interval,
            connect_to_server_interval,
            output_state1,
            output_state2,
            output_state3,
            output_state4,
            output_delay1,
            output_delay2,
            output_delay3,
            output_delay4,
            fuel_meter_prescaler,
            fuel_meter_pulses_per_liter,
            /// <summary>
            /// Each LLS run has eight entries, the unsuffixed member plus 1..7, mapping to LLS
            /// indices 0..7. The address and 485 runs below have the same shape, and Init walks all
            /// three together.
            /// </summary>
            lls_fuel_meter_enable,
            lls_fuel_meter_enable1,
            lls_fuel_meter_enable2,
            lls_fuel_meter_enable3,
            lls_fuel_meter_enable4,
            lls_fuel_meter_enable5,
            lls_fuel_meter_enable6,
            lls_fuel_meter_enable7,
            lls_fuel_meter_address,
            lls_fuel_meter_address1,
            lls_fuel_meter_address2,
            lls_fuel_meter_address3,
            lls_fuel_meter_address4,
            lls_fuel_meter_address5,
            lls_fuel_meter_address6,
            lls_fuel_meter_address7,
            lls_485_enable,
            lls_485_enable1,
            lls_485_enable2,
            lls_485_enable3,
            lls_485_enable4,
            lls_485_enable5,
            lls_485_enable6,
            lls_485_enable7,
            input1,
            input2,
            input3,
            input4,
            output1,
            output2,
            output3,
            output4,
            ai_tracking_enable,
            ai_tracking_min_distance,
            ai_tracking_max_distance,
            ai_tracking_max_angle,
            drop_connection_after_data_sent,
            max_connection_time,
            analog_input1,
            analog_input2,
            analog_input3,
            analog_input4,
            battery_event,
            external_power_event,
            speed_monitoring_event,
            /// <summary>
            /// From here the per-parameter settings come in runs of eleven, one per configuration
            /// parameter 1..11, and member parameterN_x sits at parameter1_x + (N - 1).
            /// </summary>
            parameter1_lower_bound,
            parameter2_lower_bound,
            parameter3_lower_bound,
            parameter4_lower_bound,
            parameter5_lower_bound,
            parameter6_lower_bound,
            parameter7_lower_bound,
            parameter8_lower_bound,
            parameter9_lower_bound,
            parameter10_lower_bound,
            parameter11_lower_bound,
            parameter1_upper_bound,
            parameter2_upper_bound,
            parameter3_upper_bound,
            parameter4_upper_bound,
            parameter5_upper_bound,
            parameter6_upper_bound,
            parameter7_upper_bound,
            parameter8_upper_bound,
            parameter9_upper_bound,
            parameter10_upper_bound,
            parameter11_upper_bound,
            parameter1_event_priority1,
            parameter2_event_priority1,
            parameter3_event_priority1,
            parameter4_event_priority1,
            parameter5_event_priority1,
            parameter6_event_priority1,
            parameter7_event_priority1,
            parameter8_event_priority1,
            parameter9_event_priority1,
            parameter10_event_priority1,
            parameter11_event_priority1,
            parameter1_event_priority2,
            parameter2_event_priority2,
            parameter3_event_priority2,
            parameter4_event_priority2,
            parameter5_event_priority2,
            parameter6_event_priority2,
            parameter7_event_priority2,
            parameter8_event_priority2,
            parameter9_event_priority2,
            parameter10_event_priority2,
            parameter11_event_priority2,
            parameter1_event_timeout,
            parameter2_event_timeout,
            parameter3_event_timeout,
            parameter4_event_timeout,
            parameter5_event_timeout,
            parameter6_event_timeout,
            parameter7_event_timeout,
            parameter8_event_timeout,
            parameter9_event_timeout,
            parameter10_event_timeout,
            parameter11_event_timeout,
            parameter1_event_sms_message,
            parameter2_event_sms_message,
            parameter3_event_sms_message,
            parameter4_event_sms_message,
            parameter5_event_sms_message,
            parameter6_event_sms_message,
            parameter7_event_sms_message,
            parameter8_event_sms_message,
            parameter9_event_sms_message,
            parameter10_event_sms_message,
            parameter11_event_sms_message,
            parameter1_insensibility_time,
            parameter2_insensibility_time,
            parameter3_insensibility_time,
            parameter4_insensibility_time,
            parameter5_insensibility_time,
            parameter6_insensibility_time,
            parameter7_insensibility_time,
            parameter8_insensibility_time,
            parameter9_insensibility_time,
            parameter10_insensibility_time,
            parameter11_insensibility_time,
            one_wire_on_off,
            car_driver_deidentification_level,
            rom_read_only,
            one_wire_i_button_key1,
            one_wire_i_button_key2,
            one_wire_i_button_key_set_current,
            reset_device_and_black_box,

            sleep_mode_on_off,
            sleep_mode_delay,

            ask_money_ussd_request,
            ask_money_ussd_request1,

            min_records_per_event,
	        max_records_per_event,
            sound_microphone_level,
            sound_speaker_level,
            check_money_enable,
	        set_default,
            virtual_sattelites_min,

            one_wire_termometer0_enable,
            one_wire_termometer1_enable,
            one_wire_termometer2_enable,
            one_wire_termometer3_enable,
            one_wire_termometer0_id,
            one_wire_termometer1_id,
            one_wire_termometer2_id,
            one_wire_termometer3_id,

            config_server_connect_period,

            save_user_profile,
            load_user_profile,

            config_lock_enable,
            config_lock_password,
            motion_x,
            motion_y,
            motion_z,
            motion_w,
            external_modules_can,

            label_only
        }

        public enum ParameterGroup
        {
            none = 0,
            all,
            server_connection,
            inp_outp,
            fuel,
            events,
            one_wire
        }

        /// <summary>
        /// Bounds of the per-parameter event settings. The max value is also the count of each
        /// parameterN run when Init writes defaults and when GetParameterName builds labels.
        /// </summary>
        public const int ConfigurationParameterMinIndex = 1;
        public const int ConfigurationParameterMaxIndex = 11;
        public const int CANParametersMinIndex = 0;
        public const int CANParametersMaxIndex = 5;
        public const int PINCodeLength = 4;
        public const int IMEILength = 15;

        /// <summary>
        /// LLS indices are 0-based and inclusive, so loops bounded by LLSParametersMaxIndex use
        /// &lt;= and cover eight sensors.
        /// </summary>
        public const int LLSParametersMinIndex = 0;
        public const int LLSParametersMaxIndex = 7;
        /// <summary>
        /// The address range fits one byte. Init uses the top value, so each sensor's address
        /// defaults to "255".
        /// </summary>
        public const int LLSAddressMin = 0x00;
        public const int LLSAddressMax = 0xFF;

        /// <summary>
        /// Input, output and analog indices are 1-based in labels, while the loops that build those
        /// labels count i from 0 to Max - 1 and print i + 1.
        /// </summary>
        public const int DigitalInputMinIndex = 1;
        public const int DigitalInputMaxIndex = 4;

        public const int DigitalOutputMinIndex = 1;
        public const int DigitalOutputMaxIndex = 4;

        public const int AnalogInputMinIndex = 1;
        public const int AnalogInputMaxIndex = 4;

        /// <summary>
        /// virtual_sattelites_min starts at this default, which lies inside the Min..Max range
        /// below.
        /// </summary>
        public const int VirtualSattelitesDefault = 4;
        public const int VirtualSattelitesMin = 0;
        public const int VirtualSattelitesMax = 16;

        /// <summary>
        /// Thermometer indices 0..3 match the four one_wire_termometerN_enable and _id members, and
        /// the label loops use a literal 4 for the same count.
        /// </summary>
        public const int OneWireTermometrMinIndex = 0;
        public const int OneWireTermometrMaxIndex = 3;

        /// <summary>
        /// Range for config_server_connect_period; Init's default of 3600 falls within it.
        /// </summary>
        public const int ConfigServerConnectionPeriodMin = 0;
        public const int ConfigServerConnectionPeriodMax = 60000;

        #endregion


        #region Fields
        /// <summary>
        /// Backing store for every value and also the monitor that the accessor methods lock on.
        /// Replacing it through the Parameters setter also changes what later calls lock.
        /// </summary>
        private Dictionary<Parameter, string> parameters = new Dictionary<Parameter, string>();
        /// <summary>
        /// SetValue raises this on any add or real change, and it is cleared only when
        /// IsConfigChanged is read or set false. Init writes the dictionary directly, so a fresh
        /// instance starts unchanged.
        /// </summary>
        private bool isConfigChanged = false;
        #endregion

        #region Properties
        /// <summary>
        /// Returns a display label for a member. Named members come from the switch, numbered
        /// members from a chain of range checks, and anything left falls back to the enum
        /// identifier. Each check runs only while the label is still null or empty, so the first
        /// match wins. Any exception is swallowed, and the label built so far, possibly empty, is
        /// returned.
        /// </summary>
        public static string GetParameterName(Parameter param)
        {
            string ret_val = "";

            try
            {
                switch (param)
                {
                    case Parameter.imei: ret_val = "IMEI"; break;
                    // Each caption is fetched from the localization singleton at call time, so the
                    // text is whatever that lookup returns then.
                    case Parameter.phone: ret_val = localization.GetInstance().GetName(localization.name.trackerPhone); break;
                    case Parameter.apn: ret_val = localization.GetInstance().GetName(localization.name.apnName); break;
                    case Parameter.login: ret_val = localization.GetInstance().GetName(localization.name.apnLogin); break;
                    case Parameter.password: ret_val = localization.GetInstance().GetName(localization.name.apnPassword); break;
                    // The second APN set reuses the first set's captions, so apn and apn1 display
                    // the same text.
                    case Parameter.apn1: ret_val = localization.GetInstance().GetName(localization.name.apnName); break;
                    case Parameter.login1: ret_val = localization.GetInstance().GetName(localization.name.apnLogin); break;
                    case Parameter.password1: ret_val = localization.GetInstance().GetName(localization.name.apnPassword); break;
                    case Parameter.ip: ret_val = localization.GetInstance().GetName(localization.name.ipAddress); break;
                    case Parameter.port: ret_val = localization.GetInstance().GetName(localization.name.tcpPort); break;
                    case Parameter.server_phone: ret_val = localization.GetInstance().GetName(localization.name.serverPhone); break;
                    case Parameter.gps_storing_interval: ret_val = localization.GetInstance().GetName(localization.name.coordinateStoryInterval); break;
                    case Parameter.connect_to_server_interval: ret_val = localization.GetInstance().GetName(localization.name.connectToServerIntrval); break;
                    case Parameter.fuel_meter_prescaler: ret_val = localization.GetInstance().GetName(localization.name.fuelMeterPrescalerValue); break;
                    case Parameter.fuel_meter_pulses_per_liter: ret_val = localization.GetInstance().GetName(localization.name.fuelMeterPulsesPerLiter); break;
                    case Parameter.software_version: ret_val = localization.GetInstance().GetName(localization.name.device_version); break;
                    case Parameter.protocol_type: ret_val = localization.GetInstance().GetName(localization.name.protovolType); break;
				    case Parameter.login_name: ret_val = localization.GetInstance().GetName(localization.name.login_name_label); break;
				    case Parameter.enable_roaming: ret_val = localization.GetInstance().GetName(localization.name.roaming_checkBox); break;
                    case Parameter.motion_w: ret_val = localization.GetInstance().GetName(localization.name.motion_stop_detection_label); break;

				    // Some labels join a group caption and a field caption with a space, as for AI
				    // tracking, min/max records and virtual satellites.
				    case Parameter.ai_tracking_enable: ret_val = localization.GetInstance().GetName(localization.name.aiTrackingGroupBox) + " " + localization.GetInstance().GetName(localization.name.ai_tracking_enable_checkBox); break;
				    case Parameter.ai_tracking_min_distance: ret_val = localization.GetInstance().GetName(localization.name.aiTrackingMinDistance); break;
				    case Parameter.ai_tracking_max_distance: ret_val = localization.GetInstance().GetName(localization.name.aiTrackingMaxDistance); break;
				    case Parameter.ai_tracking_max_angle: ret_val = localization.GetInstance().GetName(localization.name.aiTrackingMaxAngle); break;
                    case Parameter.drop_connection_after_data_sent: ret_val = localization.GetInstance().GetName(localization.name.drop_connection_after_data_sent_checkBox); break;
                    case Parameter.max_connection_time: ret_val = localization.GetInstance().GetName(localization.name.maxConnectionTime); break;
                    case Parameter.battery_event: ret_val = localization.GetInstance().GetName(localization.name.battery_event_groupBox); break;
                    case Parameter.external_power_event: ret_val = localization.GetInstance().GetName(localization.name.external_power_event_groupBox); break;

                    case Parameter.speed_monitoring_event: ret_val = localization.GetInstance().GetName(localization.name.speed_monitoring_event_groupBox); break;
                    case Parameter.one_wire_on_off: ret_val = localization.GetInstance().GetName(localization.name.one_wire_on_off_groupBox); break;
                    case Parameter.sleep_mode_on_off: ret_val = localization.GetInstance().GetName(localization.name.work_mode_sleep_groupBox); break;
                    case Parameter.sleep_mode_delay: ret_val = localization.GetInstance().GetName(localization.name.work_mode_delay_text); break;
                    case Parameter.ask_money_ussd_request: ret_val = localization.GetInstance().GetName(localization.name.ask_money_ussd_msg_groupBox); break;
                    case Parameter.min_records_per_event: ret_val = localization.GetInstance().GetName(localization.name.min_max_records_per_packet_groupBox)+ " " +  localization.GetInstance().GetName(localization.name.min_records_per_packet_label); break;
                    case Parameter.max_records_per_event: ret_val = localization.GetInstance().GetName(localization.name.min_max_records_per_packet_groupBox) + " " + localization.GetInstance().GetName(localization.name.max_records_per_packet_label); break;
                    case Parameter.car_driver_deidentification_level: ret_val = localization.GetInstance().GetName(localization.name.car_driver_deidentification_groupBox); break;
                    case Parameter.sound_microphone_level: ret_val = localization.GetInstance().GetName(localization.name.sound_microphone_level_label); break;
                    case Parameter.sound_speaker_level: ret_val = localization.GetInstance().GetName(localization.name.sound_speaker_level_label); break;
                    case Parameter.check_money_enable: ret_val = localization.GetInstance().GetName(localization.name.check_money_enable_groupBox); break;
                    case Parameter.virtual_sattelites_min: ret_val = localization.GetInstance().GetName(localization.name.virtual_sattelites_groupBox) + " " + localization.GetInstance().GetName(localization.name.min_value_label); break;
                    case Parameter.config_server_connect_period: ret_val = localization.GetInstance().GetName(localization.name.config_server_connect_period_label); break;
                    case Parameter.motion_x: ret_val = localization.GetInstance().GetName(localization.name.acceleration_gage_groupBox); break;
                    case Parameter.motion_y: ret_val = localization.GetInstance().GetName(localization.name.acceleration_label); break;
                    case Parameter.motion_z: ret_val = localization.GetInstance().GetName(localization.name.motion_start_detection_label); break;
                }

                // operator phone name processing
                if (string.IsNullOrEmpty(ret_val))
                    for (int i = 0; i < 4; i++)
                    {
                        // The cast reaches phone0 + i, so with i from 0 to 3 this matches
                        // phone0..phone3.
                        if (param == (Parameter)((int)Parameter.phone0 + i))
                        {
                            ret_val = localization.GetInstance().GetName(localization.name.operator_phone_name) + " " + i + ":";
                            break;
                        }
                    }


                // operator phone status name processing
                if (string.IsNullOrEmpty(ret_val))
                    for (int i = 0; i < 4; i++)
                    {
                        // Status labels use the same 0-based numbering and trailing colon as the
                        // phone labels.
                        if (param == (Parameter)((int)Parameter.status0 + i))
                        {
                            ret_val = localization.GetInstance().GetName(localization.name.operator_phone_status_name) + " " + i + ":";
                            break;
                        }
                    }

                // output state name processing
                if (string.IsNullOrEmpty(ret_val))
                    for (int i = 0; i < DigitalOutputMaxIndex; i++)
                    {
                        // Output runs are labelled 1-based. For example, output_delay3 is
                        // output_delay1 + 2, so i = 2 and the label ends in " 3".
                        if (param == (Parameter)((int)Parameter.output_state1 + i))
                        {
                            ret_val = localization.GetInstance().GetName(localization.name.output_state_name) + " " + (i + 1);
                            break;
                        }
                    }

                // output delay name processing
                if (string.IsNullOrEmpty(ret_val))
                    for (int i = 0; i < DigitalOutputMaxIndex; i++)
                    {
                        if (param == (Parameter)((int)Parameter.output_delay1 + i))
                        {
                            ret_val = localization.GetInstance().GetName(localization.name.output_delay_name) + " " + (i + 1);
                            break;
                        }
                    }

                // input name processing
                if (string.IsNullOrEmpty(ret_val))
                    for (int i = 0; i < DigitalInputMaxIndex; i++)
                    {
                        if (param == (Parameter)((int)Parameter.input1 + i))
                        {
                            ret_val = localization.GetInstance().GetName(localization.name.input_name) + " " + (i + 1);
                            break;
                        }
                    }

                // output name processing
                if (string.IsNullOrEmpty(ret_val))
                    for (int i = 0; i < DigitalOutputMaxIndex; i++)
                    {
                        if (param == (Parameter)((int)Parameter.output1 + i))
                        {
                            ret_val = localization.GetInstance().GetName(localization.name.output_name) + " " + (i + 1);
                            break;
                        }
                    }

                // analog input name processing
                if (string.IsNullOrEmpty(ret_val))
                    for (int i = 0; i < AnalogInputMaxIndex; i++)
                    {
                        if (param == (Parameter)((int)Parameter.analog_input1 + i))
                        {
                            ret_val = localization.GetInstance().GetName(localization.name.analog_input_name) + " " + (i + 1);
                            break;
                        }
                    }

                // parameters lower bound name processing
                if (string.IsNullOrEmpty(ret_val))
                    for (int i = 0; i < ConfigurationParameterMaxIndex; i++)
                    {
                        if (param == (Parameter)((int)Parameter.parameter1_lower_bound + i))
                        {
                            // The parameter's caption comes from the localization name i members
                            // after events_list_item_1, so that enumeration's items must follow
                            // the same 1..11 order. For example, parameter4_lower_bound uses
                            // events_list_item_1 + 3.
                            ret_val = localization.GetInstance().GetName(localization.name.parameter_lower_bound_groupBox) + " " + localization.GetInstance().GetName(localization.name.events_list_item_1 + i);
                            break;
                        }
                    }

                // parameters upper bound name processing
                if (string.IsNullOrEmpty(ret_val))
                    for (int i = 0; i < ConfigurationParameterMaxIndex; i++)
                    {
                        if (param == (Parameter)((int)Parameter.parameter1_upper_bound + i))
                        {
                            ret_val = localization.GetInstance().GetName(localization.name.parameter_upper_bound_groupBox) + " " + localization.GetInstance().GetName(localization.name.events_list_item_1 + i);
                            break;
                        }
                    }

                // events priority name processing
                if (string.IsNullOrEmpty(ret_val))
                    for (int i = 0; i < ConfigurationParameterMaxIndex; i++)
                    {
                        if (param == (Parameter)((int)Parameter.parameter1_event_priority1 + i))
                        {
                            // An event label is the parameter text, the parameter's caption, a
                            // period, then the setting's caption.
                            ret_val = localization.GetInstance().GetName(localization.name.events_parameter_text) + " " + localization.GetInstance().GetName(localization.name.events_list_item_1 + i) + 
                                      ". " + localization.GetInstance().GetName(localization.name.events_priority_text);
                            break;
                        }
                    }

                // events type name processing
                if (string.IsNullOrEmpty(ret_val))
                    for (int i = 0; i < ConfigurationParameterMaxIndex; i++)
                    {
                        if (param == (Parameter)((int)Parameter.parameter1_event_priority2 + i))
                        {
                            // The priority2 run is labelled with the event type caption, not a
                            // second priority caption.
                            ret_val = localization.GetInstance().GetName(localization.name.events_parameter_text) + " " + localization.GetInstance().GetName(localization.name.events_list_item_1 + i) +
                                      ". " + localization.GetInstance().GetName(localization.name.events_type_text);
                            break;
                        }
                    }

                // events timeout name processing
                if (string.IsNullOrEmpty(ret_val))
                    for (int i = 0; i < ConfigurationParameterMaxIndex; i++)
                    {
                        if (param == (Parameter)((int)Parameter.parameter1_event_timeout + i))
                        {
                            ret_val = localization.GetInstance().GetName(localization.name.events_parameter_text) + " " + localization.GetInstance().GetName(localization.name.events_list_item_1 + i) +
                                      ". " + localization.GetInstance().GetName(localization.name.events_timeout_text);
                            break;
                        }
                    }

                // events sms message name processing
                if (string.IsNullOrEmpty(ret_val))
                    for (int i = 0; i < ConfigurationParameterMaxIndex; i++)
                    {
                        if (param == (Parameter)((int)Parameter.parameter1_event_sms_message + i))
                        {
                            ret_val = localization.GetInstance().GetName(localization.name.events_parameter_text) + " " + localization.GetInstance().GetName(localization.name.events_list_item_1 + i) +
                                      ". " + localization.GetInstance().GetName(localization.name.events_message_text);
                            break;
                        }
                    }

                // events insensibility time name processing
                if (string.IsNullOrEmpty(ret_val))
                    for (int i = 0; i < ConfigurationParameterMaxIndex; i++)
                    {
                        if (param == (Parameter)((int)Parameter.parameter1_insensibility_time + i))
                        {
                            ret_val = localization.GetInstance().GetName(localization.name.events_parameter_text) + " " + localization.GetInstance().GetName(localization.name.events_list_item_1 + i) +
                                      ". " + localization.GetInstance().GetName(localization.name.insensibility_time_groupBox);
                            break;
                        }
                    }

                // 1-Wire key ID processing
                if (string.IsNullOrEmpty(ret_val))
                    for (int i = 0; i < 2; i++)
                    {
                        // Only the two key members are covered here.
                        // one_wire_i_button_key_set_current, which follows them, is in neither
                        // this loop nor the switch, so it gets the enum-name fallback.
                        if (param == (Parameter)((int)Parameter.one_wire_i_button_key1 + i))
                        {
                            ret_val = "1-Wire " + (i + 1) + " " +  localization.GetInstance().GetName(localization.name.one_wire_number_text) ;
                            break;
                        }
                    }

                // LLS fuel meter address
                if (string.IsNullOrEmpty(ret_val))
                    for (int i = 0; i <= LLSParametersMaxIndex; i++)
                    {
                        // LLS labels use the 0-based index as is, so lls_fuel_meter_address3 gives
                        // "LLS 3 " plus the address caption.
                        if (param == (Parameter)((int)Parameter.lls_fuel_meter_address + i))
                        {
                            ret_val = "LLS " + i + " " + localization.GetInstance().GetName(localization.name.lls_fuel_meter_address_label);
                            break;
                        }
                    }

                // LLS enable flags
                if (string.IsNullOrEmpty(ret_val))
                    for (int i = 0; i <= LLSParametersMaxIndex; i++)
                    {
                        // Enable flags and the 485 flags below use the same 0-based LLS numbering
                        // as the addresses.
                        if (param == (Parameter)((int)Parameter.lls_fuel_meter_enable + i))
                        {
                            ret_val = "LLS " + i + " " + localization.GetInstance().GetName(localization.name.lls_fuel_meter_enable_checkBox);
                            break;
                        }
                    }

                // LLS 485 flags
                if (string.IsNullOrEmpty(ret_val))
                    for (int i = 0; i <= LLSParametersMaxIndex; i++)
                    {
                        if (param == (Parameter)((int)Parameter.lls_485_enable + i))
                        {
                            ret_val = "LLS " + i + " " + localization.GetInstance().GetName(localization.name.lls_fuel_meter_enable485_checkBox);
                            break;
                        }
                    }

                // One Wire Termometr flags
                if (string.IsNullOrEmpty(ret_val))
                    for (int i = 0; i < 4; i++)
                    {
                        // A thermometer label joins the group caption, the number caption, the
                        // 0-based index and the enable caption.
                        if (param == (Parameter)((int)Parameter.one_wire_termometer0_enable + i))
                        {
                            ret_val = localization.GetInstance().GetName(localization.name.one_wire_termometer_groupBox) + " " +
                                      localization.GetInstance().GetName(localization.name.one_wire_termometer_num_label) + " " +
                                      i.ToString() + " " +
                                      localization.GetInstance().GetName(localization.name.one_wire_termometer_enable_checkBox);
                        }
                    }

                // One Wire Termometr ID
                if (string.IsNullOrEmpty(ret_val))
                    for (int i = 0; i < 4; i++)
                    {
                        // ID labels end with " ID: " in place of the enable caption.
                        if (param == (Parameter)((int)Parameter.one_wire_termometer0_id + i))
                        {
                            ret_val = localization.GetInstance().GetName(localization.name.one_wire_termometer_groupBox) + " " +
                                      localization.GetInstance().GetName(localization.name.one_wire_termometer_num_label) + " " +
                                      i.ToString() +
                                      " ID: " ;
                        }
                    }
                // Members with no label above, such as real_clock or reset_device_and_black_box,
                // display their enum identifier from ToString. A matched caption whose lookup came
                // back empty also ends up here.
                if (string.IsNullOrEmpty(ret_val))
                    ret_val = param.ToString();
            }
            catch { }
            return ret_val;
        }

		/// <summary>
		/// Exposes the live dictionary, not a copy, so changes made through it bypass the lock and
		/// the change flag. The setter swaps the backing store outright.
		/// </summary>
		public Dictionary<Parameter, string> Parameters
		{
            get { return parameters; }
            set
            {
                parameters = value;
            }
		}

		/// <summary>
		/// Read-and-clear: the getter returns the current flag and resets it under the same lock,
		/// so after one SetValue change two reads give true then false. If an exception occurs,
		/// false is returned.
		/// </summary>
		public bool IsConfigChanged
		{
            get 
			{
				bool ret_val = false;

				try
				{
					lock (parameters)
					{
						ret_val = this.isConfigChanged;
						isConfigChanged = false;
					}
				}
				catch { }
				return ret_val;
			}
            // Lets a caller force the flag, e.g. to true so the next read reports a change even
            // though no value differs.
            set 
			{
				lock (parameters)
					this.isConfigChanged = value; 
			}
		}


		#endregion

		#region Costructor
		/// <summary>
		/// Fills in the full default set; the change flag starts false.
		/// </summary>
		public device_config()
        {
            Init();
        }

        /// <summary>
        /// Copies the given entries into a new dictionary and skips Init, so only the keys in data
        /// exist, and later writes to either dictionary do not affect the other. A null data makes
        /// the Dictionary constructor throw.
        /// </summary>
        public device_config(Dictionary<Parameter, string> data)
        {
            parameters = new Dictionary<Parameter, string>(data);
        }

        /// <summary>
        /// Reads the other instance's private dictionary and copies it through the constructor
        /// above. The copy has exactly the source's keys and values and none of Init's defaults
        /// beyond those.
        /// </summary>
        public device_config(device_config cfg)
            : this(cfg.parameters)
        {
        }
		#endregion

		#region Destructor
		/// <summary>
		/// The finalizer only drops this instance's reference to the dictionary, which holds only
		/// managed strings and may still be shared with another holder.
		/// </summary>
		~device_config()
		{
			parameters = null;
		}
		#endregion

		#region Private Method
		// IDisposable Members
		public void Dispose()
		{
			// Disposing empties the dictionary rather than dropping it, so any holder of the same
			// instance obtained from Parameters also sees it empty. Afterwards GetValue returns ""
			// for every member.
			Close();
		}

		private void Close()
		{
			try
			{
				// An exception here, such as when Parameters was set to null, is swallowed.
				parameters.Clear();
			}
			catch { }
		}

        /// <summary>
        /// Adds or overwrites a value under the lock. The change flag rises only when the key was
        /// new or the string differs, so writing "60" over "60" leaves the flag as it was.
        /// Exceptions are swallowed, so a failed write is silent.
        /// </summary>
        public void SetValue(Parameter param, string value)
        {
            try
            {
                lock (parameters)
                {
                    if( ! parameters.ContainsKey(param) )
                    {
                        parameters.Add( param, value  );
                        isConfigChanged = true;
                    }
                    else
                    {
                        // String != compares contents, so an equal value held in a different
                        // string instance does not count as a change.
                        if (parameters[param] != value) isConfigChanged = true;
                        parameters[param] = value;
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Returns "" both for a missing key and for a stored empty value; use IsHaveParameter to
        /// tell the two apart.
        /// </summary>
        public string GetValue(Parameter param)
        {
            string ret_val = "";
            try
            {
                lock (parameters)
                {
                    if (parameters.ContainsKey(param))
                    {
                        ret_val = parameters[param];
                    }
                }
            }
            catch { }
            return ret_val;
        }

        /// <summary>
        /// Reports whether a key is present at all, whatever its value. On a fresh instance,
        /// members that Init does not set are absent.
        /// </summary>
        public bool IsHaveParameter(Parameter param)
        {
            bool ret_val = false;
            try
            {
                lock (parameters)
                {
                    ret_val = parameters.ContainsKey(param);
                }
            }
            catch { }
            return ret_val;
        }

        /// <summary>
        /// Writes the same value to param_num consecutive enum members starting at start_param,
        /// stepping the enum's underlying value. For example, (status0, 4, "000") sets
        /// status0..status3, and a zero or negative count writes nothing. It takes no lock and
        /// leaves the change flag alone, which matches its use while Init fills the defaults.
        /// </summary>
        private void SetParametersValue(Parameter start_param, int param_num, string val)
        {
            try {
				// The post-decrement tests the count before reducing it, so exactly param_num
				// writes happen.
				while (param_num-- > 0)
					parameters[start_param++] = val;
			}catch{}
		}

		/// <summary>
		/// Merges another instance into this one through SetValue. Keys found only here are kept,
		/// keys from dev_cfg are added or overwritten, and the change flag rises only if something
		/// actually differs. An exception, such as from a null dev_cfg, is swallowed, and any
		/// entries merged before it stay in place.
		/// </summary>
		public void UpdateValues(device_config dev_cfg)
		{
			try
			{
                foreach (KeyValuePair<Parameter, string> i in dev_cfg.parameters)
                {
                    SetValue(i.Key, i.Value);
                }
			}
			catch { }
        }

		/// <summary>
		/// Writes the default for each member that has one, directly and without the lock, from
		/// inside the parameterless constructor. Members not listed here, such as real_clock and
		/// its set fields, clean_phones_by_imei_command or set_default, stay absent until someone
		/// sets them.
		/// </summary>
		private void Init()
        {
            try
            {
                parameters[Parameter.name] = "";
                parameters[Parameter.phone] = "";
                parameters[Parameter.imei] = "";
                parameters[Parameter.apn] = "";
                parameters[Parameter.login] = "";
                parameters[Parameter.password] = "";
                parameters[Parameter.apn1] = "";
                parameters[Parameter.login1] = "";
                parameters[Parameter.password1] = "";
                parameters[Parameter.ip] = "";
                // Among the fields set above, only port has a non-empty default.
                parameters[Parameter.port] = "9000";
                SetParametersValue(Parameter.phone0, 4, "");
                // Each of the four status slots starts as the three-character string "000".
                SetParametersValue(Parameter.status0, 4, "000");
                parameters[Parameter.server_phone] = "";
                parameters[Parameter.gps_storing_interval] = "300";
                parameters[Parameter.connect_to_server_interval] = "60";
                SetParametersValue(Parameter.output_state1, 4, "0");
                SetParametersValue(Parameter.output_delay1, 4, "0");
                parameters[Parameter.fuel_meter_prescaler] = "0";
                parameters[Parameter.fuel_meter_pulses_per_liter] = "0";
                SetParametersValue(Parameter.input1, 4, "0");
                SetParametersValue(Parameter.output1, 4, "0");
                parameters[Parameter.software_version] = "";
				parameters[Parameter.ai_tracking_enable] = "1";
				parameters[Parameter.ai_tracking_min_distance] = "10";
				parameters[Parameter.ai_tracking_max_distance] = "500";
				parameters[Parameter.ai_tracking_max_angle] = "10";
                parameters[Parameter.protocol_type] = "0";
                parameters[Parameter.drop_connection_after_data_sent] = "0";
                parameters[Parameter.max_connection_time] = "0";
                SetParametersValue(Parameter.analog_input1, 4, "0");

                // One pass sets all three LLS runs for index i, because the address, enable and
                // 485 members share the same 0..7 offsets, giving eight passes in total.
                for (int i =0; i <= LLSParametersMaxIndex; i++)
				{
                    Parameter addr = (Parameter)((int)Parameter.lls_fuel_meter_address + i);
                    Parameter fuel_enable = (Parameter)((int)Parameter.lls_fuel_meter_enable + i);
                    Parameter env485_enable = (Parameter)((int)Parameter.lls_485_enable + i);

                    parameters[addr] = LLSAddressMax.ToString();
                    parameters[fuel_enable] = "0";
                    parameters[env485_enable] = "0";
                }
                
                parameters[Parameter.battery_event] = "0";
                parameters[Parameter.external_power_event] = "0";
                parameters[Parameter.speed_monitoring_event] = "0";
                // Each of the eleven bounds defaults to 0 for the lower run and 99999 for the
                // upper run.
                SetParametersValue(Parameter.parameter1_lower_bound, ConfigurationParameterMaxIndex, "0");
                SetParametersValue(Parameter.parameter1_upper_bound, ConfigurationParameterMaxIndex, "99999");
                SetParametersValue(Parameter.parameter1_event_priority1, ConfigurationParameterMaxIndex, "0");
                SetParametersValue(Parameter.parameter1_event_priority2, ConfigurationParameterMaxIndex, "0");
                parameters[Parameter.one_wire_on_off] = "0";
                parameters[Parameter.car_driver_deidentification_level] = "0";
                parameters[Parameter.rom_read_only] = "0";
                parameters[Parameter.one_wire_i_button_key1] = "";
                parameters[Parameter.one_wire_i_button_key2] = "";
                parameters[Parameter.sleep_mode_on_off] = "0";
                parameters[Parameter.sleep_mode_delay] = "0";
                
                SetParametersValue(Parameter.parameter1_event_timeout, ConfigurationParameterMaxIndex, "0");
                SetParametersValue(Parameter.parameter1_event_sms_message, ConfigurationParameterMaxIndex, "");
                parameters[Parameter.ask_money_ussd_request] = "";
                parameters[Parameter.ask_money_ussd_request1] = "";
                parameters[Parameter.min_records_per_event] = "0";
                parameters[Parameter.max_records_per_event] = "1";
                SetParametersValue(Parameter.parameter1_insensibility_time, ConfigurationParameterMaxIndex, "0");
                parameters[Parameter.sound_microphone_level] = "0";
                parameters[Parameter.sound_speaker_level] = "0";
                parameters[Parameter.check_money_enable] = "0";
                parameters[Parameter.pin_code] = "";
                parameters[Parameter.pin_code1] = "";
                parameters[Parameter.login_name] = "";
                // Stored as "4", the string form of VirtualSattelitesDefault.
                parameters[Parameter.virtual_sattelites_min] = VirtualSattelitesDefault.ToString();
                SetParametersValue(Parameter.one_wire_termometer0_enable, 4, "0");
                SetParametersValue(Parameter.one_wire_termometer0_id, 4, "");
                // 3600 lies within ConfigServerConnectionPeriodMin..Max.
                parameters[Parameter.config_server_connect_period] = "3600";
                parameters[Parameter.save_user_profile] = "0";
                parameters[Parameter.load_user_profile] = "0";
                parameters[Parameter.enable_roaming] = "0";
				parameters[Parameter.config_lock_enable] = "0";
				parameters[Parameter.config_lock_password] = "";
                parameters[Parameter.motion_x] = "0";
                parameters[Parameter.motion_y] = "0";
                parameters[Parameter.motion_z] = "0";
                parameters[Parameter.motion_w] = "0";
                parameters[Parameter.external_modules_can] = "000000";
            }
            catch { }
		}

        #endregion
    }
}
