using System;
using System.Collections.Generic;
using System.Windows.Forms;

using System.IO.Ports;
using System.Security.Cryptography;

namespace obtelor
{
    public partial class main_Form : Form
    {
        #region Initialize form

        private void InitLocalization()
        {
            try
            {
                if (localization.GetInstance().SetLocaleFile(Properties.Settings.Default.localization_file))
                {
					rennorio_device_groupBox.Text = localization.GetInstance().GetName(localization.name.rennorio_device_groupBox);
					rennorio_device_name_select_groupBox.Text = localization.GetInstance().GetName(localization.name.rennorio_device_name_select_groupBox);
					tabs_preset_groupBox.Text = localization.GetInstance().GetName(localization.name.tabs_preset_groupBox);
					rennorio_device_parameters_groupBox.Text = localization.GetInstance().GetName(localization.name.trackerParametersGroupBox);
					
					new_tracker_button.Text = localization.GetInstance().GetName(localization.name.newButton);
					del_tracker_button.Text = localization.GetInstance().GetName(localization.name.deleteButton);
					
					rennorio_name_label.Text = localization.GetInstance().GetName(localization.name.trackerName);
					
					tabs_filter_comboBox.Items.Clear();
					tabs_filter_comboBox.Items.Add(localization.GetInstance().GetName(localization.name.basicSettingsTabs));
					tabs_filter_comboBox.Items.Add(localization.GetInstance().GetName(localization.name.serverConnectionTabs));
					tabs_filter_comboBox.Items.Add(localization.GetInstance().GetName(localization.name.ioTabs));
					tabs_filter_comboBox.Items.Add(localization.GetInstance().GetName(localization.name.fuelTabs));
					tabs_filter_comboBox.Items.Add(localization.GetInstance().GetName(localization.name.eventsTabs));
					tabs_filter_comboBox.Items.Add(localization.GetInstance().GetName(localization.name.oneWireTabs));
					tabs_filter_comboBox.Items.Add(localization.GetInstance().GetName(localization.name.allTabs));
					
					
					phones_tabPage.Text = localization.GetInstance().GetName(localization.name.phonesTab);
					internet_tabPage.Text = localization.GetInstance().GetName(localization.name.internetTab);
					internet1_tabPage.Text = localization.GetInstance().GetName(localization.name.internet1Tab);
					sim0_tabPage.Text = localization.GetInstance().GetName(localization.name.sim0_tabPage);
					sim1_tabPage.Text = localization.GetInstance().GetName(localization.name.sim1_tabPage);
					digital_inputs_tabPage.Text = localization.GetInstance().GetName(localization.name.digital_inputs_tabPage);
                    digital_outputs_tabPage.Text = localization.GetInstance().GetName(localization.name.digital_outputs_tabPage);
                    analog_inputs_tabPage.Text = localization.GetInstance().GetName(localization.name.analog_inputs_tabPage);
					tracking_tabPage.Text = localization.GetInstance().GetName(localization.name.trackingTab);
					extra_tabPage.Text = localization.GetInstance().GetName(localization.name.additionalsTab);
					events_tabPage.Text = localization.GetInstance().GetName(localization.name.eventsTab);
					events1_tabPage.Text = localization.GetInstance().GetName(localization.name.events1Tab);
					one_wire_tabPage.Text = localization.GetInstance().GetName(localization.name.oneWireTab);
					work_mode_tabPage.Text = localization.GetInstance().GetName(localization.name.modeTab);
					indirect_gps_rightness_tabPage.Text = localization.GetInstance().GetName(localization.name.indirect_gps_rightness_tabPage);
					external_control_tabPage.Text = localization.GetInstance().GetName(localization.name.external_control_tabPage);
					external_modules_tabPage.Text = localization.GetInstance().GetName(localization.name.external_modules_tabPage);
					basic_settings_tabPage.Text = localization.GetInstance().GetName(localization.name.basic_settings_tabPage);
					
					phones_groupBox.Text = localization.GetInstance().GetName(localization.name.operatorPhonesGroupBox);
					phones_clean_label.Text = localization.GetInstance().GetName(localization.name.phones_clean_label);
					
					phone0_sms_button.Text = localization.GetInstance().GetName(localization.name.sendSMSButton);
					phone1_sms_button.Text = localization.GetInstance().GetName(localization.name.sendSMSButton);
					phone2_sms_button.Text = localization.GetInstance().GetName(localization.name.sendSMSButton);
					phone3_sms_button.Text = localization.GetInstance().GetName(localization.name.sendSMSButton);
					phones_clean_send_button.Text = localization.GetInstance().GetName(localization.name.sendSMSButton);
					server_phone_sms_button.Text = localization.GetInstance().GetName(localization.name.sendSMSButton);
					status0_sms_button.Text = localization.GetInstance().GetName(localization.name.sendSMSButton);
					status1_sms_button.Text = localization.GetInstance().GetName(localization.name.sendSMSButton);
					status2_sms_button.Text = localization.GetInstance().GetName(localization.name.sendSMSButton);
					status3_sms_button.Text = localization.GetInstance().GetName(localization.name.sendSMSButton);
					apn_sms_button.Text = localization.GetInstance().GetName(localization.name.sendSMSButton);
                    apn1_send_button.Text = localization.GetInstance().GetName(localization.name.sendSMSButton);
					ip_sms_button.Text = localization.GetInstance().GetName(localization.name.sendSMSButton);
					gps_storing_sms_button.Text = localization.GetInstance().GetName(localization.name.sendSMSButton);
					connect_to_server_sms_button.Text = localization.GetInstance().GetName(localization.name.sendSMSButton);
					inputs_config1_send_button.Text = localization.GetInstance().GetName(localization.name.sendSMSButton);
					inputs_config2_send_button.Text = localization.GetInstance().GetName(localization.name.sendSMSButton);
					inputs_config3_send_button.Text = localization.GetInstance().GetName(localization.name.sendSMSButton);
					inputs_config4_send_button.Text = localization.GetInstance().GetName(localization.name.sendSMSButton);
					outputs1_config_send_button.Text = localization.GetInstance().GetName(localization.name.sendSMSButton);
					outputs2_config_send_button.Text = localization.GetInstance().GetName(localization.name.sendSMSButton);
					outputs3_config_send_button.Text = localization.GetInstance().GetName(localization.name.sendSMSButton);
					outputs4_config_send_button.Text = localization.GetInstance().GetName(localization.name.sendSMSButton);
					tracker_phone_send_button.Text = localization.GetInstance().GetName(localization.name.sendSMSButton);
					send_min_ai_tracking_dist_button.Text = localization.GetInstance().GetName(localization.name.sendSMSButton);
					send_max_ai_tracking_dist_button.Text = localization.GetInstance().GetName(localization.name.sendSMSButton);
					send_max_angle_ai_tracking_button.Text = localization.GetInstance().GetName(localization.name.sendSMSButton);
					protocol_type_button.Text = localization.GetInstance().GetName(localization.name.sendSMSButton);
					max_connection_time_send_button.Text = localization.GetInstance().GetName(localization.name.sendSMSButton);
					analog_input1_config_send_button.Text = localization.GetInstance().GetName(localization.name.sendSMSButton);
					analog_input2_config_send_button.Text = localization.GetInstance().GetName(localization.name.sendSMSButton);
					analog_input3_config_send_button.Text = localization.GetInstance().GetName(localization.name.sendSMSButton);
					analog_input4_config_send_button.Text = localization.GetInstance().GetName(localization.name.sendSMSButton);
					lls_fuel_meter0_send_button.Text = localization.GetInstance().GetName(localization.name.sendSMSButton);
					digital_output1_send_button.Text = localization.GetInstance().GetName(localization.name.sendSMSButton);
					digital_output2_send_button.Text = localization.GetInstance().GetName(localization.name.sendSMSButton);
					digital_output3_send_button.Text = localization.GetInstance().GetName(localization.name.sendSMSButton);
					digital_output4_send_button.Text = localization.GetInstance().GetName(localization.name.sendSMSButton);
					digital_output1_delay_send_button.Text = localization.GetInstance().GetName(localization.name.sendSMSButton);
					digital_output2_delay_send_button.Text = localization.GetInstance().GetName(localization.name.sendSMSButton);
					digital_output3_delay_send_button.Text = localization.GetInstance().GetName(localization.name.sendSMSButton);
					digital_output4_delay_send_button.Text = localization.GetInstance().GetName(localization.name.sendSMSButton);
					battery_event_send_button.Text = localization.GetInstance().GetName(localization.name.sendSMSButton);
					external_power_event_send_button.Text = localization.GetInstance().GetName(localization.name.sendSMSButton);
					speed_monitoring_event_send_button.Text = localization.GetInstance().GetName(localization.name.sendSMSButton);
					parameter_lower_bound_send_button.Text = localization.GetInstance().GetName(localization.name.sendSMSButton);
					parameter_upper_bound_send_button.Text = localization.GetInstance().GetName(localization.name.sendSMSButton);
					parameter_event_priority_send_button.Text = localization.GetInstance().GetName(localization.name.sendSMSButton);
					parameter_event_timeout_send_button.Text = localization.GetInstance().GetName(localization.name.sendSMSButton);
					parameter_event_sms_send_button.Text = localization.GetInstance().GetName(localization.name.sendSMSButton);
					ask_money_ussd_msg_send_button.Text = localization.GetInstance().GetName(localization.name.sendSMSButton);
                    ask_money_ussd_msg1_send_button.Text = localization.GetInstance().GetName(localization.name.sendSMSButton);		
					one_wire_on_off_send_button.Text = localization.GetInstance().GetName(localization.name.sendSMSButton);
					one_wire_i_button_send_button.Text = localization.GetInstance().GetName(localization.name.sendSMSButton);
					work_mode_reset_dev_send_button.Text = localization.GetInstance().GetName(localization.name.sendSMSButton);
					work_mode_sleep_on_off_send_button.Text = localization.GetInstance().GetName(localization.name.sendSMSButton);
					work_mode_sleep_timeout_send_button.Text = localization.GetInstance().GetName(localization.name.sendSMSButton);
					min_records_per_packet_send_button.Text = localization.GetInstance().GetName(localization.name.sendSMSButton);
					max_records_per_packet_send_button.Text = localization.GetInstance().GetName(localization.name.sendSMSButton);
					insensibility_time_send_button.Text = localization.GetInstance().GetName(localization.name.sendSMSButton);
					set_current_date_time_send_button.Text = localization.GetInstance().GetName(localization.name.sendSMSButton);
					send_fuel_meter_prescaler_button.Text = localization.GetInstance().GetName(localization.name.sendSMSButton);
					can_general_send_button.Text = localization.GetInstance().GetName(localization.name.sendSMSButton);
					can_config_send_button.Text = localization.GetInstance().GetName(localization.name.sendSMSButton);
					sound_microphone_level_send_button.Text = localization.GetInstance().GetName(localization.name.sendSMSButton);
					sound_speaker_level_send_button.Text = localization.GetInstance().GetName(localization.name.sendSMSButton);
					pin_code_send_button.Text = localization.GetInstance().GetName(localization.name.sendSMSButton);
					check_money_enable_send_button.Text = localization.GetInstance().GetName(localization.name.sendSMSButton);
					login_name_send_button.Text = localization.GetInstance().GetName(localization.name.sendSMSButton);
					use_indirect_gps_rightness_send_button.Text = localization.GetInstance().GetName(localization.name.sendSMSButton);
					min_indirect_gps_rightness_send_button.Text = localization.GetInstance().GetName(localization.name.sendSMSButton);
					max_indirect_gps_rightness_send_button.Text = localization.GetInstance().GetName(localization.name.sendSMSButton);
					virtual_sattelites_min_send_button.Text = localization.GetInstance().GetName(localization.name.sendSMSButton);
					drop_connection_after_data_sent_send_button.Text = localization.GetInstance().GetName(localization.name.sendSMSButton);
					one_wire_termometer_enable_send_button.Text = localization.GetInstance().GetName(localization.name.sendSMSButton);
					config_server_connect_period_send_button.Text = localization.GetInstance().GetName(localization.name.sendSMSButton);
					ai_tracking_enable_send_button.Text = localization.GetInstance().GetName(localization.name.sendSMSButton);
					roaming_send_button.Text = localization.GetInstance().GetName(localization.name.sendSMSButton);
					config_lock_send_button.Text = localization.GetInstance().GetName(localization.name.sendSMSButton);
					config_lock_password_send_button.Text = localization.GetInstance().GetName(localization.name.sendSMSButton);
					external_module_send_button.Text = localization.GetInstance().GetName(localization.name.sendSMSButton);
							
					phone0_ask_button.Text = localization.GetInstance().GetName(localization.name.ask_button);
					phone1_ask_button.Text = localization.GetInstance().GetName(localization.name.ask_button);
					phone2_ask_button.Text = localization.GetInstance().GetName(localization.name.ask_button);
					phone3_ask_button.Text = localization.GetInstance().GetName(localization.name.ask_button);
					status0_ask_button.Text = localization.GetInstance().GetName(localization.name.ask_button);
					status1_ask_button.Text = localization.GetInstance().GetName(localization.name.ask_button);
					status2_ask_button.Text = localization.GetInstance().GetName(localization.name.ask_button);
					status3_ask_button.Text = localization.GetInstance().GetName(localization.name.ask_button);
					tracker_phone_ask_button.Text = localization.GetInstance().GetName(localization.name.ask_button);
					server_phone_ask_button.Text = localization.GetInstance().GetName(localization.name.ask_button);
					apn_ask_button.Text = localization.GetInstance().GetName(localization.name.ask_button);
                    apn1_ask_button.Text = localization.GetInstance().GetName(localization.name.ask_button);
					ip_ask_button.Text = localization.GetInstance().GetName(localization.name.ask_button);
					protocol_type_ask_button.Text = localization.GetInstance().GetName(localization.name.ask_button);
					min_records_per_packet_ask_button.Text = localization.GetInstance().GetName(localization.name.ask_button);
					max_records_per_packet_ask_button.Text = localization.GetInstance().GetName(localization.name.ask_button);
					connect_to_server_ask_button.Text = localization.GetInstance().GetName(localization.name.ask_button);
					max_connection_time_ask_button.Text = localization.GetInstance().GetName(localization.name.ask_button);
					inputs_config1_ask_button.Text = localization.GetInstance().GetName(localization.name.ask_button);
					inputs_config2_ask_button.Text = localization.GetInstance().GetName(localization.name.ask_button);
					inputs_config3_ask_button.Text = localization.GetInstance().GetName(localization.name.ask_button);
					inputs_config4_ask_button.Text = localization.GetInstance().GetName(localization.name.ask_button);
					outputs1_config_ask_button.Text = localization.GetInstance().GetName(localization.name.ask_button);
					outputs2_config_ask_button.Text = localization.GetInstance().GetName(localization.name.ask_button);
					outputs3_config_ask_button.Text = localization.GetInstance().GetName(localization.name.ask_button);
					outputs4_config_ask_button.Text = localization.GetInstance().GetName(localization.name.ask_button);
					digital_output1_ask_button.Text = localization.GetInstance().GetName(localization.name.ask_button);
					digital_output2_ask_button.Text = localization.GetInstance().GetName(localization.name.ask_button);
					digital_output3_ask_button.Text = localization.GetInstance().GetName(localization.name.ask_button);
					digital_output4_ask_button.Text = localization.GetInstance().GetName(localization.name.ask_button);
					digital_output1_delay_ask_button.Text = localization.GetInstance().GetName(localization.name.ask_button);
					digital_output2_delay_ask_button.Text = localization.GetInstance().GetName(localization.name.ask_button);
					digital_output3_delay_ask_button.Text = localization.GetInstance().GetName(localization.name.ask_button);
					digital_output4_delay_ask_button.Text = localization.GetInstance().GetName(localization.name.ask_button);
					analog_input1_config_ask_button.Text = localization.GetInstance().GetName(localization.name.ask_button);
					analog_input2_config_ask_button.Text = localization.GetInstance().GetName(localization.name.ask_button);
					analog_input3_config_ask_button.Text = localization.GetInstance().GetName(localization.name.ask_button);
					analog_input4_config_ask_button.Text = localization.GetInstance().GetName(localization.name.ask_button);
					send_fuel_meter_prescaler_ask_button.Text = localization.GetInstance().GetName(localization.name.ask_button);
					lls_fuel_meter0_ask_button.Text = localization.GetInstance().GetName(localization.name.ask_button);
					ask_max_ai_tracking_dist_button.Text = localization.GetInstance().GetName(localization.name.ask_button);
					ask_min_ai_tracking_dist_button.Text = localization.GetInstance().GetName(localization.name.ask_button);
					ask_max_angle_ai_tracking_button.Text = localization.GetInstance().GetName(localization.name.ask_button);
					gps_storing_send_button.Text = localization.GetInstance().GetName(localization.name.ask_button);
					parameter_event_priority_ask_button.Text = localization.GetInstance().GetName(localization.name.ask_button);
					parameter_event_timeout_ask_button.Text = localization.GetInstance().GetName(localization.name.ask_button);
					insensibility_time_ask_button.Text = localization.GetInstance().GetName(localization.name.ask_button);
					parameter_lower_bound_ask_button.Text = localization.GetInstance().GetName(localization.name.ask_button);
					parameter_upper_bound_ask_button.Text = localization.GetInstance().GetName(localization.name.ask_button);
					parameter_event_sms_ask_button.Text = localization.GetInstance().GetName(localization.name.ask_button);
					battery_event_ask_button.Text = localization.GetInstance().GetName(localization.name.ask_button);
					external_power_event_ask_button.Text = localization.GetInstance().GetName(localization.name.ask_button);
					speed_monitoring_event_ask_button.Text = localization.GetInstance().GetName(localization.name.ask_button);
					ask_money_ussd_msg_ask_button.Text = localization.GetInstance().GetName(localization.name.ask_button);
                    ask_money_ussd_msg1_ask_button.Text = localization.GetInstance().GetName(localization.name.ask_button);
					check_money_enable_ask_button.Text = localization.GetInstance().GetName(localization.name.ask_button);
					one_wire_on_off_ask_button.Text = localization.GetInstance().GetName(localization.name.ask_button);
					one_wire_i_button_ask_button.Text = localization.GetInstance().GetName(localization.name.ask_button);
					work_mode_sleep_on_off_ask_button.Text = localization.GetInstance().GetName(localization.name.ask_button);
					work_mode_sleep_timeout_ask_button.Text = localization.GetInstance().GetName(localization.name.ask_button);
					can_general_ask_button.Text = localization.GetInstance().GetName(localization.name.ask_button);
					can_config_ask_button.Text = localization.GetInstance().GetName(localization.name.ask_button);
					sound_microphone_level_ask_button.Text = localization.GetInstance().GetName(localization.name.ask_button);
					sound_speaker_level_ask_button.Text = localization.GetInstance().GetName(localization.name.ask_button);
					login_name_ask_button.Text = localization.GetInstance().GetName(localization.name.ask_button);
					use_indirect_gps_rightness_ask_button.Text = localization.GetInstance().GetName(localization.name.ask_button);
					min_indirect_gps_rightness_ask_button.Text = localization.GetInstance().GetName(localization.name.ask_button);
					max_indirect_gps_rightness_ask_button.Text = localization.GetInstance().GetName(localization.name.ask_button);
					virtual_sattelites_min_ask_button.Text = localization.GetInstance().GetName(localization.name.ask_button);
					drop_connection_after_data_sent_ask_button.Text = localization.GetInstance().GetName(localization.name.ask_button);
					one_wire_termometer_enable_ask_button.Text = localization.GetInstance().GetName(localization.name.ask_button);
					config_server_connect_period_ask_button.Text = localization.GetInstance().GetName(localization.name.ask_button);
					ai_tracking_enable_ask_button.Text = localization.GetInstance().GetName(localization.name.ask_button);
					roaming_ask_button.Text = localization.GetInstance().GetName(localization.name.ask_button);
					config_lock_ack_button.Text = localization.GetInstance().GetName(localization.name.ask_button);
					external_module_ask_button.Text = localization.GetInstance().GetName(localization.name.ask_button);
					ask_device_version_button.Text = localization.GetInstance().GetName(localization.name.ask_button);
					basic_settings_imei_ask_button.Text = localization.GetInstance().GetName(localization.name.ask_button);
										
					verify_config_button.Text = localization.GetInstance().GetName(localization.name.compareAlloverTransport);
					break_thread_button.Text = localization.GetInstance().GetName(localization.name.breakWork);
					connect_button.Text = localization.GetInstance().GetName(localization.name.connect_button);
					disconnect_button.Text = localization.GetInstance().GetName(localization.name.disconnect_button);
					
					
					ask_imei_button.Text = localization.GetInstance().GetName(localization.name.askIMEIButton);
					save_button.Text = localization.GetInstance().GetName(localization.name.saveSettingsButton);
					read_all_over_transport_button.Text = localization.GetInstance().GetName(localization.name.readAllOverTransport);
					send_all_over_transport_button.Text = localization.GetInstance().GetName(localization.name.sendAlloverTransport);
					
					rennorio_phone_label.Text = localization.GetInstance().GetName(localization.name.trackerPhone);
					tracker_phone_groupBox.Text = localization.GetInstance().GetName(localization.name.tracker_phone_groupBox);
					server_config_groupBox.Text = localization.GetInstance().GetName(localization.name.serverParametersGroupBox);
					server_phone_label.Text = localization.GetInstance().GetName(localization.name.serverPhone);
					phones_extra_groupBox.Text = localization.GetInstance().GetName(localization.name.additionalOperatorPhonesSettingsGroupBox);
					enable_operator0_checkBox.Text = localization.GetInstance().GetName(localization.name.enableCheckBox);
					enable_operator1_checkBox.Text = localization.GetInstance().GetName(localization.name.enableCheckBox);
					enable_operator2_checkBox.Text = localization.GetInstance().GetName(localization.name.enableCheckBox);
					enable_operator3_checkBox.Text = localization.GetInstance().GetName(localization.name.enableCheckBox);
					sms_notify0_checkBox.Text = localization.GetInstance().GetName(localization.name.SMSNotifyCheckBox);
					sms_notify1_checkBox.Text = localization.GetInstance().GetName(localization.name.SMSNotifyCheckBox);
					sms_notify2_checkBox.Text = localization.GetInstance().GetName(localization.name.SMSNotifyCheckBox);
					sms_notify3_checkBox.Text = localization.GetInstance().GetName(localization.name.SMSNotifyCheckBox);
					call_notify0_checkBox.Text = localization.GetInstance().GetName(localization.name.callNotifyCheckBox);
					call_notify1_checkBox.Text = localization.GetInstance().GetName(localization.name.callNotifyCheckBox);
					call_notify2_checkBox.Text = localization.GetInstance().GetName(localization.name.callNotifyCheckBox);
					call_notify3_checkBox.Text = localization.GetInstance().GetName(localization.name.callNotifyCheckBox);
					apn_groupBox.Text = localization.GetInstance().GetName(localization.name.cellOperatorAPNParametersGroupBox);
					apn_label.Text = localization.GetInstance().GetName(localization.name.apnName);
					apn_login_label.Text = localization.GetInstance().GetName(localization.name.apnLogin);
					apn_password_label.Text = localization.GetInstance().GetName(localization.name.apnPassword);
					apn_predefined_label.Text = localization.GetInstance().GetName(localization.name.apnPredefinedList);
                    apn1_groupBox.Text = localization.GetInstance().GetName(localization.name.cellOperatorAPNParametersGroupBox);
                    apn1_label.Text = localization.GetInstance().GetName(localization.name.apnName);
                    apn1_login_label.Text = localization.GetInstance().GetName(localization.name.apnLogin);
                    apn1_password_label.Text = localization.GetInstance().GetName(localization.name.apnPassword);
                    apn1_predefined_label.Text = localization.GetInstance().GetName(localization.name.apnPredefinedList);
					roaming_checkBox.Text = localization.GetInstance().GetName(localization.name.roaming_checkBox);
					network_groupBox.Text = localization.GetInstance().GetName(localization.name.networkParametersGroupBox);
					ip_label.Text = localization.GetInstance().GetName(localization.name.ipAddress);
					tcp_udp_port_label.Text = localization.GetInstance().GetName(localization.name.tcpPort);
					server_predefined_label.Text = localization.GetInstance().GetName(localization.name.serverPredefinedList);
					gps_storing_label.Text = localization.GetInstance().GetName(localization.name.coordinateStoryInterval);
					connect_to_server_label.Text = localization.GetInstance().GetName(localization.name.connectToServerIntrval);
					gps_storing_seconds_label.Text = localization.GetInstance().GetName(localization.name.seconds);
					connect_to_server_second_label.Text = localization.GetInstance().GetName(localization.name.seconds);
					protocol_type_label.Text = localization.GetInstance().GetName(localization.name.protovolType);
					max_connection_time_label.Text = localization.GetInstance().GetName(localization.name.maxConnectionTime);
					max_connection_time_minutes_label.Text = localization.GetInstance().GetName(localization.name.minutes);
					min_max_records_per_packet_groupBox.Text = localization.GetInstance().GetName(localization.name.min_max_records_per_packet_groupBox);
					min_records_per_packet_label.Text = localization.GetInstance().GetName(localization.name.min_records_per_packet_label);
					max_records_per_packet_label.Text = localization.GetInstance().GetName(localization.name.max_records_per_packet_label);
					drop_connection_after_data_sent_checkBox.Text = localization.GetInstance().GetName(localization.name.drop_connection_after_data_sent_checkBox);
					config_server_connect_period_label.Text = localization.GetInstance().GetName(localization.name.config_server_connect_period_label);
					config_server_connect_period_sec_label.Text = localization.GetInstance().GetName(localization.name.seconds);
					inputs_config_groupBox.Text = localization.GetInstance().GetName(localization.name.inputsConfigGroupBox);
					digital_outputs_state_groupBox.Text = localization.GetInstance().GetName(localization.name.digitalOutputsStateGroupBox);
					digital_output1_on_off_comboBox.Items.Clear();
					digital_output1_on_off_comboBox.Items.Add(localization.GetInstance().GetName(localization.name.digital_output_off_radioButton));
					digital_output1_on_off_comboBox.Items.Add(localization.GetInstance().GetName(localization.name.digital_output_on_radioButton));
					digital_output2_on_off_comboBox.Items.Clear();
					digital_output2_on_off_comboBox.Items.Add(localization.GetInstance().GetName(localization.name.digital_output_off_radioButton));
					digital_output2_on_off_comboBox.Items.Add(localization.GetInstance().GetName(localization.name.digital_output_on_radioButton));
					digital_output3_on_off_comboBox.Items.Clear();
					digital_output3_on_off_comboBox.Items.Add(localization.GetInstance().GetName(localization.name.digital_output_off_radioButton));
					digital_output3_on_off_comboBox.Items.Add(localization.GetInstance().GetName(localization.name.digital_output_on_radioButton));
					digital_output4_on_off_comboBox.Items.Clear();
					digital_output4_on_off_comboBox.Items.Add(localization.GetInstance().GetName(localization.name.digital_output_off_radioButton));
					digital_output4_on_off_comboBox.Items.Add(localization.GetInstance().GetName(localization.name.digital_output_on_radioButton));
					digital_outputs_delay_groupBox.Text = localization.GetInstance().GetName(localization.name.digitalOutputsDelayGroupBox);
					digital_output1_delay_ms_label.Text = localization.GetInstance().GetName(localization.name.events_timeout_x10_ms_text);
					digital_output2_delay_ms_label.Text = localization.GetInstance().GetName(localization.name.events_timeout_x10_ms_text);
					digital_output3_delay_ms_label.Text = localization.GetInstance().GetName(localization.name.events_timeout_x10_ms_text);
					digital_output4_delay_ms_label.Text = localization.GetInstance().GetName(localization.name.events_timeout_x10_ms_text);
					
					input1_config_comboBox.Items.Clear();
					input1_config_comboBox.Items.Add(localization.GetInstance().GetName(localization.name.disabledInput));
					input1_config_comboBox.Items.Add(localization.GetInstance().GetName(localization.name.discreteInput));
					input1_config_comboBox.Items.Add(localization.GetInstance().GetName(localization.name.operator0Input));
					input1_config_comboBox.Items.Add(localization.GetInstance().GetName(localization.name.operator1Input));
					input1_config_comboBox.Items.Add(localization.GetInstance().GetName(localization.name.operator2Input));
					input1_config_comboBox.Items.Add(localization.GetInstance().GetName(localization.name.operator3Input));
					input1_config_comboBox.Items.Add(localization.GetInstance().GetName(localization.name.serverInput));
					input1_config_comboBox.Items.Add(localization.GetInstance().GetName(localization.name.alarmInput));
					input1_config_comboBox.Items.Add(localization.GetInstance().GetName(localization.name.pulseCounterInput));
					input1_config_comboBox.Items.Add(localization.GetInstance().GetName(localization.name.sleepInput));
					input1_config_comboBox.Items.Add(localization.GetInstance().GetName(localization.name.ignitionInput));

					input2_config_comboBox.Items.Clear();
					input2_config_comboBox.Items.Add(localization.GetInstance().GetName(localization.name.disabledInput));
					input2_config_comboBox.Items.Add(localization.GetInstance().GetName(localization.name.discreteInput));
					input2_config_comboBox.Items.Add(localization.GetInstance().GetName(localization.name.operator0Input));
					input2_config_comboBox.Items.Add(localization.GetInstance().GetName(localization.name.operator1Input));
					input2_config_comboBox.Items.Add(localization.GetInstance().GetName(localization.name.operator2Input));
					input2_config_comboBox.Items.Add(localization.GetInstance().GetName(localization.name.operator3Input));
					input2_config_comboBox.Items.Add(localization.GetInstance().GetName(localization.name.serverInput));
					input2_config_comboBox.Items.Add(localization.GetInstance().GetName(localization.name.alarmInput));
					input2_config_comboBox.Items.Add(localization.GetInstance().GetName(localization.name.pulseCounterInput));
					input2_config_comboBox.Items.Add(localization.GetInstance().GetName(localization.name.diffCounterInput));
					

					input3_config_comboBox.Items.Clear();
					input3_config_comboBox.Items.Add(localization.GetInstance().GetName(localization.name.disabledInput));
					input3_config_comboBox.Items.Add(localization.GetInstance().GetName(localization.name.discreteInput));
					input3_config_comboBox.Items.Add(localization.GetInstance().GetName(localization.name.operator0Input));
					input3_config_comboBox.Items.Add(localization.GetInstance().GetName(localization.name.operator1Input));
					input3_config_comboBox.Items.Add(localization.GetInstance().GetName(localization.name.operator2Input));
					input3_config_comboBox.Items.Add(localization.GetInstance().GetName(localization.name.operator3Input));
					input3_config_comboBox.Items.Add(localization.GetInstance().GetName(localization.name.serverInput));
					input3_config_comboBox.Items.Add(localization.GetInstance().GetName(localization.name.alarmInput));
					input3_config_comboBox.Items.Add(localization.GetInstance().GetName(localization.name.pulseCounterInput));
					
					input4_config_comboBox.Items.Clear();
					input4_config_comboBox.Items.Add(localization.GetInstance().GetName(localization.name.disabledInput));
					input4_config_comboBox.Items.Add(localization.GetInstance().GetName(localization.name.discreteInput));
					input4_config_comboBox.Items.Add(localization.GetInstance().GetName(localization.name.operator0Input));
					input4_config_comboBox.Items.Add(localization.GetInstance().GetName(localization.name.operator1Input));
					input4_config_comboBox.Items.Add(localization.GetInstance().GetName(localization.name.operator2Input));
					input4_config_comboBox.Items.Add(localization.GetInstance().GetName(localization.name.operator3Input));
					input4_config_comboBox.Items.Add(localization.GetInstance().GetName(localization.name.serverInput));
					input4_config_comboBox.Items.Add(localization.GetInstance().GetName(localization.name.alarmInput));
					input4_config_comboBox.Items.Add(localization.GetInstance().GetName(localization.name.pulseCounterInput));
					input4_config_comboBox.Items.Add(localization.GetInstance().GetName(localization.name.diffCounterInput));
					
					outputs_config_groupBox.Text = localization.GetInstance().GetName(localization.name.outputsConfigGroupBox);

					output1_config_comboBox.Items.Clear();
					output1_config_comboBox.Items.Add(localization.GetInstance().GetName(localization.name.disabletOutput));
					output1_config_comboBox.Items.Add(localization.GetInstance().GetName(localization.name.discreteOutput));
					output1_config_comboBox.Items.Add(localization.GetInstance().GetName(localization.name.systemTaskOutput));
					output1_config_comboBox.Items.Add(localization.GetInstance().GetName(localization.name.di1EventOutput));
					output1_config_comboBox.Items.Add(localization.GetInstance().GetName(localization.name.di2EventOutput));
					output1_config_comboBox.Items.Add(localization.GetInstance().GetName(localization.name.di3EventOutput));
					output1_config_comboBox.Items.Add(localization.GetInstance().GetName(localization.name.di4EventOutput));
					output1_config_comboBox.Items.Add(localization.GetInstance().GetName(localization.name.ai1EventOutput));
					output1_config_comboBox.Items.Add(localization.GetInstance().GetName(localization.name.ai2EventOutput));
					output1_config_comboBox.Items.Add(localization.GetInstance().GetName(localization.name.ai3EventOutput));
					output1_config_comboBox.Items.Add(localization.GetInstance().GetName(localization.name.batteryVoltageEventOutput));
					output1_config_comboBox.Items.Add(localization.GetInstance().GetName(localization.name.externalSupplyEventOutput));
					output1_config_comboBox.Items.Add(localization.GetInstance().GetName(localization.name.gpsEventOutput));
					output1_config_comboBox.Items.Add(localization.GetInstance().GetName(localization.name.ignitionEventOutput));
					
					output2_config_comboBox.Items.Clear();
					output2_config_comboBox.Items.Add(localization.GetInstance().GetName(localization.name.disabletOutput));
					output2_config_comboBox.Items.Add(localization.GetInstance().GetName(localization.name.discreteOutput));
					output2_config_comboBox.Items.Add(localization.GetInstance().GetName(localization.name.systemTaskOutput));
					output2_config_comboBox.Items.Add(localization.GetInstance().GetName(localization.name.di1EventOutput));
					output2_config_comboBox.Items.Add(localization.GetInstance().GetName(localization.name.di2EventOutput));
					output2_config_comboBox.Items.Add(localization.GetInstance().GetName(localization.name.di3EventOutput));
					output2_config_comboBox.Items.Add(localization.GetInstance().GetName(localization.name.di4EventOutput));
					output2_config_comboBox.Items.Add(localization.GetInstance().GetName(localization.name.ai1EventOutput));
					output2_config_comboBox.Items.Add(localization.GetInstance().GetName(localization.name.ai2EventOutput));
					output2_config_comboBox.Items.Add(localization.GetInstance().GetName(localization.name.ai3EventOutput));
					output2_config_comboBox.Items.Add(localization.GetInstance().GetName(localization.name.batteryVoltageEventOutput));
					output2_config_comboBox.Items.Add(localization.GetInstance().GetName(localization.name.externalSupplyEventOutput));

					output3_config_comboBox.Items.Clear();
					output3_config_comboBox.Items.Add(localization.GetInstance().GetName(localization.name.disabletOutput));
					output3_config_comboBox.Items.Add(localization.GetInstance().GetName(localization.name.discreteOutput));
					output3_config_comboBox.Items.Add(localization.GetInstance().GetName(localization.name.systemTaskOutput));
					output3_config_comboBox.Items.Add(localization.GetInstance().GetName(localization.name.di1EventOutput));
					output3_config_comboBox.Items.Add(localization.GetInstance().GetName(localization.name.di2EventOutput));
					output3_config_comboBox.Items.Add(localization.GetInstance().GetName(localization.name.di3EventOutput));
					output3_config_comboBox.Items.Add(localization.GetInstance().GetName(localization.name.di4EventOutput));
					output3_config_comboBox.Items.Add(localization.GetInstance().GetName(localization.name.ai1EventOutput));
					output3_config_comboBox.Items.Add(localization.GetInstance().GetName(localization.name.ai2EventOutput));
					output3_config_comboBox.Items.Add(localization.GetInstance().GetName(localization.name.ai3EventOutput));
					output3_config_comboBox.Items.Add(localization.GetInstance().GetName(localization.name.batteryVoltageEventOutput));
					output3_config_comboBox.Items.Add(localization.GetInstance().GetName(localization.name.externalSupplyEventOutput));
					
					output4_config_comboBox.Items.Clear();
					output4_config_comboBox.Items.Add(localization.GetInstance().GetName(localization.name.disabletOutput));
					output4_config_comboBox.Items.Add(localization.GetInstance().GetName(localization.name.discreteOutput));
					output4_config_comboBox.Items.Add(localization.GetInstance().GetName(localization.name.systemTaskOutput));
					output4_config_comboBox.Items.Add(localization.GetInstance().GetName(localization.name.di1EventOutput));
					output4_config_comboBox.Items.Add(localization.GetInstance().GetName(localization.name.di2EventOutput));
					output4_config_comboBox.Items.Add(localization.GetInstance().GetName(localization.name.di3EventOutput));
					output4_config_comboBox.Items.Add(localization.GetInstance().GetName(localization.name.di4EventOutput));
					output4_config_comboBox.Items.Add(localization.GetInstance().GetName(localization.name.ai1EventOutput));
					output4_config_comboBox.Items.Add(localization.GetInstance().GetName(localization.name.ai2EventOutput));
					output4_config_comboBox.Items.Add(localization.GetInstance().GetName(localization.name.ai3EventOutput));
					output4_config_comboBox.Items.Add(localization.GetInstance().GetName(localization.name.batteryVoltageEventOutput));
					output4_config_comboBox.Items.Add(localization.GetInstance().GetName(localization.name.externalSupplyEventOutput));
					
					output1_config_invert_checkBox.Text = localization.GetInstance().GetName(localization.name.outputConfigInvert);
					output2_config_invert_checkBox.Text = localization.GetInstance().GetName(localization.name.outputConfigInvert);
					output3_config_invert_checkBox.Text = localization.GetInstance().GetName(localization.name.outputConfigInvert);
					output4_config_invert_checkBox.Text = localization.GetInstance().GetName(localization.name.outputConfigInvert);
					output1_config_use_timer_checkBox.Text = localization.GetInstance().GetName(localization.name.outputConfigUseTimer);
					output2_config_use_timer_checkBox.Text = localization.GetInstance().GetName(localization.name.outputConfigUseTimer);
					output3_config_use_timer_checkBox.Text = localization.GetInstance().GetName(localization.name.outputConfigUseTimer);
					output4_config_use_timer_checkBox.Text = localization.GetInstance().GetName(localization.name.outputConfigUseTimer);
					analog_inputs_config_groupBox.Text = localization.GetInstance().GetName(localization.name.analogInputsConfigGroupBox);
					analog_input1_config_checkBox.Text = localization.GetInstance().GetName(localization.name.ai_tracking_enable_checkBox);
                    analog_input2_config_checkBox.Text = localization.GetInstance().GetName(localization.name.ai_tracking_enable_checkBox);
                    analog_input3_config_checkBox.Text = localization.GetInstance().GetName(localization.name.ai_tracking_enable_checkBox);
                    analog_input4_config_checkBox.Text = localization.GetInstance().GetName(localization.name.ai_tracking_enable_checkBox);
					fuel_tabPage.Text = localization.GetInstance().GetName(localization.name.fuelTab);
					fuel_meter_groupBox.Text = localization.GetInstance().GetName(localization.name.fuelMeterGroupBox);
					fuel_meter_activity_checkBox.Text = localization.GetInstance().GetName(localization.name.fuelMeterActivityCheckbox);
					fuel_meter_prescaler_label.Text = localization.GetInstance().GetName(localization.name.fuelMeterPrescalerValue);
					fuel_meter_pulses_per_liter_label.Text = localization.GetInstance().GetName(localization.name.fuelMeterPulsesPerLiter);
					lls_fuel_meter_groupBox.Text = localization.GetInstance().GetName(localization.name.lls_fuel_meter_groupBox);
					lls_fuel_meter_enable_label.Text = localization.GetInstance().GetName(localization.name.lls_fuel_meter_enable_checkBox);
					lls_fuel_meter_485_label.Text = localization.GetInstance().GetName(localization.name.lls_fuel_meter_enable485_checkBox);
					lls_fuel_meter_address_label.Text = localization.GetInstance().GetName(localization.name.lls_fuel_meter_address_label);

					for (int index = 0; index <= 7; index++)
                    {
                        try
                        {
							System.Windows.Forms.Control[] temp_button_send = fuel_tabPage.Controls.Find("lls_fuel_meter" + index.ToString() + "_send_button", true);
                            System.Windows.Forms.Control[] temp_button_ask = fuel_tabPage.Controls.Find("lls_fuel_meter" + index.ToString() + "_ask_button", true);
							if (temp_button_send.Length > 0)
                            {
                                ((Button)temp_button_send[0]).Text = localization.GetInstance().GetName(localization.name.sendSMSButton);
								
                            }
                            if (temp_button_ask.Length > 0)
                            {
                                ((Button)temp_button_ask[0]).Text = localization.GetInstance().GetName(localization.name.ask_button);
                            }
                        }
                        catch
                        {
                        }
                    }

					ai_tracking_groupBox.Text = localization.GetInstance().GetName(localization.name.aiTrackingGroupBox);
					ai_tracking_enable_checkBox.Text = localization.GetInstance().GetName(localization.name.ai_tracking_enable_checkBox);
					min_ai_tracking_dist_label.Text = localization.GetInstance().GetName(localization.name.aiTrackingMinDistance);
					max_ai_tracking_dist_label.Text = localization.GetInstance().GetName(localization.name.aiTrackingMaxDistance);
					max_angle_ai_tracking_label.Text = localization.GetInstance().GetName(localization.name.aiTrackingMaxAngle);
					min_ai_tracking_dist_meters_label.Text = localization.GetInstance().GetName(localization.name.aiTrackingMeters);
					max_ai_tracking_dist_meters_label.Text = localization.GetInstance().GetName(localization.name.aiTrackingMeters);
					max_angle_ai_tracking_degrees_label.Text = localization.GetInstance().GetName(localization.name.aiTrackingAngle);
							
					device_version_name_label.Text = localization.GetInstance().GetName(localization.name.device_version);
					battery_event_groupBox.Text = localization.GetInstance().GetName(localization.name.battery_event_groupBox);
					external_power_event_groupBox.Text = localization.GetInstance().GetName(localization.name.external_power_event_groupBox);
					speed_monitoring_event_groupBox.Text = localization.GetInstance().GetName(localization.name.speed_monitoring_event_groupBox);
					event_parameter_comboBox.Text = "";
					event_parameter_comboBox.Items.Clear();
					event_parameter_comboBox.Items.Add(localization.GetInstance().GetName(localization.name.events_list_item_1));
					event_parameter_comboBox.Items.Add(localization.GetInstance().GetName(localization.name.events_list_item_2));
					event_parameter_comboBox.Items.Add(localization.GetInstance().GetName(localization.name.events_list_item_3));
					event_parameter_comboBox.Items.Add(localization.GetInstance().GetName(localization.name.events_list_item_4));
					event_parameter_comboBox.Items.Add(localization.GetInstance().GetName(localization.name.events_list_item_5));
					event_parameter_comboBox.Items.Add(localization.GetInstance().GetName(localization.name.events_list_item_6));
					event_parameter_comboBox.Items.Add(localization.GetInstance().GetName(localization.name.events_list_item_7));
					event_parameter_comboBox.Items.Add(localization.GetInstance().GetName(localization.name.events_list_item_8));
					event_parameter_comboBox.Items.Add(localization.GetInstance().GetName(localization.name.events_list_item_9));
                    event_parameter_comboBox.Items.Add(localization.GetInstance().GetName(localization.name.events_list_item_10));
                    event_parameter_comboBox.Items.Add(localization.GetInstance().GetName(localization.name.events_list_item_11));
					events_groupBox.Text = localization.GetInstance().GetName(localization.name.eventsTab);
					event_parameter_label.Text = localization.GetInstance().GetName(localization.name.events_parameter_text);
					parameter_lower_bound_groupBox.Text = localization.GetInstance().GetName(localization.name.parameter_lower_bound_groupBox);
					parameter_upper_bound_groupBox.Text = localization.GetInstance().GetName(localization.name.parameter_upper_bound_groupBox);
					parameter_event_priority_groupBox.Text = localization.GetInstance().GetName(localization.name.parameter_event_priority_groupBox);
					battery_event_off_radioButton.Text = localization.GetInstance().GetName(localization.name.events_off_checkbox);
					external_power_event_off_radioButton.Text = localization.GetInstance().GetName(localization.name.events_off_checkbox);
					speed_monitoring_event_off_radioButton.Text = localization.GetInstance().GetName(localization.name.events_off_checkbox);
					battery_event_on_radioButton.Text = localization.GetInstance().GetName(localization.name.events_on_checkbox);
					external_power_event_on_radioButton.Text = localization.GetInstance().GetName(localization.name.events_on_checkbox);
                    speed_monitoring_event_on_radioButton.Text = localization.GetInstance().GetName(localization.name.events_on_checkbox);
                    parameter_lower_bound_val_label.Text = localization.GetInstance().GetName(localization.name.events_value_text);
					parameter_upper_bound_val_label.Text = localization.GetInstance().GetName(localization.name.events_value_text);
					parameter_event_priority_prior_label.Text = localization.GetInstance().GetName(localization.name.events_priority_text);
					parameter_event_priority_type_label.Text = localization.GetInstance().GetName(localization.name.events_type_text);
					parameter_event_timeout_groupBox.Text = localization.GetInstance().GetName(localization.name.parameter_event_timeout_groupBox);
					parameter_event_sms_groupBox.Text = localization.GetInstance().GetName(localization.name.parameter_event_sms_groupBox);



					parameter_event_priority_comboBox.Items.Clear();
					parameter_event_priority_comboBox.Items.Add(localization.GetInstance().GetName(localization.name.events_priority_list_item1));
					parameter_event_priority_comboBox.Items.Add(localization.GetInstance().GetName(localization.name.events_priority_list_item2));
					parameter_event_priority_comboBox.Items.Add(localization.GetInstance().GetName(localization.name.events_priority_list_item3));
					parameter_event_priority_comboBox.Items.Add(localization.GetInstance().GetName(localization.name.events_priority_list_item4));
					parameter_event_priority_type_comboBox.Items.Clear();
					parameter_event_priority_type_comboBox.Items.Add(localization.GetInstance().GetName(localization.name.events_condition_list_item1_digital));
					parameter_event_priority_type_comboBox.Items.Add(localization.GetInstance().GetName(localization.name.events_condition_list_item2_digital));
					parameter_event_priority_type_comboBox.Items.Add(localization.GetInstance().GetName(localization.name.events_condition_list_item3_digital));
					ask_money_ussd_msg_groupBox.Text = localization.GetInstance().GetName(localization.name.ask_money_ussd_msg_groupBox);
					ask_money_ussd_msg_label.Text = localization.GetInstance().GetName(localization.name.events_request_text);
					ask_money_ussd_msg1_groupBox.Text = localization.GetInstance().GetName(localization.name.ask_money_ussd_msg_groupBox);
					ask_money_ussd_msg1_label.Text = localization.GetInstance().GetName(localization.name.events_request_text);
					parameter_event_timeout_val_label.Text = localization.GetInstance().GetName(localization.name.events_timeout_text);
					parameter_event_timeout_val_modifier_label.Text = localization.GetInstance().GetName(localization.name.events_timeout_x10_ms_text);
					parameter_event_sms_val_label.Text = localization.GetInstance().GetName(localization.name.events_message_text);
					insensibility_time_groupBox.Text = localization.GetInstance().GetName(localization.name.insensibility_time_groupBox);
					insensibility_time_value_label.Text = localization.GetInstance().GetName(localization.name.events_value_text);
					insensibility_time_value_x10_label.Text = localization.GetInstance().GetName(localization.name.events_timeout_x10_ms_text);
					one_wire_on_off_groupBox.Text = localization.GetInstance().GetName(localization.name.one_wire_on_off_groupBox);
					one_wire_enable_checkBox.Text = localization.GetInstance().GetName(localization.name.events_on_checkbox);
					one_wire_i_buttons_num_label.Text = localization.GetInstance().GetName(localization.name.one_wire_number_text);
					one_wire_i_buttons_value_label.Text = localization.GetInstance().GetName(localization.name.events_value_text);
					one_wire_i_button_set_current_button.Text = localization.GetInstance().GetName(localization.name.one_wire_set_current_button);
					one_wire_termometer_groupBox.Text = localization.GetInstance().GetName(localization.name.one_wire_termometer_groupBox);
					one_wire_termometer_num_label.Text = localization.GetInstance().GetName(localization.name.one_wire_termometer_num_label);
					one_wire_termometer_enable_checkBox.Text = localization.GetInstance().GetName(localization.name.one_wire_termometer_enable_checkBox);
					one_wire_termometer_set_all_button.Text = localization.GetInstance().GetName(localization.name.one_wire_termometer_set_all_button);
					one_wire_termometer_read_all_button.Text = localization.GetInstance().GetName(localization.name.one_wire_termometer_read_all_button);
					set_current_date_time_label.Text = localization.GetInstance().GetName(localization.name.set_current_date_time_label);
					set_surrent_date_time_to_control_button.Text = localization.GetInstance().GetName(localization.name.set_surrent_date_time_to_control_button);
					ask_current_date_time_button.Text = localization.GetInstance().GetName(localization.name.ask_button);
					work_result_groupBox.Text = localization.GetInstance().GetName(localization.name.work_result_groupBox);

					fuel_for_pulse_meter1_label.Text = localization.GetInstance().GetName(localization.name.fuel_for_pulse_meter1_label);
					fuel_for_pulse_meter2_label.Text = localization.GetInstance().GetName(localization.name.fuel_for_pulse_meter2_label);
					work_mode_sleep_timeout_minute_label.Text = localization.GetInstance().GetName(localization.name.minutes);
					
					can_general_groupBox.Text = localization.GetInstance().GetName(localization.name.can_general_groupBox);
					can_speed_label.Text = localization.GetInstance().GetName(localization.name.can_speed_label);
					can_address_length_label.Text = localization.GetInstance().GetName(localization.name.can_address_length_label);
					can_address_length_bits_label.Text = localization.GetInstance().GetName(localization.name.can_address_length_bits_label);
					can_config_groupBox.Text = localization.GetInstance().GetName(localization.name.can_config_groupBox);
					can_config_field_label.Text = localization.GetInstance().GetName(localization.name.can_config_field_label);
					can_config_id_label.Text = localization.GetInstance().GetName(localization.name.can_config_id_label);
					can_config_enable_slot_checkBox.Text = localization.GetInstance().GetName(localization.name.can_config_enable_slot_checkBox);
					can_config_bytes_mask_groupBox.Text = localization.GetInstance().GetName(localization.name.can_config_bytes_mask_groupBox);
					
					can_preset_comboBox.Items.Clear();
					can_preset_comboBox.Items.Add(localization.GetInstance().GetName(localization.name.can_preset_default_value));
                    List<can_preset_config.CanPresetRecord> can_preset_list = can_preset_config.GetInstance().CanPreset;
                    for (int index = 0; index < can_preset_list.Count; index++)
                    {
                        can_preset_comboBox.Items.Add(can_preset_list[index].name);
                    }
					
					car_driver_deidentification_groupBox.Text = localization.GetInstance().GetName(localization.name.car_driver_deidentification_groupBox);
					car_driver_deidentification_low_radioButton.Text = localization.GetInstance().GetName(localization.name.car_driver_deidentification_low_radioButton);
					car_driver_deidentification_hi_radioButton.Text = localization.GetInstance().GetName(localization.name.car_driver_deidentification_hi_radioButton);
					
					sound_config_groupBox.Text = localization.GetInstance().GetName(localization.name.sound_config_groupBox);
					sound_microphone_level_label.Text = localization.GetInstance().GetName(localization.name.sound_microphone_level_label);
					sound_speaker_level_label.Text = localization.GetInstance().GetName(localization.name.sound_speaker_level_label);
					
					check_money_enable_groupBox.Text = localization.GetInstance().GetName(localization.name.check_money_enable_groupBox);
					check_money_enable_checkBox.Text = localization.GetInstance().GetName(localization.name.check_money_enable_checkBox); 
					
					indirect_gps_rightness_groupBox.Text = localization.GetInstance().GetName(localization.name.indirect_gps_rightness_groupBox); 
					use_indirect_gps_rightness_checkBox.Text = localization.GetInstance().GetName(localization.name.use_indirect_gps_rightness_checkBox); 
					min_indirect_gps_rightness_label.Text = localization.GetInstance().GetName(localization.name.min_value_label);
					max_indirect_gps_rightness_label.Text = localization.GetInstance().GetName(localization.name.max_value_label);
					
					virtual_sattelites_groupBox.Text = localization.GetInstance().GetName(localization.name.virtual_sattelites_groupBox); 
					virtual_sattelites_min_label.Text = localization.GetInstance().GetName(localization.name.min_value_label);
					
					login_name_label.Text = localization.GetInstance().GetName(localization.name.login_name_label);
					
					config_lock_groupBox.Text = localization.GetInstance().GetName(localization.name.config_lock_groupBox);
					config_lock_enable_checkBox.Text = localization.GetInstance().GetName(localization.name.config_lock_enable_checkBox); 
					config_lock_password_label_label.Text = localization.GetInstance().GetName(localization.name.config_lock_password_label_label);

					acceleration_gage_groupBox.Text = localization.GetInstance().GetName(localization.name.acceleration_gage_groupBox);
					acceleration_gage_enable_checkBox.Text = localization.GetInstance().GetName(localization.name.acceleration_gage_enable_checkBox); 
					acceleration_label.Text = localization.GetInstance().GetName(localization.name.acceleration_label);
					acceleration_precent_label.Text = localization.GetInstance().GetName(localization.name.acceleration_precent_label);
					motion_start_detection_label.Text = localization.GetInstance().GetName(localization.name.motion_start_detection_label);
					motion_start_detection_sec_label.Text = localization.GetInstance().GetName(localization.name.seconds);
					motion_stop_detection_label.Text = localization.GetInstance().GetName(localization.name.motion_stop_detection_label);
					motion_stop_detection_sec_label.Text = localization.GetInstance().GetName(localization.name.seconds);

					work_mode_reset_dev_groupBox.Text = localization.GetInstance().GetName(localization.name.work_mode_reset_dev_groupBox);
					work_mode_sleep_groupBox.Text = localization.GetInstance().GetName(localization.name.work_mode_sleep_groupBox);
					work_mode_reset_dev_bb_checkBox.Text = localization.GetInstance().GetName(localization.name.work_mode_reset_dev_bb_checkBox); 
					work_mode_sleep_off_radioButton.Text = localization.GetInstance().GetName(localization.name.events_off_checkbox);
					work_mode_sleep_on_radioButton.Text = localization.GetInstance().GetName(localization.name.events_on_checkbox);
					work_mode_sleep_timeout_label.Text = localization.GetInstance().GetName(localization.name.work_mode_delay_text);
					
					user_profile_groupBox.Text = localization.GetInstance().GetName(localization.name.user_profile_groupBox);
					save_user_profile_button.Text = localization.GetInstance().GetName(localization.name.save_submenu);
					load_user_profile_button.Text = localization.GetInstance().GetName(localization.name.load);

					set_defaults_groupBox.Text = localization.GetInstance().GetName(localization.name.set_defaults_groupBox);
					set_defaults_send_button.Text = localization.GetInstance().GetName(localization.name.set_defaults_send_button);
					
					external_modules_groupBox.Text = localization.GetInstance().GetName(localization.name.external_modules_groupBox);
					external_module_type_label.Text = localization.GetInstance().GetName(localization.name.external_module_type_label);
					
					
					external_module_type_comboBox.Items.Clear();
					external_module_type_comboBox.Items.Add(localization.GetInstance().GetName(localization.name.external_module_type_list_item_0));
					external_module_type_comboBox.Items.Add(localization.GetInstance().GetName(localization.name.external_module_type_list_item_1));
					external_module_type_comboBox.Items.Add(localization.GetInstance().GetName(localization.name.external_module_type_list_item_2));
					
					external_module_security_flag_checkBox.Text = localization.GetInstance().GetName(localization.name.external_module_security_flag_checkBox); 
					external_module_runtime_engine_checkBox.Text = localization.GetInstance().GetName(localization.name.external_module_runtime_engine_checkBox); 
					external_module_mileage_checkBox.Text = localization.GetInstance().GetName(localization.name.external_module_mileage_checkBox); 
					external_module_fuel_consumption_checkBox.Text = localization.GetInstance().GetName(localization.name.external_module_fuel_consumption_checkBox); 
					external_module_fuel_level_checkBox.Text = localization.GetInstance().GetName(localization.name.external_module_fuel_level_checkBox); 
					external_module_engine_rpm_checkBox.Text = localization.GetInstance().GetName(localization.name.external_module_engine_rpm_checkBox); 
					external_module_engine_temperature_checkBox.Text = localization.GetInstance().GetName(localization.name.external_module_engine_temperature_checkBox); 
					external_module_vehicle_speed_checkBox.Text = localization.GetInstance().GetName(localization.name.external_module_vehicle_speed_checkBox); 
					external_module_axle_1_load_checkBox.Text = localization.GetInstance().GetName(localization.name.external_module_axle_1_load_checkBox); 
					external_module_axle_2_load_checkBox.Text = localization.GetInstance().GetName(localization.name.external_module_axle_2_load_checkBox); 
					external_module_axle_3_load_checkBox.Text = localization.GetInstance().GetName(localization.name.external_module_axle_3_load_checkBox); 
					external_module_axle_4_load_checkBox.Text = localization.GetInstance().GetName(localization.name.external_module_axle_4_load_checkBox); 
					external_module_axle_5_load_checkBox.Text = localization.GetInstance().GetName(localization.name.external_module_axle_5_load_checkBox); 
					
					basic_settings_server_groupBox.Text = localization.GetInstance().GetName(localization.name.networkParametersGroupBox);
					basic_settings_server_ip_label.Text = localization.GetInstance().GetName(localization.name.ipAddress);
					basic_settings_server_port_label.Text = localization.GetInstance().GetName(localization.name.tcpPort);
					basic_settings_server_preset_label.Text = localization.GetInstance().GetName(localization.name.serverPredefinedList);
					
					basic_settings_gsm0_groupBox.Text = localization.GetInstance().GetName(localization.name.cellOperatorAPNParametersGroupBox);
					basic_settings_gsm0_apn_label.Text = localization.GetInstance().GetName(localization.name.apnName);
					basic_settings_gsm0_login_label.Text = localization.GetInstance().GetName(localization.name.apnLogin);
					basic_settings_gsm0_password_label.Text = localization.GetInstance().GetName(localization.name.apnPassword);
					basic_settings_gsm0_preset_label.Text = localization.GetInstance().GetName(localization.name.apnPredefinedList);
					basic_settings_digital_inputs_label.Text = localization.GetInstance().GetName(localization.name.basic_settings_digital_inputs);
					
					basic_settings_save_point_period_label.Text = localization.GetInstance().GetName(localization.name.coordinateStoryInterval);
					basic_settings_save_point_period_sec_label.Text = localization.GetInstance().GetName(localization.name.seconds);
					basic_settings_connection_period_label.Text = localization.GetInstance().GetName(localization.name.connectToServerIntrval);
					basic_settings_connection_period_sec_label.Text = localization.GetInstance().GetName(localization.name.seconds);
					
				}
                else
                {
                    throw new Exception("Невозможно загрузить файл локализации! (Can't load localization file!)");
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "Ошибка! Error!");
            }
        }

        #endregion
    }
}
