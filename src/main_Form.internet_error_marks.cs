/*
 * Connects the form's settings controls to the device configuration. Each change handler writes
 * its control's value into current_device under a device_config.Parameter key, copies some values
 * into matching basic-settings controls, may re-run the server or APN preset step, and then clears
 * every error highlight. Error marking starts in ShowParametersWithErrors, which clears all
 * parameters and then colors each listed one through MarkOneParameterControl. That method offers
 * the parameter to every per-tab method, so whichever tab maps it can set its control's color. The
 * digital output part packs a combo selection plus invert and timer flags into one numeric code
 * with CalculateOutputIndex, and unpacks a stored code back into those controls with
 * ConvertToRealIndex. While a code is being loaded, the shared is_disable_output_cfg_update flag
 * stays true so the output change handlers skip sending a value back.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO.Ports;
using System.Drawing;
namespace obtelor
{ 
    public partial class main_Form : Form
    {
        #region "BASIC SETTINGS"

        /**
         * @brief Обработчик события ip_textBox_TextChanged
         */
        private void ip_textBox_TextChanged(object sender, EventArgs e)
        {
            // The whole body is wrapped in an empty catch, so a failure in the device update, the
            // mirroring or the preset step is swallowed and the typed text stays in the control.
            try
            {
                // The raw text is passed as is and this handler does no format check of its own,
                // so every intermediate text produced while typing, such as a partial address, is
                // handed to SetValue.
                current_device.SetValue(device_config.Parameter.ip, ip_textBox.Text);
                //синхронизуємо значення з іншого бази
                if (basic_settings_server_ip_textBox.Text != ip_textBox.Text)
                {
                    // The basic-settings server field is written only when it differs, so a mirror
                    // that already matches is left untouched and no redundant change is pushed
                    // into it.
                    basic_settings_server_ip_textBox.Text = ip_textBox.Text;
                }
                // Runs only after both the device value and the mirrored field hold the new
                // address.
                ProcessServerPreset();
                //убираем подсветку парметров после внесения изменений
                CleanAllParametersColor();
            }
            catch
            {
                // A failure above also skips CleanAllParametersColor, so any earlier error colors
                // stay visible.
                ;
            }
        }

        /**
         * @brief Обработчик события tcp_udp_port_numericUpDown_ValueChanged
         */
        private void tcp_udp_port_numericUpDown_ValueChanged(object sender, EventArgs e)
        {
            // Follows the same store, mirror, preset and clear order as the address handler, here
            // for the TCP/UDP port.
            try
            {
                // Value is a decimal, and for a whole number such as 5000 its text is "5000",
                // which is what gets stored.
                current_device.SetValue(device_config.Parameter.port, tcp_udp_port_numericUpDown1.Value.ToString());
                //синхронизуємо значення з іншого бази
                if (basic_settings_server_port_numericUpDown.Value != tcp_udp_port_numericUpDown1.Value)
                {
                    // Setting NumericUpDown.Value outside the mirror's Minimum..Maximum throws
                    // ArgumentOutOfRangeException. The empty catch absorbs it after the device
                    // value was already stored, so the preset step and the highlight clearing are
                    // then skipped.
                    basic_settings_server_port_numericUpDown.Value = tcp_udp_port_numericUpDown1.Value;
                }
                // Runs only after the port is stored and mirrored, so it works with the new value.
                ProcessServerPreset();
                //убираем подсветку парметров после внесения изменений
                CleanAllParametersColor();
            }
            catch
            {
                ;
            }
        }

        /**
         * @brief Обработчик события server_predefined_comboBox_SelectedIndexChanged
         */
        private void server_predefined_comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Copies the chosen preset's address and port into the editable controls. SetValue is
            // never called here directly, so the device only receives them through whatever
            // handles those controls' change events.
            try
            {
                // Preset records are read again on every selection from the object returned by
                // internet_predefined_config.GetInstance().
                List<internet_predefined_config.RecordServer> rec = internet_predefined_config.GetInstance().ServerList;

                // With no selection, SelectedIndex is -1 and Items[-1] throws
                // ArgumentOutOfRangeException. The catch then skips everything, including the
                // highlight clearing.
                string vl = server_predefined_comboBox.Items[server_predefined_comboBox.SelectedIndex].ToString();
                // This is a linear search by display name. The first record whose name equals the
                // item text wins, so a later record with a duplicate name is never applied. With
                // no match, the controls keep their current values.
                for (int i = 0; i < rec.Count; i++)
                {
                    if (rec[i].name == vl)
                    {
                        // The address is assigned before the port, so if the port assignment
                        // fails, the new address stays applied.
                        ip_textBox.Text = rec[i].ip;
                        // Setting Value outside the spinner's Minimum..Maximum throws, which
                        // leaves the new address in place, the old port unchanged and the
                        // highlights not cleared.
                        tcp_udp_port_numericUpDown1.Value = (decimal)rec[i].portTCP;
                        break;
                    }
                }
                //убираем подсветку парметров после внесения изменений
                CleanAllParametersColor();
            }
            catch { }
        }
        /**
         * @brief Обработчик события min_records_per_packet_numericUpDown_ValueChanged
         */
        private void min_records_per_packet_numericUpDown_ValueChanged(object sender, EventArgs e)
        {
            // The lower bound of records per packet is stored without being compared to the
            // maximum field. The two values are kept independently here.
            try
            {
                // The spinner's decimal value is stored as its text, e.g. 3 becomes "3".
                current_device.SetValue(device_config.Parameter.min_records_per_event, min_records_per_packet_numericUpDown.Value.ToString());
                //убираем подсветку парметров после внесения изменений
                CleanAllParametersColor();
            }
            catch { }
        }

        /**
         * @brief Обработчик события max_records_per_packet_numericUpDown_ValueChanged
         */
        private void max_records_per_packet_numericUpDown_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // This is the counterpart of the minimum handler. The maximum is stored as text
                // with no ordering check against the minimum.
                current_device.SetValue(device_config.Parameter.max_records_per_event, max_records_per_packet_numericUpDown.Value.ToString());
                //убираем подсветку парметров после внесения изменений
                CleanAllParametersColor();
            }
            catch { }
        }
        /**
         * @brief Обработчик события protocol_type_comboBox_SelectedIndexChanged
         */
        private void protocol_type_comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The position of the selected item is stored, not its text, so the item order in
                // protocol_type_comboBox defines the stored codes. With no selection the stored
                // text is "-1".
                current_device.SetValue(device_config.Parameter.protocol_type, protocol_type_comboBox.SelectedIndex.ToString());
                //убираем подсветку парметров после внесения изменений
                CleanAllParametersColor();
            }
            catch { }
        }
        /**
         * @brief Обработчик события drop_connection_after_data_sent_checkBox_CheckedChanged
         */
        private void drop_connection_after_data_sent_checkBox_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // The checkbox state is encoded as the strings "1" and "0".
                string vl = drop_connection_after_data_sent_checkBox.Checked ? "1" : "0";
                current_device.SetValue(device_config.Parameter.drop_connection_after_data_sent, vl);
                //убираем подсветку парметров после внесения изменений
                CleanAllParametersColor();
            }
            catch { }
        }
        /**
         * @brief обработчик события config_server_connect_period_numericUpDown_ValueChanged
         */
        private void config_server_connect_period_numericUpDown_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // The period is stored as the spinner's decimal text, the same way as the other
                // numeric handlers.
                current_device.SetValue(device_config.Parameter.config_server_connect_period, config_server_connect_period_numericUpDown.Value.ToString());
                //убираем подсветку парметров после внесения изменений
                CleanAllParametersColor();
            }
            catch { }
        }

        /**
         * @brief Обновляет свойство подключённых к CAN шине внешних модулей
         */
        private void UpdateExternalModulesCanConfig(object sender, EventArgs e)
        {
            // Builds a positional string: the module type index first, then one "1"/"0" character
            // per flag checkbox in a fixed order. For example, type 1 with only mileage and
            // vehicle speed checked gives "1" + "0010000100000" = "10010000100000".
            string param1_value = "";

            // No selection (-1) is written as 0, the same as the first type. The index is written
            // in decimal, so the flag characters begin right after its digits.
            param1_value += (external_module_type_comboBox.SelectedIndex >= 0 ? external_module_type_comboBox.SelectedIndex : 0).ToString();
            // The order of the following 13 appends is the format itself. Security comes first,
            // then engine runtime, mileage, fuel consumption, fuel level, RPM, engine temperature
            // and speed, then axle loads 1 to 5. Reordering them changes what each character
            // means.
            param1_value += external_module_security_flag_checkBox.Checked ? "1" : "0";
            param1_value += external_module_runtime_engine_checkBox.Checked ? "1" : "0";
            param1_value += external_module_mileage_checkBox.Checked ? "1" : "0";
            param1_value += external_module_fuel_consumption_checkBox.Checked ? "1" : "0";
            param1_value += external_module_fuel_level_checkBox.Checked ? "1" : "0";
            param1_value += external_module_engine_rpm_checkBox.Checked ? "1" : "0";
            param1_value += external_module_engine_temperature_checkBox.Checked ? "1" : "0";
            param1_value += external_module_vehicle_speed_checkBox.Checked ? "1" : "0";
            // The five axle-load flags always occupy the last five characters.
            param1_value += external_module_axle_1_load_checkBox.Checked ? "1" : "0";
            param1_value += external_module_axle_2_load_checkBox.Checked ? "1" : "0";
            param1_value += external_module_axle_3_load_checkBox.Checked ? "1" : "0";
            param1_value += external_module_axle_4_load_checkBox.Checked ? "1" : "0";
            param1_value += external_module_axle_5_load_checkBox.Checked ? "1" : "0";

            // Unlike the neighbouring handlers, this one has no try/catch and does not clear
            // highlights, so an exception from SetValue propagates out of the handler.
            current_device.SetValue(device_config.Parameter.external_modules_can, param1_value);
        }

        #endregion


        #region "INTERNET SETTINGS TAB"

        /**
        * @brief Обработчик события apn_textBox_TextChanged
        */
        private void apn_textBox_TextChanged(object sender, EventArgs e)
        {
            // Follows the same store, mirror, preset and clear order as the server handlers, here
            // for the SIM0 access point name mirrored into the basic-settings GSM0 field.
            try
            {
                // The text is stored exactly as typed, with no trimming or check here.
                current_device.SetValue(device_config.Parameter.apn, apn_textBox.Text);
                //синхронизуємо значення з іншого бази
                if (basic_settings_gsm0_apn_textBox.Text != apn_textBox.Text)
                {
                    // The GSM0 field is written only when it differs, so a matching mirror is left
                    // untouched.
                    basic_settings_gsm0_apn_textBox.Text = apn_textBox.Text;
                }
                // ProcessAPNPreset runs after each APN, login, password and USSD edit, each time
                // after the new value has been stored.
                ProcessAPNPreset();
                //убираем подсветку парметров после внесения изменений
                CleanAllParametersColor();
            }
            catch
            {
                ;
            }
        }

        /**
        * @brief Обработчик события apn_login_textBox_TextChanged
        */
        private void apn_login_textBox_TextChanged(object sender, EventArgs e)
        {
            // This handler is identical in shape to the APN handler, here for the SIM0 login.
            try
            {
                current_device.SetValue(device_config.Parameter.login, apn_login_textBox.Text);
                //синхронизуємо значення з іншого бази
                if (basic_settings_gsm0_login_textBox.Text != apn_login_textBox.Text)
                {
                    // The mirror is written only when its text differs from the login just stored.
                    basic_settings_gsm0_login_textBox.Text = apn_login_textBox.Text;
                }
                ProcessAPNPreset();
                //убираем подсветку парметров после внесения изменений
                CleanAllParametersColor();
            }
            catch
            {
                ;
            }
        }

        /**
         * @brief Обработчик события apn_password_textBox_TextChanged
         */
        private void apn_password_textBox_TextChanged(object sender, EventArgs e)
        {
            // This handler is identical in shape to the APN handler, here for the SIM0 password.
            try
            {
                current_device.SetValue(device_config.Parameter.password, apn_password_textBox.Text);
                //синхронизуємо значення з іншого бази
                if (basic_settings_gsm0_password_textBox.Text != apn_password_textBox.Text)
                {
                    // The password text is copied into the basic-settings GSM0 field exactly as
                    // typed, like the other mirrored fields.
                    basic_settings_gsm0_password_textBox.Text = apn_password_textBox.Text;
                }
                ProcessAPNPreset();
                //убираем подсветку парметров после внесения изменений
                CleanAllParametersColor();
            }
            catch
            {
                ;
            }
        }

        /**
         * @brief Обработчик события apn_predefined_comboBox_SelectedIndexChanged
         */
        private void apn_predefined_comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Fills all four SIM0 fields from the chosen APN preset. As with the server preset,
            // SetValue is not called here directly.
            try
            {
                List<internet_predefined_config.RecordAPN> rec = internet_predefined_config.GetInstance().APNList;

                // With no selection, Items[-1] throws and the catch skips both the fill and the
                // highlight clearing.
                string vl = apn_predefined_comboBox.Items[apn_predefined_comboBox.SelectedIndex].ToString();
                // The first record whose name equals the item text is applied. Later duplicates
                // and unmatched selections change nothing.
                for (int i = 0; i < rec.Count; i++)
                {
                    if (rec[i].name == vl)
                    {
                        // Fields are assigned in the order APN, login, password, USSD. If an
                        // assignment throws, the later ones are skipped and the earlier ones stay
                        // applied.
                        apn_textBox.Text = rec[i].apn;
                        apn_login_textBox.Text = rec[i].login;
                        apn_password_textBox.Text = rec[i].password;
                        ask_money_ussd_msg_textBox.Text = rec[i].ussd;
                        break;
                    }
                }
                //убираем подсветку парметров после внесения изменений
                CleanAllParametersColor();
            }
            catch { }
        }

        /**
         * @brief Обработчик события pin_code_textBox_TextChanged
         */
        private void pin_code_textBox_TextChanged(object sender, EventArgs e)
        {
            // Filters the PIN field down to digits only. This handler stores nothing in
            // current_device.
            try
            {
                string s = pin_code_textBox.Text;
                // After a removal, i steps back one so the character that slid into position i is
                // also checked. For "1a2b": at i=1 'a' is removed giving "12b", i returns to 1,
                // then 'b' at i=2 is removed, giving "12".
                for (int i = 0; i < s.Length; i++)
                {
                    // Char.IsDigit accepts every Unicode decimal digit, not only ASCII 0-9, so
                    // digits from other scripts pass the filter.
                    if (!Char.IsDigit(s[i]))
                    {
                        s = s.Remove(i, 1);
                        i--;
                    }
                }
                // The text is written back even when nothing was removed. If this raises
                // TextChanged again, the second pass finds only digits and leaves the text
                // unchanged.
                pin_code_textBox.Text = s;
                //убираем подсветку парметров после внесения изменений
                CleanAllParametersColor();
            }
            catch
            {
                ;
            }
        }

        /**
        * @brief Обработчик события ask_money_ussd_msg_textBox_TextChanged
        */
        private void ask_money_ussd_msg_textBox_TextChanged(object sender, EventArgs e)
        {
            // Stores the balance-request USSD text. Unlike APN, login and password, it is not
            // mirrored into a basic-settings control.
            try
            {
                current_device.SetValue(device_config.Parameter.ask_money_ussd_request, ask_money_ussd_msg_textBox.Text);
                // Still re-runs the APN preset step, so a USSD edit is handled like the other SIM0
                // fields there.
                ProcessAPNPreset();
                //убираем подсветку парметров после внесения изменений
                CleanAllParametersColor();
            }
            catch
            {
                ;
            }
        }

        #endregion

        
        #region Подсветка параметров с ошибками

        /**
         * Подсвечивает параметры
         * @param parameters - параметры для которых будет выполняться подсветка
         * @param color - цвет подсветки
         */
        private void ShowParametersWithErrors(List<device_config.Parameter> parameters, Color color)
        {
            // Clearing first means that only the parameters passed in this call end up colored. An
            // empty list just removes all highlights.
            try
            {
                //Убираем старые подсветки ошибок
                CleanAllParametersColor();
                
                //Непосредственно пдсвечиваем все параметры в списке
                foreach (device_config.Parameter parameter in parameters)
                {
                    // Every tab method that has a body catches its own exceptions, so one control
                    // failing to color does not stop the remaining parameters from being marked.
                    MarkOneParameterControl(parameter, color);
                }
            }
            catch
            {
                // A null list makes foreach throw, after the old highlights were already cleared.
                ;
            }
        }

        /**
         * Убирает подсветку параметров 
         */
        private void CleanAllParametersColor()
        {
            // Called by most handlers above after every edit. It resets every mapped control once
            // per parameter key, so the work grows with the number of parameters times the number
            // of tab methods.
            try
            {
                // A new device_config is built on each call only to enumerate its parameter keys.
                // The values are ignored, so the parameters cleared are exactly the keys a fresh
                // instance holds.
                device_config dev_config = new device_config();
                foreach (KeyValuePair<device_config.Parameter, string> parameter in dev_config.Parameters)
                {
                    // Color.Empty resets the color property, so each control falls back to its
                    // inherited or default color instead of a fixed one.
                    MarkOneParameterControl(parameter.Key, Color.Empty);
                }
            }
            catch
            {
                ;
            }
        }

        /**
         * Подсвечевает один параметр
         * @param parameter - параметр, который нужно подсветить
         * @param color - цвет в котрый нужно покрасить параметр
         */
        private void MarkOneParameterControl(device_config.Parameter parameter, Color color)
        {
            // Each tab method ignores parameters it does not map, so a parameter can be passed
            // without knowing which tab shows it. A parameter that no method maps is simply not
            // colored anywhere.
            MarkOneParameterControl_phonesTab(parameter, color);
            MarkOneParameterControl_internetTab(parameter, color);
            MarkOneParameterControl_internetExtraTab(parameter, color);
            MarkOneParameterControl_sim0Tab(parameter, color);
            MarkOneParameterControl_sim1Tab(parameter, color);
            MarkOneParameterControl_digitalInputsTab(parameter, color);
            MarkOneParameterControl_digitalOutputsTab(parameter, color);
            MarkOneParameterControl_analogInputsTab(parameter, color);
            MarkOneParameterControl_fuelTab(parameter, color);
            MarkOneParameterControl_trackingTab(parameter, color);
            MarkOneParameterControl_eventstTab(parameter, color);
            MarkOneParameterControl_eventsExtraTab(parameter, color);
            MarkOneParameterControl_oneWireTab(parameter, color);
            MarkOneParameterControl_workModeTab(parameter, color);
            // This tab method has an empty body, so CAN parameters receive no color.
            MarkOneParameterControl_canTab(parameter, color);
            MarkOneParameterControl_indirectGpsTab(parameter, color);
            MarkOneParameterControl_extraTab(parameter, color);
            // This last call colors a group box's text (ForeColor) rather than a background.
            MarkOneParameterControl_externalModulesTab(parameter, color);
        }

        /**
        * @brief Подсвечевает один параметр на вкладке Телефоны
        * @param parameter - параметр, который нужно подсветить
        * @param color - цвет в котрый нужно покрасить параметр
        */
        private void MarkOneParameterControl_phonesTab(device_config.Parameter parameter, Color color)
        {
            try
            {
                // Unmatched parameters fall through the switch with no effect, which lets
                // MarkOneParameterControl call this for every parameter.
                switch (parameter)
                {
                    case device_config.Parameter.phone0:
                        phone0_textBox.BackColor = color; 
                        break;

                    case device_config.Parameter.phone1:
                        phone1_textBox.BackColor = color; 
                        break;

                    case device_config.Parameter.phone2:
                        phone2_textBox.BackColor = color; 
                        break;

                    case device_config.Parameter.phone3:
                        phone3_textBox.BackColor = color; 
                        break;

                    // The phone parameter maps to rennorio_phone_textBox, not to one of the
                    // numbered phone fields.
                    case device_config.Parameter.phone:
                        rennorio_phone_textBox.BackColor = color; 
                        break;

                    case device_config.Parameter.server_phone:
                        server_phone_textBox.BackColor = color; 
                        break;

                    // One status parameter is shown by three checkboxes (enable, SMS notify, call
                    // notify), so all three take the color together.
                    case device_config.Parameter.status0:
                        enable_operator0_checkBox.BackColor = color;
                        sms_notify0_checkBox.BackColor = color;
                        call_notify0_checkBox.BackColor = color;
                        break;

                    case device_config.Parameter.status1:
                        enable_operator1_checkBox.BackColor = color;
                        sms_notify1_checkBox.BackColor = color;
                        call_notify1_checkBox.BackColor = color;
                        break;

                    case device_config.Parameter.status2:
                        enable_operator2_checkBox.BackColor = color;
                        sms_notify2_checkBox.BackColor = color;
                        call_notify2_checkBox.BackColor = color;
                        break;

                    case device_config.Parameter.status3:
                        enable_operator3_checkBox.BackColor = color;
                        sms_notify3_checkBox.BackColor = color;
                        call_notify3_checkBox.BackColor = color;
                        break;
                }
            }
            catch
            {
                ;
            }
        }

        /**
         * @brief Подсвечевает один параметр на вкладке "Настройки интернет"
         * @param parameter - параметр, который нужно подсветить
         * @param color - цвет в котрый нужно покрасить параметр
         */
        private void MarkOneParameterControl_internetTab(device_config.Parameter parameter, Color color)
        {
            try
            {
                // Only the internet-tab copies of the address and port are colored. The mirrored
                // basic-settings server fields are not touched by this method.
                switch (parameter)
                {
                    // The imei parameter colors rennorio_imei_textBox.
                    case device_config.Parameter.imei:
                        rennorio_imei_textBox.BackColor = color; 
                        break;

                    case device_config.Parameter.ip:
                        ip_textBox.BackColor = color; 
                        break;

                    case device_config.Parameter.port:
                        tcp_udp_port_numericUpDown1.BackColor = color;
                        break;

                    case device_config.Parameter.enable_roaming:
                        roaming_checkBox.BackColor = color;
                        break;

                    case device_config.Parameter.protocol_type:
                        protocol_type_comboBox.BackColor = color;
                        break;
                }
            }
            catch
            {
                ;
            }
        }

        /**
         * @brief Подсвечивает один параметр на вкладке "Настройки прочие интернет"
         * @param parameter - параметр, который нужно подсветить
         * @param color - цвет в котрый нужно покрасить параметр
         */
        private void MarkOneParameterControl_internetExtraTab(device_config.Parameter parameter, Color color)
        {
            try
            {
                // The min and max records-per-event parameters map to the per-packet spinners that
                // the handlers above write.
                switch (parameter)
                {
                    case device_config.Parameter.connect_to_server_interval:
                        connect_to_server_interval_numericUpDown.BackColor = color;
                        break;

                    case device_config.Parameter.max_connection_time:
                        max_connection_time_numericUpDown.BackColor = color;
                        break;

                    case device_config.Parameter.min_records_per_event:
                        min_records_per_packet_numericUpDown.BackColor = color;
                        break;

                    case device_config.Parameter.max_records_per_event:
                        max_records_per_packet_numericUpDown.BackColor = color;
                        break;

                    case device_config.Parameter.config_server_connect_period:
                        config_server_connect_period_numericUpDown.BackColor = color;
                        break;
                }
            }
            catch
            {
                ;
            }
        }

        /**
         * @brief Подсвечевает один параметр на вкладке "Настройки sim0"
         * @param parameter - параметр, который нужно подсветить
         * @param color - цвет в котрый нужно покрасить параметр
         */
        private void MarkOneParameterControl_sim0Tab(device_config.Parameter parameter, Color color)
        {
            try
            {
                // Only the SIM0 tab controls are colored. The mirrored basic-settings GSM0 fields
                // keep their color.
                switch (parameter)
                {
                    case device_config.Parameter.apn:
                        apn_textBox.BackColor = color; 
                        break;

                    case device_config.Parameter.login:
                        apn_login_textBox.BackColor = color; 
                        break;

                    case device_config.Parameter.password:
                        apn_password_textBox.BackColor = color; 
                        break;

                    case device_config.Parameter.ask_money_ussd_request:
                        ask_money_ussd_msg_textBox.BackColor = color;
                        break;
                }
            }
            catch
            {
                ;
            }
        }

        /**
         * @brief Подсвечевает один параметр на вкладке "Настройки sim1"
         * @param parameter - параметр, который нужно подсветить
         * @param color - цвет в котрый нужно покрасить параметр
         */
        private void MarkOneParameterControl_sim1Tab(device_config.Parameter parameter, Color color)
        {
            try
            {
                // SIM1 uses the parameters suffixed with 1 and its own set of text boxes, separate
                // from SIM0.
                switch (parameter)
                {
                    case device_config.Parameter.apn1:
                        apn1_textBox.BackColor = color; 
                        break;

                    case device_config.Parameter.login1:
                        apn1_login_textBox.BackColor = color; 
                        break;

                    case device_config.Parameter.password1:
                        apn1_password_textBox.BackColor = color; 
                        break;

                    case device_config.Parameter.ask_money_ussd_request1:
                        ask_money_ussd_msg1_textBox.BackColor = color;
                        break;
                }
            }
            catch
            {
                ;
            }
        }

        /**
         * @brief Подсвечевает один параметр на вкладке "Цифровые входы"
         * @param parameter - параметр, который нужно подсветить
         * @param color - цвет в котрый нужно покрасить параметр
         */
        private void MarkOneParameterControl_digitalInputsTab(device_config.Parameter parameter, Color color)
        {
            try
            {
                // Each digital input parameter colors only its configuration combo box.
                switch (parameter)
                {
                    case device_config.Parameter.input1:
                        input1_config_comboBox.BackColor = color; 
                        break;

                    case device_config.Parameter.input2:
                        input2_config_comboBox.BackColor = color; 
                        break;

                    case device_config.Parameter.input3:
                        input3_config_comboBox.BackColor = color; 
                        break;

                    case device_config.Parameter.input4:
                        input4_config_comboBox.BackColor = color;
                        break;
                }
            }
            catch
            {
                ;
            }
        }

        /**
         * @brief Подсвечевает один параметр на вкладке "Цифровые выходы"
         * @param parameter - параметр, который нужно подсветить
         * @param color - цвет в котрый нужно покрасить параметр
         */
        private void MarkOneParameterControl_digitalOutputsTab(device_config.Parameter parameter, Color color)
        {
            try
            {
                // Each of the four outputs has three parameters (mode, on/off state, delay), and
                // each maps to its own control.
                switch (parameter)
                {
                    // The mode parameters color only the combo box, not the invert and timer
                    // checkboxes that also feed the packed output code.
                    case device_config.Parameter.output1:
                        output1_config_comboBox.BackColor = color; 
                        break;

                    case device_config.Parameter.output2:
                        output2_config_comboBox.BackColor = color; 
                        break;

                    case device_config.Parameter.output3:
                        output3_config_comboBox.BackColor = color; 
                        break;

                    case device_config.Parameter.output4:
                        output4_config_comboBox.BackColor = color;
                        break;

                    case device_config.Parameter.output_state1:
                        digital_output1_on_off_comboBox.BackColor = color;
                        break;

                    case device_config.Parameter.output_state2:
                        digital_output2_on_off_comboBox.BackColor = color;
                        break;

                    case device_config.Parameter.output_state3:
                        digital_output3_on_off_comboBox.BackColor = color;
                        break;

                    case device_config.Parameter.output_state4:
                        digital_output4_on_off_comboBox.BackColor = color;
                        break;

                    case device_config.Parameter.output_delay1:
                        digital_output1_delay_numericUpDown.BackColor = color;
                        break;

                    case device_config.Parameter.output_delay2:
                        digital_output2_delay_numericUpDown.BackColor = color;
                        break;

                    case device_config.Parameter.output_delay3:
                        digital_output3_delay_numericUpDown.BackColor = color;
                        break;

                    case device_config.Parameter.output_delay4:
                        digital_output4_delay_numericUpDown.BackColor = color;
                        break;
                }
            }
            catch
            {
                ;
            }
        }

        /**
         * @brief Подсвечевает один параметр на вкладке "Аналоговые входы"
         * @param parameter - параметр, который нужно подсветить
         * @param color - цвет в котрый нужно покрасить параметр
         */
        private void MarkOneParameterControl_analogInputsTab(device_config.Parameter parameter, Color color)
        {
            try
            {
                switch (parameter)
                {
                    // The analog input parameters are shown by checkboxes, so the checkbox
                    // background is what gets colored.
                    case device_config.Parameter.analog_input1:
                        analog_input1_config_checkBox.BackColor = color; 
                        break;

                    case device_config.Parameter.analog_input2:
                        analog_input2_config_checkBox.BackColor = color; 
                        break;

                    case device_config.Parameter.analog_input3:
                        analog_input3_config_checkBox.BackColor = color; 
                        break;

                    case device_config.Parameter.analog_input4:
                        analog_input4_config_checkBox.BackColor = color;
                        break;
                }
            }
            catch
            {
                ;
            }
        }

        /// <summary>
        /// Colors fuel controls in two ways. The two fuel meter parameters go through a switch. For
        /// the eight level sensors, each sensor's enable, RS485 and address parameters are computed
        /// from a base value plus the sensor number, and the matching control is found by a built
        /// name.
        /// </summary>
        private void MarkOneParameterControl_fuelTab(device_config.Parameter parameter, Color color)
        {
            try
            {
                // The sensor loop below runs even after this switch has matched.
                switch(parameter)
                {
                    case device_config.Parameter.fuel_meter_prescaler:
                        fuel_meter_prescaler_numericUpDown.BackColor = color;
                        break;
                    case device_config.Parameter.fuel_meter_pulses_per_liter:
                        fuel_meter_pulses_per_liter_textBox.BackColor = color;
                        break;
                }

                //Проходимо по датчиках рівня палива
                for (int i = 0; i <= 7; i++)
                {
                    // Relies on each lls_* group of 8 parameters having consecutive enum values.
                    // For example, lls_fuel_meter_enable + 3 is the enable parameter of sensor 3.
                    device_config.Parameter lls_enable_paramter =  device_config.Parameter.lls_fuel_meter_enable + i;
                    // The RS485 and address parameters use the same offset scheme, so sensor i's
                    // three parameters come from three separate base values.
                    device_config.Parameter lls_485_enable_paramter =  device_config.Parameter.lls_485_enable + i;
                    device_config.Parameter lls_address_paramter =  device_config.Parameter.lls_fuel_meter_address + i;

                    //Згідно цих параметрів підсвітимо контрола на формах
                    Control[] cntrl;

                    //Призначимо ввімкнення датчика
                    if (parameter == lls_enable_paramter)
                    {
                        // The control is found by name, e.g. sensor 3 gives
                        // "lls_fuel_meter3_enable_checkBox", searching fuel_tabPage and all its
                        // nested containers. Renaming a control silently stops its highlighting.
                        cntrl = fuel_tabPage.Controls.Find("lls_fuel_meter" + i.ToString() + "_enable_checkBox", true);
                        // An empty result means no control has that name and nothing is colored.
                        // If several match, only the first is used.
                        if (cntrl.Length > 0)
                        {
                            ((CheckBox)cntrl[0]).BackColor = color;
                        }
                    }
                    //Призначимо ввімкнення датчика на компорті RS485
                    else if (parameter == lls_485_enable_paramter)
                    {
                        cntrl = fuel_tabPage.Controls.Find("lls_fuel_meter" + i.ToString() + "_485_checkBox", true);
                        // The cast throws InvalidCastException if the named control is not a
                        // CheckBox, and the outer catch then ends the method.
                        if (cntrl.Length > 0)
                        {
                            ((CheckBox)cntrl[0]).BackColor = color;
                        }
                    }
                    //Призначимо адресу датчика
                    else if (parameter == lls_address_paramter)
                    {
                        // Sensor addresses are NumericUpDown controls, e.g.
                        // "lls_fuel_meter0_address_numericUpDown" for sensor 0.
                        cntrl = fuel_tabPage.Controls.Find("lls_fuel_meter" + i.ToString() + "_address_numericUpDown", true);
                        if (cntrl.Length > 0)
                        {
                            ((NumericUpDown)cntrl[0]).BackColor = color;
                        }
                    }
                }
            }
            catch
            {
                ;
            }
        }

        /**
         * @brief Подсвечевает один параметр на вкладке контроля положения
         * @param parameter - параметр, который нужно подсветить
         * @param color - цвет в котрый нужно покрасить параметр
         */
        private void MarkOneParameterControl_trackingTab(device_config.Parameter parameter, Color color)
        {
            try
            {
                // Parameter names and control names do not line up for every case here, so the
                // mapping has to be read case by case.
                switch (parameter)
                {
                    case device_config.Parameter.ai_tracking_enable:
                        ai_tracking_enable_checkBox.BackColor = color;
                        break;

                    case device_config.Parameter.ai_tracking_max_distance:
                        max_ai_tracking_dist_numericUpDown.BackColor = color;
                        break;

                    case device_config.Parameter.ai_tracking_min_distance:
                        min_ai_tracking_dist_numericUpDown.BackColor = color;
                        break;

                    case device_config.Parameter.ai_tracking_max_angle:
                        max_angle_ai_tracking_numericUpDown.BackColor = color;
                        break;

                    case device_config.Parameter.gps_storing_interval:
                        gps_storing_interval_numericUpDown.BackColor = color;
                        break;

                    // The motion parameters map by position: motion_x colors the acceleration
                    // gauge enable checkbox, motion_y the acceleration spinner, and motion_z and
                    // motion_w the motion start and stop detection spinners.
                    case device_config.Parameter.motion_x:
                        acceleration_gage_enable_checkBox.BackColor = color;
                        break;

                    case device_config.Parameter.motion_y:
                        acceleration_numericUpDown.BackColor = color;
                        break;

                    case device_config.Parameter.motion_z:
                        motion_start_detection_numericUpDown.BackColor = color;
                        break;

                    case device_config.Parameter.motion_w:
                        motion_stop_detection_numericUpDown.BackColor = color;
                        break;
                }
            }
            catch
            {
                ;
            }
        }

        /**
         * @brief Подсвечивает один параметр на вкладке "События"
         * @param parameter Параметр, который нужно подсветить
         * @param color Цвет в котрый нужно покрасить параметр
         */
        private void MarkOneParameterControl_eventstTab(device_config.Parameter parameter, Color color)
        {
            try
            {
                // Only the parameter1_* group is mapped, each to a single control of the event
                // editor.
                switch (parameter)
                {
                    // The two priority parameters map to two different combo boxes, priority and
                    // priority type.
                    case device_config.Parameter.parameter1_event_priority1:
                        parameter_event_priority_comboBox.BackColor = color;
                        break;

                    case device_config.Parameter.parameter1_event_priority2:
                        parameter_event_priority_type_comboBox.BackColor = color;
                        break;

                    case device_config.Parameter.parameter1_event_timeout:
                        parameter_event_timeout_val_numericUpDown.BackColor = color;
                        break;
                    
                    case device_config.Parameter.parameter1_insensibility_time:
                        insensibility_time_value_numericUpDown.BackColor = color;
                        break;

                    case device_config.Parameter.parameter1_lower_bound:
                        parameter_lower_bound_numericUpDown.BackColor = color;
                        break;

                    case device_config.Parameter.parameter1_upper_bound:
                        parameter_upper_bound_numericUpDown.BackColor = color;
                        break;

                    case device_config.Parameter.parameter1_event_sms_message:
                        parameter_event_sms_param_val_textBox.BackColor = color;
                        break;
                }
            }
            catch
            {
                ;
            }
        }

        /**
         * @brief Подсвечивает один параметр на вкладке "События Extra"
         * @param parameter Параметр, который нужно подсветить
         * @param color Цвет в котрый нужно покрасить параметр
         */
        private void MarkOneParameterControl_eventsExtraTab(device_config.Parameter parameter, Color color)
        {
            try
            {
                switch (parameter)
                {
                    // Each on/off event is shown as a pair of radio buttons, so both buttons take
                    // the color.
                    case device_config.Parameter.battery_event:
                        battery_event_off_radioButton.BackColor = color;
                        battery_event_on_radioButton.BackColor = color;
                        break;

                    case device_config.Parameter.external_power_event:
                        external_power_event_off_radioButton.BackColor = color;
                        external_power_event_on_radioButton.BackColor = color;
                        break;

                    case device_config.Parameter.speed_monitoring_event:
                        speed_monitoring_event_off_radioButton.BackColor = color;
                        speed_monitoring_event_on_radioButton.BackColor = color;
                        break;

                    // Balance checking is a single checkbox, unlike the radio-button pairs above.
                    case device_config.Parameter.check_money_enable:
                        check_money_enable_checkBox.BackColor = color;
                        break;
                }
            }
            catch
            {
                ;
            }
        }

        /**
         * @brief Подсвечивает один параметр на вкладке "OneWire"
         * @param parameter Параметр, который нужно подсветить
         * @param color Цвет в котрый нужно покрасить параметр
         */
        private void MarkOneParameterControl_oneWireTab(device_config.Parameter parameter, Color color)
        {
            try
            {
                switch (parameter)
                {
                    case device_config.Parameter.one_wire_on_off:
                        one_wire_enable_checkBox.BackColor = color;
                        break;

                    // The de-identification level is shown as low/high radio buttons, so both are
                    // colored.
                    case device_config.Parameter.car_driver_deidentification_level:
                        car_driver_deidentification_low_radioButton.BackColor = color;
                        car_driver_deidentification_hi_radioButton.BackColor = color;
                        break;

                    case device_config.Parameter.rom_read_only:
                        rom_read_only_checkBox.BackColor = color;
                        break;

                    // Both iButton key parameters share one text box, so highlighting either one
                    // colors the same field.
                    case device_config.Parameter.one_wire_i_button_key1:
                    case device_config.Parameter.one_wire_i_button_key2:
                        one_wire_i_button_value_textBox.BackColor = color;
                        break;

                    // The two listed thermometer parameters share one checkbox, and their IDs
                    // share one text box below.
                    case device_config.Parameter.one_wire_termometer0_enable:
                    case device_config.Parameter.one_wire_termometer3_enable:
                        one_wire_termometer_enable_checkBox.BackColor = color;
                        break;


                    case device_config.Parameter.one_wire_termometer0_id:
                    case device_config.Parameter.one_wire_termometer3_id:
                        one_wire_termometer_id_textBox.BackColor = color;
                        break;
                }
            }
            catch
            {
                ;
            }
        }

        /**
         * @brief Подсвечивает один параметр на вкладке "Режим работы"
         * @param parameter Параметр, который нужно подсветить
         * @param color Цвет в котрый нужно покрасить параметр
         */
        private void MarkOneParameterControl_workModeTab(device_config.Parameter parameter, Color color)
        {
            try
            {
                switch (parameter)
                {
                    // The sleep mode on/off setting is a pair of radio buttons, so both take the
                    // color.
                    case device_config.Parameter.sleep_mode_on_off:
                        work_mode_sleep_off_radioButton.BackColor = color;
                        work_mode_sleep_on_radioButton.BackColor = color;
                        break;

                    case device_config.Parameter.sleep_mode_delay:
                        work_mode_sleep_timeout_numericUpDown.BackColor = color;
                        break;
                }
            }
            catch
            {
                ;
            }
        }

        /**
         * @brief Подсвечивает один параметр на вкладке CAN
         * @param parameter Параметр, который нужно подсветить
         * @param color Цвет в котрый нужно покрасить параметр
         */
        private void MarkOneParameterControl_canTab(device_config.Parameter parameter, Color color)
        {
        }

        /**
         * @brief Подсвечивает один параметр на вкладке "Навигационные"
         * @param parameter Параметр, который нужно подсветить
         * @param color Цвет в котрый нужно покрасить параметр
         */
        private void MarkOneParameterControl_indirectGpsTab(device_config.Parameter parameter, Color color)
        {
            try
            {
                switch (parameter)
                {
                    // The only parameter mapped on this tab is the minimum virtual satellite
                    // count.
                    case device_config.Parameter.virtual_sattelites_min:
                        virtual_sattelites_min_numericUpDown.BackColor = color;
                        break;
                }
            }
            catch
            {
                ;
            }
        }

        /**
         * @brief Подсвечивает один параметр на вкладке Extra
         * @param parameter Параметр, который нужно подсветить
         * @param color Цвет в котрый нужно покрасить параметр
         */
        private void MarkOneParameterControl_extraTab(device_config.Parameter parameter, Color color)
        {
            try
            {
                switch (parameter)
                {
                    // The software_version parameter colors a label, since the version is
                    // displayed, not edited.
                    case device_config.Parameter.software_version:
                        device_version_name_label.BackColor = color;
                        break;
                        
                    // The real_clock parameter colors the date/time picker used to set the clock.
                    case device_config.Parameter.real_clock:
                        set_current_date_time_dateTimePicker.BackColor = color;
                        break;

                    case device_config.Parameter.login_name:
                        login_name_textBox.BackColor = color;
                        break;

                    case device_config.Parameter.sound_microphone_level:
                        sound_microphone_level_numericUpDown.BackColor = color;
                        break;

                    case device_config.Parameter.sound_speaker_level:
                        sound_speaker_level_numericUpDown.BackColor = color;
                        break;

                    case device_config.Parameter.config_lock_enable:
                        config_lock_enable_checkBox.BackColor = color;
                        break;

                    case device_config.Parameter.config_lock_password:
                        config_lock_password_textBox.BackColor = color;
                        break;
                }
            }
            catch
            {
                ;
            }
        }

        /**
         * @brief Подсвечивает один параметр на вкладке Ввод вывод и CAN
         * @param parameter Параметр, который нужно подсветить
         * @param color Цвет в котрый нужно покрасить параметр
         */
        private void MarkOneParameterControl_externalModulesTab(device_config.Parameter parameter, Color color)
        {
            try
            {
                switch (parameter)
                {
                    // The CAN module string built by UpdateExternalModulesCanConfig has no single
                    // input control. The whole group box is marked instead, through ForeColor
                    // rather than BackColor.
                    case device_config.Parameter.external_modules_can:
                        external_modules_groupBox.ForeColor = color;
                        break;
                }
            }
            catch
            {
                ;
            }
        }

        #endregion

        
        #region Цифровые выходы

        /**
         *Обработчик событий при любом изменении значения поля Выход1 
         */
        private void ProcessOutput1Values(object sender, EventArgs e)
        {
            try
            {
                // Skips all work while is_disable_output_cfg_update is true.
                // SetOutput1FormStateByIndex and SetOutput2FormStateByIndex set it while loading a
                // stored code, so loading does not send a value back.
                if (!is_disable_output_cfg_update)
                {
                    // Runs first so that, when the last (ignition) item is chosen, the invert and
                    // timer boxes are already unchecked and disabled before the checks and the
                    // encoding below.
                    CheckIfIgnitionOnPin1();

                    // Invert and timer only have meaning for items 3 and above. If either is
                    // checked while items 0-2 (or none) are selected, both are cleared and the
                    // combo is forced to item 0. For example, item 2 with invert checked becomes
                    // item 0 with no flags.
                    if (output1_config_invert_checkBox.Checked || output1_config_use_timer_checkBox.Checked)
                    {
                        if (output1_config_comboBox.SelectedIndex < 3)
                        {
                            output1_config_comboBox.SelectedIndex = 0;
                            output1_config_invert_checkBox.Checked = false;
                            output1_config_use_timer_checkBox.Checked = false;
                        }
                    }

                    //синхронизовуємо з іншою базою
                    basic_settings_digital_output1_checkBox.CheckState = (output1_config_comboBox.SelectedIndex > 1) ? CheckState.Checked :  
                                                                                (output1_config_comboBox.SelectedIndex > 0) ? CheckState.Indeterminate :
                                                                                                                            CheckState.Unchecked;
                    

                    //відсилаємо конфігурацію на пристрій
                    current_device.SetValue(device_config.Parameter.output1, GetOutput1WorkIndex().ToString());

                    //Перевіримо, чи включено зажигання
                    CheckIfIgnitionSetupIncomplete();

                    //убираем подсветку парметров после внесения изменений
                    CleanAllParametersColor();
                }
            }
            catch
            {
                // A failure above also skips sending the output code, the ignition check and the
                // highlight clearing.
                ;
            }
        }

        /**
         * @brief Проверка, включено ли зажигание на 1 пине
         * @details Если включено зажигание - все остальные опции не нужны, потому сбрасываем их к дефолтному поведению
         */
        private void CheckIfIgnitionOnPin1()
        {
            // The ignition option is recognized only as the last combo item. With an empty item
            // list both sides are -1, so the checkboxes are disabled.
            if (output1_config_comboBox.SelectedIndex == (output1_config_comboBox.Items.Count - 1))
            {
                output1_config_invert_checkBox.Checked = false;
                // Unchecking before disabling keeps a greyed-out box from carrying a checked state
                // into the encoded value.
                output1_config_invert_checkBox.Enabled = false;

                output1_config_use_timer_checkBox.Checked = false;
                output1_config_use_timer_checkBox.Enabled = false;
            }
            else
            {
                // Any other selection re-enables both boxes but leaves their checked state as it
                // was.
                output1_config_invert_checkBox.Enabled = true;
                output1_config_use_timer_checkBox.Enabled = true;
            }
        }

        /**
         * @brief Поиск индекса согласно выбранному значению и свойствам ДискретныйВыход1
         * @return Найденный индекс
         */
        private int GetOutput1WorkIndex()
        {
            // Packs output 1's three controls into one device code using the same
            // CalculateOutputIndex as output 2.
            return CalculateOutputIndex(output1_config_comboBox.SelectedIndex, output1_config_invert_checkBox.Checked, output1_config_use_timer_checkBox.Checked);
        }

        /*
         * @brief Расчет значения для выходники согласно индикатора
         * @param selected_indx Индикатор выходного значения
         * @param is_invert Инверсия выходной логики
         * @param is_use_timer Если выставлено в 1, то используем таймер
         * @return Результат вычисления выходного значения
         */
        private int CalculateOutputIndex(int selected_indx, bool is_invert, bool is_use_timer)
        {
            // Code layout: items 0-2 map to themselves. Items 3-11 take two codes each, odd with
            // timer and even without, starting at 3 plain or 131 inverted. Items 12 and up map to
            // 21 onward and ignore both flags. For example, item 5, inverted, no timer gives 132 +
            // (5-3)*2 = 136.
            int ret_val = 0;
            try
            {
                if (selected_indx >= 3)
                {
                    // mnoj is the offset of the item's code pair: item 3 gives 0 and item 11 gives
                    // 16. Plain codes therefore span 3-20 and inverted codes 131-148.
                    int mnoj = ((selected_indx - 3) * 2);
                    if (selected_indx < 12)
                    {
                        if (is_invert)
                        {
                            if (is_use_timer)
                            {
                                // Inverted with timer gives the odd codes 131, 133 ... 147.
                                ret_val = (131 + (mnoj));
                            }
                            else
                            {
                                // Inverted without timer gives the even codes 132, 134 ... 148.
                                ret_val = (132 + (mnoj));
                            }
                        }
                        else
                        {
                            if (is_use_timer)
                            {
                                // Plain with timer gives the odd codes 3, 5 ... 19.
                                ret_val = (3 + (mnoj));
                            }
                            else
                            {
                                // Plain without timer gives the even codes 4, 6 ... 20.
                                ret_val = (4 + (mnoj));
                            }
                        }
                    }
                    else
                    {
                        // Items from 12 on continue one by one from 21 (item 12 gives 21, item 13
                        // gives 22). The invert and timer settings are dropped for them.
                        ret_val = ((selected_indx - 12) + 21);
                    }
                }
                else
                {
                    // A negative index (no selection) leaves ret_val at 0, the same code as item
                    // 0.
                    if (selected_indx >= 0)
                    {
                        ret_val = selected_indx;
                    }
                }
            }
            catch
            {
                ret_val = 0;
            }
            // Every calculation also clears all error highlights as a side effect, even when
            // called only to build a value.
            CleanAllParametersColor();
            return ret_val;
        }

        /**
         * @brief Устанавливает текущее состояние формы на основании выбранного индикатора
         * @param indx Индикатор состояния пина (123)
         */
        private void SetOutput1FormStateByIndex(int indx)
        {
            try
            {
                // The flag is shared by both outputs, so while this load runs both output handlers
                // skip their work. It is released after the try/catch so a failed load still frees
                // it.
                is_disable_output_cfg_update = true;        //Запрет на действия при срабатывании события
                // Accepted codes are those below 23 and 131-148. Anything else (23-130, 149 and
                // up) selects item 0. Codes 21 and 22 are accepted here and decode to items 12 and
                // 13.
                if (indx < 23 || (indx > 130) && (indx < 149))
                {
                    if (indx > 2)
                    {
                        // ConvertToRealIndex undoes CalculateOutputIndex, e.g. 136 gives item 5,
                        // with invert set (136 > 130) and the timer cleared (even code). If the
                        // decoded item exceeds the combo's items, SelectedIndex throws and the
                        // rest of the load is skipped.
                        output1_config_comboBox.SelectedIndex = ConvertToRealIndex(indx);
                        output1_config_invert_checkBox.Checked = indx > 130;
                        // The timer box is set only for codes 3-20 and 131-147. For 21, 22 and 148
                        // it keeps whatever state it had, and both boxes do so for codes 0-2.
                        if ((indx > 2 && indx < 21) || (indx > 130 && indx < 148))
                        {
                            // Odd codes carry the timer flag, matching the odd/even split in
                            // CalculateOutputIndex.
                            output1_config_use_timer_checkBox.Checked = !((indx & 1) == 0);
                        }
                    }
                    else
                    {
                        // Codes 0-2 are item numbers directly. A negative code is passed through
                        // too: -1 clears the selection, and anything lower makes SelectedIndex
                        // throw.
                        output1_config_comboBox.SelectedIndex = indx;
                    }
                }
                else
                {
                    output1_config_comboBox.SelectedIndex = 0;
                }

                // The basic-settings checkbox has three states: item 0 or none gives Unchecked,
                // item 1 gives Indeterminate, and item 2 and above give Checked.
                // ProcessOutput1Values applies the same rule.
                basic_settings_digital_output1_checkBox.CheckState = (output1_config_comboBox.SelectedIndex > 1) ? CheckState.Checked : (output1_config_comboBox.SelectedIndex > 0) ? CheckState.Indeterminate : CheckState.Unchecked;

                CleanAllParametersColor();

                // Runs last while the flag is still true, so any output handler raised by its
                // checkbox changes sees the flag and skips.
                CheckIfIgnitionOnPin1();
            }
            catch
            {
                ;
            }
            // Cleared outside the try, so an exception during the load cannot leave both output
            // handlers disabled.
            is_disable_output_cfg_update = false;
        }

        /**
         * @brief Конвертация значения индикатора согласно строки комбобокса Выход1
         * @param indx_val Значение настроеного индикатора
         * @return Реальный индикатор
         */
        private int ConvertToRealIndex(int indx_val)
        {
            // This is the inverse of CalculateOutputIndex. Codes 0-2 stay as they are, each
            // odd/even pair in 3-20 and 131-148 collapses onto one item through integer division,
            // and 21-130 map back to items 12 onward.
            int ret_val = 0;
            try
            {
                if (indx_val > 2)
                {
                    if (indx_val > 130)
                    {
                        // An odd inverted code maps to 3 + (code-131)/2, e.g. 135 gives 3 + 2 = 5.
                        if ((indx_val & 1) == 1)
                        {
                            ret_val = 3 + ((indx_val - 131) / 2);
                        }
                        else
                        {
                            // An even inverted code maps to 2 + (code-130)/2, e.g. 136 gives 2 + 3
                            // = 5, the same item as 135.
                            ret_val = 2 + ((indx_val - 130) / 2);
                        }
                    }
                    else
                    {
                        if (indx_val < 21)
                        {
                            if ((indx_val & 1) == 1)
                            {
                                // An odd plain code maps to 3 + (code-3)/2, e.g. 7 gives 5.
                                ret_val = 3 + ((indx_val - 3) / 2);
                            }
                            else
                            {
                                // An even plain code maps to 1 + code/2, e.g. 8 gives 5, pairing
                                // with 7.
                                ret_val = 1 + (indx_val / 2);
                            }
                        }
                        else
                        {
                            // Code 21 gives item 12. Every code up to 130 reaches this branch, so
                            // 130 gives item 121.
                            ret_val = (indx_val - 21 + 12);
                        }
                    }
                }
                else
                {
                    // Codes 0-2 and negative codes are returned unchanged.
                    ret_val = indx_val;
                }
            }
            catch
            {
                ret_val = 0;
            }
            // Like CalculateOutputIndex, decoding clears all highlights as a side effect.
            CleanAllParametersColor();
            return ret_val;
        }

        /**
         *Обработчик событий при любом изменении значения поля Выход2 
         */
        private void ProcessOutput2Values(object sender, EventArgs e)
        {
            try
            {
                // Follows the same flow as ProcessOutput1Values but without the ignition handling.
                // The last combo item is not special for output 2, and no ignition-completeness
                // check follows the send.
                if (!is_disable_output_cfg_update)
                {
                    // Applies the same rule as output 1: invert or timer with items 0-2 (or none)
                    // resets the combo to item 0 and clears both flags.
                    if (output2_config_invert_checkBox.Checked || output2_config_use_timer_checkBox.Checked)
                    {
                        if (output2_config_comboBox.SelectedIndex < 3)
                        {
                            output2_config_comboBox.SelectedIndex = 0;
                            output2_config_invert_checkBox.Checked = false;
                            output2_config_use_timer_checkBox.Checked = false;
                        }
                    }

                    //синхронизовуємо з іншою базою
                    basic_settings_digital_output2_checkBox.CheckState = (output2_config_comboBox.SelectedIndex > 1) ? CheckState.Checked :
                                                                                (output2_config_comboBox.SelectedIndex > 0) ? CheckState.Indeterminate :
                                                                                                                             CheckState.Unchecked;

                    //відсилаємо конфігурацію на пристрій
                    current_device.SetValue(device_config.Parameter.output2, GetOutput2WorkIndex().ToString());

                    //убираем подсветку парметров после внесения изменений
                    CleanAllParametersColor();
                }
            }
            catch
            {
                // A failure above also skips sending the code and clearing highlights.
                ;
            }
        }

        /**
         * @brief Поиск индекса согласно выбранному значению и свойствам ДискретныйВыход2
         * @return Найденный индекс
         */
        private int GetOutput2WorkIndex()
        {
            // Output 2 uses the same code layout as output 1 through CalculateOutputIndex.
            return CalculateOutputIndex(output2_config_comboBox.SelectedIndex, output2_config_invert_checkBox.Checked, output2_config_use_timer_checkBox.Checked);
        }

        /**
         * @brief Устанавливает текущее состояние формы на основании выбранного индикатора
         * @param indx Индикатор состояния пина (123)
         */
        private void SetOutput2FormStateByIndex(int indx)
        {
            try
            {
                // Sets the same flag as output 1's loader, so ProcessOutput1Values is also
                // suppressed during this load.
                is_disable_output_cfg_update = true;
                // Output 2 accepts codes below 21 and 131-148. Codes 21 and 22, which output 1
                // decodes to items 12 and 13, load here as item 0.
                if ((indx < 21) || ((indx > 130) && (indx < 149)))
                {
                    if (indx > 2)
                    {
                        output2_config_comboBox.SelectedIndex = ConvertToRealIndex(indx);
                        output2_config_invert_checkBox.Checked = (indx > 130);
                        // Unlike output 1, the timer box is set from the odd bit for every
                        // accepted code above 2, so code 148 clears it.
                        output2_config_use_timer_checkBox.Checked = (indx & 1) == 1;
                    }
                    else
                    {
                        // Codes 0-2 select their item directly. A code below -1 makes
                        // SelectedIndex throw, and the catch skips the rest.
                        output2_config_comboBox.SelectedIndex = indx;
                    }
                }
                else
                {
                    output2_config_comboBox.SelectedIndex = 0;
                }

                // Uses the same three-state mapping as output 1: no item or item 0, item 1, and
                // item 2 and above.
                basic_settings_digital_output2_checkBox.CheckState = (output2_config_comboBox.SelectedIndex > 1) ? CheckState.Checked : (output2_config_comboBox.SelectedIndex > 0) ? CheckState.Indeterminate : CheckState.Unchecked;
                
                //Убираем старые подсветки ошибок
                CleanAllParametersColor();
            }
            catch
            {
                ;
            }
            // Released outside the try, so a failed load of output 2 does not leave either
            // output's handler disabled.
            is_disable_output_cfg_update = false;
        }

        #endregion
    }
}
