/*
 * Drives the main form's menu actions and decides which of its controls are enabled while a
 * tracker configuration is edited, read or sent. EnableAllControls locks or unlocks the form
 * around long work. It also switches the progress bar and the wait text.
 * CheckDeviceVersionAndAskIfDIfferent queries the device over the open connection inside a globals
 * working section, and asks the user before it accepts a changed version. GetParametersSetByFilter
 * chooses which entries of current_device take part in a read or a send, according to the active
 * settings filter. Init fixes the startup order, and the menu handlers load, save and apply
 * configuration files through xml_storage.
 */
using System;
using System.Collections.Generic;

namespace obtelor
{
    public partial class main_Form : System.Windows.Forms.Form
    {
        /// <summary>Блокировка/разблокировка кнопок</summary>
        private void EnableButtonsInt(System.Windows.Forms.Control.ControlCollection cc, bool enable)
        {
            // Any exception stops the walk where it happened and is not reported, so controls not
            // yet visited keep their previous Enabled state.
            try
            {
                // Walks one level in order. A Button is switched directly and never descended
                // into. Every other control that has children is recursed into, so buttons nested
                // in panels or group boxes at any depth are reached.
                for (int n = 0; n < cc.Count; n++)
                {
                    // Only Button instances, including subclasses, are switched. Text boxes, combo
                    // boxes and other inputs keep their state here and depend on their container's
                    // Enabled flag.
                    if (cc[n] is System.Windows.Forms.Button)
                    {
                        cc[n].Enabled = enable;
                    }
                    else
                    {
                        if (cc[n].Controls.Count > 0)
                        {
                            // The recursion goes as deep as the containers are nested below the
                            // starting collection.
                            EnableButtonsInt(cc[n].Controls, enable);
                        }
                    }
                }
            }
            catch
            {
                // ignored
            }
        }

        /// <summary>Блокировка/разблокировка контролов на форме</summary>
        private void EnableAllControls(bool enable)
        {
            // Верхнее меню
            main_menuStrip.Enabled = enable;
            // Выбор имени конфигурации
            rennorio_device_name_select_groupBox.Enabled = enable;
            // Блок кнопок пресетов
            tabs_preset_groupBox.Enabled = enable;
            // This assignment replaces the one a few lines above. The configuration-name selector
            // ends up enabled exactly when there is no open connection, whatever enable is, so the
            // configuration cannot be switched while connected.
            rennorio_device_name_select_groupBox.Enabled = (globals.connection == null);
            // Блок настроек
            if ((current_device != null) && !string.IsNullOrEmpty(current_device.GetValue(device_config.Parameter.name)))
            {
                // The group box follows enable. Buttons inside it are set separately below,
                // because a button's own Enabled flag can still be false when its container is
                // enabled.
                rennorio_device_parameters_groupBox.Enabled = enable;
                // The comparison ignores case through ToLower. For "show_only" and "sms" no
                // connection buttons are offered. Any other transport ties the parameter and bulk
                // buttons to a live globals.connection. Example: another transport with enable
                // true and connection null gives parameter buttons off, connect on and disconnect
                // off.
                if ((Properties.Settings.Default.transport_type.ToLower() != "show_only") && (Properties.Settings.Default.transport_type.ToLower() != "sms"))
                {
                    // Parameter-panel buttons act over the connection, so they are enabled only
                    // when enable is true and a connection exists.
                    EnableButtonsInt(rennorio_device_parameters_groupBox.Controls, (enable && (globals.connection != null)));
                    // Runs after the blanket EnableButtonsInt pass so that whatever it sets is not
                    // overwritten. It is skipped when locking or when there is no connection.
                    if (enable && (globals.connection != null)) this.EnableInterfaceParts();
                    // The three bulk transport actions need both an unlocked form and an open
                    // connection.
                    verify_config_button.Enabled = (globals.connection != null) ? enable : false;
                    read_all_over_transport_button.Enabled = (globals.connection != null) ? enable : false;
                    send_all_over_transport_button.Enabled = (globals.connection != null) ? enable : false;
                    // Connect and disconnect ignore enable and mirror the connection state only,
                    // so exactly one of the two is enabled, even while work is running.
                    connect_button.Enabled = (globals.connection == null);
                    disconnect_button.Enabled = (globals.connection != null);
                }
                else
                {
                    // In these modes the connection state is not consulted: parameter buttons
                    // follow enable alone, and EnableInterfaceParts runs again after the blanket
                    // pass.
                    EnableButtonsInt(rennorio_device_parameters_groupBox.Controls, enable);
                    if (enable) this.EnableInterfaceParts();
                    // The bulk transport actions and connect/disconnect are always off for these
                    // transport types.
                    verify_config_button.Enabled = false;
                    read_all_over_transport_button.Enabled = false;
                    send_all_over_transport_button.Enabled = false;
                    connect_button.Enabled = false;
                    disconnect_button.Enabled = false;
                }
                // Saving follows enable. The break button is the inverse, so it is usable only
                // while the form is locked for running work, which is when stopping makes sense.
                save_button.Enabled = enable;
                break_thread_button.Enabled = !enable;
            }
            else
            {
                // With no named configuration, the panel and every action button, including the
                // break button, are forced off regardless of enable.
                rennorio_device_parameters_groupBox.Enabled = false;
                EnableButtonsInt(rennorio_device_parameters_groupBox.Controls, false);
                verify_config_button.Enabled = false;
                read_all_over_transport_button.Enabled = false;
                send_all_over_transport_button.Enabled = false;
                connect_button.Enabled = false;
                disconnect_button.Enabled = false;
                save_button.Enabled = false;
                break_thread_button.Enabled = false;
            }
            // Блок статус о ходе работы
            work_status_toolStripProgressBar.Visible = !enable;
            // The progress bar is shown while the form is locked and hidden when it is unlocked.
            if (!enable)
            {
                // Locking always overwrites the status label with the localized wait text.
                work_status_toolStripStatusLabel.Text = localization.GetInstance().GetName(localization.name.wait);
            }
            else
            {
                // Unlocking clears the label only if it still holds the wait text. A result or
                // error message written during the work (say "Done") stays visible.
                if (work_status_toolStripStatusLabel.Text == localization.GetInstance().GetName(localization.name.wait)) work_status_toolStripStatusLabel.Text = "";
            }
        }

