/*
 * Puts translated captions on the main window's controls and rebuilds its drop-down lists from the
 * active localization. InitLocalization first asks the localization singleton to load the file
 * named in the application's settings. It then walks the form section by section. SetLocalizedText
 * copies one looked-up string onto one or more controls, and FillLocalizedComboBox replaces a
 * combo box's items with one string per key, in order. The CAN preset list is the one place that
 * puts raw preset names from can_preset_config after a translated default entry. Any exception,
 * including a failed load, ends the walk early and is shown in a message box; controls already
 * handled keep their new text and the rest stay unchanged.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace obtelor
{
    public partial class Form1 : Form
    {
        // Установить текст локализации для набора элементов управления
        private static void SetLocalizedText(localization.name key, params Control[] controls)
        {
            // The lookup runs once for each control in the params array, and each control gets the
            // text GetName returns for the same key. With no controls passed, the loop does
            // nothing. A null entry in the array makes the Text assignment throw
            // NullReferenceException. InitLocalization's catch turns that into a message box, and
            // all remaining translation stops.
            foreach (Control control in controls)
                control.Text = localization.GetInstance().GetName(key);
        }

        // Заполнить выпадающий список строками текущей локализации
        private static void FillLocalizedComboBox(ComboBox box, params localization.name[] keys)
        {
            // Clearing first means the list ends up with exactly the given keys, even if the
            // method runs again, instead of collecting a second copy of every item. Any item
            // selected earlier is gone once this runs.
            box.Items.Clear();
            // Items are added in argument order, so a key's position in the call becomes the
            // item's index. In the tab filter call, allTabs lands at index 0 and oneWireTabs at
            // index 5. Reordering the keys in any call moves texts to different indices.
            foreach (localization.name key in keys)
                box.Items.Add(localization.GetInstance().GetName(key));
        }

        // Загрузка файла локализации и перевод всех элементов основного окна
        private void InitLocalization()
        {
            // The whole sequence shares one try block. An exception from any lookup or control
            // assignment skips every statement after it, and nothing already assigned is rolled
            // back.
            try
            {
                // A false result from SetLocaleFile becomes an exception, so it reaches the same
                // catch as every other failure and no caption below is set. The message is written
                // in two languages because no translated text is available once loading has
                // failed.
                if (!localization.GetInstance().SetLocaleFile(obtelor.Properties.Settings.Default.localization_file))
                    throw new Exception("Невозможно загрузить файл локализации! (Can't load localization file!)");

                // Основное окно
                SetLocalizedText(localization.name.rennorio_device_groupBox, rennorio_device_groupBox);
                SetLocalizedText(localization.name.rennorio_device_name_select_groupBox, rennorio_device_name_select_groupBox);
                SetLocalizedText(localization.name.tabs_preset_groupBox, tabs_preset_groupBox);
                // Key and control names need not match. Here the key trackerParametersGroupBox
                // supplies the caption, and the second argument,
                // rennorio_device_parameters_groupBox, is the control that receives it.
                SetLocalizedText(localization.name.trackerParametersGroupBox, rennorio_device_parameters_groupBox);
                SetLocalizedText(localization.name.newButton, new_tracker_button);
                SetLocalizedText(localization.name.deleteButton, del_tracker_button);
                // The tracker name label is captioned with the device group controls. The tracker
                // phone label gets its caption later, in the phone section.
                SetLocalizedText(localization.name.trackerName, rennorio_name_label);

                // Six filter entries in fixed order, indices 0 to 5. The all-tabs entry comes
                // first, followed by the server connection, I/O, fuel, events and 1-Wire tab
                // groups.
                FillLocalizedComboBox(tabs_filter_comboBox,
                    localization.name.allTabs,
                    localization.name.serverConnectionTabs,
                    localization.name.ioTabs,
                    localization.name.fuelTabs,
                    localization.name.eventsTabs,
                    localization.name.oneWireTabs);

                // Вкладки
                SetLocalizedText(localization.name.phonesTab, phones_tabPage);
                // The two internet tab pages use separate keys, internetTab and internet1Tab, so
                // their captions can differ. Their APN group boxes further down share the same
                // keys.
                SetLocalizedText(localization.name.internetTab, internet_tabPage);
                SetLocalizedText(localization.name.internet1Tab, internet1_tabPage);
                SetLocalizedText(localization.name.sim0_tabPage, sim0_tabPage);
                SetLocalizedText(localization.name.sim1_tabPage, sim1_tabPage);
                SetLocalizedText(localization.name.digital_inputs_tabPage, digital_inputs_tabPage);
                SetLocalizedText(localization.name.digital_outputs_tabPage, digital_outputs_tabPage);
                SetLocalizedText(localization.name.analog_inputs_tabPage, analog_inputs_tabPage);
                SetLocalizedText(localization.name.trackingTab, tracking_tabPage);
                SetLocalizedText(localization.name.additionalsTab, extra_tabPage);
                SetLocalizedText(localization.name.eventsTab, events_tabPage);
                SetLocalizedText(localization.name.events1Tab, events1_tabPage);
                SetLocalizedText(localization.name.oneWireTab, one_wire_tabPage);
                SetLocalizedText(localization.name.modeTab, work_mode_tabPage);
                SetLocalizedText(localization.name.indirect_gps_rightness_tabPage, indirect_gps_rightness_tabPage);
                SetLocalizedText(localization.name.external_control_tabPage, external_control_tabPage);
                SetLocalizedText(localization.name.external_modules_tabPage, external_modules_tabPage);

                // The phones tab group box uses operatorPhonesGroupBox. The extra settings group
                // for the same operators is captioned in the phone section below.
                SetLocalizedText(localization.name.operatorPhonesGroupBox, phones_groupBox);
                SetLocalizedText(localization.name.phones_clean_label, phones_clean_label);

                // Кнопки отправки
                SetLocalizedText(localization.name.sendSMSButton,
                    phone0_sms_button,
                    phone1_sms_button,
                    phone2_sms_button,
                    phone3_sms_button,
                    phones_clean_send_button,
                    server_phone_sms_button,
                    status0_sms_button,
                    status1_sms_button,
                    status2_sms_button,
                    status3_sms_button,
                    apn_sms_button,
                    apn1_send_button,
                    ip_sms_button,
                    gps_storing_sms_button,
                    connect_to_server_sms_button,
                    inputs_config1_send_button,
                    inputs_config2_send_button,
                    inputs_config3_send_button,
                    inputs_config4_send_button,
                    outputs1_config_send_button,
                    outputs2_config_send_button,
                    outputs3_config_send_button,
                    outputs4_config_send_button,
                    tracker_phone_send_button,
                    send_min_ai_tracking_dist_button,
                    send_max_ai_tracking_dist_button,
                    send_max_angle_ai_tracking_button,
                    protocol_type_button,
                    max_connection_time_send_button,
                    analog_input1_config_send_button,
                    analog_input2_config_send_button,
                    analog_input3_config_send_button,
                    analog_input4_config_send_button,
                    send_lls_fuel_meter_button,
                    digital_output1_send_button,
                    digital_output2_send_button,
                    digital_output3_send_button,
                    digital_output4_send_button,
                    digital_output1_delay_send_button,
                    digital_output2_delay_send_button,
                    digital_output3_delay_send_button,
                    digital_output4_delay_send_button,
                    battery_event_send_button,
                    external_power_event_send_button,
                    speed_monitoring_event_send_button,
                    parameter_lower_bound_send_button,
                    parameter_upper_bound_send_button,
                    parameter_event_priority_send_button,
                    parameter_event_timeout_send_button,
                    parameter_event_sms_send_button,
                    ask_money_ussd_msg_send_button,
                    ask_money_ussd_msg1_send_button,
                    one_wire_on_off_send_button,
                    one_wire_i_button_send_button,
                    work_mode_reset_dev_send_button,
                    work_mode_sleep_on_off_send_button,
                    work_mode_sleep_timeout_send_button,
                    min_records_per_packet_send_button,
                    max_records_per_packet_send_button,
                    insensibility_time_send_button,
                    set_current_date_time_send_button,
                    send_fuel_meter_prescaler_button,
                    can_general_send_button,
                    can_config_send_button,
                    sound_microphone_level_send_button,
                    sound_speaker_level_send_button,
                    pin_code_send_button,
                    check_money_enable_send_button,
                    login_name_send_button,
                    use_indirect_gps_rightness_send_button,
                    min_indirect_gps_rightness_send_button,
                    max_indirect_gps_rightness_send_button,
                    virtual_sattelites_min_send_button,
                    drop_connection_after_data_sent_send_button,
                    one_wire_termometer_enable_send_button,
                    config_server_connect_period_send_button,
                    ai_tracking_enable_send_button,
                    roaming_send_button,
                    config_lock_send_button,
                    config_lock_password_send_button,
                    external_module_send_button);

                // Кнопки запроса
                SetLocalizedText(localization.name.ask_button,
                    phone0_ask_button,
                    phone1_ask_button,
                    phone2_ask_button,
                    phone3_ask_button,
                    status0_ask_button,
                    status1_ask_button,
                    status2_ask_button,
                    status3_ask_button,
                    tracker_phone_ask_button,
                    server_phone_ask_button,
                    apn_ask_button,
                    apn1_ask_button,
                    ip_ask_button,
                    protocol_type_ask_button,
                    min_records_per_packet_ask_button,
                    max_records_per_packet_ask_button,
                    connect_to_server_ask_button,
                    max_connection_time_ask_button,
                    inputs_config1_ask_button,
                    inputs_config2_ask_button,
                    inputs_config3_ask_button,
                    inputs_config4_ask_button,
                    outputs1_config_ask_button,
                    outputs2_config_ask_button,
                    outputs3_config_ask_button,
                    outputs4_config_ask_button,
                    digital_output1_ask_button,
                    digital_output2_ask_button,
                    digital_output3_ask_button,
                    digital_output4_ask_button,
                    digital_output1_delay_ask_button,
                    digital_output2_delay_ask_button,
                    digital_output3_delay_ask_button,
                    digital_output4_delay_ask_button,
                    analog_input1_config_ask_button,
                    analog_input2_config_ask_button,
                    analog_input3_config_ask_button,
                    analog_input4_config_ask_button,
                    send_fuel_meter_prescaler_ask_button,
                    send_lls_fuel_meter_ask_button,
                    ask_max_ai_tracking_dist_button,
                    ask_min_ai_tracking_dist_button,
                    ask_max_angle_ai_tracking_button,
                    gps_storing_send_button,
                    parameter_event_priority_ask_button,
                    parameter_event_timeout_ask_button,
                    insensibility_time_ask_button,
                    parameter_lower_bound_ask_button,
                    parameter_upper_bound_ask_button,
                    parameter_event_sms_ask_button,
                    battery_event_ask_button,
                    external_power_event_ask_button,
                    speed_monitoring_event_ask_button,
                    ask_money_ussd_msg_ask_button,
                    ask_money_ussd_msg1_ask_button,
                    check_money_enable_ask_button,
                    one_wire_on_off_ask_button,
                    one_wire_i_button_ask_button,
                    work_mode_sleep_on_off_ask_button,
                    work_mode_sleep_timeout_ask_button,
                    can_general_ask_button,
                    can_config_ask_button,
                    sound_microphone_level_ask_button,
                    sound_speaker_level_ask_button,
                    login_name_ask_button,
                    use_indirect_gps_rightness_ask_button,
                    min_indirect_gps_rightness_ask_button,
                    max_indirect_gps_rightness_ask_button,
                    virtual_sattelites_min_ask_button,
                    drop_connection_after_data_sent_ask_button,
                    one_wire_termometer_enable_ask_button,
                    config_server_connect_period_ask_button,
                    ai_tracking_enable_ask_button,
                    roaming_ask_button,
                    config_lock_ack_button,
                    external_module_ask_button,
                    ask_device_version_button);

                // Each of these whole-configuration buttons has its own key. The two long calls
                // before this instead give every listed send button one shared caption and every
                // listed ask button another, so changing either key's text changes dozens of
                // buttons at once.
                SetLocalizedText(localization.name.compareAlloverTransport, verify_config_button);
                SetLocalizedText(localization.name.breakWork, break_thread_button);
                SetLocalizedText(localization.name.askIMEIButton, ask_imei_button);
                SetLocalizedText(localization.name.saveSettingsButton, save_button);
                SetLocalizedText(localization.name.readAllOverTransport, read_all_over_transport_button);
                SetLocalizedText(localization.name.sendAlloverTransport, send_all_over_transport_button);

                // Телефоны
                SetLocalizedText(localization.name.trackerPhone, rennorio_phone_label);
                // The tracker phone group, the server configuration group and the server phone
                // label each take their own key, next to the tracker phone label captioned just
                // before.
                SetLocalizedText(localization.name.tracker_phone_groupBox, tracker_phone_groupBox);
                SetLocalizedText(localization.name.serverParametersGroupBox, server_config_groupBox);
                SetLocalizedText(localization.name.serverPhone, server_phone_label);
                SetLocalizedText(localization.name.additionalOperatorPhonesSettingsGroupBox, phones_extra_groupBox);
                // The four operator slots, numbered 0 to 3, each get the same three checkbox
                // captions: enable, SMS notification and call notification. Each of these three
                // keys is therefore written to four checkboxes.
                SetLocalizedText(localization.name.enableCheckBox, enable_operator0_checkBox, enable_operator1_checkBox, enable_operator2_checkBox, enable_operator3_checkBox);
                SetLocalizedText(localization.name.SMSNotifyCheckBox, sms_notify0_checkBox, sms_notify1_checkBox, sms_notify2_checkBox, sms_notify3_checkBox);
                SetLocalizedText(localization.name.callNotifyCheckBox, call_notify0_checkBox, call_notify1_checkBox, call_notify2_checkBox, call_notify3_checkBox);

                // Интернет
                SetLocalizedText(localization.name.cellOperatorAPNParametersGroupBox, apn_groupBox);
                // Each APN field label (name, login, password, predefined list) has its own key.
                // The group box around them uses cellOperatorAPNParametersGroupBox.
                SetLocalizedText(localization.name.apnName, apn_label);
                SetLocalizedText(localization.name.apnLogin, apn_login_label);
                SetLocalizedText(localization.name.apnPassword, apn_password_label);
                SetLocalizedText(localization.name.apnPredefinedList, apn_predefined_label);
                // The second APN group and its labels reuse the exact keys of the first group, so
                // both blocks show identical captions. Telling them apart on screen would take new
                // keys.
                SetLocalizedText(localization.name.cellOperatorAPNParametersGroupBox, apn1_groupBox);
                SetLocalizedText(localization.name.apnName, apn1_label);
                SetLocalizedText(localization.name.apnLogin, apn1_login_label);
                SetLocalizedText(localization.name.apnPassword, apn1_password_label);
                SetLocalizedText(localization.name.apnPredefinedList, apn1_predefined_label);
                SetLocalizedText(localization.name.roaming_checkBox, roaming_checkBox);
                // The network group holds the IP address, TCP port and predefined server list
                // labels. After them come the storage and connection interval labels, whose unit
                // labels take the seconds key.
                SetLocalizedText(localization.name.networkParametersGroupBox, network_groupBox);
                SetLocalizedText(localization.name.ipAddress, ip_label);
                SetLocalizedText(localization.name.tcpPort, tcp_udp_port_label);
                SetLocalizedText(localization.name.serverPredefinedList, server_predefined_label);
                SetLocalizedText(localization.name.coordinateStoryInterval, gps_storing_label);
                SetLocalizedText(localization.name.connectToServerIntrval, connect_to_server_label);
                // One seconds key fills two unit labels here. The same key is applied again to the
                // configuration-server period label and to both motion detection labels. The
                // minutes key covers the max connection time and sleep timeout unit labels.
                SetLocalizedText(localization.name.seconds, gps_storing_seconds_label, connect_to_server_second_label);
                SetLocalizedText(localization.name.protovolType, protocol_type_label);
                SetLocalizedText(localization.name.maxConnectionTime, max_connection_time_label);
                SetLocalizedText(localization.name.minutes, max_connection_time_minutes_label);
                // In the records-per-packet group, the minimum and maximum labels each use a key
                // named like the control.
                SetLocalizedText(localization.name.min_max_records_per_packet_groupBox, min_max_records_per_packet_groupBox);
                SetLocalizedText(localization.name.min_records_per_packet_label, min_records_per_packet_label);
                SetLocalizedText(localization.name.max_records_per_packet_label, max_records_per_packet_label);
                SetLocalizedText(localization.name.drop_connection_after_data_sent_checkBox, drop_connection_after_data_sent_checkBox);
                SetLocalizedText(localization.name.config_server_connect_period_label, config_server_connect_period_label);
                SetLocalizedText(localization.name.seconds, config_server_connect_period_sec_label);

                // Входы/выходы
                SetLocalizedText(localization.name.inputsConfigGroupBox, inputs_config_groupBox);
                // The digital output state group is captioned before the loop below fills its four
                // combo boxes.
                SetLocalizedText(localization.name.digitalOutputsStateGroupBox, digital_outputs_state_groupBox);

                // Each of the four digital output state combo boxes gets two items: the off entry
                // at index 0 and the on entry at index 1. The keys are named after radio buttons
                // but are used here as list items.
                foreach (ComboBox box in new ComboBox[] { digital_output1_on_off_comboBox, digital_output2_on_off_comboBox, digital_output3_on_off_comboBox, digital_output4_on_off_comboBox })
                {
                    FillLocalizedComboBox(box,
                        localization.name.digital_output_off_radioButton,
                        localization.name.digital_output_on_radioButton);
                }

                SetLocalizedText(localization.name.digitalOutputsDelayGroupBox, digital_outputs_delay_groupBox);
                // The four delay unit labels share events_timeout_x10_ms_text. The same key is
                // used later for the event timeout modifier label and the insensibility time unit
                // label.
                SetLocalizedText(localization.name.events_timeout_x10_ms_text, digital_output1_delay_ms_label, digital_output2_delay_ms_label, digital_output3_delay_ms_label, digital_output4_delay_ms_label);

                // Input 1 has the longest list, eleven items. The nine shared entries run from
                // disabled at index 0 to pulse counter at index 8, followed by sleep at index 9
                // and ignition at index 10.
                FillLocalizedComboBox(input1_config_comboBox,
                    localization.name.disabledInput,
                    localization.name.discreteInput,
                    localization.name.operator0Input,
                    localization.name.operator1Input,
                    localization.name.operator2Input,
                    localization.name.operator3Input,
                    localization.name.serverInput,
                    localization.name.alarmInput,
                    localization.name.pulseCounterInput,
                    localization.name.sleepInput,
                    localization.name.ignitionInput);

                // Input 2 has ten items: the nine shared entries, then the differential counter at
                // index 9.
                FillLocalizedComboBox(input2_config_comboBox,
                    localization.name.disabledInput,
                    localization.name.discreteInput,
                    localization.name.operator0Input,
                    localization.name.operator1Input,
                    localization.name.operator2Input,
                    localization.name.operator3Input,
                    localization.name.serverInput,
                    localization.name.alarmInput,
                    localization.name.pulseCounterInput,
                    localization.name.diffCounterInput);

                // Input 3 stops after the nine shared entries, so its highest index is 8, the
                // pulse counter.
                FillLocalizedComboBox(input3_config_comboBox,
                    localization.name.disabledInput,
                    localization.name.discreteInput,
                    localization.name.operator0Input,
                    localization.name.operator1Input,
                    localization.name.operator2Input,
                    localization.name.operator3Input,
                    localization.name.serverInput,
                    localization.name.alarmInput,
                    localization.name.pulseCounterInput);

                // Input 4 has the same ten items as input 2, with the differential counter at
                // index 9. The first nine keys are identical in all four input calls, so those
                // entries sit at the same index on every input.
                FillLocalizedComboBox(input4_config_comboBox,
                    localization.name.disabledInput,
                    localization.name.discreteInput,
                    localization.name.operator0Input,
                    localization.name.operator1Input,
                    localization.name.operator2Input,
                    localization.name.operator3Input,
                    localization.name.serverInput,
                    localization.name.alarmInput,
                    localization.name.pulseCounterInput,
                    localization.name.diffCounterInput);

                // The output configuration group is captioned before its four combo boxes are
                // filled.
                SetLocalizedText(localization.name.outputsConfigGroupBox, outputs_config_groupBox);

                // Output 1 has fourteen items, indices 0 to 13. The twelve entries it shares with
                // the other outputs are followed by the GPS event at index 12 and the ignition
                // event at index 13.
                FillLocalizedComboBox(output1_config_comboBox,
                    localization.name.disabletOutput,
                    localization.name.discreteOutput,
                    localization.name.systemTaskOutput,
                    localization.name.di1EventOutput,
                    localization.name.di2EventOutput,
                    localization.name.di3EventOutput,
                    localization.name.di4EventOutput,
                    localization.name.ai1EventOutput,
                    localization.name.ai2EventOutput,
                    localization.name.ai3EventOutput,
                    localization.name.batteryVoltageEventOutput,
                    localization.name.externalSupplyEventOutput,
                    localization.name.gpsEventOutput,
                    localization.name.ignitionEventOutput);

                // Outputs 2 to 4 share one list of twelve items, indices 0 to 11, ending with the
                // external supply event. The GPS and ignition entries appear only on output 1.
                foreach (ComboBox box in new ComboBox[] { output2_config_comboBox, output3_config_comboBox, output4_config_comboBox })
                {
                    FillLocalizedComboBox(box,
                        localization.name.disabletOutput,
                        localization.name.discreteOutput,
                        localization.name.systemTaskOutput,
                        localization.name.di1EventOutput,
                        localization.name.di2EventOutput,
                        localization.name.di3EventOutput,
                        localization.name.di4EventOutput,
                        localization.name.ai1EventOutput,
                        localization.name.ai2EventOutput,
                        localization.name.ai3EventOutput,
                        localization.name.batteryVoltageEventOutput,
                        localization.name.externalSupplyEventOutput);
                }

                // Each of the four outputs has an invert checkbox and a use-timer checkbox, and
                // each set of four shares one key.
                SetLocalizedText(localization.name.outputConfigInvert, output1_config_invert_checkBox, output2_config_invert_checkBox, output3_config_invert_checkBox, output4_config_invert_checkBox);
                SetLocalizedText(localization.name.outputConfigUseTimer, output1_config_use_timer_checkBox, output2_config_use_timer_checkBox, output3_config_use_timer_checkBox, output4_config_use_timer_checkBox);
                SetLocalizedText(localization.name.analogInputsConfigGroupBox, analog_inputs_config_groupBox);
                // The four analog input checkboxes use ai_tracking_enable_checkBox. The analog
                // tracking enable checkbox below uses the same key, so all five show the same
                // caption.
                SetLocalizedText(localization.name.ai_tracking_enable_checkBox, analog_input1_config_checkBox, analog_input2_config_checkBox, analog_input3_config_checkBox, analog_input4_config_checkBox);

                // Топливо
                SetLocalizedText(localization.name.fuelTab, fuel_tabPage);
                // The fuel tab page is captioned here, with its own controls, rather than with the
                // other tab pages at the top.
                SetLocalizedText(localization.name.fuelMeterGroupBox, fuel_meter_groupBox);
                SetLocalizedText(localization.name.fuelMeterActivityCheckbox, fuel_meter_activity_checkBox);
                // The prescaler and pulses-per-liter labels each take their own key.
                SetLocalizedText(localization.name.fuelMeterPrescalerValue, fuel_meter_prescaler_label);
                SetLocalizedText(localization.name.fuelMeterPulsesPerLiter, fuel_meter_pulses_per_liter_label);
                SetLocalizedText(localization.name.lls_fuel_meter_groupBox, lls_fuel_meter_groupBox);
                SetLocalizedText(localization.name.lls_fuel_meter_number_label, lls_fuel_meter_number_label);
                SetLocalizedText(localization.name.lls_fuel_meter_enable_checkBox, lls_fuel_meter_enable_checkBox);
                SetLocalizedText(localization.name.lls_fuel_meter_label, lls_fuel_meter_label);

                // Трекинг по аналоговым входам
                SetLocalizedText(localization.name.aiTrackingGroupBox, ai_tracking_groupBox);
                // This checkbox reuses the key already given to the four analog input checkboxes.
                SetLocalizedText(localization.name.ai_tracking_enable_checkBox, ai_tracking_enable_checkBox);
                SetLocalizedText(localization.name.aiTrackingMinDistance, min_ai_tracking_dist_label);
                SetLocalizedText(localization.name.aiTrackingMaxDistance, max_ai_tracking_dist_label);
                SetLocalizedText(localization.name.aiTrackingMaxAngle, max_angle_ai_tracking_label);
                // One meters key serves both distance unit labels. The angle unit label has its
                // own key.
                SetLocalizedText(localization.name.aiTrackingMeters, min_ai_tracking_dist_meters_label, max_ai_tracking_dist_meters_label);
                SetLocalizedText(localization.name.aiTrackingAngle, max_angle_ai_tracking_degrees_label);
                SetLocalizedText(localization.name.device_version, device_version_name_label);

                // События
                SetLocalizedText(localization.name.battery_event_groupBox, battery_event_groupBox);
                SetLocalizedText(localization.name.external_power_event_groupBox, external_power_event_groupBox);
                SetLocalizedText(localization.name.speed_monitoring_event_groupBox, speed_monitoring_event_groupBox);

                // The displayed text of this combo box is blanked before its list is rebuilt. It
                // is the only combo box in this method that gets this step.
                event_parameter_comboBox.Text = "";
                // Eleven event parameter entries, indices 0 to 10, one key per item in numeric
                // order. events_list_item_1 is index 0 and events_list_item_11 is index 10.
                FillLocalizedComboBox(event_parameter_comboBox,
                    localization.name.events_list_item_1,
                    localization.name.events_list_item_2,
                    localization.name.events_list_item_3,
                    localization.name.events_list_item_4,
                    localization.name.events_list_item_5,
                    localization.name.events_list_item_6,
                    localization.name.events_list_item_7,
                    localization.name.events_list_item_8,
                    localization.name.events_list_item_9,
                    localization.name.events_list_item_10,
                    localization.name.events_list_item_11);

                // The events group box reuses the eventsTab key, so it shows the same caption as
                // the events tab page.
                SetLocalizedText(localization.name.eventsTab, events_groupBox);
                SetLocalizedText(localization.name.events_parameter_text, event_parameter_label);
                // The lower bound, upper bound and priority groups each have their own key. Their
                // value labels share events_value_text.
                SetLocalizedText(localization.name.parameter_lower_bound_groupBox, parameter_lower_bound_groupBox);
                SetLocalizedText(localization.name.parameter_upper_bound_groupBox, parameter_upper_bound_groupBox);
                SetLocalizedText(localization.name.parameter_event_priority_groupBox, parameter_event_priority_groupBox);
                // The off and on keys, named for checkboxes, are written to radio buttons for the
                // battery, external power and speed monitoring events. The same pair captions the
                // sleep radio buttons in the mode section, and the on key alone captions the
                // 1-Wire enable checkbox.
                SetLocalizedText(localization.name.events_off_checkbox, battery_event_off_radioButton, external_power_event_off_radioButton, speed_monitoring_event_off_radioButton);
                SetLocalizedText(localization.name.events_on_checkbox, battery_event_on_radioButton, external_power_event_on_radioButton, speed_monitoring_event_on_radioButton);
                SetLocalizedText(localization.name.events_value_text, parameter_lower_bound_val_label, parameter_upper_bound_val_label);
                SetLocalizedText(localization.name.events_priority_text, parameter_event_priority_prior_label);
                SetLocalizedText(localization.name.events_type_text, parameter_event_priority_type_label);
                // The timeout and SMS groups each take their own key before their value labels are
                // set.
                SetLocalizedText(localization.name.parameter_event_timeout_groupBox, parameter_event_timeout_groupBox);
                SetLocalizedText(localization.name.parameter_event_sms_groupBox, parameter_event_sms_groupBox);

                // Three priority items, indices 0 to 2.
                FillLocalizedComboBox(parameter_event_priority_comboBox,
                    localization.name.events_priority_list_item1,
                    localization.name.events_priority_list_item2,
                    localization.name.events_priority_list_item3);

                // Three condition type items, indices 0 to 2, all taken from keys with a digital
                // suffix.
                FillLocalizedComboBox(parameter_event_priority_type_comboBox,
                    localization.name.events_condition_list_item1_digital,
                    localization.name.events_condition_list_item2_digital,
                    localization.name.events_condition_list_item3_digital);

                SetLocalizedText(localization.name.ask_money_ussd_msg_groupBox, ask_money_ussd_msg_groupBox);
                SetLocalizedText(localization.name.events_request_text, ask_money_ussd_msg_label);
                // The second USSD request group and its label reuse the first group's keys, so
                // both show the same captions.
                SetLocalizedText(localization.name.ask_money_ussd_msg_groupBox, ask_money_ussd_msg1_groupBox);
                SetLocalizedText(localization.name.events_request_text, ask_money_ussd_msg1_label);
                SetLocalizedText(localization.name.events_timeout_text, parameter_event_timeout_val_label);
                SetLocalizedText(localization.name.events_timeout_x10_ms_text, parameter_event_timeout_val_modifier_label);
                SetLocalizedText(localization.name.events_message_text, parameter_event_sms_val_label);
                // The insensibility time value label reuses events_value_text, and its unit label
                // reuses the x10 ms key, matching the bound and timeout labels.
                SetLocalizedText(localization.name.insensibility_time_groupBox, insensibility_time_groupBox);
                SetLocalizedText(localization.name.events_value_text, insensibility_time_value_label);
                SetLocalizedText(localization.name.events_timeout_x10_ms_text, insensibility_time_value_x10_label);

                // 1-Wire
                SetLocalizedText(localization.name.one_wire_on_off_groupBox, one_wire_on_off_groupBox);
                SetLocalizedText(localization.name.events_on_checkbox, one_wire_enable_checkBox);
                SetLocalizedText(localization.name.one_wire_number_text, one_wire_i_buttons_num_label);
                SetLocalizedText(localization.name.events_value_text, one_wire_i_buttons_value_label);
                SetLocalizedText(localization.name.one_wire_set_current_button, one_wire_i_button_set_current_button);
                // In the thermometer group, the number label, the enable checkbox and the set-all
                // and read-all buttons each have their own key.
                SetLocalizedText(localization.name.one_wire_termometer_groupBox, one_wire_termometer_groupBox);
                SetLocalizedText(localization.name.one_wire_termometer_num_label, one_wire_termometer_num_label);
                SetLocalizedText(localization.name.one_wire_termometer_enable_checkBox, one_wire_termometer_enable_checkBox);
                SetLocalizedText(localization.name.one_wire_termometer_set_all_button, one_wire_termometer_set_all_button);
                SetLocalizedText(localization.name.one_wire_termometer_read_all_button, one_wire_termometer_read_all_button);

                // Дата/время и результат работы
                SetLocalizedText(localization.name.set_current_date_time_label, set_current_date_time_label);
                SetLocalizedText(localization.name.set_surrent_date_time_to_control_button, set_surrent_date_time_to_control_button);
                // ask_current_date_time_button is not part of the long ask list above, so it
                // receives the shared ask caption here.
                SetLocalizedText(localization.name.ask_button, ask_current_date_time_button);
                // The work result group holds fuel labels for pulse meters 1 and 2. The sleep
                // timeout unit label after them takes the shared minutes key.
                SetLocalizedText(localization.name.work_result_groupBox, work_result_groupBox);
                SetLocalizedText(localization.name.fuel_for_pulse_meter1_label, fuel_for_pulse_meter1_label);
                SetLocalizedText(localization.name.fuel_for_pulse_meter2_label, fuel_for_pulse_meter2_label);
                SetLocalizedText(localization.name.minutes, work_mode_sleep_timeout_minute_label);

                // CAN-анализатор
                SetLocalizedText(localization.name.can_general_groupBox, can_general_groupBox);
                SetLocalizedText(localization.name.can_speed_label, can_speed_label);
                SetLocalizedText(localization.name.can_address_length_label, can_address_length_label);
                SetLocalizedText(localization.name.can_address_length_bits_label, can_address_length_bits_label);
                // The CAN config group covers the field and ID labels, the slot enable checkbox
                // and the byte mask group.
                SetLocalizedText(localization.name.can_config_groupBox, can_config_groupBox);
                SetLocalizedText(localization.name.can_config_field_label, can_config_field_label);
                SetLocalizedText(localization.name.can_config_id_label, can_config_id_label);
                SetLocalizedText(localization.name.can_config_enable_slot_checkBox, can_config_enable_slot_checkBox);
                SetLocalizedText(localization.name.can_config_bytes_mask_groupBox, can_config_bytes_mask_groupBox);

                // The default entry is added through FillLocalizedComboBox, which also clears
                // earlier items, so it sits at index 0. Presets are appended after it, putting
                // preset k of the list at index k + 1. With two presets, the default entry is at
                // index 0, preset 0 at index 1 and preset 1 at index 2.
                FillLocalizedComboBox(can_preset_comboBox, localization.name.can_preset_default_value);
                // Preset names come from the can_preset_config singleton and are added as stored,
                // without translation. An empty list leaves only the default entry. A null list
                // would make the foreach throw, and the catch would then leave every later section
                // untranslated.
                List<can_preset_config.CanPresetRecord> presets = can_preset_config.GetInstance().CanPreset;
                foreach (can_preset_config.CanPresetRecord preset in presets)
                    can_preset_comboBox.Items.Add(preset.name);

                // The driver deidentification low and hi radio buttons each take their own key.
                SetLocalizedText(localization.name.car_driver_deidentification_groupBox, car_driver_deidentification_groupBox);
                SetLocalizedText(localization.name.car_driver_deidentification_low_radioButton, car_driver_deidentification_low_radioButton);
                SetLocalizedText(localization.name.car_driver_deidentification_hi_radioButton, car_driver_deidentification_hi_radioButton);

                // Дополнительно
                SetLocalizedText(localization.name.sound_config_groupBox, sound_config_groupBox);
                // The microphone and speaker level labels in the sound group each have their own
                // key.
                SetLocalizedText(localization.name.sound_microphone_level_label, sound_microphone_level_label);
                SetLocalizedText(localization.name.sound_speaker_level_label, sound_speaker_level_label);
                SetLocalizedText(localization.name.check_money_enable_groupBox, check_money_enable_groupBox);
                SetLocalizedText(localization.name.check_money_enable_checkBox, check_money_enable_checkBox);
                SetLocalizedText(localization.name.indirect_gps_rightness_groupBox, indirect_gps_rightness_groupBox);
                SetLocalizedText(localization.name.use_indirect_gps_rightness_checkBox, use_indirect_gps_rightness_checkBox);
                // min_value_label serves both the GPS rightness minimum label and the virtual
                // satellites minimum label. max_value_label is used only for the GPS rightness
                // maximum.
                SetLocalizedText(localization.name.min_value_label, min_indirect_gps_rightness_label);
                SetLocalizedText(localization.name.max_value_label, max_indirect_gps_rightness_label);
                SetLocalizedText(localization.name.virtual_sattelites_groupBox, virtual_sattelites_groupBox);
                SetLocalizedText(localization.name.min_value_label, virtual_sattelites_min_label);
                SetLocalizedText(localization.name.login_name_label, login_name_label);
                // The config lock group, its enable checkbox and its password label each take
                // their own key.
                SetLocalizedText(localization.name.config_lock_groupBox, config_lock_groupBox);
                SetLocalizedText(localization.name.config_lock_enable_checkBox, config_lock_enable_checkBox);
                SetLocalizedText(localization.name.config_lock_password_label_label, config_lock_password_label_label);
                // The acceleration gauge group has an enable checkbox and an acceleration label
                // with a percent unit label. It also has motion start and stop labels, each
                // followed by a seconds unit label.
                SetLocalizedText(localization.name.acceleration_gage_groupBox, acceleration_gage_groupBox);
                SetLocalizedText(localization.name.acceleration_gage_enable_checkBox, acceleration_gage_enable_checkBox);
                SetLocalizedText(localization.name.acceleration_label, acceleration_label);
                SetLocalizedText(localization.name.acceleration_precent_label, acceleration_precent_label);
                SetLocalizedText(localization.name.motion_start_detection_label, motion_start_detection_label);
                SetLocalizedText(localization.name.seconds, motion_start_detection_sec_label);
                SetLocalizedText(localization.name.motion_stop_detection_label, motion_stop_detection_label);
                SetLocalizedText(localization.name.seconds, motion_stop_detection_sec_label);

                // Режим
                SetLocalizedText(localization.name.work_mode_reset_dev_groupBox, work_mode_reset_dev_groupBox);
                // The sleep group reuses the generic off and on keys for its radio buttons. Its
                // timeout label uses work_mode_delay_text.
                SetLocalizedText(localization.name.work_mode_sleep_groupBox, work_mode_sleep_groupBox);
                SetLocalizedText(localization.name.work_mode_reset_dev_bb_checkBox, work_mode_reset_dev_bb_checkBox);
                SetLocalizedText(localization.name.events_off_checkbox, work_mode_sleep_off_radioButton);
                SetLocalizedText(localization.name.events_on_checkbox, work_mode_sleep_on_radioButton);
                SetLocalizedText(localization.name.work_mode_delay_text, work_mode_sleep_timeout_label);
                SetLocalizedText(localization.name.user_profile_groupBox, user_profile_groupBox);
                // The profile buttons take generic keys, save_submenu and load, rather than keys
                // named after these controls.
                SetLocalizedText(localization.name.save_submenu, save_user_profile_button);
                SetLocalizedText(localization.name.load, load_user_profile_button);
                SetLocalizedText(localization.name.set_defaults_groupBox, set_defaults_groupBox);
                SetLocalizedText(localization.name.set_defaults_send_button, set_defaults_send_button);

                // Внешние модули
                SetLocalizedText(localization.name.external_modules_groupBox, external_modules_groupBox);
                SetLocalizedText(localization.name.external_module_type_label, external_module_type_label);

                // Three external module types, indices 0 to 2.
                FillLocalizedComboBox(external_module_type_comboBox,
                    localization.name.external_module_type_list_item_0,
                    localization.name.external_module_type_list_item_1,
                    localization.name.external_module_type_list_item_2);

                // Thirteen external module data checkboxes follow, each with its own key matching
                // its control name.
                SetLocalizedText(localization.name.external_module_security_flag_checkBox, external_module_security_flag_checkBox);
                SetLocalizedText(localization.name.external_module_runtime_engine_checkBox, external_module_runtime_engine_checkBox);
                SetLocalizedText(localization.name.external_module_mileage_checkBox, external_module_mileage_checkBox);
                SetLocalizedText(localization.name.external_module_fuel_consumption_checkBox, external_module_fuel_consumption_checkBox);
                SetLocalizedText(localization.name.external_module_fuel_level_checkBox, external_module_fuel_level_checkBox);
                SetLocalizedText(localization.name.external_module_engine_rpm_checkBox, external_module_engine_rpm_checkBox);
                SetLocalizedText(localization.name.external_module_engine_temperature_checkBox, external_module_engine_temperature_checkBox);
                SetLocalizedText(localization.name.external_module_vehicle_speed_checkBox, external_module_vehicle_speed_checkBox);
                SetLocalizedText(localization.name.external_module_axle_1_load_checkBox, external_module_axle_1_load_checkBox);
                SetLocalizedText(localization.name.external_module_axle_2_load_checkBox, external_module_axle_2_load_checkBox);
                SetLocalizedText(localization.name.external_module_axle_3_load_checkBox, external_module_axle_3_load_checkBox);
                SetLocalizedText(localization.name.external_module_axle_4_load_checkBox, external_module_axle_4_load_checkBox);
                // This is the last assignment inside the try block. A failure anywhere above
                // leaves it, and every other control not yet reached, with its previous text.
                SetLocalizedText(localization.name.external_module_axle_5_load_checkBox, external_module_axle_5_load_checkBox);
            }
            catch (Exception exception)
            {
                // exception.Message is shown under a two-language title, and the exception is not
                // rethrown. InitLocalization then returns normally, and its caller continues with
                // a form that may be only partly translated.
                MessageBox.Show(exception.Message, "Ошибка! Error!");
            }
        }
    }
}
