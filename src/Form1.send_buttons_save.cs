/*
 * Handles part of the configuration form: send buttons that push device parameters, change
 * handlers that copy control values into the shared current_device configuration, and an editor
 * that shows one of eight events at a time in one set of controls. It also saves the configuration
 * to XML storage and enables control groups according to which commands the hw_fw_vc singleton
 * reports for the connected firmware. Values flow from the controls into current_device through
 * SetValue, and each such store is followed by CleanAllParametersColor. Values flow back into the
 * controls only in UpdateEventParameterValues and CheckIMEIField. Sending the whole configuration
 * first goes through AskToSaveConfig, which itself runs IsInputParametersValid and SaveConfig, so
 * a changed configuration is sent only after a successful save. Most handlers catch and discard
 * every exception, so a failure leaves the form silent; SaveConfig instead shows the error text.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Timers;
using System.Windows.Forms;

using device_config;
using xml_config_storage;

namespace obtelor
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Accepts the PIN only when it is exactly 4 characters and all 4 are digits, then sends it
        /// alone as pin_code1. For example "1234" is sent, "12a4" counts only 3 digits, and "12345"
        /// fails the length test; both of those show the localized error box and send nothing.
        /// </summary>
        private void pin_code1_send_button_Click(object sender, EventArgs e)
        {
            try
            {
                // Проверить корректность значения PIN-кода 1
                string new_pin_code1 = pin_code1_textBox.Text;
                bool isPinCodeValid = false;
                // IsNullOrEmpty is evaluated first, so Length is never read on a null string; the
                // digit loop then runs over exactly 4 characters.
                if( !String.IsNullOrEmpty( new_pin_code1 ) && new_pin_code1.Length == 4 )
                {
                    int digits_count = 0;
                    for( int i = 0; i < new_pin_code1.Length; i++ )
                    {
                        if( Char.IsDigit( new_pin_code1[i] ) )
                        {
                            digits_count++;
                        }
                    }
                    if( digits_count == 4 )
                    {
                        isPinCodeValid = true;
                    }
                }

                if( isPinCodeValid )
                {
                    // Отправить новый PIN-код 1
                    Dictionary<Parameter, string> parameters_to_send_list = new Dictionary<Parameter, string>();
                    parameters_to_send_list.Add( Parameter.pin_code1, new_pin_code1 );
                    // The value goes out explicitly in the dictionary, taken from the text box
                    // rather than from current_device, so this send does not depend on what the
                    // stored configuration holds for pin_code1.
                    SendSomeParameters( parameters_to_send_list );
                }
                else
                {
                    // Invalid input is reported but not cleared, so the user can correct the text
                    // box and press the button again.
                    MessageBox.Show( localization.GetInstance().GetName( localization.name.pin_code_must_have_4_digits ), localization.GetInstance().GetName( localization.name.error ), MessageBoxButtons.OK, MessageBoxIcon.Error );
                }
            }
            catch { }
        }
        /// <summary>
        /// Passes only the parameter key; unlike the PIN and lock handlers, this handler supplies
        /// no value of its own.
        /// </summary>
        private void login_name_send_button_Click(object sender, EventArgs e)
        {
            SendOneParameter( Parameter.login_name );
        }
        /// <summary>
        /// Sends the lock flag and the password together, the flag as "1" or "0" from the check box
        /// and the password as raw text, but only after CheckConfigPasswordField accepts the
        /// password field; a cancelled confirmation sends nothing.
        /// </summary>
        private void config_lock_send_button_Click(object sender, EventArgs e)
        {
            try
            {
                if( CheckConfigPasswordField() )
                {
                    Dictionary<Parameter, string> parameters = new Dictionary<Parameter, string>();
                    parameters.Add( Parameter.config_lock_enable, config_lock_enable_checkBox.Checked ? "1" : "0" );
                    parameters.Add( Parameter.config_lock_password, config_lock_password_textBox.Text );
                    SendSomeParameters( parameters );
                }
            }
            catch { }
        }
        /// <summary>
        /// Same check as the lock handler, but sends only the password, without the enable flag.
        /// </summary>
        private void config_lock_password_send_button_Click(object sender, EventArgs e)
        {
            try
            {
                if( CheckConfigPasswordField() )
                {
                    Dictionary<Parameter, string> parameters = new Dictionary<Parameter, string>();
                    parameters.Add( Parameter.config_lock_password, config_lock_password_textBox.Text );
                    SendSomeParameters( parameters );
                }
            }
            catch { }
        }
        /// <summary>
        /// Returns true when the password box has text, or when it is empty and the user answers OK
        /// in the two-line warning. Cancel, or closing the box, which an OKCancel message box
        /// reports as Cancel, gives false, and the calling handler then skips sending. No other
        /// content check is made, so any non-empty text passes.
        /// </summary>
        private bool CheckConfigPasswordField()
        {
            bool result = false;

            // Проверить, что пароль не пустой, иначе спросить, уверен ли пользователь
            if( String.IsNullOrEmpty( config_lock_password_textBox.Text ) )
            {
                // Спросить, уверен ли пользователь
                if( MessageBox.Show( localization.GetInstance().GetName( localization.name.config_lock_ask_if_empty_pasword_text0 ) + System.Environment.NewLine + localization.GetInstance().GetName( localization.name.config_lock_ask_if_empty_pasword_text1 ), localization.GetInstance().GetName( localization.name.attention ), MessageBoxButtons.OKCancel, MessageBoxIcon.Information ) == DialogResult.OK )
                {
                    result = true;
                }
            }
            else
            {
                result = true;
            }

            return result;
        }
        private void use_indirect_gps_rightness_send_button_Click(object sender, EventArgs e)
        {
            // The three PDOP parameters have separate buttons, one key each; EnablePDOP below is
            // passed true only when all three related commands are supported.
            SendOneParameter( Parameter.pdop_enable );
        }
        private void min_indirect_gps_rightness_send_button_Click(object sender, EventArgs e)
        {
            SendOneParameter( Parameter.pdop_min );
        }
        private void max_indirect_gps_rightness_send_button_Click(object sender, EventArgs e)
        {
            SendOneParameter( Parameter.pdop_max );
        }
        private void virtual_sattelites_min_send_button_Click(object sender, EventArgs e)
        {
            SendOneParameter( Parameter.virtual_sattelites_min );
        }

        /// <summary>
        /// Sends protocol_type together with drop_connection_after_data_sent. It uses the overload
        /// of SendSomeParameters that takes a list of keys rather than key/value pairs, so no value
        /// is set here.
        /// </summary>
        private void drop_connection_after_data_sent_send_button_Click(object sender, EventArgs e)
        {
            try
            {
                List<Parameter> parameters_list_to_send = new List<Parameter>();
                parameters_list_to_send.Add( Parameter.protocol_type );
                parameters_list_to_send.Add( Parameter.drop_connection_after_data_sent );
                SendSomeParameters( parameters_list_to_send );
            }
            catch { }
        }

        /// <summary>
        /// Profile save and load are sent like any other parameter. Both are removed from the bulk
        /// list in send_all_over_transport_button_Click, so only these two buttons send them.
        /// </summary>
        private void save_user_profile_button_Click(object sender, EventArgs e)
        {
            SendOneParameter( Parameter.save_user_profile );
        }

        private void load_user_profile_button_Click(object sender, EventArgs e)
        {
            SendOneParameter( Parameter.load_user_profile );
        }

        private void external_module_send_button_Click(object sender, EventArgs e)
        {
            SendOneParameter( Parameter.external_modules_can );
        }

        /// <summary>
        /// Sends the whole stored configuration in one batch, but only when AskToSaveConfig returns
        /// true, meaning the configuration was unchanged or has just been saved successfully. The
        /// list is built from a copy of current_device.Parameters, and the keys that must not go
        /// out in bulk are removed from that copy.
        /// </summary>
        private void send_all_over_transport_button_Click(object sender, EventArgs e)
        {
            try
            {
                if( AskToSaveConfig() )
                {
                    // Спросить версии ПО и железа - понадобятся для протокола GPRS411
                    AskUserDeviceVersionIfSMSTransport();

                    // Подготовить список параметров, который можно будет передавать
                    Dictionary<Parameter, string> send_list = new Dictionary<Parameter, string>( current_device.Parameters );
                    // Удалить все параметры, которые метод WriteParametersSMS не готов передавать
                    send_list.Remove( Parameter.reset_device_and_black_box );
                    send_list.Remove( Parameter.clean_phones_by_imei_command );
                    send_list.Remove( Parameter.pin_code );
                    send_list.Remove( Parameter.pin_code1 );
                    send_list.Remove( Parameter.one_wire_i_button_key_set_current );
                    send_list.Remove( Parameter.one_wire_termometer0_id );
                    send_list.Remove( Parameter.one_wire_termometer1_id );
                    send_list.Remove( Parameter.one_wire_termometer2_id );
                    send_list.Remove( Parameter.one_wire_termometer3_id );
                    send_list.Remove( Parameter.save_user_profile );
                    send_list.Remove( Parameter.load_user_profile );
                    send_list.Remove( Parameter.config_lock_enable );
                    send_list.Remove( Parameter.config_lock_password );
                    send_list.Remove( Parameter.imei );
                    send_list.Remove( Parameter.software_version );
                    send_list.Remove( Parameter.hardware_version );

                    // The Dictionary copy constructor means the removals above leave
                    // current_device.Parameters intact. Remove on an absent key only returns
                    // false, so a configuration that lacks some of these keys is still sent.
                    SendSomeParameters( send_list );
                }
            }
            catch { }
        }

        /// <summary>
        /// Change handlers like this one keep current_device in step with the form on every edit
        /// and store the text exactly as typed. The IMEI is checked only later, in CheckIMEIField
        /// when the configuration is saved.
        /// </summary>
        private void rennorio_imei_textBox_TextChanged(object sender, EventArgs e)
        {
            try
            {
                current_device.SetValue( Parameter.imei, rennorio_imei_textBox.Text );
                CleanAllParametersColor();
            }
            catch { }
        }

        private void roaming_checkBox_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Check boxes are stored as "1" when checked and "0" otherwise, the same encoding
                // the send handlers above use.
                current_device.SetValue( Parameter.enable_roaming, roaming_checkBox.Checked ? "1" : "0" );
                CleanAllParametersColor();
            }
            catch { }
        }

        private void connect_to_server_interval_numericUpDown_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // The decimal Value of the control is stored as its ToString text, so the
                // parameter holds a string, not a number.
                current_device.SetValue( Parameter.connect_to_server_interval, connect_to_server_interval_numericUpDown.Value.ToString() );
                CleanAllParametersColor();
            }
            catch { }
        }

        private void max_connection_time_numericUpDown_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                current_device.SetValue( Parameter.max_connection_time, max_connection_time_numericUpDown.Value.ToString() );
                CleanAllParametersColor();
            }
            catch { }
        }

        /// <summary>
        /// Wired to the off button but reads the on button. In a radio pair the off button raises
        /// CheckedChanged both when it gains the check and when it loses it, so one handler on one
        /// button sees every change. It stores "1" when on is checked and "0" otherwise.
        /// </summary>
        private void battery_event_off_radioButton_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                current_device.SetValue( Parameter.battery_event, battery_event_on_radioButton.Checked ? "1" : "0" );
                CleanAllParametersColor();
            }
            catch { }
        }

        private void external_power_event_off_radioButton_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                current_device.SetValue( Parameter.external_power_event, external_power_event_on_radioButton.Checked ? "1" : "0" );
                CleanAllParametersColor();
            }
            catch { }
        }

        private void speed_monitoring_event_off_radioButton_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                current_device.SetValue( Parameter.speed_monitoring_event, speed_monitoring_event_on_radioButton.Checked ? "1" : "0" );
                CleanAllParametersColor();
            }
            catch { }
        }

        private void check_money_enable_checkBox_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                current_device.SetValue( Parameter.check_money_enable, check_money_enable_checkBox.Checked ? "1" : "0" );
                CleanAllParametersColor();
            }
            catch { }
        }

        /// <summary>
        /// Chooses which of eight events the shared editor controls show: index 0-3 means events
        /// 1-4 and index 4-7 means events 5-8. Each field is enabled when the firmware list has
        /// either the generic command or the numbered one; for example, index 1 checks
        /// "#EVENT_TOUT" or "#EVENT_TOUT 2". Timeout and insensitivity apply only to events 1-4,
        /// the lower and upper thresholds only to events 5-8, and priority and SMS to all of them.
        /// With no selection (-1), every field is disabled and no values are loaded.
        /// </summary>
        private void event_parameter_comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Saved before the fill because UpdateEventParameterValues writes control values,
                // which raises their change handlers, and it also calls SetValue for bad stored
                // values. The flag is put back afterwards, so just switching between events does
                // not leave the configuration's changed state altered.
                bool is_config_changed = current_device.IsConfigChanged;

                // Отредактировать видимость полей настройки параметров события
                int event_indx = event_parameter_comboBox.SelectedIndex;
                if( event_indx >= 0 )
                {
                    if( event_indx < 4 )
                    {
                        // Параметры событий 1-4 доступны только если поддерживаются прошивкой
                        EnableEVENT_TOUT( hw_fw_vc.GetInstance().IsCommandSupported( "#EVENT_TOUT" ) || hw_fw_vc.GetInstance().IsCommandSupported( "#EVENT_TOUT " + ( event_indx + 1 ).ToString() ) );
                        EnableTIME_INSENS( hw_fw_vc.GetInstance().IsCommandSupported( "#TIME_INSENS" ) || hw_fw_vc.GetInstance().IsCommandSupported( "#TIME_INSENS " + ( event_indx + 1 ).ToString() ) );
                    }
                    else
                    {
                        // Для событий 5-8 параметры EVENT_TOUT и TIME_INSENS недоступны
                        EnableEVENT_TOUT( false );
                        EnableTIME_INSENS( false );
                    }
                    if( event_indx > 3 )
                    {
                        // Параметры событий 5-8 доступны только если поддерживаются прошивкой
                        EnableEVENT_LTHRD( hw_fw_vc.GetInstance().IsCommandSupported( "#EVENT_LTHRD" ) || hw_fw_vc.GetInstance().IsCommandSupported( "#EVENT_LTHRD " + ( event_indx + 1 ).ToString() ) );
                        EnableEVENT_HTHRD( hw_fw_vc.GetInstance().IsCommandSupported( "#EVENT_HTHRD" ) || hw_fw_vc.GetInstance().IsCommandSupported( "#EVENT_HTHRD " + ( event_indx + 1 ).ToString() ) );
                    }
                    else
                    {
                        EnableEVENT_LTHRD( false );
                        EnableEVENT_HTHRD( false );
                    }

                    // Параметры событий 1-8 доступны только если поддерживаются прошивкой
                    EnableEVENT_PRIOR( hw_fw_vc.GetInstance().IsCommandSupported( "#EVENT_PRIOR" ) || hw_fw_vc.GetInstance().IsCommandSupported( "#EVENT_PRIOR " + ( event_indx + 1 ).ToString() ) );
                    EnableEVENT_SMS( hw_fw_vc.GetInstance().IsCommandSupported( "#EVENT_SMS" ) || hw_fw_vc.GetInstance().IsCommandSupported( "#EVENT_SMS " + ( event_indx + 1 ).ToString() ) );

                    // Обновить поля с параметрами событий
                    UpdateEventParameterValues( event_indx );
                    current_device.IsConfigChanged = is_config_changed;
                }
                else
                {
                    EnableEVENT_TOUT( false );
                    EnableTIME_INSENS( false );
                    EnableEVENT_LTHRD( false );
                    EnableEVENT_HTHRD( false );
                    EnableEVENT_PRIOR( false );

                    EnableEVENT_SMS( false );
                }
            }
            catch { }
        }
        /// <summary>
        /// Loads the selected event's stored values into the shared controls. The parameter for
        /// event indx is found by adding an offset to the first enum member of each series, so
        /// EVENT_TOUT1, TIME_INSENS1, EVENT_LTHRD1, EVENT_HTHRD1, EVENT_PRIOR1, EVENT_TYPE and
        /// EVENT_SMS1 must each be followed by their siblings in consecutive order in Parameter.
        /// Any read that fails is replaced by a default, and that default is also stored back, so
        /// the configuration is repaired as it is shown. A negative index loads nothing.
        /// </summary>
        private void UpdateEventParameterValues(int indx)
        {
            // Обновить поля с параметрами нужного события
            try
            {
                if( indx >= 0 )
                {
                    // Параметры событий 1 - 4
                    if( indx < 4 )
                    {
                        // Example: indx 2 gives EVENT_TOUT1 + 2, the third timeout parameter,
                        // which belongs to event 3.
                        Parameter EVENT_TOUT_x = (Parameter)(Parameter.EVENT_TOUT1 + indx);
                        try
                        {
                            // Decimal.Parse throws on empty or non-numeric text, and setting Value
                            // outside the control's Minimum to Maximum range throws
                            // ArgumentOutOfRangeException. In either case the catch resets both
                            // the control and the stored value to 0.
                            parameter_event_timeout_val_numericUpDown.Value = Decimal.Parse( current_device.GetValue( EVENT_TOUT_x ) );
                        }
                        catch
                        {
                            parameter_event_timeout_val_numericUpDown.Value = 0;
                            current_device.SetValue( EVENT_TOUT_x, "0" );
                        }

                        Parameter TIME_INSENS_x = (Parameter)(Parameter.TIME_INSENS1 + indx);
                        try
                        {
                            // Same fallback as the timeout: an unreadable or out-of-range
                            // insensitivity time becomes 0 in both the control and the
                            // configuration.
                            insensibility_time_value_numericUpDown.Value = Decimal.Parse( current_device.GetValue( TIME_INSENS_x ) );
                        }
                        catch
                        {
                            insensibility_time_value_numericUpDown.Value = 0;
                            current_device.SetValue( TIME_INSENS_x, "0" );
                        }
                    }
                    else
                    {
                        // Параметры событий 5 - 8
                        Parameter EVENT_LTHRD_x = (Parameter)(Parameter.EVENT_LTHRD1 + (indx - 4));
                        // Thresholds are numbered from event 5, so indx 4 maps to the first
                        // threshold parameter and indx 7 to EVENT_LTHRD1 + 3.
                        try
                        {
                            parameter_lower_bound_numericUpDown.Value = Decimal.Parse( current_device.GetValue( EVENT_LTHRD_x ) );
                        }
                        catch
                        {
                            parameter_lower_bound_numericUpDown.Value = 0;
                            current_device.SetValue( EVENT_LTHRD_x, "0" );
                        }

                        Parameter EVENT_HTHRD_x = (Parameter)(Parameter.EVENT_HTHRD1 + (indx - 4));
                        try
                        {
                            parameter_upper_bound_numericUpDown.Value = Decimal.Parse( current_device.GetValue( EVENT_HTHRD_x ) );
                        }
                        catch
                        {
                            // A bad upper bound falls back to 99999 and that value is stored,
                            // while a bad lower bound falls back to 0.
                            parameter_upper_bound_numericUpDown.Value = 99999;
                            current_device.SetValue( EVENT_HTHRD_x, "99999" );
                        }
                    }


                    // Параметры событий 1 - 8
                    Parameter EVENT_PRIOR_x = (Parameter)(Parameter.EVENT_PRIOR1 + indx);
                    // EVENT_TYPE has no numeric suffix but is offset the same way, by the full
                    // index 0-7.
                    Parameter EVENT_TYPE_ = (Parameter)(Parameter.EVENT_TYPE + indx);
                    try
                    {
                        // The condition list is rebuilt for every selection because events 1-4 and
                        // 5-8 use different localized item sets, digital and analogue. BeginUpdate
                        // suspends redrawing while the list is emptied and refilled, and EndUpdate
                        // in finally ends that suspension even if a lookup throws.
                        parameter_event_priority_type_comboBox.BeginUpdate();
                        // Clearing the items drops the current selection. If that raises
                        // SelectedIndexChanged, the type handler's check for an index of at least
                        // 0 keeps -1 from being stored.
                        parameter_event_priority_type_comboBox.Items.Clear();
                        if( indx < 4 )
                        {
                            // Заполняем выбор условия для событий 1-4
                            parameter_event_priority_type_comboBox.Items.Add( localization.GetInstance().GetName( localization.name.events_condition_list_item1_digital ) );
                            parameter_event_priority_type_comboBox.Items.Add( localization.GetInstance().GetName( localization.name.events_condition_list_item2_digital ) );
                            parameter_event_priority_type_comboBox.Items.Add( localization.GetInstance().GetName( localization.name.events_condition_list_item3_digital ) );
                        }
                        else
                        {
                            // Заполняем выбор условия для событий 5-8
                            parameter_event_priority_type_comboBox.Items.Add( localization.GetInstance().GetName( localization.name.events_condition_list_item1_analogue ) );
                            parameter_event_priority_type_comboBox.Items.Add( localization.GetInstance().GetName( localization.name.events_condition_list_item2_analogue ) );
                            parameter_event_priority_type_comboBox.Items.Add( localization.GetInstance().GetName( localization.name.events_condition_list_item3_analogue ) );
                        }
                    }
                    finally
                    {
                        parameter_event_priority_type_comboBox.EndUpdate();
                    }
                    try
                    {
                        // A stored index beyond the priority list throws
                        // ArgumentOutOfRangeException, and non-numeric text makes int.Parse throw;
                        // both end with priority 0 selected and stored.
                        parameter_event_priority_comboBox.SelectedIndex = int.Parse( current_device.GetValue( EVENT_PRIOR_x ) );
                    }
                    catch
                    {
                        parameter_event_priority_comboBox.SelectedIndex = 0;
                        current_device.SetValue( EVENT_PRIOR_x, "0" );
                    }
                    try
                    {
                        // Unlike the priority, a type that is too large is clamped rather than
                        // reset: with three items, a stored 5 becomes 2. The clamped value is only
                        // selected here; when the selection changes, the type combo's change
                        // handler stores it.
                        int event_type = int.Parse( current_device.GetValue( EVENT_TYPE_ ) );
                        if( event_type >= parameter_event_priority_type_comboBox.Items.Count )
                        {
                            event_type = parameter_event_priority_type_comboBox.Items.Count - 1;
                        }
                        parameter_event_priority_type_comboBox.SelectedIndex = event_type;
                    }
                    catch
                    {
                        // Reached when the stored type is not a number or the assignment throws,
                        // and then the first condition is selected and "0" is stored.
                        parameter_event_priority_type_comboBox.SelectedIndex = 0;
                        current_device.SetValue( EVENT_TYPE_, "0" );
                    }

                    // Параметры событий 1 - 8
                    Parameter EVENT_SMS_x = (Parameter)(Parameter.EVENT_SMS1 + indx);
                    try
                    {
                        // Stored text is shown as it is. The catch covers only a failure of
                        // GetValue itself, and in that case an empty string is stored.
                        parameter_event_sms_param_val_textBox.Text = current_device.GetValue( EVENT_SMS_x );
                    }
                    catch
                    {
                        parameter_event_sms_param_val_textBox.Text = "";
                        current_device.SetValue( EVENT_SMS_x, "" );
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Stores the chosen priority for the event selected in event_parameter_comboBox, using the
        /// same offset as UpdateEventParameterValues. An empty selection (-1) in either combo
        /// stores nothing, but the colors are still cleared.
        /// </summary>
        private void parameter_event_priority_comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if( event_parameter_comboBox.SelectedIndex >= 0 )
                {
                    Parameter EVENT_PRIOR_x = (Parameter)( Parameter.EVENT_PRIOR1 + event_parameter_comboBox.SelectedIndex );
                    if( parameter_event_priority_comboBox.SelectedIndex >= 0 )
                    {
                        current_device.SetValue( EVENT_PRIOR_x, parameter_event_priority_comboBox.SelectedIndex.ToString() );
                    }
                }
                CleanAllParametersColor();
            }
            catch { }
        }

        /// <summary>
        /// Same pattern for the condition type. It also runs when UpdateEventParameterValues
        /// selects a type, so a loaded or clamped value is written through here.
        /// </summary>
        private void parameter_event_priority_type_comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if( event_parameter_comboBox.SelectedIndex >= 0 )
                {
                    Parameter EVENT_TYPE_ = (Parameter)( Parameter.EVENT_TYPE + event_parameter_comboBox.SelectedIndex );
                    if( parameter_event_priority_type_comboBox.SelectedIndex >= 0 )
                    {
                        current_device.SetValue( EVENT_TYPE_, parameter_event_priority_type_comboBox.SelectedIndex.ToString() );
                    }
                }
                CleanAllParametersColor();
            }
            catch { }
        }

        /// <summary>
        /// Writes the timeout for the selected event. This handler and its siblings also fire while
        /// UpdateEventParameterValues fills the controls, one reason the selection handler saves
        /// and restores IsConfigChanged.
        /// </summary>
        private void parameter_event_timeout_val_numericUpDown_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                if( event_parameter_comboBox.SelectedIndex >= 0 )
                {
                    Parameter EVENT_TOUT_x = (Parameter)(Parameter.EVENT_TOUT1 + event_parameter_comboBox.SelectedIndex);
                    current_device.SetValue( EVENT_TOUT_x, parameter_event_timeout_val_numericUpDown.Value.ToString() );
                }
                CleanAllParametersColor();
            }
            catch { }
        }

        private void insensibility_time_value_numericUpDown_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                if( event_parameter_comboBox.SelectedIndex >= 0 )
                {
                    Parameter TIME_INSENS_x = (Parameter)(Parameter.TIME_INSENS1 + event_parameter_comboBox.SelectedIndex);
                    current_device.SetValue( TIME_INSENS_x, insensibility_time_value_numericUpDown.Value.ToString() );
                }
                CleanAllParametersColor();
            }
            catch { }
        }

        /// <summary>
        /// Thresholds exist only for events 5-8, so the check is an index above 3 and the offset
        /// subtracts 4: index 6 writes EVENT_LTHRD1 + 2.
        /// </summary>
        private void parameter_lower_bound_numericUpDown_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                if( event_parameter_comboBox.SelectedIndex > 3 )
                {
                    Parameter EVENT_LTHRD_x = (Parameter)(Parameter.EVENT_LTHRD1 + (event_parameter_comboBox.SelectedIndex - 4));
                    current_device.SetValue( EVENT_LTHRD_x, parameter_lower_bound_numericUpDown.Value.ToString() );
                }
                CleanAllParametersColor();
            }
            catch { }
        }

        private void parameter_upper_bound_numericUpDown_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                if( event_parameter_comboBox.SelectedIndex > 3 )
                {
                    // Same mapping as the lower bound: index 4 writes EVENT_HTHRD1 and index 7
                    // writes EVENT_HTHRD1 + 3.
                    Parameter EVENT_HTHRD_x = (Parameter)(Parameter.EVENT_HTHRD1 + (event_parameter_comboBox.SelectedIndex - 4));
                    current_device.SetValue( EVENT_HTHRD_x, parameter_upper_bound_numericUpDown.Value.ToString() );
                }
                CleanAllParametersColor();
            }
            catch { }
        }

        /// <summary>
        /// Stores the SMS text for the selected event on every text change, with no check of its
        /// length or characters.
        /// </summary>
        private void parameter_event_sms_param_val_textBox_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if( event_parameter_comboBox.SelectedIndex >= 0 )
                {
                    Parameter EVENT_SMS_x = (Parameter)(Parameter.EVENT_SMS1 + event_parameter_comboBox.SelectedIndex);
                    current_device.SetValue( EVENT_SMS_x, parameter_event_sms_param_val_textBox.Text );
                }
                CleanAllParametersColor();
            }
            catch { }
        }

        /// <summary>
        /// Saves after IsInputParametersValid, which can clear the IMEI field or restore it through
        /// a dialog before the configuration is written.
        /// </summary>
        private void save_button_Click(object sender, EventArgs e)
        {
            // Проверять все параметры
            if( IsInputParametersValid() )
            {
                SaveConfig();
            }
        }

        /// <summary>
        /// Returns true when current_device has no unsaved changes, or when the user chooses to
        /// save and the save succeeds. Cancel, a failed save, or any exception gives false, and the
        /// caller then sends nothing.
        /// </summary>
        private bool AskToSaveConfig()
        {
            bool result = false;

            try
            {
                // Если нужно, то спросить о том, что пользователь забыл сохранить конфигурацию
                if( current_device.IsConfigChanged )
                {
                    // Считать имя текущей конфигурации
                    String device_config_name = current_device.GetValue( Parameter.name );

                    // Спросить пользователя, хочет ли он сохранить конфигурацию
                    DialogResult dialog_result = MessageBox.Show( localization.GetInstance().GetName( localization.name.saveConfigMessage0 ) + " \"" + device_config_name + "\" " + localization.GetInstance().GetName( localization.name.saveConfigMessage1 ) + "\n" + localization.GetInstance().GetName( localization.name.saveConfigMessage2 ), localization.GetInstance().GetName( localization.name.attention ), MessageBoxButtons.OKCancel, MessageBoxIcon.Warning );

                    // Если пользователь хочет сохранить конфигурацию
                    if( dialog_result == DialogResult.OK )
                    {
                        // Проверять все параметры
                        if( IsInputParametersValid() )
                        {
                            // SaveConfig catches its own errors and clears IsConfigChanged only
                            // after the storage call returns, so reading the flag back is how a
                            // failed save is detected: a throw in SetDeviceConfig leaves the flag
                            // true and the result false.
                            SaveConfig();
                            result = !current_device.IsConfigChanged;
                        }
                    }
                }
                else
                {
                    // Nothing to save, so sending may go ahead without asking the user.
                    result = true;
                }
            }
            catch { }

            return result;
        }

        /// <summary>
        /// Runs the IMEI check and returns true in every path. The check reports problems through
        /// its own dialog and corrects the field there instead of blocking the save.
        /// </summary>
        private bool IsInputParametersValid()
        {
            bool result = true;

            try
            {
                CheckIMEIField();
            }
            catch { }

            return result;
        }
        /// <summary>
        /// An empty IMEI is accepted; otherwise it must be exactly 15 characters long and contain
        /// only digits. Both messages are collected, so "12a" shows the length message and the
        /// digits message together, while "123456789012345" passes without a dialog.
        /// </summary>
        private void CheckIMEIField()
        {
            try
            {
                // IMEI должно состоять из 15 цифр
                bool is_imei_invalid = false;
                string invalid_imei_description = "";
                if( rennorio_imei_textBox.Text.Length > 0 && rennorio_imei_textBox.Text.Length != 15 )
                {
                    is_imei_invalid = true;
                    invalid_imei_description += "\n" + localization.GetInstance().GetName( localization.name.imeiLengthNot15Symbols );
                }
                // The \D pattern matches any single non-digit character, so IsMatch is true if
                // even one appears anywhere in the text.
                System.Text.RegularExpressions.Regex digits_regex = new System.Text.RegularExpressions.Regex( @"\D" );
                if( digits_regex.IsMatch( rennorio_imei_textBox.Text ) )
                {
                    is_imei_invalid = true;
                    invalid_imei_description += "\n" + localization.GetInstance().GetName( localization.name.imeiCanConsistDigitsOnly );
                }
                if( is_imei_invalid )
                {
                    string showInvalidIMEIDialog_text = localization.GetInstance().GetName( localization.name.attention ) + invalid_imei_description;

                    ask_to_change_invalid_imei ask_IMEI_form = new ask_to_change_invalid_imei();
                    ask_IMEI_form.DialogText = showInvalidIMEIDialog_text;
                    // ShowDialog blocks until the form closes. OK clears the IMEI in both the
                    // configuration and the text box, and any other result resets the text box to
                    // the stored value. Setting Text raises rennorio_imei_textBox_TextChanged,
                    // which stores the text again.
                    ask_IMEI_form.ShowDialog();
                    if( ask_IMEI_form.DialogResult == DialogResult.OK )
                    {
                        current_device.SetValue( Parameter.imei, "" );
                        rennorio_imei_textBox.Text = "";
                    }
                    else
                    {
                        rennorio_imei_textBox.Text = current_device.GetValue( Parameter.imei );
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Writes current_device to the XML storage singleton and marks it as saved. A null
        /// current_device is first replaced by a new, empty configuration. pin_code is removed from
        /// the live Parameters dictionary, not from a copy, so it is also gone from current_device
        /// after the save. Any exception is shown in a message box and leaves IsConfigChanged
        /// unchanged, because the flag is cleared only after the write returns.
        /// </summary>
        private void SaveConfig()
        {
            try
            {
                if( current_device == null )
                {
                    current_device = new device_config.device_config();
                }

                // Удаляем временные (показные) параметры перед сохранением
                current_device.Parameters.Remove( Parameter.pin_code );

                // Сохранение конфигурации
                xml_config_storage.xml_storage.GetInstance().SetDeviceConfig( current_device );

                // Отметить текущий конфиг как сохранённый
                current_device.IsConfigChanged = false;

                // Сообщить пользователю об успешном завершении операции
                if( Properties.Settings.Default.is_show_save_complete_window )
                {
                    // The confirmation box appears only when the user setting
                    // is_show_save_complete_window is on, but errors are shown in every case.
                    MessageBox.Show( localization.GetInstance().GetName( localization.name.configSaved ), localization.GetInstance().GetName( localization.name.information ), MessageBoxButtons.OK, MessageBoxIcon.Information );
                }
            }
            catch( Exception ex )
            {
                MessageBox.Show( ex.Message, localization.GetInstance().GetName( localization.name.error ), MessageBoxButtons.OK, MessageBoxIcon.Error );
            }
        }

        /// <summary>
        /// Enables or disables groups of controls according to the command list held by the
        /// hw_fw_vc singleton. Most groups depend on one command, while the AI tracking, PDOP and
        /// temperature sensor groups need all of their listed commands. Some features are looked up
        /// with IsCommandSupported and others with IsStrongMatch, and each string is passed exactly
        /// as written. Because the whole body shares one try, an exception stops the remaining
        /// Enable calls.
        /// </summary>
        private void EnableInterfaceParts()
        {
            try
            {
                EnableIM( hw_fw_vc.GetInstance().IsCommandSupported( "#IM" ) );
                // The AP string includes a trailing quote character and the AP1 string does not;
                // both are passed unchanged to IsStrongMatch.
                EnableAP( hw_fw_vc.GetInstance().IsStrongMatch( "#AP\"" ) );
                EnableAP1( hw_fw_vc.GetInstance().IsStrongMatch( "#AP1" ) );
                EnableTC( hw_fw_vc.GetInstance().IsCommandSupported( "#TC" ) );
                EnableOP( hw_fw_vc.GetInstance().IsCommandSupported( "#OP" ) );
                EnableTT( hw_fw_vc.GetInstance().IsCommandSupported( "#TT" ) );
                EnableIR( hw_fw_vc.GetInstance().IsCommandSupported( "#IR" ) );
                EnableIC( hw_fw_vc.GetInstance().IsCommandSupported( "#IC" ) );
                EnableCNUM( hw_fw_vc.GetInstance().IsCommandSupported( "#CNUM" ) );
                // All four of #INTR, #DN, #DX and #AX must be supported, and && stops at the first
                // one that is missing.
                EnableAITracking( hw_fw_vc.GetInstance().IsCommandSupported( "#INTR" ) && hw_fw_vc.GetInstance().IsCommandSupported( "#DN" ) && hw_fw_vc.GetInstance().IsCommandSupported( "#DX" ) && hw_fw_vc.GetInstance().IsCommandSupported( "#AX" ) );
                EnableTCPCONF( hw_fw_vc.GetInstance().IsCommandSupported( "#TCPCONF" ) );
                EnableGSMT( hw_fw_vc.GetInstance().IsCommandSupported( "#GSMT" ) );
                EnableLLSCONF( hw_fw_vc.GetInstance().IsCommandSupported( "#LLSCONF" ) );
                EnableRFVTGB( hw_fw_vc.GetInstance().IsCommandSupported( "#RFVTGB" ) );
                EnableBAT_EVENT( hw_fw_vc.GetInstance().IsCommandSupported( "#BAT_EVENT" ) );
                EnableEPWR_EVENT( hw_fw_vc.GetInstance().IsCommandSupported( "#EPWR_EVENT" ) );
                EnableGSD_EVENT( hw_fw_vc.GetInstance().IsCommandSupported( "#GSD_EVENT" ) );
                EnableIBTNCONF( hw_fw_vc.GetInstance().IsCommandSupported( "#IBTNCONF" ) );
                EnableIBTNID( hw_fw_vc.GetInstance().IsCommandSupported( "#IBTNID" ) );
                EnableRST( hw_fw_vc.GetInstance().IsCommandSupported( "#RST" ) );
                EnableSLEEP( hw_fw_vc.GetInstance().IsCommandSupported( "#SLEEP" ) );
                EnableSLP_TOUT( hw_fw_vc.GetInstance().IsCommandSupported( "#SLP_TOUT" ) );
                // USSD_MNY and its numbered variant "#USSD_MNY 1" are checked separately, each
                // with IsStrongMatch.
                EnableUSSD_MNY( hw_fw_vc.GetInstance().IsStrongMatch( "#USSD_MNY" ) );
                EnableUSSD_MNY1( hw_fw_vc.GetInstance().IsStrongMatch( "#USSD_MNY 1" ) );
                EnableMNSI( hw_fw_vc.GetInstance().IsCommandSupported( "#MNSI" ) );
                EnableMXSI( hw_fw_vc.GetInstance().IsCommandSupported( "#MXSI" ) );
                EnableREAL_CLOCK( hw_fw_vc.GetInstance().IsCommandSupported( "#REAL_CLOCK" ) );
                EnableMIC_LEVEL( hw_fw_vc.GetInstance().IsCommandSupported( "#MIC_LEVEL" ) );
                EnableLOUD_LEVEL( hw_fw_vc.GetInstance().IsCommandSupported( "#LOUD_LEVEL" ) );
                EnableCANCONF( hw_fw_vc.GetInstance().IsCommandSupported( "#CANCONF" ) );
                EnableCHECK_MNY( hw_fw_vc.GetInstance().IsCommandSupported( "#CHECK_MNY" ) );
                EnableOS( hw_fw_vc.GetInstance().IsCommandSupported( "#OS" ) );
                EnableMOTION( hw_fw_vc.GetInstance().IsCommandSupported( "#MOTION" ) );
                EnableCANLOG( hw_fw_vc.GetInstance().IsCommandSupported( "#CANLOG" ) );

                // Может работать одна из двух команд
                if( ( hw_fw_vc.GetInstance().IsStrongMatch( "#OH" ) && hw_fw_vc.GetInstance().IsStrongMatch( "#OL" ) ) || hw_fw_vc.GetInstance().IsStrongMatch( "#OHL" ) )
                {
                    // One call enables all outputs when the paired #OH and #OL commands, or the
                    // combined #OHL, are found by the strict match.
                    EnableOHL( true );
                }
                else
                {
                    // Не нашли команд в строгом формате, выполняем их простой поиск
                    for( int i = 1; i <= 4; i++ )
                    {
                        // Per-output fallback for outputs 1-4: output i is enabled if both "#OH"+i
                        // and "#OL"+i are supported, or if "#OHL"+i is. For example, i = 2 checks
                        // "#OH2", "#OL2" and "#OHL2", and EnableOHL is called four times, once
                        // with each index.
                        EnableOHL( ( hw_fw_vc.GetInstance().IsCommandSupported( "#OH" + i ) && hw_fw_vc.GetInstance().IsCommandSupported( "#OL" + i ) ) || hw_fw_vc.GetInstance().IsCommandSupported( "#OHL" + i ), i );
                    }
                }

                // Проверяем поддержку команд PDO1 - PDO4
                if( hw_fw_vc.GetInstance().IsStrongMatch( "#PDO" ) )
                {
                    EnablePDO( true );
                }
                else
                {
                    // Не нашли команд в строгом формате, выполняем их простой поиск
                    for( int i = 1; i <= 4; i++ )
                    {
                        // For PDO the number follows a space ("#PDO 3"), while CCO, CCI and CAI
                        // append it directly ("#CCO3"); all these per-channel checks use
                        // IsStrongMatch.
                        bool enable = hw_fw_vc.GetInstance().IsStrongMatch( "#PDO " + i );
                        EnablePDO( enable, i );
                    }
                }

                // Проверяем поддержку команд ctrl out 1-4
                if( hw_fw_vc.GetInstance().IsStrongMatch( "#CCO" ) )
                {
                    // When the unnumbered form matches, every control output is enabled in one
                    // call and the per-channel loop is skipped.
                    EnableCCO( true );
                }
                else
                {
                    // Не нашли команд в строгом формате, выполняем их простой поиск
                    for( int i = 1; i <= 4; i++ )
                    {
                        bool enable = hw_fw_vc.GetInstance().IsStrongMatch( "#CCO" + i );
                        EnableCCO( enable, i );
                    }
                }

                // Проверяем поддержку команд ctrl in 1-4
                if( hw_fw_vc.GetInstance().IsStrongMatch( "#CCI" ) )
                {
                    EnableCCI( true );
                }
                else
                {
                    // Не нашли команд в строгом формате, выполняем их простой поиск
                    for( int i = 1; i <= 4; i++ )
                    {
                        bool enable = hw_fw_vc.GetInstance().IsStrongMatch( "#CCI" + i );
                        EnableCCI( enable, i );
                    }
                }

                // Проверяем поддержку команд analog in 1-4
                if( hw_fw_vc.GetInstance().IsStrongMatch( "#CAI" ) )
                {
                    EnableCAI( true );
                }
                else
                {
                    // Не нашли команд в строгом формате, выполняем их простой поиск
                    for( int i = 1; i <= 4; i++ )
                    {
                        bool enable = hw_fw_vc.GetInstance().IsStrongMatch( "#CAI" + i );
                        EnableCAI( enable, i );
                    }
                }

                EnableCANSLOT( hw_fw_vc.GetInstance().IsCommandSupported( "#CANSLOT" ) );
                // PINCODE and "#PINCODE 1" are separate strict matches, so the first and second
                // PIN controls can be enabled independently.
                EnablePINCODE( hw_fw_vc.GetInstance().IsStrongMatch( "#PINCODE" ) );
                EnablePINCODE1( hw_fw_vc.GetInstance().IsStrongMatch( "#PINCODE 1" ) );
                EnablePDOP( hw_fw_vc.GetInstance().IsCommandSupported( "#USEPDOP" ) && hw_fw_vc.GetInstance().IsCommandSupported( "#MINPDOP" ) && hw_fw_vc.GetInstance().IsCommandSupported( "#MAXPDOP" ) );
                EnableMNSTL( hw_fw_vc.GetInstance().IsCommandSupported( "#MNSTL" ) );
                // Temperature sensors need all three of #OWTRCONF, #GETOWTR and #SETOWTR.
                EnableTemperatureSensors( hw_fw_vc.GetInstance().IsCommandSupported( "#OWTRCONF" ) && hw_fw_vc.GetInstance().IsCommandSupported( "#GETOWTR" ) && hw_fw_vc.GetInstance().IsCommandSupported( "#SETOWTR" ) );
                EnableConfigServerTimeout( hw_fw_vc.GetInstance().IsCommandSupported( "#CONF_TOUT" ) );
            }
            catch { }
        }
        /// <summary>
        /// Each Enable method sets Enabled on the controls of one feature and swallows any
        /// exception. The IMEI label, text box and ask button switch together.
        /// </summary>
        private void EnableIM(bool enable)
        {
            try
            {
                rennorio_imei_label.Enabled = enable;
                rennorio_imei_textBox.Enabled = enable;
                ask_imei_button.Enabled = enable;
            }
            catch { }
        }
        private void EnableAP(bool enable)
        {
            try
            {
                // Disabling a group box also disables every control inside it, as WinForms
                // containers do, so one assignment covers the whole APN section.
                apn_groupBox.Enabled = enable;
            }
            catch { }
        }
        private void EnableAP1(bool enable)
        {
            try
            {
                apn1_groupBox.Enabled = enable;
            }
            catch { }
        }
        private void EnableTC( bool enable )
        {
            try
            {
                network_groupBox.Enabled = enable;
            }
            catch { }
        }
        private void EnableOP(bool enable)
        {
            try
            {
                // One command, #OP, governs both the phones group and the server configuration
                // group.
                phones_groupBox.Enabled = enable;
                server_config_groupBox.Enabled = enable;
            }
            catch { }
        }
        private void EnableTT(bool enable)
        {
            try
            {
                gps_storing_label.Enabled = enable;
                gps_storing_interval_numericUpDown.Enabled = enable;
                gps_storing_seconds_label.Enabled = enable;
                gps_storing_sms_button.Enabled = enable;
                gps_storing_send_button.Enabled = enable;
            }
            catch { }
        }
        private void EnableIR(bool enable)
        {
            try
            {
                connect_to_server_label.Enabled = enable;
                connect_to_server_interval_numericUpDown.Enabled = enable;
                connect_to_server_second_label.Enabled = enable;
                connect_to_server_sms_button.Enabled = enable;
                connect_to_server_ask_button.Enabled = enable;
            }
            catch { }
        }
        private void EnableIC(bool enable)
        {
            try
            {
                fuel_meter_groupBox.Enabled = enable;
            }
            catch { }
        }
        private void EnableCNUM(bool enable)
        {
            try
            {
                tracker_phone_groupBox.Enabled = enable;
            }
            catch { }
        }
        private void EnableAITracking(bool enable)
        {
            try
            {
                ai_tracking_groupBox.Enabled = enable;
            }
            catch { }
        }
        private void EnableTCPCONF(bool enable)
        {
            try
            {
                protocol_type_label.Enabled = enable;
                protocol_type_comboBox.Enabled = enable;
                protocol_type_button.Enabled = enable;
                protocol_type_ask_button.Enabled = enable;
            }
            catch { }
        }
        private void EnableGSMT(bool enable)
        {
            try
            {
                max_connection_time_label.Enabled = enable;
                max_connection_time_numericUpDown.Enabled = enable;
                max_connection_time_minutes_label.Enabled = enable;
                max_connection_time_send_button.Enabled = enable;
                max_connection_time_ask_button.Enabled = enable;
            }
            catch { }
        }
        private void EnableLLSCONF(bool enable)
        {
            try
            {
                lls_fuel_meter_groupBox.Enabled = enable;
            }
            catch { }
        }
        private void EnableRFVTGB(bool enable)
        {
            try
            {
                // Only the label and the send button are switched here; this feature has no ask
                // button.
                phones_clean_label.Enabled = enable;
                phones_clean_send_button.Enabled = enable;
            }
            catch { }
        }
        private void EnableBAT_EVENT(bool enable)
        {
            try
            {
                battery_event_groupBox.Enabled = enable;
            }
            catch { }
        }
        private void EnableEPWR_EVENT(bool enable)
        {
            try
            {
                external_power_event_groupBox.Enabled = enable;
            }
            catch { }
        }
        private void EnableGSD_EVENT(bool enable)
        {
            try
            {
                speed_monitoring_event_groupBox.Enabled = enable;
            }
            catch { }
        }
        private void EnableIBTNCONF(bool enable)
        {
            try
            {
                // The 1-Wire on/off group and car_driver_deidentification_groupBox share the
                // #IBTNCONF check.
                one_wire_on_off_groupBox.Enabled = enable;
                car_driver_deidentification_groupBox.Enabled = enable;
            }
            catch { }
        }
        private void EnableIBTNID(bool enable)
        {
            try
            {
                one_wire_i_buttons_groupBox.Enabled = enable;
            }
            catch { }
        }
        private void EnableRST(bool enable)
        {
            try
            {
                work_mode_reset_dev_groupBox.Enabled = enable;
            }
            catch { }
        }
        /// <summary>
        /// Both radio buttons of the sleep pair are switched along with the send and ask buttons,
        /// so neither choice can be made when #SLEEP is absent.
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
            catch { }
        }
    }
}