        /// <summary>Проверка версии устройства</summary>
        private bool CheckDeviceVersionAndAskIfDIfferent()
        {
            // Stays false unless a version is accepted. False is also returned when there is no
            // connection, when the user cancels the retry prompt, or when an exception is
            // swallowed.
            bool is_version_ok = false;
            try
            {
                // Without a connection nothing is sent. The finally block still calls StopWorking.
                if (globals.connection != null)
                {
                    // Spins with 1 ms sleeps until globals.IsStartWorking returns true. This
                    // blocks the calling thread, with no timeout, while other work holds the
                    // working state.
                    while (!globals.IsStartWorking())
                    {
                        System.Threading.Thread.Sleep(1);
                    }
                    // ----------------------------
                    try
                    {
                        // The loop repeats only when no response arrived and the user chose Retry.
                        bool is_repeat = false;
                        do
                        {
                            // Sends "#VER?;" and waits for a reply matched by "VER". A null or
                            // empty result counts as no answer.
                            string response = SendCommandAndWaitResponse("#VER?;", "VER");
                            if (!string.IsNullOrEmpty(response))
                            {
                                // The reply is split on spaces with empty pieces dropped. The
                                // first token is the software version, and the second and third,
                                // joined by one space, form the hardware version. Example: "A B C"
                                // gives software "A" and hardware "B C". With fewer than three
                                // tokens the indexing throws, the inner catch ends the loop, and
                                // false is returned.
                                string[] strs = response.Split(new string[] { " " }, StringSplitOptions.RemoveEmptyEntries);
                                var sw_new = new software_version(strs[0]);
                                var hw_new = new hardware_version(strs[1] + " " + strs[2]);
                                // Collects one warning line per differing version. It stays empty
                                // when nothing differs.
                                string text = "";
                                if (hw_fw_vc.GetInstance().SoftwareVersion != null && !sw_new.IsEqualTo(hw_fw_vc.GetInstance().SoftwareVersion) && hw_fw_vc.GetInstance().SoftwareVersion.VersionString != "1.0.0.0")
                                {
                                    text += localization.GetInstance().GetName(localization.name.check_version_current_software_version) + " (";
                                    if (hw_fw_vc.GetInstance().SoftwareVersion == null)
                                    {
                                        text += localization.GetInstance().GetName(localization.name.check_no_version);
                                    }
                                    else
                                    {
                                        text += hw_fw_vc.GetInstance().SoftwareVersion.VersionString;
                                    }
                                    text += ") " + localization.GetInstance().GetName(localization.name.check_version_is_different_from) + " (" + sw_new.VersionString + ")!" + Environment.NewLine;
                                }
                                // Hardware is compared as plain VersionString text and reported
                                // only when a stored hardware version exists.
                                if (hw_fw_vc.GetInstance().HardwareVersion != null && hw_new.VersionString != hw_fw_vc.GetInstance().HardwareVersion.VersionString)
                                {
                                    text += localization.GetInstance().GetName(localization.name.check_version_current_hardware_version) + " (";
                                    if (hw_fw_vc.GetInstance().HardwareVersion == null)
                                    {
                                        text += localization.GetInstance().GetName(localization.name.check_no_version);
                                    }
                                    else
                                    {
                                        text += hw_fw_vc.GetInstance().HardwareVersion.VersionString;
                                    }
                                    text += ") " + localization.GetInstance().GetName(localization.name.check_version_is_different_from) + " (" + hw_new.VersionString + ")!" + Environment.NewLine;
                                }
                                // When something differs, the user decides whether to continue
                                // with the device's data.
                                if (!string.IsNullOrEmpty(text))
                                {
                                    text += Environment.NewLine + localization.GetInstance().GetName(localization.name.check_version_continue_with_new_data);
                                    System.Windows.Forms.DialogResult dialog_result = System.Windows.Forms.MessageBox.Show(text,
                                        localization.GetInstance().GetName(localization.name.attention), System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Warning);
                                    // Even after Yes, the program-version check can still reject.
                                    // Only when it passes is the whole raw response stored through
                                    // SetFullVersion and the interface refreshed. On No, nothing
                                    // is stored and false is returned.
                                    if (dialog_result == System.Windows.Forms.DialogResult.Yes)
                                    {
                                        if (this.CheckDeviceVersionAndCurrentProgramVersionMatch(sw_new))
                                        {
                                            hw_fw_vc.GetInstance().SetFullVersion(response);
                                            this.EnableInterfaceParts();
                                            is_version_ok = true;
                                        }
                                    }
                                }
                                else
                                {
                                    // When nothing differs, acceptance rests only on the
                                    // program-version check, and the stored version is not
                                    // rewritten.
                                    is_version_ok = this.CheckDeviceVersionAndCurrentProgramVersionMatch(sw_new);
                                }
                            }
                            else
                            {
                                // No reply: Retry sends the query again, and Cancel ends the loop
                                // with false.
                                System.Windows.Forms.DialogResult dialog_result = System.Windows.Forms.MessageBox.Show(localization.GetInstance().GetName(localization.name.check_cant_get_version_error),
                                    localization.GetInstance().GetName(localization.name.error), System.Windows.Forms.MessageBoxButtons.RetryCancel, System.Windows.Forms.MessageBoxIcon.Error);
                                is_repeat = (dialog_result == System.Windows.Forms.DialogResult.Retry);
                            }
                        } while (is_repeat);
                    }
                    catch
                    {
                        // ignored
                    }
                    // -------------------------------
                }
            }
            catch
            {
                // ignored
            }
            finally
            {
                // Runs on every path out of the outer try and releases the working state taken by
                // the wait loop above.
                globals.StopWorking();
            }
            return is_version_ok;
        }

