/*
 * Loads display texts from a text file, one per line, into a single shared dictionary keyed by the
 * name enum, and hands them out by key. GetInstance lazily creates the one instance. SetLocaleFile
 * must then be given an existing path before GetName returns anything but empty strings, because
 * names is filled only by LoadConifg. A line's zero-based position in the file becomes the key
 * with that enum ordinal, so the file's line order must follow the enum's declaration order
 * exactly. A load counts as complete only when the file supplies a line for every key before
 * end_label_internal_use_only, and lines past that are ignored.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;

namespace obtelor
{
    /// <summary>
    /// Holds the loaded texts for the whole program. The constructor is private, so the only way to
    /// reach an instance is GetInstance, and every caller shares the same dictionary and file name.
    /// </summary>
    class localization
    {
        private const String LocalizationFile = "config_localization_rus.txt";
        /// <summary>
        /// Stays null until the first GetInstance call, which creates the instance that every later
        /// call returns.
        /// </summary>
        private static localization self = null;
        /// <summary>
        /// Filled only by LoadConifg, which adds keys in ordinal order starting at applicationName.
        /// Entries added by a load that later reports failure stay in the dictionary, so a short
        /// file still leaves its first keys readable.
        /// </summary>
        private Dictionary<name, String> names = new Dictionary<name, string>();
        /// <summary>
        /// Path of the last file accepted by SetLocaleFile. LoadConifg reads this field instead of
        /// taking a parameter, so it has to be set before that call.
        /// </summary>
        private String fileName = "";

        private localization()
        {
        }
        /// <summary>
        /// Returns true only when the path is non-empty, File.Exists accepts it and LoadConifg
        /// reads a line for every key. For a null, empty or missing path, fileName and names are
        /// left untouched and false is returned. Any exception is swallowed and also yields false.
        /// A second load on the same instance cannot replace texts: Dictionary.Add throws on the
        /// first key already present, LoadConifg catches it and returns false, and names keeps the
        /// earlier file's entries.
        /// </summary>
        public bool SetLocaleFile(String _file)
        {
            bool result = false;
            try
            {
                // Returns false at once for null or "", without touching the file system.
                if (!String.IsNullOrEmpty(_file))
                {
                    // File.Exists also returns false for paths that are malformed or that the
                    // process may not access, so those end the same way as a missing file.
                    if(File.Exists(_file))
                    {
                        // Must come before LoadConifg, which opens whatever path this field holds.
                        fileName = _file;
                        result = LoadConifg();
                    }
                }
            }
            catch
            {
            }
            return result;
        }

        /// <summary>
        /// Creates the instance on the first call and returns that same object on every later call.
        /// Callers must still call SetLocaleFile on it before any text is available.
        /// </summary>
        public static localization GetInstance()
        {
            if (self == null)
            {
                self = new localization();
            }
            return self;
        }
        /// <summary>
        /// Returns the text stored for the key, or "" when the key has no entry. That happens
        /// before any load, and for keys beyond the last line of a short file. The empty string is
        /// indistinguishable from a file line that was itself blank.
        /// </summary>
        public String GetName(name _name)
        {
            String s = "";
            try
            {
                // The dictionary indexer throws KeyNotFoundException for an absent key, and the
                // empty catch turns that into the "" result.
                s = names[_name];
            }
            catch
            {
            }
            return s;
        }

        /// <summary>
        /// Reads fileName from the top and assigns line i to the enum member whose ordinal is i. It
        /// returns true only when all keys received a line. Example: a file of 10 lines fills
        /// applicationName through channelTypeGroupBox (ordinals 0 to 9), returns false, and leaves
        /// those ten entries in names.
        /// </summary>
        private bool LoadConifg()
        {
            bool result = false;
            try
            {
                using (StreamReader sr = new StreamReader(fileName))
                {
                    String line = "";
                    int counter = 0;
                    // The members are implicitly numbered from 0 with no gaps and this marker is
                    // last, so its ordinal equals the number of real keys, which is the number of
                    // lines a complete file must have.
                    int max_counter = (int)name.end_label_internal_use_only;
                    
                    // ReadLine runs before the counter test. Once all keys are filled, one more
                    // line is read and discarded before the loop ends, and anything after it is
                    // never read. A null from ReadLine means end of file and stops the loop early.
                    while ((line = sr.ReadLine()) != null && counter < max_counter)
                    {
                        // The post-increment pairs the first line with ordinal 0. A blank line
                        // still consumes a key and stores "", so it never shifts later lines onto
                        // other keys.
                        names.Add((name)(counter++), line);
                    }
                    // True for a file with at least max_counter lines, false for a shorter one. A
                    // longer file is accepted without complaint, because the extra lines are
                    // simply not read.
                    result = counter == max_counter;
                }
            }
            catch
            {
                // Covers an unreadable file and a duplicate key from an earlier load; either way
                // the caller gets false and entries added before the failure remain.
                result = false;
            }
            return result;
        }
        /// <summary>
        /// Each member's ordinal is the zero-based line number of its text in the localization
        /// file, and the //N markers note those ordinals. Inserting, removing or reordering a
        /// member moves every later key onto a different line, so the file has to be changed in
        /// step.
        /// </summary>
        public enum name
        {
//0
            applicationName,
            transportSettings,
            serialPortSetup,
            serialPortName,
            serialPortSpeed,
//5
            serialPortAutodetectButton,
            serialPortAutodetectDeviceFoundAt,
            serialPortAutodetectBaudrate,
            serialPortAutodetectNodeviceFound,
            channelTypeGroupBox,
//10
            connectionTypeSMS,
            connectionTypeCSD,
            connectionTypeSerial,
            connectionTypeShow,
            connectionTypeServer,
//15
            showOnStartup,
            rennorio_device_groupBox,
            rennorio_device_name_select_groupBox,
            tabs_preset_groupBox,
            trackerParametersGroupBox,
//20
            newButton,
            deleteButton,
            trackerName,
            allTabs,
            serverConnectionTabs,
//25
            ioTabs,
            fuelTabs,
            eventsTabs,
            oneWireTabs,
            basicSettingsTabs,
//30
            phonesTab,
            internetTab,
            internet1Tab,
            sim0_tabPage,
            sim1_tabPage,
//35
            digital_inputs_tabPage,
            digital_outputs_tabPage,
            analog_inputs_tabPage,
            fuelTab,
            trackingTab,
//40
            additionalsTab,
            eventsTab,
            events1Tab,
            oneWireTab,
            modeTab,
//45
            indirect_gps_rightness_tabPage,
            external_control_tabPage,
            external_modules_tabPage,
            basic_settings_tabPage,

            operatorPhonesGroupBox,
//50
            phones_clean_label,
            tracker_phone_groupBox,
            sendSMSButton,
            showCommand,
            askIMEIButton,
//55
            trackerPhone,
            serverParametersGroupBox,
            serverPhone,
            additionalOperatorPhonesSettingsGroupBox,
            enableCheckBox,

//60            
            SMSNotifyCheckBox,
            callNotifyCheckBox,
            saveSettingsButton,
            readAllOverTransport,
            sendAlloverTransport,
//65            
            compareAlloverTransport,
            breakWork,
            connect_button,
            disconnect_button,
            cellOperatorAPNParametersGroupBox,
//70            
            apnName,
            apnLogin,
            apnPassword,
            apnPredefinedList,
            roaming_checkBox,
//75            
            networkParametersGroupBox,
            ipAddress,
            tcpPort,
            serverPredefinedList,
            coordinateStoryInterval,
//80            
            connectToServerIntrval,
            seconds,
            protovolType,
            maxConnectionTime,
            minutes,
//85            
            min_max_records_per_packet_groupBox,
            min_records_per_packet_label,
            max_records_per_packet_label,
            drop_connection_after_data_sent_checkBox,
            config_server_connect_period_label,   
//90            
            digitalOutputsStateGroupBox,
            digital_output_off_radioButton,
            digital_output_on_radioButton,
            digitalOutputsDelayGroupBox,
            inputsConfigGroupBox,
//95            
            disabledInput,
            discreteInput,
            operator0Input,
            operator1Input,
            operator2Input,
//100            
            operator3Input,
            serverInput,
            alarmInput,
            pulseCounterInput,
            sleepInput,
//105            
            diffCounterInput,
            ignitionInput,
            outputsConfigGroupBox,
            disabletOutput,
            discreteOutput,
//110           
            systemTaskOutput,
            di1EventOutput,
            di2EventOutput,
            di3EventOutput,
            di4EventOutput,
//115
            ai1EventOutput,
            ai2EventOutput,
            ai3EventOutput,
            batteryVoltageEventOutput,
            externalSupplyEventOutput,
//120
            gpsEventOutput,
            ignitionEventOutput,
            outputConfigInvert,
            outputConfigUseTimer,
            analogInputsConfigGroupBox,
//125
            analogInputsDisable,
            analogInputsEnable,
            fuelMeterGroupBox,
            fuelMeterActivityCheckbox,
            fuelMeterPrescalerValue,
//130
            fuelMeterPulsesPerLiter,
            lls_fuel_meter_groupBox,
            lls_fuel_meter_enable_checkBox,
            lls_fuel_meter_enable485_checkBox,
            lls_fuel_meter_address_label,
//135
            aiTrackingGroupBox,
            ai_tracking_enable_checkBox,
            aiTrackingMinDistance,
            aiTrackingMaxDistance,
            aiTrackingMaxAngle,
//140
            aiTrackingMeters,
            aiTrackingAngle,
            battery_event_groupBox,
            external_power_event_groupBox,
            speed_monitoring_event_groupBox,
//145
            parameter_lower_bound_groupBox,
            parameter_upper_bound_groupBox,
            parameter_event_priority_groupBox,
            events_off_checkbox,
            events_on_checkbox,
 //150
            events_parameter_text,
            events_value_text,
            events_priority_text,
            events_type_text,
            events_list_item_1,
//155
            events_list_item_2,
            events_list_item_3,
            events_list_item_4,
            events_list_item_5,
            events_list_item_6,
//160
            events_list_item_7,
            events_list_item_8,
            events_list_item_9,
            events_list_item_10,
            events_list_item_11,
//165
            events_priority_list_item1,
            events_priority_list_item2,
            events_priority_list_item3,
            events_priority_list_item4,
            events_condition_list_item1_digital,
//170           
            events_condition_list_item2_digital,
            events_condition_list_item3_digital,
            events_condition_list_item1_analogue,
            events_condition_list_item2_analogue,
            events_condition_list_item3_analogue,
//175
            parameter_event_timeout_groupBox,
            parameter_event_sms_groupBox,
            ask_money_ussd_msg_groupBox,
            events_timeout_text,
            events_timeout_x10_ms_text,
//180
            events_message_text,
            events_request_text,
            insensibility_time_groupBox,
            one_wire_on_off_groupBox,
            one_wire_number_text,
//185
            one_wire_set_current_button,
            one_wire_termometer_groupBox,
            one_wire_termometer_num_label,
            one_wire_termometer_enable_checkBox,
            one_wire_termometer_set_all_button,
//190
            one_wire_termometer_read_all_button,
            work_mode_reset_dev_groupBox,
            work_mode_sleep_groupBox,
            work_mode_reset_dev_bb_checkBox,
            work_mode_delay_text,
//195
            work_mode_ask_before_clear_device,
            onlyOneApplicationCopyCanStart,
            attention,
            saveConfigMessage0,
            saveConfigMessage1,
//200
            saveConfigMessage2,
            configSaved,
            imeiLengthNot15Symbols,
            imeiCanConsistDigitsOnly,
            invalidFieldValue,
//205
            cantSetOneFuelTypeOnly0,
            cantSetOneFuelTypeOnly1,
            cantLoadTrackerConfiguration,
            error,
            device_sent_error_code,
//210
            threadWorkError,
            cantStartWorkError,
            wait,
            newTrackerNameExist0,
            newTrackerNameExist1,
//215
            newTrackerNameNotSet,
            replace,
            invlalid_config_file,
            load_template_ask_confirmation,
            deleteTrackerAsk,
//220
            deleteTrackerConfirm0,
            deleteTrackerConfirm1,
            deleteTrackerInvalidKeyword0,
            deleteTrackerInvalidKeyword1,
            information,
//225
            cantCreateThreadError,
            errorInConfigurationRequest,
            askIMEINotLikeInConfig0,
            askIMEINotLikeInConfig1,
            askIMEINotLikeInConfig2,
//230
            askIMEILikeInConfig,
            askIMEIGetSuccessfully,
            serialPortNotSet,
            csdCantOpenSerialPort,
            csdExceptionNoAnswer,
//235
            csdExceptionModemNotRegisteredInCellOperator,
            csdExceptiononSerialPontModemNotFound0,
            csdExceptiononSerialPontModemNotFound1,
            workerGoodResult,
            workerBadResult,
//240
            workerPreparingConnection,
            workerBeginConnection,
            workerModemReady,
            workerModemNotReady,
            workerConnecionEstablished,
//245
            workerConnectionNotEstablished,
            workerAskingIMEI,
            workerConnectionDroped,
            workerReadTimeout,
            workerSendingCommand,
//250
            workerSendSMSError,
            workerWorkComplete,
            workerCriticalErrorFound,
            workerCantReadConfigOverSMS,
            workerSuccessComplete,
//255
            workerIncomplete,
            commands,
            xmlProviderCantCreateConfigurationFile,
            addNewTrackerFormCaption,
            addNewTrackerFormName,
//260
            addNewTrackerFormTemplate,
            device_version,
            addNewTracker_device_type_label,
            addNewTracker_device_version_label,
            addNewTracker_firmware_version_label,
//265
            addNewTrackerSelectedVersionIsWrong,
            addNewTrackerAskVersionError,
            addNewTrackerFormAddButton,
            addNewTrackerFormCanselButton,
            addNewTrackerNoDeviceNameSet,
//270
            addNewTrackerNoPlatformVersionSet,
            addNewTrackerNoHardwareVersionSet,
            addNewTrackerNoFirmvareVersionSet,
            confirmDeleteFormCaption,
            confirmDeleteFormEnterKeyWordToConfirm0,
//275
            confirmDeleteFormEnterKeyWordToConfirm1,
            confirmDeleteFormEnterKeyWordToConfirm2,
            confirmDeleteFormConfirmButton,
            confirmDeleteFormCancelButton,
            selectActiveTrackerFormCaption,
//280
            selectActiveTrackerFormSelectButton,
            changeIMEIFormCaption,
            changeIMEIFormClearAndSaveButton,
            changeIMEIFormReturnBackOlbValueButton,
            viaServerConfigInvalidIMEIException,
//285
            viaServerConfigCantConnectToServerException,
            viaServerConfigDeviceIsNotConnectedToServerException,
            yesText,
            noText,
            set_current_date_time_label,
//290
            set_surrent_date_time_to_control_button,
            ask_button,
            action_cancelled_by_user,   
            work_result_groupBox,
            fuel_for_pulse_meter1_label,
//295
            fuel_for_pulse_meter2_label,
            can_general_groupBox,
            can_speed_label,
            can_address_length_label,
            can_address_length_bits_label,
//300           
            can_config_groupBox,
            can_config_field_label,
            can_config_id_label,
            can_config_enable_slot_checkBox,
            can_config_bytes_mask_groupBox,
//305
            can_preset_default_value,
            can_config_id_error,
            can_config_too_big_id,
            can_config_invalid_value,
            car_driver_deidentification_groupBox,
            car_driver_deidentification_low_radioButton,
            car_driver_deidentification_hi_radioButton,
            sound_config_groupBox,
            sound_microphone_level_label,
            sound_speaker_level_label,
            config_lock_groupBox,
            config_lock_enable_checkBox,
            config_lock_password_label_label,
            config_lock_ask_if_empty_pasword_text0,
            config_lock_ask_if_empty_pasword_text1,
            user_profile_groupBox,
            set_defaults_groupBox,
            set_defaults_send_button,
            check_money_enable_groupBox,
            check_money_enable_checkBox,
            indirect_gps_rightness_groupBox,
            use_indirect_gps_rightness_checkBox,
            min_value_label,
            max_value_label,
            virtual_sattelites_groupBox,
            unsupported,
            from,
            close,
            pin_code_must_have_4_digits,
            command_text,
            copy_co_clipboard_text,
            login_name_label,
            file_menu,
            settings_menu,
            control_menu,
            information_menu,
            save_submenu,
            save_as_submenu,
            load_from_file_submenu,
            load_template_submenu,
            exit_submenu,
            connection_settings_submenu,
            other_settings_submenu,
            commands_submenu,
            about_submenu,
            load,
            other_settings_caption,
            other_settings_ask_connection_type,
            other_settings_ask_device_version,
            other_settings_confirm_imei_change,
            other_settings_auto_verification,
            other_settings_show_complete_commands_number,
            other_settings_show_command_results,
            other_settings_autosave_config,
            show_command_context_menu,
            compare_context_menu,
            verify_dialog_name,
            verify_dialog_mismatch_parametrs_list,
            verify_dialog_parameter,
            verify_dialog_device,
            verify_dialog_program,
            verify_no_mismatch_found,
            operator_phone_name,
            operator_phone_status_name,
            output_state_name,
            output_delay_name,
            input_name,
            output_name,
            analog_input_name,
            have_read_data_errors,
            console_dialog_name,
            console_device_responses_text,
            console_device_commant_text,
            console_device_phone_not_set,
            console_invalid_connection_type,
            about_dialog_about,
            about_dialog_version,
            about_dialog_line0,
            about_dialog_line1,
            about_dialog_line2,
            about_dialog_line3,
            about_dialog_line4,
            about_dialog_line5,
            ignition_incomplete_config_warning_message,
            acceleration_gage_groupBox,
            acceleration_gage_enable_checkBox,
            acceleration_label,
            acceleration_precent_label,
            motion_start_detection_label,
            motion_stop_detection_label,
            external_modules_groupBox,
            external_module_type_label,
            external_module_type_list_item_0,
            external_module_type_list_item_1,
            external_module_type_list_item_2,
            external_module_security_flag_checkBox,
            external_module_runtime_engine_checkBox,
            external_module_mileage_checkBox,
            external_module_fuel_consumption_checkBox,
            external_module_fuel_level_checkBox,
            external_module_engine_rpm_checkBox,
            external_module_engine_temperature_checkBox,
            external_module_vehicle_speed_checkBox,
            external_module_axle_1_load_checkBox,
            external_module_axle_2_load_checkBox,
            external_module_axle_3_load_checkBox,
            external_module_axle_4_load_checkBox,
            external_module_axle_5_load_checkBox,
            imei_is_not_set,
            set_defaults_ask_confirmation_message_caption,
            set_defaults_ask_confirmation,
            device_current_version_is_differ_from_new_version,
            basic_settings_digital_inputs,
            basic_settings_digital_outputs,
            basic_settings_analog_inputs,
            check_version_current_software_version,
            check_version_current_hardware_version,
            check_version_is_different_from,
            check_no_version,
            check_version_continue_with_new_data,
            check_cant_get_version_error,
            check_program_version1,
            check_program_version2,
            check_program_version_supported_version,
            /// <summary>
            /// Must stay the last member. Its ordinal is the line count LoadConifg requires, and no
            /// line of the file is ever stored under it.
            /// </summary>
            end_label_internal_use_only,
        }
    }
}
