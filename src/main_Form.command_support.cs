/*
 * Sets which controls on the form are usable, based on the commands the connected device reports,
 * and writes user edits back into current_device. EnableInterfaceParts queries the hw_fw_vc
 * singleton once per command key and passes each answer to a matching Enable helper, which sets
 * Enabled on that feature's controls. For the four-pin features it first tests an aggregate key
 * and falls back to one test per pin. The change handlers store the new value through
 * current_device.SetValue, toggle dependent controls and then call CleanAllParametersColor. The
 * structs and enums at the end bundle job input, progress reports and job results.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace obtelor
{
    public partial class main_Form : Form
    {
		/// <summary>
		/// hw_fw_vc.GetInstance() is called again for every key, so the result reflects the state
		/// the singleton holds at the moment of the call. All steps share one try with an empty
		/// catch, so an exception at any step ends the method there. Controls handled by the later
		/// steps then keep whatever Enabled value they already had.
		/// </summary>
		private void EnableInterfaceParts()
		{
			try
			{
				// Two checks are used, IsCommandSupported and IsStrongMatch, and the key text goes
				// to them exactly as written. "#AP\"" and "#AP1" are therefore separate queries,
				// and so are "#USSD_MNY" and "#USSD_MNY 1". Editing one key's spelling changes
				// which device answers enable its controls.
				EnableIM(hw_fw_vc.GetInstance().IsCommandSupported("#IM"));
				EnableAP(hw_fw_vc.GetInstance().IsStrongMatch("#AP\""));
				EnableAP1(hw_fw_vc.GetInstance().IsStrongMatch("#AP1"));
				EnableTC(hw_fw_vc.GetInstance().IsCommandSupported("#TC"));
				EnableOP(hw_fw_vc.GetInstance().IsCommandSupported("#OP"));
				EnableTT(hw_fw_vc.GetInstance().IsCommandSupported("#TT"));
				EnableIR(hw_fw_vc.GetInstance().IsCommandSupported("#IR"));
				EnableIC(hw_fw_vc.GetInstance().IsCommandSupported("#IC"));
				EnableCNUM(hw_fw_vc.GetInstance().IsCommandSupported("#CNUM"));
				// AI tracking is enabled only when all four keys pass. Because && short-circuits,
				// the keys after the first failing one are never queried.
				EnableAITracking((hw_fw_vc.GetInstance().IsCommandSupported("#INTR") &&
					hw_fw_vc.GetInstance().IsCommandSupported("#DN") &&
					hw_fw_vc.GetInstance().IsCommandSupported("#DX") &&
					hw_fw_vc.GetInstance().IsCommandSupported("#AX")));
				EnableTCPCONF(hw_fw_vc.GetInstance().IsCommandSupported("#TCPCONF"));
				EnableGSMT(hw_fw_vc.GetInstance().IsCommandSupported("#GSMT"));
				EnableLLSCONF(hw_fw_vc.GetInstance().IsCommandSupported("#LLSCONF"));
				EnableRFVTGB(hw_fw_vc.GetInstance().IsCommandSupported("#RFVTGB"));
				EnableBAT_EVENT(hw_fw_vc.GetInstance().IsCommandSupported("#BAT_EVENT"));
				EnableEPWR_EVENT(hw_fw_vc.GetInstance().IsCommandSupported("#EPWR_EVENT"));
				EnableGSD_EVENT(hw_fw_vc.GetInstance().IsCommandSupported("#GSD_EVENT"));
				EnableIBTNCONF(hw_fw_vc.GetInstance().IsCommandSupported("#IBTNCONF"));
				EnableIBTNID(hw_fw_vc.GetInstance().IsCommandSupported("#IBTNID"));
				EnableRST(hw_fw_vc.GetInstance().IsCommandSupported("#RST"));
				EnableSLEEP(hw_fw_vc.GetInstance().IsCommandSupported("#SLEEP"));
				EnableSLP_TOUT(hw_fw_vc.GetInstance().IsCommandSupported("#SLP_TOUT"));
				EnableUSSD_MNY(hw_fw_vc.GetInstance().IsStrongMatch("#USSD_MNY"));
				EnableUSSD_MNY1(hw_fw_vc.GetInstance().IsStrongMatch("#USSD_MNY 1"));
				EnableMNSI(hw_fw_vc.GetInstance().IsCommandSupported("#MNSI"));
				EnableMXSI(hw_fw_vc.GetInstance().IsCommandSupported("#MXSI"));
				EnableREAL_CLOCK(hw_fw_vc.GetInstance().IsCommandSupported("#REAL_CLOCK"));
				EnableMIC_LEVEL(hw_fw_vc.GetInstance().IsCommandSupported("#MIC_LEVEL"));
				EnableLOUD_LEVEL(hw_fw_vc.GetInstance().IsCommandSupported("#LOUD_LEVEL"));
				EnableCANCONF(hw_fw_vc.GetInstance().IsCommandSupported("#CANCONF"));
				EnableCHECK_MNY(hw_fw_vc.GetInstance().IsCommandSupported("#CHECK_MNY"));
				EnableOS(hw_fw_vc.GetInstance().IsCommandSupported("#OS"));
				EnableMOTION(hw_fw_vc.GetInstance().IsCommandSupported("#MOTION"));
				EnableCANLOG(hw_fw_vc.GetInstance().IsCommandSupported("#CANLOG"));

				// If #OH and #OL both match, or #OHL matches, all four output pins are enabled in
				// one call. Otherwise each pin is decided on its own. For example, with no
				// aggregate match, pin 3 is enabled if "#OHL3" is supported. Pin 1 stays disabled
				// when only "#OH1" is supported, because it also needs "#OL1".
				if ((hw_fw_vc.GetInstance().IsStrongMatch("#OH") && hw_fw_vc.GetInstance().IsStrongMatch("#OL")) || hw_fw_vc.GetInstance().IsStrongMatch("#OHL"))
				{
					EnableOHL(true);
				}
				else
				{
					for (int pin_num = 1; pin_num <= 4; ++pin_num)
					{
						// The per-pin test uses IsCommandSupported, while the aggregate test above
						// uses IsStrongMatch.
						EnableOHL((hw_fw_vc.GetInstance().IsCommandSupported("#OH" + pin_num) && hw_fw_vc.GetInstance().IsCommandSupported("#OL" + pin_num)) || hw_fw_vc.GetInstance().IsCommandSupported("#OHL" + pin_num), pin_num);
					}
				}

				// The PDO, CCO, CCI and CAI sections follow the same pattern: a positive aggregate
				// match enables all four pins, and otherwise each pin gets its own check.
				if (hw_fw_vc.GetInstance().IsStrongMatch("#PDO"))
				{
					EnablePDO(true);
				}
				else
				{
					for (int pin_num = 1; pin_num <= 4; ++pin_num)
					{
						// Here the pin number follows a space, so pin 2 queries "#PDO 2". The CCO,
						// CCI and CAI loops append the digit directly, as in "#CCO2".
						EnablePDO(hw_fw_vc.GetInstance().IsStrongMatch("#PDO " + pin_num), pin_num);
					}
				}

				// The pin-1 branch of EnableCCO also calls CheckIfIgnitionOnPin1. That call
				// happens in this section, before the CCI and CAI controls are updated.
				if (hw_fw_vc.GetInstance().IsStrongMatch("#CCO"))
				{
					EnableCCO(true);
				}
				else
				{
					for (int pin_num = 1; pin_num <= 4; ++pin_num)
					{
						EnableCCO(hw_fw_vc.GetInstance().IsStrongMatch("#CCO" + pin_num), pin_num);
					}
				}

				if (hw_fw_vc.GetInstance().IsStrongMatch("#CCI"))
				{
					EnableCCI(true);
				}
				else
				{
					for (int pin_num = 1; pin_num <= 4; ++pin_num)
					{
						EnableCCI(hw_fw_vc.GetInstance().IsStrongMatch("#CCI" + pin_num), pin_num);
					}
				}

				if (hw_fw_vc.GetInstance().IsStrongMatch("#CAI"))
				{
					EnableCAI(true);
				}
				else
				{
					for (int pin_num = 1; pin_num <= 4; ++pin_num)
					{
						EnableCAI(hw_fw_vc.GetInstance().IsStrongMatch("#CAI" + pin_num), pin_num);
					}
				}

				// PINCODE and PINCODE1 are separate strong-match queries and drive separate label,
				// text box and button sets.
				EnableCANSLOT(hw_fw_vc.GetInstance().IsCommandSupported("#CANSLOT"));
				EnablePINCODE(hw_fw_vc.GetInstance().IsStrongMatch("#PINCODE"));
				EnablePINCODE1(hw_fw_vc.GetInstance().IsStrongMatch("#PINCODE 1"));
				// The PDOP group needs all three keys supported. The temperature-sensor group
				// below likewise needs all three of its one-wire keys.
				EnablePDOP(hw_fw_vc.GetInstance().IsCommandSupported("#USEPDOP") &&
					hw_fw_vc.GetInstance().IsCommandSupported("#MINPDOP") &&
					hw_fw_vc.GetInstance().IsCommandSupported("#MAXPDOP"));
				EnableMNSTL(hw_fw_vc.GetInstance().IsCommandSupported("#MNSTL"));
				EnableTemperatureSensors(hw_fw_vc.GetInstance().IsCommandSupported("#OWTRCONF") &&
					hw_fw_vc.GetInstance().IsCommandSupported("#GETOWTR") &&
					hw_fw_vc.GetInstance().IsCommandSupported("#SETOWTR"));
				EnableConfigServerTimeout(hw_fw_vc.GetInstance().IsCommandSupported("#CONF_TOUT"));

				// enable parameters of LLS fuel meters
				hardware_version min_version_485_1 = new hardware_version("NVCT 5.0");
				// These three fixed versions are the minimum hardware versions checked in the
				// condition below.
				hardware_version min_version_485_2_3 = new hardware_version("NVCT 7.3");
				hardware_version min_version_485_4 = new hardware_version("NVCT 8.0");
				// && binds tighter than ||, so the SoftwareVersion.MinorVersion >= 12 test applies
				// only to the major-5 clause. A clause passes when its minimum version's
				// IsGreaterThan returns false for the device's HardwareVersion. Example: hardware
				// major 7 needs only the 7.3 comparison, whatever the software minor is. Hardware
				// major 6 matches no clause, so enable_485 is false.
				bool enable_485 = ((hw_fw_vc.GetInstance().SoftwareVersion.MinorVersion >= 12 &&
								hw_fw_vc.GetInstance().HardwareVersion.MajorVersion == 5 && !min_version_485_1.IsGreaterThan(hw_fw_vc.GetInstance().HardwareVersion)) ||
								(hw_fw_vc.GetInstance().HardwareVersion.MajorVersion == 7 && !min_version_485_2_3.IsGreaterThan(hw_fw_vc.GetInstance().HardwareVersion)) ||
								(hw_fw_vc.GetInstance().HardwareVersion.MajorVersion == 8 && !min_version_485_4.IsGreaterThan(hw_fw_vc.GetInstance().HardwareVersion)));
				// The checkbox names are numbered 0 to 7, so eight fuel meters are covered.
				for (int fuel_number = 0; fuel_number <= 7; ++fuel_number)
				{
					// Find searches nested containers because its second argument is true. For
					// fuel_number 3 it looks for "lls_fuel_meter3_485_checkBox" anywhere under
					// fuel_tabPage.
					Control[] controls = fuel_tabPage.Controls.Find("lls_fuel_meter" + fuel_number.ToString() + "_485_checkBox", true);
					// A name with no match is skipped, and only the first match is used. If that
					// match is not a CheckBox, the cast throws and the outer catch ends the
					// method, so the later meters are left unchanged.
					if (controls.Length > 0)
					{
						((CheckBox)controls[0]).Enabled = enable_485;
					}
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// The IMEI controls exist both in the rennorio_ set and on the basic settings tab. One
		/// flag drives both sets so they stay in step. An exception part-way through leaves the
		/// remaining controls in this group unchanged.
		/// </summary>
		private void EnableIM(Boolean enable)
		{
			try
			{
				rennorio_imei_label.Enabled = enable;
				rennorio_imei_textBox.Enabled = enable;
				ask_imei_button.Enabled = enable;
				basic_settings_imei_textBox.Enabled = enable;
				basic_settings_imei_ask_button.Enabled = enable;
			}
			catch
			{
			}
		}

		/// <summary>
		/// #AP controls the APN group box and also the basic settings GSM group box.
		/// </summary>
		private void EnableAP(Boolean enable)
		{
			try
			{
				apn_groupBox.Enabled = enable;
				basic_settings_gsm0_groupBox.Enabled = enable;
			}
			catch
			{
			}
		}

		private void EnableAP1(Boolean enable)
		{
			try
			{
				apn1_groupBox.Enabled = enable;
			}
			catch
			{
			}
		}

		private void EnableTC(Boolean enable)
		{
			try
			{
				network_groupBox.Enabled = enable;
			}
			catch
			{
			}
		}

		/// <summary>
		/// The phone list and the server configuration group both depend on #OP alone.
		/// </summary>
		private void EnableOP(Boolean enable)
		{
			try
			{
				phones_groupBox.Enabled = enable;
				server_config_groupBox.Enabled = enable;
			}
			catch
			{
			}
		}

		/// <summary>
		/// motion_start_detection_numericUpDown is also set by EnableAccelerationParameters.
		/// Whichever of the two runs last decides its state. When the acceleration checkbox is
		/// toggled after this method, that toggle overrides the #TT result.
		/// </summary>
		private void EnableTT(Boolean enable)
		{
			try
			{
				gps_storing_label.Enabled = enable;
				gps_storing_interval_numericUpDown.Enabled = enable;
				gps_storing_seconds_label.Enabled = enable;
				gps_storing_sms_button.Enabled = enable;
				gps_storing_send_button.Enabled = enable;
				motion_start_detection_numericUpDown.Enabled = enable;
			}
			catch
			{
			}
		}

		/// <summary>
		/// The basic settings connection-period control follows the same #IR flag as the
		/// connect-to-server controls.
		/// </summary>
		private void EnableIR(Boolean enable)
		{
			try
			{
				connect_to_server_label.Enabled = enable;
				connect_to_server_interval_numericUpDown.Enabled = enable;
				connect_to_server_second_label.Enabled = enable;
				connect_to_server_sms_button.Enabled = enable;
				connect_to_server_ask_button.Enabled = enable;
				basic_settings_connection_period_numericUpDown.Enabled = enable;
			}
			catch
			{
			}
		}

		private void EnableIC(Boolean enable)
		{
			try
			{
				fuel_meter_groupBox.Enabled = enable;
			}
			catch
			{
			}
		}

		private void EnableCNUM(Boolean enable)
		{
			try
			{
				tracker_phone_groupBox.Enabled = enable;
			}
			catch
			{
			}
		}

		private void EnableAITracking(Boolean enable)
		{
			try
			{
				ai_tracking_groupBox.Enabled = enable;
			}
			catch
			{
			}
		}

		/// <summary>
		/// #TCPCONF controls the protocol-type controls and also the whole basic settings server
		/// group.
		/// </summary>
		private void EnableTCPCONF(Boolean enable)
		{
			try
			{
				protocol_type_label.Enabled = enable;
				protocol_type_comboBox.Enabled = enable;
				protocol_type_button.Enabled = enable;
				protocol_type_ask_button.Enabled = enable;
				basic_settings_server_groupBox.Enabled = enable;
			}
			catch
			{
			}
		}

		private void EnableGSMT(Boolean enable)
		{
			try
			{
				max_connection_time_label.Enabled = enable;
				max_connection_time_numericUpDown.Enabled = enable;
				max_connection_time_minutes_label.Enabled = enable;
				max_connection_time_send_button.Enabled = enable;
				max_connection_time_ask_button.Enabled = enable;
			}
			catch
			{
			}
		}

		private void EnableLLSCONF(Boolean enable)
		{
			try
			{
				lls_fuel_meter_groupBox.Enabled = enable;
			}
			catch
			{
			}
		}

		private void EnableRFVTGB(Boolean enable)
		{
			try
			{
				phones_clean_label.Enabled = enable;
				phones_clean_send_button.Enabled = enable;
			}
			catch
			{
			}
		}

		private void EnableBAT_EVENT(bool enable)
		{
			try
			{
				battery_event_groupBox.Enabled = enable;
			}
			catch
			{
			}
		}

		private void EnableEPWR_EVENT(bool enable)
		{
			try
			{
				external_power_event_groupBox.Enabled = enable;
			}
			catch
			{
			}
		}

		private void EnableGSD_EVENT(bool enable)
		{
			try
			{
				speed_monitoring_event_groupBox.Enabled = enable;
			}
			catch
			{
			}
		}

		/// <summary>
		/// #IBTNCONF drives two group boxes: the one-wire on/off group and the driver
		/// deidentification group.
		/// </summary>
		private void EnableIBTNCONF(bool enable)
		{
			try
			{
				one_wire_on_off_groupBox.Enabled = enable;
				car_driver_deidentification_groupBox.Enabled = enable;
			}
			catch
			{
			}
		}

		private void EnableIBTNID(bool enable)
		{
			try
			{
				one_wire_i_buttons_groupBox.Enabled = enable;
			}
			catch
			{
			}
		}

		private void EnableRST(bool enable)
		{
			try
			{
				work_mode_reset_dev_groupBox.Enabled = enable;
			}
			catch
			{
			}
		}

		/// <summary>
		/// The sleep on/off radio buttons and their send and ask buttons share one flag. Both
		/// radios are therefore enabled or disabled together.
		/// </summary>
		private void EnableSLEEP(bool enable)
		{
			try
			{
				work_mode_sleep_off_radioButton.Enabled = enable;
				work_mode_sleep_on_radioButton.Enabled = enable;
				work_mode_sleep_on_off_send_button.Enabled = enable;
				work_mode_sleep_on_off_ask_button.Enabled = enable;
			}
			catch
			{
			}
		}

		private void EnableSLP_TOUT(bool enable)
		{
			try
			{
				work_mode_sleep_timeout_label.Enabled = enable;
				work_mode_sleep_timeout_numericUpDown.Enabled = enable;
				work_mode_sleep_timeout_minute_label.Enabled = enable;
				work_mode_sleep_timeout_send_button.Enabled = enable;
				work_mode_sleep_timeout_ask_button.Enabled = enable;
			}
			catch
			{
			}
		}

		private void EnableUSSD_MNY(bool enable)
		{
			try
			{
				ask_money_ussd_msg_groupBox.Enabled = enable;
			}
			catch { }
		}

		private void EnableUSSD_MNY1(bool enable)
		{
			try
			{
				ask_money_ussd_msg1_groupBox.Enabled = enable;
			}
			catch
			{
			}
		}

		private void EnableMNSI(bool enable)
		{
			try
			{
				min_records_per_packet_label.Enabled = enable;
				min_records_per_packet_numericUpDown.Enabled = enable;
				min_records_per_packet_send_button.Enabled = enable;
				min_records_per_packet_ask_button.Enabled = enable;
			}
			catch
			{
			}
		}

		private void EnableMXSI(bool enable)
		{
			try
			{
				max_records_per_packet_label.Enabled = enable;
				max_records_per_packet_numericUpDown.Enabled = enable;
				max_records_per_packet_send_button.Enabled = enable;
				max_records_per_packet_ask_button.Enabled = enable;
			}
			catch
			{
			}
		}

		private void EnableREAL_CLOCK(bool enable)
		{
			try
			{
				set_current_date_time_label.Enabled = enable;
				set_current_date_time_dateTimePicker.Enabled = enable;
				set_surrent_date_time_to_control_button.Enabled = enable;
				set_current_date_time_send_button.Enabled = enable;
				ask_current_date_time_button.Enabled = enable;
			}
			catch
			{
			}
		}

		private void EnableMIC_LEVEL(bool enable)
		{
			try
			{
				sound_microphone_level_label.Enabled = enable;
				sound_microphone_level_numericUpDown.Enabled = enable;
				sound_microphone_level_send_button.Enabled = enable;
				sound_microphone_level_ask_button.Enabled = enable;
			}
			catch
			{
			}
		}

		private void EnableLOUD_LEVEL(bool enable)
		{
			try
			{
				sound_speaker_level_label.Enabled = enable;
				sound_speaker_level_numericUpDown.Enabled = enable;
				sound_speaker_level_send_button.Enabled = enable;
				sound_speaker_level_ask_button.Enabled = enable;
			}
			catch
			{
			}
		}

		private void EnableCANCONF(bool enable)
		{
			try
			{
				can_general_groupBox.Enabled = enable;
			}
			catch
			{
			}
		}

		private void EnableCHECK_MNY(bool enable)
		{
			try
			{
				check_money_enable_groupBox.Enabled = enable;
			}
			catch
			{
			}
		}

		private void EnableOS(bool enable)
		{
			try
			{
				phones_extra_groupBox.Enabled = enable;
			}
			catch
			{
			}
		}

		/// <summary>
		/// Applies one flag to pins 1 to 4 through the per-pin overload. The caller uses this form
		/// when the aggregate key matched.
		/// </summary>
		private void EnableOHL(bool enable)
		{
			try
			{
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
		/// A pin_num outside 1 to 4 matches no case and changes nothing.
		/// </summary>
		private void EnableOHL(bool enable, int pin_num)
		{
			try
			{
				switch (pin_num)
				{
					case 1:
						{
							digital_output1_on_off_comboBox.Enabled = enable;
							digital_output1_send_button.Enabled = enable;
							digital_output1_ask_button.Enabled = enable;
						}
						break;
					case 2:
						{
							digital_output2_on_off_comboBox.Enabled = enable;
							digital_output2_send_button.Enabled = enable;
							digital_output2_ask_button.Enabled = enable;
						}
						break;
					case 3:
						{
							digital_output3_on_off_comboBox.Enabled = enable;
							digital_output3_send_button.Enabled = enable;
							digital_output3_ask_button.Enabled = enable;
						}
						break;
					case 4:
						{
							digital_output4_on_off_comboBox.Enabled = enable;
							digital_output4_send_button.Enabled = enable;
							digital_output4_ask_button.Enabled = enable;
						}
						break;
				}
			}
			catch
			{
			}
		}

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
		/// This follows the same numbering as EnableOHL, using the delay controls of each digital
		/// output.
		/// </summary>
		private void EnablePDO(bool enable, int pin_num)
		{
			try
			{
				switch (pin_num)
				{
					case 1:
						{
							digital_output1_delay_numericUpDown.Enabled = enable;
							digital_output1_delay_send_button.Enabled = enable;
							digital_output1_delay_ask_button.Enabled = enable;
						}
						break;
					case 2:
						{
							digital_output2_delay_numericUpDown.Enabled = enable;
							digital_output2_delay_send_button.Enabled = enable;
							digital_output2_delay_ask_button.Enabled = enable;
						}
						break;
					case 3:
						{
							digital_output3_delay_numericUpDown.Enabled = enable;
							digital_output3_delay_send_button.Enabled = enable;
							digital_output3_delay_ask_button.Enabled = enable;
						}
						break;
					case 4:
						{
							digital_output4_delay_numericUpDown.Enabled = enable;
							digital_output4_delay_send_button.Enabled = enable;
							digital_output4_delay_ask_button.Enabled = enable;
						}
						break;
				}
			}
			catch
			{
			}
		}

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
		/// Each input's basic settings checkbox is enabled or disabled together with its
		/// configuration combo box and buttons.
		/// </summary>
		private void EnableCCI(bool enable, int pin_num)
		{
			try
			{
				switch (pin_num)
				{
					case 1:
						{
							input1_config_comboBox.Enabled = enable;
							inputs_config1_send_button.Enabled = enable;
							inputs_config1_ask_button.Enabled = enable;
							basic_settings_digital_input1_checkBox.Enabled = enable;
						}
						break;
					case 2:
						{
							input2_config_comboBox.Enabled = enable;
							inputs_config2_send_button.Enabled = enable;
							inputs_config2_ask_button.Enabled = enable;
							basic_settings_digital_input2_checkBox.Enabled = enable;
						}
						break;
					case 3:
						{
							input3_config_comboBox.Enabled = enable;
							inputs_config3_send_button.Enabled = enable;
							inputs_config3_ask_button.Enabled = enable;
							basic_settings_digital_input3_checkBox.Enabled = enable;
						}
						break;
					case 4:
						{
							input4_config_comboBox.Enabled = enable;
							inputs_config4_send_button.Enabled = enable;
							inputs_config4_ask_button.Enabled = enable;
							basic_settings_digital_input4_checkBox.Enabled = enable;
						}
						break;
				}
			}
			catch
			{
			}
		}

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
		/// The switch follows the same layout as the other per-pin helpers. Only the pin-1 case
		/// does extra work after assigning Enabled.
		/// </summary>
		private void EnableCCO(bool enable, int pin_num)
		{
			try
			{
				switch (pin_num)
				{
					case 1:
						{
							output1_config_comboBox.Enabled = enable;
							output1_config_invert_checkBox.Enabled = enable;
							output1_config_use_timer_checkBox.Enabled = enable;
							outputs1_config_send_button.Enabled = enable;
							outputs1_config_ask_button.Enabled = enable;
							basic_settings_digital_output1_checkBox.Enabled = enable;
							// This runs after the pin-1 Enabled flags are assigned. It runs for
							// pin 1 only; the other pins make no such call.
							CheckIfIgnitionOnPin1();
						}
						break;
					case 2:
						{
							output2_config_comboBox.Enabled = enable;
							output2_config_invert_checkBox.Enabled = enable;
							output2_config_use_timer_checkBox.Enabled = enable;
							outputs2_config_send_button.Enabled = enable;
							outputs2_config_ask_button.Enabled = enable;
							basic_settings_digital_output2_checkBox.Enabled = enable;
						}
						break;
					case 3:
						{
							output3_config_comboBox.Enabled = enable;
							output3_config_invert_checkBox.Enabled = enable;
							output3_config_use_timer_checkBox.Enabled = enable;
							outputs3_config_send_button.Enabled = enable;
							outputs3_config_ask_button.Enabled = enable;
							basic_settings_digital_output3_checkBox.Enabled = enable;
						}
						break;
					case 4:
						{
							output4_config_comboBox.Enabled = enable;
							output4_config_invert_checkBox.Enabled = enable;
							output4_config_use_timer_checkBox.Enabled = enable;
							outputs4_config_send_button.Enabled = enable;
							outputs4_config_ask_button.Enabled = enable;
							basic_settings_digital_output4_checkBox.Enabled = enable;
						}
						break;
				}
			}
			catch
			{
			}
		}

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
		/// Each analog input's config checkbox, buttons and basic settings checkbox share the same
		/// flag.
		/// </summary>
		private void EnableCAI(bool enable, int pin_num)
		{
			try
			{
				switch (pin_num)
				{
					case 1:
						{
							analog_input1_config_checkBox.Enabled = enable;
							analog_input1_config_send_button.Enabled = enable;
							analog_input1_config_ask_button.Enabled = enable;
							basic_settings_analog_input1_checkBox.Enabled = enable;
						}
						break;
					case 2:
						{
							analog_input2_config_checkBox.Enabled = enable;
							analog_input2_config_send_button.Enabled = enable;
							analog_input2_config_ask_button.Enabled = enable;
							basic_settings_analog_input2_checkBox.Enabled = enable;
						}
						break;
					case 3:
						{
							analog_input3_config_checkBox.Enabled = enable;
							analog_input3_config_send_button.Enabled = enable;
							analog_input3_config_ask_button.Enabled = enable;
							basic_settings_analog_input3_checkBox.Enabled = enable;
						}
						break;
					case 4:
						{
							analog_input4_config_checkBox.Enabled = enable;
							analog_input4_config_send_button.Enabled = enable;
							analog_input4_config_ask_button.Enabled = enable;
							basic_settings_analog_input4_checkBox.Enabled = enable;
						}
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
				can_config_groupBox.Enabled = enable;
			}
			catch
			{
			}
		}

		private void EnableEVENT_LTHRD(bool enable)
		{
			try
			{
				parameter_lower_bound_groupBox.Enabled = enable;
			}
			catch
			{
			}
		}

		private void EnableEVENT_HTHRD(bool enable)
		{
			try
			{
				parameter_upper_bound_groupBox.Enabled = enable;
			}
			catch
			{
			}
		}

		private void EnableEVENT_PRIOR(bool enable)
		{
			try
			{
				parameter_event_priority_groupBox.Enabled = enable;
			}
			catch
			{
			}
		}

		private void EnableEVENT_TOUT(bool enable)
		{
			try
			{
				parameter_event_timeout_groupBox.Enabled = enable;
			}
			catch
			{
			}
		}

		private void EnableEVENT_SMS(bool enable)
		{
			try
			{
				parameter_event_sms_groupBox.Enabled = enable;
			}
			catch
			{
			}
		}

		private void EnableTIME_INSENS(bool enable)
		{
			try
			{
				insensibility_time_groupBox.Enabled = enable;
			}
			catch
			{
			}
		}

		private void EnablePINCODE(bool enable)
		{
			try
			{
				pin_code_label.Enabled = enable;
				pin_code_textBox.Enabled = enable;
				pin_code_send_button.Enabled = enable;
			}
			catch
			{
			}
		}

		private void EnablePINCODE1(bool enable)
		{
			try
			{
				pin_code1_label.Enabled = enable;
				pin_code1_textBox.Enabled = enable;
				pin_code1_send_button.Enabled = enable;
			}
			catch
			{
			}
		}

		private void EnablePDOP(bool enable)
		{
			try
			{
				indirect_gps_rightness_groupBox.Enabled = enable;
			}
			catch
			{
			}
		}

		private void EnableMNSTL(bool enable)
		{
			try
			{
				virtual_sattelites_groupBox.Enabled = enable;
			}
			catch
			{
			}
		}

		private void EnableTemperatureSensors(bool enable)
		{
			try
			{
				one_wire_termometer_groupBox.Enabled = enable;
			}
			catch
			{
			}
		}

		private void EnableConfigServerTimeout(bool enable)
		{
			try
			{
				config_server_connect_period_label.Enabled = enable;
				config_server_connect_period_numericUpDown.Enabled = enable;
				config_server_connect_period_sec_label.Enabled = enable;
				config_server_connect_period_send_button.Enabled = enable;
				config_server_connect_period_ask_button.Enabled = enable;
			}
			catch
			{
			}
		}

		private void EnableMOTION(bool enable)
		{
			try
			{
				acceleration_gage_groupBox.Enabled = enable;
			}
			catch
			{
			}
		}

		private void EnableCANLOG(bool enable)
		{
			try
			{
				external_modules_groupBox.Enabled = enable;
			}
			catch
			{
			}
		}

		/// <summary>
		/// The checkbox state is stored as "1" or "0" under ai_tracking_enable before the dependent
		/// controls are toggled. If SetValue throws, the toggle and CleanAllParametersColor are
		/// both skipped.
		/// </summary>
		private void ai_tracking_enable_checkBox_CheckedChanged(object sender, EventArgs e)
		{
			try
			{
				current_device.SetValue(device_config.Parameter.ai_tracking_enable, (ai_tracking_enable_checkBox.Checked ? "1" : "0"));
				EnableAITrackingParameters(ai_tracking_enable_checkBox.Checked);
				CleanAllParametersColor();
			}
			catch
			{
			}
		}

		/// <summary>
		/// Only the max-distance control's current state is compared. When it already equals
		/// enable, the min-distance and max-angle controls are left as they are, even if they
		/// differ from it. There is no try here, so exceptions pass to the calling handler.
		/// </summary>
		private void EnableAITrackingParameters(bool enable)
		{
			if (max_ai_tracking_dist_numericUpDown.Enabled != enable)
			{
				max_ai_tracking_dist_numericUpDown.Enabled = enable;
				min_ai_tracking_dist_numericUpDown.Enabled = enable;
				max_angle_ai_tracking_numericUpDown.Enabled = enable;
			}
		}

		private void max_ai_tracking_dist_numericUpDown_ValueChanged(object sender, EventArgs e)
		{
			try
			{
				// decimal.ToString() uses the current culture, so 2.5 is stored as "2.5" or "2,5"
				// depending on the system settings.
				current_device.SetValue(device_config.Parameter.ai_tracking_max_distance, max_ai_tracking_dist_numericUpDown.Value.ToString());
				CleanAllParametersColor();
			}
			catch
			{
			}
		}

		private void min_ai_tracking_dist_numericUpDown_ValueChanged(object sender, EventArgs e)
		{
			try
			{
				current_device.SetValue(device_config.Parameter.ai_tracking_min_distance, min_ai_tracking_dist_numericUpDown.Value.ToString());
				CleanAllParametersColor();
			}
			catch
			{
			}
		}

		private void max_angle_ai_tracking_numericUpDown_ValueChanged(object sender, EventArgs e)
		{
			try
			{
				current_device.SetValue(device_config.Parameter.ai_tracking_max_angle, max_angle_ai_tracking_numericUpDown.Value.ToString());
				CleanAllParametersColor();
			}
			catch
			{
			}
		}

		private void gps_storing_interval_numericUpDown_ValueChanged(object sender, EventArgs e)
		{
			try
			{
				// The value is stored first, then copied into the basic settings save-point
				// control. Setting that control's Value raises its ValueChanged when the value
				// differs. A value outside that control's Minimum or Maximum throws
				// ArgumentOutOfRangeException. That exception is caught, so
				// CleanAllParametersColor is skipped while the stored value is kept.
				current_device.SetValue(device_config.Parameter.gps_storing_interval, gps_storing_interval_numericUpDown.Value.ToString());
				basic_settings_save_point_period_numericUpDown.Value = gps_storing_interval_numericUpDown.Value;
				CleanAllParametersColor();
			}
			catch
			{
			}
		}

		private void acceleration_gage_enable_checkBox_CheckedChanged(object sender, EventArgs e)
		{
			try
			{
				// The enable state is stored under motion_x as "1" or "0".
				current_device.SetValue(device_config.Parameter.motion_x, (acceleration_gage_enable_checkBox.Checked ? "1" : "0"));
				EnableAccelerationParameters(acceleration_gage_enable_checkBox.Checked);
				CleanAllParametersColor();
			}
			catch
			{
			}
		}

		/// <summary>
		/// There is no try here, so an exception goes to the calling handler's catch and skips its
		/// CleanAllParametersColor call. motion_start_detection_numericUpDown is shared with
		/// EnableTT.
		/// </summary>
		private void EnableAccelerationParameters(Boolean enable)
		{
			acceleration_numericUpDown.Enabled = enable;
			motion_start_detection_numericUpDown.Enabled = enable;
			motion_stop_detection_numericUpDown.Enabled = enable;
		}

		private void acceleration_numericUpDown_ValueChanged(object sender, EventArgs e)
		{
			try
			{
				// The displayed value is scaled by ten and formatted with "0", which yields a
				// whole number with no separator. For example, 1.5 becomes "15" and 0.37 (3.7
				// after scaling) becomes "4". Unlike the plain ToString calls above, this result
				// does not depend on culture.
				current_device.SetValue(device_config.Parameter.motion_y, (acceleration_numericUpDown.Value * 10).ToString("0"));
				CleanAllParametersColor();
			}
			catch
			{
			}
		}

		private void moution_start_detection_numericUpDown_ValueChanged(object sender, EventArgs e)
		{
			try
			{
				// Uses the same scaling by ten and "0" formatting, stored under motion_z.
				current_device.SetValue(device_config.Parameter.motion_z, (motion_start_detection_numericUpDown.Value * 10).ToString("0"));
				CleanAllParametersColor();
			}
			catch
			{
			}
		}

		private void moution_stop_detection_numericUpDown_ValueChanged(object sender, EventArgs e)
		{
			try
			{
				// Uses the same scaling by ten and "0" formatting, stored under motion_w.
				current_device.SetValue(device_config.Parameter.motion_w, (motion_stop_detection_numericUpDown.Value * 10).ToString("0"));
				CleanAllParametersColor();
			}
			catch
			{
			}
		}

		/// <summary>
		/// Holds everything a job needs in one value: the parameter values, the job and transport
		/// kinds, the serial port and its speed, a phone number and an IMEI.
		/// </summary>
		private struct ThreadData
		{
			public Dictionary<obtelor.device_config.Parameter, string> data;
			public obtelor.worker.JobType job;
			public obtelor.worker.TransportType transport;
			public string port;
			public int port_speed;
			public string phone;
			public string imei;

			public ThreadData(
				Dictionary<obtelor.device_config.Parameter, string> _data,
				obtelor.worker.JobType _job,
				obtelor.worker.TransportType _transport,
				string _port,
				int _port_speed,
				string _phone,
				string _imei)
			{
				this.data = _data;
				this.job = _job;
				this.transport = _transport;
				this.port = _port;
				this.port_speed = _port_speed;
				this.phone = _phone;
				this.imei = _imei;
			}

			/// <summary>
			/// Copies each field from td. The data Dictionary is a reference type, so the copy and
			/// td share one dictionary, and edits through either are visible in both.
			/// </summary>
			public ThreadData(main_Form.ThreadData td) : this(
				td.data,
				td.job,
				td.transport,
				td.port,
				td.port_speed,
				td.phone,
				td.imei)
			{}
		}

		/// <summary>
		/// Holds one progress message made of state, result, error and command texts plus a status
		/// kind. In default(ThreadReport) every string is null and report_status is update_status,
		/// because that member is the enum's zero value.
		/// </summary>
		private struct ThreadReport
		{
			public string state;
			public string result;
			public string error;
			public string command;
			public string command_result;
			public main_Form.ThreadReportStatus report_status;
			public ThreadReport(
				string _state,
				string _result,
				string _error,
				string _command,
				string _command_result,
				main_Form.ThreadReportStatus _report_status)
			{
				this.state = _state;
				this.result = _result;
				this.error = _error;
				this.command = _command;
				this.command_result = _command_result;
				this.report_status = _report_status;
			}
		}

		/// <summary>
		/// Holds the outcome of a job: the returned values, the parameters that failed, a message
		/// and a stop result. In default(ThreadWorkResult) data and parameters_with_error are null
		/// and stop_result is good, because good is the zero member.
		/// </summary>
		private struct ThreadWorkResult
		{
			public Dictionary<obtelor.device_config.Parameter, string> data;
			public List<obtelor.device_config.Parameter> parameters_with_error;
			public string result_message;
			public main_Form.ThreadStopResult stop_result;
			public ThreadWorkResult(
				Dictionary<obtelor.device_config.Parameter, string> _data,
				List<obtelor.device_config.Parameter> _parameters_with_error,
				string _result_message,
				main_Form.ThreadStopResult _stop_result)
			{
				this.data = _data;
				this.parameters_with_error = _parameters_with_error;
				this.result_message = _result_message;
				this.stop_result = _stop_result;
			}
		}

		/// <summary>
		/// The members take the values 0 to 6 in the order listed, so all is 6.
		/// </summary>
		private enum SettingsFilterName
		{
			basic,
			server_connection,
			inputs_outputs,
			fuel_meter,
			events_generation,
			car_driver_identification,
			all
		}

		/// <summary>
		/// break_by_user and error also appear in ThreadStopResult but have different numbers
		/// there. break_by_user is 2 here and 1 there, so converting between the two enums must go
		/// by name, not by casting the integer.
		/// </summary>
		private enum ThreadReportStatus
		{
			update_status,
			update_command,
			break_by_user,
			error
		}

		private enum ThreadStopResult
		{
			good,
			break_by_user,
			error
		}
    }
}