        /// <summary>Проверка соответствия версии устройства с текущей версией программой</summary>
        private bool CheckDeviceVersionAndCurrentProgramVersionMatch(software_version sw)
        {
            // False is kept only when the user answers No or an exception is swallowed.
            bool is_version_ok = false;
            try
            {
                // A minor version above 12 raises a Yes/No warning, and the user's answer becomes
                // the result. Example: minor 13 asks, while minor 12 or lower returns true at
                // once. A null version is also accepted without asking.
                if (sw != null && sw.MinorVersion > 12)
                {
                    System.Windows.Forms.DialogResult dialog_result = System.Windows.Forms.MessageBox.Show(
                        localization.GetInstance().GetName(localization.name.check_program_version1) + Environment.NewLine +
                        localization.GetInstance().GetName(localization.name.check_program_version_supported_version) + System.Environment.NewLine +
                        localization.GetInstance().GetName(localization.name.check_program_version2) + Environment.NewLine + Environment.NewLine +
                        localization.GetInstance().GetName(localization.name.check_version_continue_with_new_data),
                        localization.GetInstance().GetName(localization.name.attention), System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Warning);
                    is_version_ok = (dialog_result == System.Windows.Forms.DialogResult.Yes);
                }
                else
                {
                    is_version_ok = true;
                }
            }
            catch
            {
                // ignored
            }
            // Returned as set above, or false if building or showing the message threw.
            return is_version_ok;
        }

        /// <summary>
        /// Builds the parameter set for a read (is_sending false) or a send (true). Values are
        /// taken from current_device.Parameters at call time into a new dictionary, so the
        /// additions and removals below never change current_device. An unknown filter yields an
        /// empty dictionary. A key missing from current_device.Parameters makes the indexer throw,
        /// and the partly filled dictionary is then returned.
        /// </summary>
        private Dictionary<device_config.Parameter, string> GetParametersSetByFilter(bool is_sending)
        {
            Dictionary<device_config.Parameter, string> parameters = new Dictionary<device_config.Parameter, string>();
            try
            {
                // GetSettingsFilterType selects the case. Each case except "all" starts from the
                // empty dictionary made above.
                switch (GetSettingsFilterType())
                {
                    // считываем все и передаем
                    case SettingsFilterName.all:
                        // Copies every entry of the device, then drops the excluded ones. Remove
                        // on an absent key just returns false and does not throw.
                        parameters = new Dictionary<device_config.Parameter, string>(current_device.Parameters);
                        // не читаем/изменяем значения термометров
                        parameters.Remove(device_config.Parameter.one_wire_termometer1_id);
                        parameters.Remove(device_config.Parameter.one_wire_termometer2_id);
                        parameters.Remove(device_config.Parameter.one_wire_termometer3_id);
                        // The configuration lock entries are left out of the full set for both
                        // reading and sending.
                        parameters.Remove(device_config.Parameter.config_lock_enable);
                        parameters.Remove(device_config.Parameter.config_lock_password);
                        // For a send, ten more entries are dropped, including the reset and
                        // profile save/load entries, the PIN codes, imei and software_version, so
                        // a full send never writes them back.
                        if (is_sending)
                        {
                            // не передаем, чтобы не предупреждать последующие неправильные обращения
                            parameters.Remove(device_config.Parameter.reset_device_and_black_box);
                            parameters.Remove(device_config.Parameter.clean_phones_by_imei_command);
                            parameters.Remove(device_config.Parameter.pin_code);
                            parameters.Remove(device_config.Parameter.pin_code1);
                            parameters.Remove(device_config.Parameter.one_wire_i_button_key_set_current);
                            parameters.Remove(device_config.Parameter.one_wire_termometer0_id);
                            parameters.Remove(device_config.Parameter.save_user_profile);
                            parameters.Remove(device_config.Parameter.load_user_profile);
                            parameters.Remove(device_config.Parameter.imei);
                            parameters.Remove(device_config.Parameter.software_version);
                        }
                        break;
                    case SettingsFilterName.server_connection:
                        // imei is added only when reading, so a send in this filter never includes
                        // it.
                        if (!is_sending)
                        {
                            parameters.Add(device_config.Parameter.imei, current_device.Parameters[device_config.Parameter.imei]);
                        }
                        // Each key appears once per case, so Add never meets a duplicate here. The
                        // same 17 entries are used for both directions, plus imei on reads.
                        parameters.Add(device_config.Parameter.enable_roaming, current_device.Parameters[device_config.Parameter.enable_roaming]);
                        parameters.Add(device_config.Parameter.connect_to_server_interval, current_device.Parameters[device_config.Parameter.connect_to_server_interval]);
                        parameters.Add(device_config.Parameter.max_connection_time, current_device.Parameters[device_config.Parameter.max_connection_time]);
                        parameters.Add(device_config.Parameter.ip, current_device.Parameters[device_config.Parameter.ip]);
                        parameters.Add(device_config.Parameter.port, current_device.Parameters[device_config.Parameter.port]);
                        parameters.Add(device_config.Parameter.min_records_per_event, current_device.Parameters[device_config.Parameter.min_records_per_event]);
                        parameters.Add(device_config.Parameter.max_records_per_event, current_device.Parameters[device_config.Parameter.max_records_per_event]);
                        parameters.Add(device_config.Parameter.protocol_type, current_device.Parameters[device_config.Parameter.protocol_type]);
                        parameters.Add(device_config.Parameter.drop_connection_after_data_sent, current_device.Parameters[device_config.Parameter.drop_connection_after_data_sent]);
                        parameters.Add(device_config.Parameter.config_server_connect_period, current_device.Parameters[device_config.Parameter.config_server_connect_period]);
                        parameters.Add(device_config.Parameter.apn, current_device.Parameters[device_config.Parameter.apn]);
                        parameters.Add(device_config.Parameter.login, current_device.Parameters[device_config.Parameter.login]);
                        parameters.Add(device_config.Parameter.password, current_device.Parameters[device_config.Parameter.password]);
                        parameters.Add(device_config.Parameter.ask_money_ussd_request, current_device.Parameters[device_config.Parameter.ask_money_ussd_request]);
                        parameters.Add(device_config.Parameter.apn1, current_device.Parameters[device_config.Parameter.apn1]);
                        parameters.Add(device_config.Parameter.login1, current_device.Parameters[device_config.Parameter.login1]);
                        parameters.Add(device_config.Parameter.password1, current_device.Parameters[device_config.Parameter.password1]);
                        parameters.Add(device_config.Parameter.ask_money_ussd_request1, current_device.Parameters[device_config.Parameter.ask_money_ussd_request1]);
                        break;
                    // A fixed set of 20 entries, the same for reads and sends: four each of
                    // inputs, outputs, output states, output delays and analog inputs.
                    case SettingsFilterName.inputs_outputs:
                        parameters.Add(device_config.Parameter.input1, current_device.Parameters[device_config.Parameter.input1]);
                        parameters.Add(device_config.Parameter.input2, current_device.Parameters[device_config.Parameter.input2]);
                        parameters.Add(device_config.Parameter.input3, current_device.Parameters[device_config.Parameter.input3]);
                        parameters.Add(device_config.Parameter.input4, current_device.Parameters[device_config.Parameter.input4]);
                        parameters.Add(device_config.Parameter.output1, current_device.Parameters[device_config.Parameter.output1]);
                        parameters.Add(device_config.Parameter.output2, current_device.Parameters[device_config.Parameter.output2]);
                        parameters.Add(device_config.Parameter.output3, current_device.Parameters[device_config.Parameter.output3]);
                        parameters.Add(device_config.Parameter.output4, current_device.Parameters[device_config.Parameter.output4]);
                        parameters.Add(device_config.Parameter.output_state1, current_device.Parameters[device_config.Parameter.output_state1]);
                        parameters.Add(device_config.Parameter.output_state2, current_device.Parameters[device_config.Parameter.output_state2]);
                        parameters.Add(device_config.Parameter.output_state3, current_device.Parameters[device_config.Parameter.output_state3]);
                        parameters.Add(device_config.Parameter.output_state4, current_device.Parameters[device_config.Parameter.output_state4]);
                        parameters.Add(device_config.Parameter.output_delay1, current_device.Parameters[device_config.Parameter.output_delay1]);
                        parameters.Add(device_config.Parameter.output_delay2, current_device.Parameters[device_config.Parameter.output_delay2]);
                        parameters.Add(device_config.Parameter.output_delay3, current_device.Parameters[device_config.Parameter.output_delay3]);
                        parameters.Add(device_config.Parameter.output_delay4, current_device.Parameters[device_config.Parameter.output_delay4]);
                        parameters.Add(device_config.Parameter.analog_input1, current_device.Parameters[device_config.Parameter.analog_input1]);
                        parameters.Add(device_config.Parameter.analog_input2, current_device.Parameters[device_config.Parameter.analog_input2]);
                        parameters.Add(device_config.Parameter.analog_input3, current_device.Parameters[device_config.Parameter.analog_input3]);
                        parameters.Add(device_config.Parameter.analog_input4, current_device.Parameters[device_config.Parameter.analog_input4]);
                        break;
                    // Four inputs, the prescaler, then three entries per level sensor from the
                    // loop: 29 entries in all.
                    case SettingsFilterName.fuel_meter:
                        parameters.Add(device_config.Parameter.input1, current_device.Parameters[device_config.Parameter.input1]);
                        parameters.Add(device_config.Parameter.input2, current_device.Parameters[device_config.Parameter.input2]);
                        parameters.Add(device_config.Parameter.input3, current_device.Parameters[device_config.Parameter.input3]);
                        parameters.Add(device_config.Parameter.input4, current_device.Parameters[device_config.Parameter.input4]);
                        parameters.Add(device_config.Parameter.fuel_meter_prescaler, current_device.Parameters[device_config.Parameter.fuel_meter_prescaler]);
                        // Relies on the enum values being consecutive: the 8 level sensors follow
                        // lls_fuel_meter_enable, lls_fuel_meter_address and lls_485_enable. For
                        // example, i = 2 gives the third sensor's entries.
                        for (int i = 0; i < 8; i++)
                        {
                            parameters.Add((device_config.Parameter.lls_fuel_meter_enable + i), current_device.Parameters[device_config.Parameter.lls_fuel_meter_enable + i]);
                            parameters.Add((device_config.Parameter.lls_fuel_meter_address + i), current_device.Parameters[device_config.Parameter.lls_fuel_meter_address + i]);
                            parameters.Add((device_config.Parameter.lls_485_enable + i), current_device.Parameters[device_config.Parameter.lls_485_enable + i]);
                        }
                        break;
                    case SettingsFilterName.events_generation:
                        // Five event entries for each of 11 consecutive slots, 55 in all. The
                        // offset steps through consecutive enum values, so i = 0 takes
                        // parameter1_event_priority1 itself and i = 10 takes the value ten
                        // positions after it.
                        for (int i = 0; i < 11; i++)
                        {
                            parameters.Add((device_config.Parameter.parameter1_event_priority1 + i), current_device.Parameters[device_config.Parameter.parameter1_event_priority1 + i]);
                            parameters.Add((device_config.Parameter.parameter1_event_timeout + i), current_device.Parameters[device_config.Parameter.parameter1_event_timeout + i]);
                            parameters.Add((device_config.Parameter.parameter1_insensibility_time + i), current_device.Parameters[device_config.Parameter.parameter1_insensibility_time + i]);
                            parameters.Add((device_config.Parameter.parameter1_event_priority2 + i), current_device.Parameters[device_config.Parameter.parameter1_event_priority2 + i]);
                            parameters.Add((device_config.Parameter.parameter1_event_sms_message + i), current_device.Parameters[device_config.Parameter.parameter1_event_sms_message + i]);
                        }
                        // Bounds start at offset 4, so only slots 4 to 10 get them: seven slots
                        // and 14 entries. The first four slots have no bounds in this filter.
                        for (int i = 4; i < 11; i++)
                        {
                            parameters.Add((device_config.Parameter.parameter1_lower_bound + i), current_device.Parameters[device_config.Parameter.parameter1_lower_bound + i]);
                            parameters.Add((device_config.Parameter.parameter1_upper_bound + i), current_device.Parameters[device_config.Parameter.parameter1_upper_bound + i]);
                        }
                        // Four standalone event flags finish the set, bringing it to 73 entries.
                        parameters.Add(device_config.Parameter.battery_event, current_device.Parameters[device_config.Parameter.battery_event]);
                        parameters.Add(device_config.Parameter.external_power_event, current_device.Parameters[device_config.Parameter.external_power_event]);
                        parameters.Add(device_config.Parameter.speed_monitoring_event, current_device.Parameters[device_config.Parameter.speed_monitoring_event]);
                        parameters.Add(device_config.Parameter.check_money_enable, current_device.Parameters[device_config.Parameter.check_money_enable]);
                        break;
                    case SettingsFilterName.car_driver_identification:
                        // Five single entries, then four consecutive thermometer enables. That is
                        // 9 entries for a send and 10 for a read, which adds the thermometer ID.
                        parameters.Add(device_config.Parameter.one_wire_on_off, current_device.Parameters[device_config.Parameter.one_wire_on_off]);
                        parameters.Add(device_config.Parameter.car_driver_deidentification_level, current_device.Parameters[device_config.Parameter.car_driver_deidentification_level]);
                        parameters.Add(device_config.Parameter.rom_read_only, current_device.Parameters[device_config.Parameter.rom_read_only]);
                        parameters.Add(device_config.Parameter.one_wire_i_button_key1, current_device.Parameters[device_config.Parameter.one_wire_i_button_key1]);
                        parameters.Add(device_config.Parameter.one_wire_i_button_key2, current_device.Parameters[device_config.Parameter.one_wire_i_button_key2]);
                        // The four consecutive thermometer enable entries starting at one_wire_termometer0_enable.
                        for (int i = 0; i < 4; i++)
                        {
                            parameters.Add((device_config.Parameter.one_wire_termometer0_enable + i), current_device.Parameters[device_config.Parameter.one_wire_termometer0_enable + i]);
                        }
                        // The thermometer IDs are only read (#GETOWTR), as with the "all" filter.
                        if (!is_sending)
                        {
                            parameters.Add(device_config.Parameter.one_wire_termometer0_id, current_device.Parameters[device_config.Parameter.one_wire_termometer0_id]);
                        }
                        break;
                    case SettingsFilterName.basic:
                        // 21 entries. Unlike the "all" filter, is_sending is not checked here, so
                        // software_version and imei are included in sends as well.
                        parameters.Add(device_config.Parameter.software_version, current_device.Parameters[device_config.Parameter.software_version]);
                        parameters.Add(device_config.Parameter.imei, current_device.Parameters[device_config.Parameter.imei]);
                        parameters.Add(device_config.Parameter.ip, current_device.Parameters[device_config.Parameter.ip]);
                        parameters.Add(device_config.Parameter.port, current_device.Parameters[device_config.Parameter.port]);
                        parameters.Add(device_config.Parameter.apn, current_device.Parameters[device_config.Parameter.apn]);
                        parameters.Add(device_config.Parameter.login, current_device.Parameters[device_config.Parameter.login]);
                        parameters.Add(device_config.Parameter.password, current_device.Parameters[device_config.Parameter.password]);
                        parameters.Add(device_config.Parameter.input1, current_device.Parameters[device_config.Parameter.input1]);
                        parameters.Add(device_config.Parameter.input2, current_device.Parameters[device_config.Parameter.input2]);
                        parameters.Add(device_config.Parameter.input3, current_device.Parameters[device_config.Parameter.input3]);
                        parameters.Add(device_config.Parameter.input4, current_device.Parameters[device_config.Parameter.input4]);
                        parameters.Add(device_config.Parameter.output1, current_device.Parameters[device_config.Parameter.output1]);
                        parameters.Add(device_config.Parameter.output2, current_device.Parameters[device_config.Parameter.output2]);
                        parameters.Add(device_config.Parameter.output3, current_device.Parameters[device_config.Parameter.output3]);
                        parameters.Add(device_config.Parameter.output4, current_device.Parameters[device_config.Parameter.output4]);
                        parameters.Add(device_config.Parameter.analog_input1, current_device.Parameters[device_config.Parameter.analog_input1]);
                        parameters.Add(device_config.Parameter.analog_input2, current_device.Parameters[device_config.Parameter.analog_input2]);
                        parameters.Add(device_config.Parameter.analog_input3, current_device.Parameters[device_config.Parameter.analog_input3]);
                        parameters.Add(device_config.Parameter.analog_input4, current_device.Parameters[device_config.Parameter.analog_input4]);
                        parameters.Add(device_config.Parameter.gps_storing_interval, current_device.Parameters[device_config.Parameter.gps_storing_interval]);
                        parameters.Add(device_config.Parameter.connect_to_server_interval, current_device.Parameters[device_config.Parameter.connect_to_server_interval]);
                        break;
                }
            }
            catch
            {
                // ignored
            }
            // Returned on every path, possibly empty or partly filled.
            return parameters;
        }

        // ===========================================================================================
        /// <summary>Инициализация главного меню</summary>
        private void InitMainMenu()
        {
            try
            {
                // Only the menu texts are set up here. Any failure is swallowed and the designer
                // texts remain.
                LoadMenuLocalization();
            }
            catch
            {
                // ignored
            }
        }

        /// <summary>Загрузка локализации главного меню</summary>
        private void LoadMenuLocalization()
        {
            // If one lookup or assignment throws, the items after it keep their previous text.
            try
            {
                // initial
                file_toolStripMenuItem.Text = localization.GetInstance().GetName(localization.name.file_menu);
                setup_toolStripMenuItem.Text = localization.GetInstance().GetName(localization.name.settings_menu);
                control_toolStripMenuItem.Text = localization.GetInstance().GetName(localization.name.control_menu);
                save_toolStripMenuItem.Text = localization.GetInstance().GetName(localization.name.save_submenu);
                save_as_toolStripMenuItem.Text = localization.GetInstance().GetName(localization.name.save_as_submenu);
                load_toolStripMenuItem.Text = localization.GetInstance().GetName(localization.name.load_from_file_submenu);
                load_template_toolStripMenuItem.Text = localization.GetInstance().GetName(localization.name.load_template_submenu);
                exit_toolStripMenuItem.Text = localization.GetInstance().GetName(localization.name.exit_submenu);
                transport_toolStripMenuItem.Text = localization.GetInstance().GetName(localization.name.connection_settings_submenu);
                other_settings_toolStripMenuItem.Text = localization.GetInstance().GetName(localization.name.other_settings_submenu);
                information_toolStripMenuItem.Text = localization.GetInstance().GetName(localization.name.information_menu);
                about_toolStripMenuItem.Text = localization.GetInstance().GetName(localization.name.about_submenu);
                commands_toolStripMenuItem.Text = localization.GetInstance().GetName(localization.name.commands_submenu);
            }
            catch
            {
                // ignored
            }
        }

        /// <summary>Нажатие сохранения конфигурации устройства в файл (конфиг)</summary>
        private void save_toolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Nothing is written unless the input parameters pass validation.
            if (IsInputParametersValid())
            {
                SaveConfig();
            }
        }

        /// <summary>Нажатие сохранения конфигурации устройства в файл (конфиг)</summary>
        private void save_as_toolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // With no current device the click does nothing.
                if (current_device != null)
                {
                    // The dialog starts at Application.ExecutablePath and proposes the
                    // configuration name as the file name.
                    config_saveFileDialog.InitialDirectory = System.Windows.Forms.Application.ExecutablePath;
                    config_saveFileDialog.FileName = current_device.GetValue(device_config.Parameter.name);
                    System.Windows.Forms.DialogResult result = config_saveFileDialog.ShowDialog();
                    // Both OK and Yes count as confirmation. The configuration is then stored in
                    // xml_storage under the chosen file name.
                    if (result == System.Windows.Forms.DialogResult.Yes || result == System.Windows.Forms.DialogResult.OK)
                    {
                        xml_storage.GetInstance().AddNewDeviceFile(current_device, config_saveFileDialog.FileName);
                    }
                }
            }
            catch (Exception ex)
            {
                // Unlike most handlers here, a failure is shown to the user with the exception
                // message.
                System.Windows.Forms.MessageBox.Show(ex.Message, localization.GetInstance().GetName(localization.name.error), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        /// <summary>Нажатие загрузки конфигурации из файла (конфиг)</summary>
        private void load_toolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Any exception in this handler is swallowed without a message.
            try
            {
                config_openFileDialog.InitialDirectory = System.Windows.Forms.Application.ExecutablePath;
                System.Windows.Forms.DialogResult result = config_openFileDialog.ShowDialog();
                if (result == System.Windows.Forms.DialogResult.Yes || result == System.Windows.Forms.DialogResult.OK)
                {
                    // A null result from LoadConfigFromFile is reported as an invalid
                    // configuration file.
                    device_config newDC = xml_storage.GetInstance().LoadConfigFromFile(config_openFileDialog.FileName);
                    if (newDC != null)
                    {
                        string new_name = newDC.GetValue(device_config.Parameter.name);
                        List<string> list = xml_storage.GetInstance().GetNames();
                        // A name already present in storage triggers a replace question. Answering
                        // No leaves both the storage and the form untouched.
                        int index = list.IndexOf(new_name);
                        bool is_add_new;
                        if (index >= 0)
                        {
                            System.Windows.Forms.DialogResult mbx_result = System.Windows.Forms.MessageBox.Show(
                                localization.GetInstance().GetName(localization.name.newTrackerNameExist0) + " \"" + new_name + "\" " + localization.GetInstance().GetName(localization.name.newTrackerNameExist1) + "!\n" +
                                localization.GetInstance().GetName(localization.name.replace) + "?", localization.GetInstance().GetName(localization.name.attention), System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question);
                            is_add_new = (mbx_result == System.Windows.Forms.DialogResult.Yes);
                        }
                        else
                        {
                            is_add_new = true;
                        }
                        if (is_add_new)
                        {
                            // After storing, the name list is rebuilt and the first entry is
                            // selected, not necessarily the one just loaded. A loaded tracker
                            // that replaces the current one drops its unsaved change.
                            xml_storage.GetInstance().SetDeviceConfig(newDC);
                            // If current_device is null this call throws, and the outer catch ends
                            // the handler after the configuration has already been stored.
                            if (new_name == current_device.GetValue(device_config.Parameter.name))
                            {
                                current_device.IsConfigChanged = false;
                            }
                            // Rebuilds the name list with the default index update, which also
                            // runs EnableAllControls(true).
                            this.InitRENNORIODeviceConfigPart();
                        }
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show(localization.GetInstance().GetName(localization.name.invlalid_config_file) + ": " + config_openFileDialog.FileName, localization.GetInstance().GetName(localization.name.error), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    }
                }
            }
            catch
            {
                // ignored
            }
        }

        /// <summary>Нажатие на меню загрузки конфигурации из файла</summary>
        private void load_template_toolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A template can only be applied to an existing device. Otherwise the user is warned
            // that no name is set.
            if (current_device != null)
            {
                config_openFileDialog.InitialDirectory = System.Windows.Forms.Application.ExecutablePath;
                // Here only OK counts as confirmation, unlike the file-load handler, which also
                // accepts Yes.
                if (config_openFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    device_config newDC = xml_storage.GetInstance().LoadConfigFromFile(config_openFileDialog.FileName);
                    if (newDC != null)
                    {
                        if (System.Windows.Forms.MessageBox.Show(localization.GetInstance().GetName(localization.name.load_template_ask_confirmation),
                            localization.GetInstance().GetName(localization.name.attention), System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                        {
                            // The template's values replace the current ones, but the device name
                            // is restored afterwards. Example: current "X" with a template named
                            // "Y" ends up named "X" with the template's values. Nothing is stored
                            // in xml_storage here, and only the form is refreshed.
                            string targetTTcid = current_device.GetValue(device_config.Parameter.name);
                            current_device.UpdateValues(newDC);
                            current_device.SetValue(device_config.Parameter.name, targetTTcid);
                            this.LoadDeviceConfigToForm(current_device);
                        }
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show(localization.GetInstance().GetName(localization.name.invlalid_config_file) + ": " + config_openFileDialog.FileName, localization.GetInstance().GetName(localization.name.error), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    }
                }
            }
            else
            {
                System.Windows.Forms.MessageBox.Show(localization.GetInstance().GetName(localization.name.newTrackerNameNotSet), localization.GetInstance().GetName(localization.name.attention), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
            }
        }

        /// <summary>Нажатие закрытие формы</summary>
        private void exit_toolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Close is called after AskToSaveConfig returns, whatever its outcome.
            AskToSaveConfig(false);
            this.Close();
        }

        /// <summary>Нажатие настройки транспорта</summary>
        private void transport_toolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                using (setup_dialog_Form form = new setup_dialog_Form())
                {
                    // The connection part of the status string is refreshed only when the dialog
                    // closes with OK.
                    if (form.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        UpdateStatusStringConnectionPart();
                    }
                }
            }
            catch
            {
                // ignored
            }
        }

        /// <summary>Нажатие настроек - другое</summary>
        private void other_settings_toolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (other_settings_dialog_Form form = new other_settings_dialog_Form())
            {
                if (form.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // Reapplies the bottom command window setting, read back from saved settings
                    // after the dialog accepted.
                    this.ShowBottomCommandWindow(obtelor.Properties.Settings.Default.is_show_bottom_command_window);
                }
            }
        }

        /// <summary>Нажатие меню команд</summary>
        private void commands_toolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // The command console opens only when a serial port name is set in settings, and
                // it receives the current phone text box value.
                if (!string.IsNullOrEmpty(obtelor.Properties.Settings.Default.serial_port_name))
                {
                    using (console_dialog_Form form = new console_dialog_Form(rennorio_phone_textBox.Text))
                    {
                        form.ShowDialog();
                    }
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show(localization.GetInstance().GetName(localization.name.serialPortNotSet) + "!", localization.GetInstance().GetName(localization.name.error), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                }
            }
            catch
            {
                // ignored
            }
        }

        /// <summary>Нажатие меню о программе</summary>
        private void about_toolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Shown modally and disposed by the using block.
                using (main_AboutBox form = new main_AboutBox())
                {
                    form.ShowDialog();
                }
            }
            catch
            {
                // ignored
            }
        }

        /// <summary>
        /// Startup sequence, whose order matters: localization comes first, then the
        /// single-instance check, then the rest of the form setup only for the first instance.
        /// </summary>
        public void Init()
        {
            // Loaded before CheckMutex because the second-instance warning uses localized text.
            this.InitLocalization();
            this.CheckMutex();
            // A second instance is hidden and minimized and skips all other setup.
            if (isSingle)
            {
                this.Text = localization.GetInstance().GetName(localization.name.applicationName) + " " + System.Windows.Forms.Application.ProductVersion;
                // The size is captured before ShowBottomCommandWindow, which computes the form
                // height from it.
                initial_form_size = this.Size;
                this.ShowBottomCommandWindow(obtelor.Properties.Settings.Default.is_show_bottom_command_window);
                // The transport dialog, when enabled, runs before the menus and lists are filled.
                this.ShowAskTransportDialogAndSelectTransport();
                this.InitMainMenu();
                this.InitContextMenu();
                this.InitPredefinedValuesList();
                // Filled after the preset lists, and it selects the first stored configuration.
                this.InitRENNORIODeviceConfigPart();
                this.InitTabPages();
                // Status text last, after transport selection and configuration loading.
                this.UpdateStatusStringConnectionPart();
            }
            else
            {
                this.Visible = false;
                this.WindowState = System.Windows.Forms.FormWindowState.Minimized;
            }
        }

        /// <summary>
        /// Creates a named mutex without taking ownership. isSingle is set to true only when this
        /// call created it, and false when a mutex of that name already exists, which marks another
        /// running copy. The field m keeps the mutex referenced for the life of the form.
        /// </summary>
        private void CheckMutex()
        {
            // создаем объект мьютекс
            m = new System.Threading.Mutex(false, MutexName, out isSingle);
            // если уже есть запущенная программа
            if (!isSingle)
            {
                // прячем основное окно
                this.Visible = false;
                // The form is hidden before the warning so that only the message box is seen.
                System.Windows.Forms.MessageBox.Show(localization.GetInstance().GetName(localization.name.onlyOneApplicationCopyCanStart), localization.GetInstance().GetName(localization.name.attention), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
            }
        }

        /// <summary>Инициализация части формы с наименованием конфигурации</summary>
        private void InitRENNORIODeviceConfigPart(bool is_update_index = true)
        {
            // The combo box is suspended while its items are rebuilt. EndUpdate in the finally
            // block always resumes drawing, even after an exception.
            try
            {
                rennorio_name_comboBox.BeginUpdate();
                rennorio_name_comboBox.Items.Clear();
                // The items come straight from the storage name list, in its order.
                rennorio_name_comboBox.Items.AddRange(xml_storage.GetInstance().GetNames().ToArray());
                // When false, no selection is made here and the caller handles it.
                if (is_update_index)
                {
                    if (rennorio_name_comboBox.Items.Count == 0)
                    {
                        // With no stored configurations nothing is selected and a fresh
                        // device_config becomes current, so current_device is not null afterwards.
                        rennorio_name_comboBox.SelectedIndex = -1;
                        current_device = new device_config();
                    }
                    else
                    {
                        // Setting SelectedIndex can raise the combo box's SelectedIndexChanged
                        // event, which is how the first configuration is brought onto the form.
                        rennorio_name_comboBox.SelectedIndex = 0;
                    }
                }
                // Unlocks the controls once the list is rebuilt. EnableAllControls still keeps the
                // parameter panel locked when the configuration has no name.
                this.EnableAllControls(true);
            }
            catch
            {
                // ignored
            }
            finally
            {
                rennorio_name_comboBox.EndUpdate();
            }
        }

        /// <summary>Инициализация части формы с пресетами GPRS, сервера</summary>
        private void InitPredefinedValuesList()
        {
            List<internet_predefined_config.RecordAPN> predefinedAPNList;
            // The three lists are filled in separate try blocks, so a failure in one leaves the
            // others to load.
            try
            {
                apn_predefined_comboBox.BeginUpdate();
                apn_predefined_comboBox.Items.Clear();
                // The basic-settings GSM preset combo gets the same APN names in the same loop but
                // is not put inside BeginUpdate/EndUpdate.
                basic_settings_gsm0_preset_comboBox.Items.Clear();
                    
                predefinedAPNList = internet_predefined_config.GetInstance().APNList;
                for (int i = 0; i < predefinedAPNList.Count; i++)
                {
                    apn_predefined_comboBox.Items.Add(predefinedAPNList[i].name);
                    basic_settings_gsm0_preset_comboBox.Items.Add(predefinedAPNList[i].name);
                }
            }
            catch
            {
                // ignored
            }
            finally
            {
                apn_predefined_comboBox.EndUpdate();
            }

            try
            {
                apn1_predefined_comboBox.BeginUpdate();
                apn1_predefined_comboBox.Items.Clear();
                // The same APN list is read again to fill the second APN selector.
                predefinedAPNList = internet_predefined_config.GetInstance().APNList;
                for (int i = 0; i < predefinedAPNList.Count; i++)
                {
                    apn1_predefined_comboBox.Items.Add(predefinedAPNList[i].name);
                }
            }
            catch
            {
                // ignored
            }
            finally
            {
                apn1_predefined_comboBox.EndUpdate();
            }


            try
            {
                server_predefined_comboBox.BeginUpdate();
                server_predefined_comboBox.Items.Clear();
                basic_settings_server_preset_comboBox.Items.Clear();
                // Server presets fill both server combo boxes in the same order, so the same index
                // names the same preset in each.
                List<internet_predefined_config.RecordServer> predefinedServerList = internet_predefined_config.GetInstance().ServerList;
                for (int i = 0; i < predefinedServerList.Count; i++)
                {
                    server_predefined_comboBox.Items.Add(predefinedServerList[i].name);
                    basic_settings_server_preset_comboBox.Items.Add(predefinedServerList[i].name);
                }
            }
            catch
            {
                // ignored
            }
            finally
            {
                server_predefined_comboBox.EndUpdate();
            }
        }

        /// <summary>Показ диалога запроса транспорта для работы с переключением на него</summary>
        private void ShowAskTransportDialogAndSelectTransport()
        {
            try
            {
                // The setup dialog is shown at startup only when this setting is on, and its
                // result is ignored here.
                if (obtelor.Properties.Settings.Default.is_show_transport_dialod)
                {
                    using (setup_dialog_Form form = new setup_dialog_Form())
                    {
                        form.ShowDialog();
                    }
                }
            }
            catch
            {
                // ignored
            }
        }

        /// <summary>Показать/скрыть нижнее командное окно</summary>
        private void ShowBottomCommandWindow(bool enable)
        {
            work_result_groupBox.Visible = enable;
            // Hiding the box shrinks the form by the box height plus 5 pixels of spacing. Example:
            // an initial height of 600 with a 150-pixel box gives 445 when hidden and 600 when
            // shown.
            this.Height = enable ? (this.initial_form_size.Height) : (this.initial_form_size.Height - (work_result_groupBox.Height + 5));
        }


        protected override void Dispose(bool disposing)
        {
            // components holds designer-created components and is disposed only on an explicit
            // Dispose, not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
