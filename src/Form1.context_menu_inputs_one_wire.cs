/*
 * Handles edits and send buttons for device parameters on the main form. Change handlers copy
 * control values into current_device as strings. Send handlers pick one or more parameters and
 * pass them to SendSomeParameters, which packs them with the transport settings into a ThreadData
 * and starts backgroundWorker1. Indexed groups such as iButtons, thermometers, LLS fuel meters,
 * event slots and CAN fields are addressed by adding a combo box index to the group's first enum
 * member. The context menu reuses the same send buttons: either the transport setting is switched
 * to show_only for the click, or isVerifyOnly is raised first.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Xml.XPath;
using System.Net.Sockets;
using System.Net;
using System.Windows.Forms;
using obtelor.Properties;

namespace obtelor
{
    /// <summary>
    /// главная форма приложения
    /// </summary>
    public partial class Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Пользователь ввел свою версию прошивки
        /// </summary>
        private void firmware_version_value_label_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // The label text is stored as entered, with no trimming or format check, so
                // whatever the user typed becomes the software_version value sent later.
                current_device.SetValue(device_config.Parameter.software_version,
                    device_version_value_label.Text);
                // Called after every stored change in this file, so the parameter colouring is
                // refreshed each time a value is edited.
                CleanAllParametersColor();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Кнопка, которая выставляет текущее дату-время компьютера в прибор
        /// </summary>
        private void set_surrent_date_time_to_control_button_Click(object sender, EventArgs e)
        {
            try
            {
                // Only the picker changes here; nothing goes to the device until
                // set_current_date_time_send_button_Click reads this picker value.
                set_current_date_time_dateTimePicker.Value = DateTime.Now;
                CleanAllParametersColor();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Keeps the login name free of whitespace and stores the result in current_device.
        /// </summary>
        private void login_name_textBox_TextChanged(object sender, EventArgs e)
        {
            try
            {
                string login_name = login_name_textBox.Text;
                // Removing a character shortens the string during the loop, so the length is
                // re-read on each pass rather than cached.
                for (int i = 0; i < login_name.Length; ++i)
                {
                    if (Char.IsWhiteSpace(login_name[i]))
                    {
                        login_name = login_name.Remove(i, 1);
                    }
                }

                // Writing Text from inside its own TextChanged handler raises the event again only
                // if the text actually changed, so the stripped value passes through this handler
                // once more before it settles.
                login_name_textBox.Text = login_name;
                // The stored value is the stripped string, not the raw textbox content, so the
                // device config and the textbox stay identical.
                current_device.SetValue(device_config.Parameter.login_name, login_name);
                CleanAllParametersColor();
            }
            catch
            {
            }
        }

        private void sound_microphone_level_numericUpDown_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // NumericUpDown.Value is a decimal, so the stored string is its default ToString
                // form; with zero decimal places a value of 7 is stored as "7".
                current_device.SetValue(device_config.Parameter.sound_microphone_level,
                    sound_microphone_level_numericUpDown.Value.ToString());
                CleanAllParametersColor();
            }
            catch
            {
            }
        }

        private void sound_speaker_level_numericUpDown_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Same conversion as the microphone level: the decimal value is stored as its
                // string form under sound_speaker_level.
                current_device.SetValue(device_config.Parameter.sound_speaker_level,
                    sound_speaker_level_numericUpDown.Value.ToString());
                CleanAllParametersColor();
            }
            catch
            {
            }
        }


        #region Manage Context Menu
        /// <summary>
        /// Инициилизация контекстного меню
        /// </summary>
        private void InitContextMenu()
        {
            // Only the texts are set here; the menu strips themselves and their SourceControl come
            // from the form's designer wiring.
            LoadContextMenuLocalization();
        }

        /// <summary>
        /// Fills the three context menu item captions from the localization singleton; both show
        /// items share the same caption key.
        /// </summary>
        private void LoadContextMenuLocalization()
        {
            try
            {
                show_command_toolStripMenuItem.Text = localization.GetInstance().GetName(localization.name.show_command_context_menu);
                show_command2_toolStripMenuItem.Text = localization.GetInstance().GetName(localization.name.show_command_context_menu);
                compare_toolStripMenuItem.Text = localization.GetInstance().GetName(localization.name.compare_context_menu);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Функция отрисовывает содержимое отсылаемой посылки 
        /// </summary>
        /// <param name="btn">источник сообщения</param>
        private void ShowCommand(System.Windows.Forms.Button btn)
        {
            // Runs a send button's own click logic in preview mode by temporarily replacing the
            // saved transport type with show_only.
            try
            {
                // The current value is kept so it can be written back after the click; the setting
                // is global, so leaving show_only in place would make later real sends behave as
                // previews.
                string default_transport_type = Settings.Default.transport_type;
                Settings.Default.transport_type = worker.TransportType.show_only.ToString();
                // Saving before the click makes the show_only value persistent for the duration of
                // the click, not just in memory.
                Settings.Default.Save();
                // A disabled button is skipped, so the preview is refused in the same cases where
                // a real send would be.
                if (btn.Enabled)
                {
                    // PerformClick raises Click synchronously, so the button's handler, and any
                    // transport type it reads into ThreadData, runs while the setting still says
                    // show_only.
                    btn.PerformClick();
                }
                // Restored and saved right after the click, which brings the setting back before
                // any later user action.
                Settings.Default.transport_type = default_transport_type;
                Settings.Default.Save();
            }
            catch
            {
            }
        }

        /// <summary>
        /// The menu strip's SourceControl is the control it was opened on; the cast assumes the
        /// menu is attached only to Button controls and otherwise throws into the empty catch.
        /// </summary>
        private void show_command_toolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                ShowCommand((System.Windows.Forms.Button)show_contextMenuStrip.SourceControl);
            }
            catch
            {
            }
        }

        private void show_command2_toolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Same preview path as the first item, but for buttons carrying the combined
                // show/compare menu.
                ShowCommand((System.Windows.Forms.Button)show_compare_contextMenuStrip.SourceControl);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Runs the source button's normal click with isVerifyOnly raised, so the handler it
        /// triggers can treat the job as a comparison instead of a write.
        /// </summary>
        private void compare_toolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                System.Windows.Forms.Button btn = (System.Windows.Forms.Button)show_compare_contextMenuStrip.SourceControl;
                if (btn.Enabled)
                {
                    // The flag must be set before PerformClick because the click runs
                    // synchronously; nothing in this method clears it again.
                    isVerifyOnly = true;
                    btn.PerformClick();
                }
            }
            catch
            {
            }
        }
        #endregion

        /// <summary>
        /// Stores the input 1 mode as the combo box index string, then checks that it agrees with
        /// output 1's ignition setting.
        /// </summary>
        private void input1_config_comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // A SelectedIndex of -1 (nothing selected) is stored as "0" rather than "-1", so
                // the parameter always holds a non-negative index.
                current_device.SetValue(device_config.Parameter.input1,
                    (input1_config_comboBox.SelectedIndex >= 0) ?
                    input1_config_comboBox.SelectedIndex.ToString() : "0");
                // Must run after SetValue, because the check reads input1 back from current_device
                // rather than from the combo box.
                CheckIfIgnitionSetupIncomplete();
                CleanAllParametersColor();
            }
            catch
            {
            }
        }

        private void input2_config_comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // As for input 1, -1 maps to "0"; inputs 2 to 4 have no ignition check, so only
                // input 1 is tied to output 1.
                current_device.SetValue(device_config.Parameter.input2,
                    (input2_config_comboBox.SelectedIndex >= 0) ?
                    input2_config_comboBox.SelectedIndex.ToString() : "0");
                CleanAllParametersColor();
            }
            catch
            {
            }
        }

        private void input3_config_comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Same index-to-string storage as input 2, under the input3 parameter.
                current_device.SetValue(device_config.Parameter.input3,
                    (input3_config_comboBox.SelectedIndex >= 0) ?
                    input3_config_comboBox.SelectedIndex.ToString() : "0");
                CleanAllParametersColor();
            }
            catch
            {
            }
        }

        private void input4_config_comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Same index-to-string storage as input 2, under the input4 parameter.
                current_device.SetValue(device_config.Parameter.input4,
                    (input4_config_comboBox.SelectedIndex >= 0) ?
                    input4_config_comboBox.SelectedIndex.ToString() : "0");
                CleanAllParametersColor();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Предупреждает, что ошибся при установке обьекта зажигания
        /// </summary>
        private void CheckIfIgnitionSetupIncomplete()
        {
            // Runs only when isIgnitionCheck is set. The warning fires when exactly one of output1
            // == "22" and input1 == "10" holds. For example, output1 "22" with input1 "3" triggers
            // it, while "22"/"10" or "5"/"3" do not.
            if (isIgnitionCheck)
                if ((current_device.GetValue(device_config.Parameter.output1) == "22" &&
                    current_device.GetValue(device_config.Parameter.input1) != "10")
                    ||
                    (current_device.GetValue(device_config.Parameter.output1) != "22" &&
                    current_device.GetValue(device_config.Parameter.input1) == "10")
                    )
                {
                    // A Yes answer completes the pair; any other answer clears both sides, so
                    // after this method the two settings agree either way.
                    DialogResult dr = MessageBox.Show(
                        localization.GetInstance().GetName(localization.name.ignition_incomplete_config_warning_message),
                        localization.GetInstance().GetName(localization.name.attention),
                        MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
                    if (dr == DialogResult.Yes)
                    {
                        // Both model values are written before the combo box is changed. Setting
                        // SelectedIndex re-enters input1_config_comboBox_SelectedIndexChanged and
                        // this check, which then finds a consistent pair and shows no second
                        // dialog.
                        current_device.SetValue(device_config.Parameter.output1, "22");
                        // Keeps the output 1 controls in step with the model value just written,
                        // since SetValue alone does not move the form controls.
                        SetOutput1FormStateByIndex(22);
                        current_device.SetValue(device_config.Parameter.input1, "10");
                        // Index 10 must exist in the combo box; a shorter item list would throw
                        // here and be swallowed by the caller's catch, leaving the model set but
                        // the combo box unchanged.
                        input1_config_comboBox.SelectedIndex = 10;
                    }
                    else
                    {
                        // Both sides go to "0" before the UI is touched, so the re-entrant
                        // SelectedIndexChanged stores "0" again and passes the check.
                        current_device.SetValue(device_config.Parameter.input1, "0");
                        current_device.SetValue(device_config.Parameter.output1, "0");
                        SetOutput1FormStateByIndex(0);
                        input1_config_comboBox.SelectedIndex = 0;
                    }
                }
        }

        private void one_wire_enable_checkBox_CheckedChanged(object sender, EventArgs e)
        {
            // The checkbox maps to "1" when checked and "0" when not;
            // one_wire_on_off_send_button_Click later sends this value.
            current_device.SetValue(device_config.Parameter.one_wire_on_off,
                one_wire_enable_checkBox.Checked ? "1" : "0");
            CleanAllParametersColor();
        }

        /// <summary>
        /// Fires both when this radio button becomes checked and when it becomes unchecked, so one
        /// handler covers the pair: low stores "0", anything else stores "1".
        /// </summary>
        private void car_driver_deidentification_low_radioButton_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                current_device.SetValue(device_config.Parameter.car_driver_deidentification_level,
                    car_driver_deidentification_low_radioButton.Checked ? "0" : "1");
                CleanAllParametersColor();
            }
            catch
            {
            }
        }

        private void rom_read_only_checkBox_CheckedChanged(object sender, EventArgs e)
        {
            // Checked maps to "1" and unchecked to "0", matching the one-wire enable flag's
            // encoding.
            current_device.SetValue(device_config.Parameter.rom_read_only,
                rom_read_only_checkBox.Checked ? "1" : "0");
            CleanAllParametersColor();
        }

        /// <summary>
        /// Shows the stored ID of the iButton slot chosen in the combo box.
        /// </summary>
        private void one_wire_i_button_num_comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                int index = one_wire_i_button_num_comboBox.SelectedIndex;
                if (index >= 0)
                {
                    // The slot parameter is found by enum arithmetic: index 2 gives the member two
                    // places after one_wire_i_button0_id. This relies on the slot IDs being
                    // consecutive members of device_config.Parameter.
                    device_config.Parameter parameter = (device_config.Parameter)((int)device_config.Parameter.one_wire_i_button0_id + index);
                    // Setting Text raises one_wire_i_button_value_textBox_TextChanged, which
                    // writes the same value back to the same slot, so selecting a slot does not
                    // alter data.
                    one_wire_i_button_value_textBox.Text = current_device.GetValue(parameter);
                }
                else
                {
                    // With no slot selected the box is cleared; the TextChanged handler then sees
                    // index -1 and stores nothing.
                    one_wire_i_button_value_textBox.Text = "";
                }
                CleanAllParametersColor();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Writes the edited iButton ID into the slot selected in the combo box; the text is stored
        /// unvalidated.
        /// </summary>
        private void one_wire_i_button_value_textBox_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // The slot is read from the combo box at edit time, so changing the selection
                // first and then typing writes to the newly selected slot.
                int index = one_wire_i_button_num_comboBox.SelectedIndex;
                if (index >= 0)
                {
                    device_config.Parameter parameter = (device_config.Parameter)((int)device_config.Parameter.one_wire_i_button0_id + index);
                    string id = one_wire_i_button_value_textBox.Text;
                    current_device.SetValue(parameter, id);
                }
                CleanAllParametersColor();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Loads the chosen thermometer's enable flag and ID into the editors, or disables the
        /// editors when nothing is selected.
        /// </summary>
        private void one_wire_termometer_num_comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                int index = one_wire_termometer_num_comboBox.SelectedIndex;
                if (index >= 0)
                {
                    // Controls are enabled before the values are loaded, so the checkbox and
                    // textbox are already usable when the stored values are filled in.
                    EnableTemperatueElements(true);
                    // Two parallel enum ranges are offset by the same index, e.g. index 1 selects
                    // the members one place after one_wire_termometer0_enable and
                    // one_wire_termometer0_id.
                    device_config.Parameter parameter1 = (device_config.Parameter)((int)
                        device_config.Parameter.one_wire_termometer0_enable + index);
                    device_config.Parameter parameter2 = (device_config.Parameter)((int)
                        device_config.Parameter.one_wire_termometer0_id + index);

                    // Only the exact string "1" counts as enabled; any other stored value,
                    // including empty, shows as unchecked. Setting Checked may raise the checkbox
                    // handler, which writes the same flag back.
                    one_wire_termometer_enable_checkBox.Checked = (current_device.GetValue(parameter1) == "1");
                    // The ID is only displayed; this file has no TextChanged handler storing edits
                    // of this box.
                    one_wire_termometer_id_textBox.Text = current_device.GetValue(parameter2);
                }
                else
                {
                    // With no thermometer selected, the editors and the send, ask, set-all and
                    // read-all buttons are all disabled.
                    EnableTemperatueElements(false);
                }
                CleanAllParametersColor();
            }
            catch
            { }
        }

        /// <summary>
        /// Вкл/выкл всех елементов управления термометрами
        /// </summary>
        /// <param name="enable">Вкл\выкл</param>
        private void EnableTemperatueElements(bool enable)
        {
            // Toggles the six thermometer controls together, so none can act on a thermometer slot
            // while no slot is selected.
            try
            {
                one_wire_termometer_enable_checkBox.Enabled = enable;
                one_wire_termometer_id_textBox.Enabled = enable;
                one_wire_termometer_enable_send_button.Enabled = enable;
                one_wire_termometer_enable_ask_button.Enabled = enable;
                one_wire_termometer_set_all_button.Enabled = enable;
                one_wire_termometer_read_all_button.Enabled = enable;
            }
            catch
            {
            }
        }

        private void one_wire_termometer_enable_checkBox_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Writes the checkbox state to the selected thermometer's enable flag; with no
                // selection nothing is stored and colours are not refreshed.
                int index = one_wire_termometer_num_comboBox.SelectedIndex;
                if (index >= 0)
                {
                    // Uses the same offset from one_wire_termometer0_enable as the selection
                    // handler, so load and store address the same parameter.
                    device_config.Parameter parameter1 = (device_config.Parameter)((int)
                        device_config.Parameter.one_wire_termometer0_enable + index);
                    current_device.SetValue(parameter1,
                        one_wire_termometer_enable_checkBox.Checked ? "1" : "0");
                    CleanAllParametersColor();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Отправка одной-двух посылок
        /// </summary>
        private void SendSomeParameters(Dictionary<device_config.Parameter, string> parameters)
        {
            // Central send path. It takes parameter-to-value pairs, checks readiness, collects
            // port, speed, recipient and IMEI, and starts backgroundWorker1 with a writeConfig
            // job. A null or empty dictionary returns silently without touching the UI.
            try
            {
                if (parameters != null)
                {
                    if (parameters.Count > 0)
                    {
                        // The result list is cleared as soon as there is something to send, even
                        // if the user later cancels the save prompt.
                        work_result_listBox.Items.Clear();

                        // In show_only mode nothing leaves the program, so the save prompt is
                        // skipped; for any other transport AskToSaveConfig must return true, or
                        // the method stops without disabling controls.
                        bool isReadyToSend = ((GetTransportType() == worker.TransportType.show_only) || AskToSaveConfig());
                        if (isReadyToSend)
                        {
                            // Controls are disabled before the background job starts. On the
                            // success path they stay disabled here, and each failure branch below
                            // re-enables them.
                            EnableAllControls(false);

                            string serial_port_name =
                                Properties.Settings.Default.serial_port_name;
                            // A real send needs a configured serial port name; show_only mode goes
                            // ahead even with an empty port name.
                            if (!String.IsNullOrEmpty(serial_port_name) ||
                                (GetTransportType() == worker.TransportType.show_only))
                            {
                                // The recipient is the phone textbox text as typed, passed along
                                // with the port settings.
                                string recipient = rennorio_phone_textBox.Text;

                                // 115200 is kept only when the speed setting cannot be read; a
                                // readable setting always replaces it.
                                int serial_port_speed = 115200;
                                try
                                {
                                    serial_port_speed = Properties.Settings.Default.serial_port_speed;
                                }
                                catch
                                {
                                }

                                // The IMEI falls back to an empty string if the device config
                                // cannot supply it, so a missing IMEI does not block the send.
                                string imei = "";
                                try
                                {
                                    imei = current_device.GetValue(device_config.Parameter.imei);
                                }
                                catch
                                {
                                }

                                // The transport type is read again here and frozen into the job
                                // data, so a later change of the setting does not affect a job
                                // already started.
                                ThreadData data =
                                    new ThreadData(
                                        parameters,
                                        worker.JobType.writeConfig,
                                        GetTransportType(),
                                        serial_port_name,
                                        serial_port_speed,
                                        recipient,
                                        imei);

                                // sendingData keeps a copy built by ThreadData's copy constructor,
                                // while the worker receives the original instance.
                                sendingData = new ThreadData(data);
                                // RunWorkerAsync throws InvalidOperationException if the worker is
                                // still busy; the outer catch then re-enables the controls.
                                backgroundWorker1.RunWorkerAsync(data);
                            }
                            else
                            {
                                // Shown when a real transport is selected but no serial port name
                                // is saved; controls are re-enabled because no job was started.
                                MessageBox.Show(
                                    localization.GetInstance().GetName(localization.name.serialPortNotSet),
                                    localization.GetInstance().GetName(localization.name.error),
                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                                EnableAllControls(true);
                            }
                        }
                    }
                }
            }
            catch
            {
                // Any exception after the controls were disabled, such as a busy worker, lands
                // here and gives the UI back to the user.
                EnableAllControls(true);
            }
        }

        /// <summary>
        /// List overload: looks up each parameter's current value in current_device and forwards
        /// the pairs to the dictionary overload. A null or empty list sends nothing.
        /// </summary>
        private void SendSomeParameters(List<device_config.Parameter> param_lst)
        {
            try
            {
                if (param_lst != null)
                {
                    if (param_lst.Count > 0)
                    {
                        Dictionary<device_config.Parameter, string> parameters = new Dictionary<device_config.Parameter, string>();
                        for (int i = 0; i < param_lst.Count; ++i)
                        {
                            // Dictionary.Add throws on a repeated parameter, so a list with a
                            // duplicate is dropped whole by the empty catch and nothing is sent.
                            parameters.Add(param_lst[i], current_device.GetValue(param_lst[i]));
                        }
                        SendSomeParameters(parameters);
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Sends one parameter with its current value. The readiness check runs here and again
        /// inside SendSomeParameters, so a non-preview send passes through AskToSaveConfig twice.
        /// </summary>
        private void SendOneParameter(device_config.Parameter parameter)
        {
            try
            {
                bool isReadyToSend = ((GetTransportType() == worker.TransportType.show_only) || AskToSaveConfig());
                if (isReadyToSend)
                {
                    Dictionary<device_config.Parameter, string> parameters = new Dictionary<device_config.Parameter, string>();
                    parameters.Add(parameter, current_device.GetValue(parameter));
                    SendSomeParameters(parameters);
                }
            }
            catch
            {
            }
        }


        /// <summary>
        /// Sends the three primary APN fields together, so the access point, login and password
        /// reach the device in one job.
        /// </summary>
        private void apn_sms_button_Click(object sender, EventArgs e)
        {
            try
            {
                List<device_config.Parameter> parameters = new List<device_config.Parameter>();
                parameters.Add(device_config.Parameter.apn);
                parameters.Add(device_config.Parameter.login);
                parameters.Add(device_config.Parameter.password);
                SendSomeParameters(parameters);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Same grouping as apn_sms_button_Click but for the second APN set (apn1, login1,
        /// password1).
        /// </summary>
        private void apn1_send_button_Click(object sender, EventArgs e)
        {
            try
            {
                List<device_config.Parameter> parameters = new List<device_config.Parameter>();
                parameters.Add(device_config.Parameter.apn1);
                parameters.Add(device_config.Parameter.login1);
                parameters.Add(device_config.Parameter.password1);
                SendSomeParameters(parameters);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Address and port are sent together in one job.
        /// </summary>
        private void ip_sms_button_Click(object sender, EventArgs e)
        {
            try
            {
                List<device_config.Parameter> parameters = new List<device_config.Parameter>();
                parameters.Add(device_config.Parameter.ip);
                parameters.Add(device_config.Parameter.port);
                SendSomeParameters(parameters);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Each of the following one-line handlers maps a button to a single parameter and relies
        /// on SendOneParameter for the readiness check and value lookup.
        /// </summary>
        private void phone0_sms_button_Click(object sender, EventArgs e)
        {
            SendOneParameter(device_config.Parameter.phone0);
        }

        private void phone1_sms_button_Click(object sender, EventArgs e)
        {
            SendOneParameter(device_config.Parameter.phone1);
        }

        private void phone2_sms_button_Click(object sender, EventArgs e)
        {
            SendOneParameter(device_config.Parameter.phone2);
        }

        private void phone3_sms_button_Click(object sender, EventArgs e)
        {
            SendOneParameter(device_config.Parameter.phone3);
        }

        private void status0_sms_button_Click(object sender, EventArgs e)
        {
            SendOneParameter(device_config.Parameter.status0);
        }

        private void status1_sms_button_Click(object sender, EventArgs e)
        {
            SendOneParameter(device_config.Parameter.status1);
        }

        private void status2_sms_button_Click(object sender, EventArgs e)
        {
            SendOneParameter(device_config.Parameter.status2);
        }

        private void status3_sms_button_Click(object sender, EventArgs e)
        {
            SendOneParameter(device_config.Parameter.status3);
        }

        private void server_phone_sms_button_Click(object sender, EventArgs e)
        {
            SendOneParameter(device_config.Parameter.server_phone);
        }

        private void gps_storing_sms_button_Click(object sender, EventArgs e)
        {
            SendOneParameter(device_config.Parameter.gps_storing_interval);
        }

        private void connect_to_server_sms_button_Click(object sender, EventArgs e)
        {
            SendOneParameter(device_config.Parameter.connect_to_server_interval);
        }

        private void send_fuel_meter_prescaler_button_Click(object sender, EventArgs e)
        {
            SendOneParameter(device_config.Parameter.fuel_meter_prescaler);
        }

        private void inputs_config1_send_button_Click(object sender, EventArgs e)
        {
            SendOneParameter(device_config.Parameter.input1);
        }

        private void inputs_config2_send_button_Click(object sender, EventArgs e)
        {
            SendOneParameter(device_config.Parameter.input2);
        }

        private void inputs_config3_send_button_Click(object sender, EventArgs e)
        {
            SendOneParameter(device_config.Parameter.input3);
        }

        private void inputs_config4_send_button_Click(object sender, EventArgs e)
        {
            SendOneParameter(device_config.Parameter.input4);
        }

        private void outputs1_config_send_button_Click(object sender, EventArgs e)
        {
            SendOneParameter(device_config.Parameter.output1);
        }

        private void outputs2_config_send_button_Click(object sender, EventArgs e)
        {
            SendOneParameter(device_config.Parameter.output2);
        }

        private void outputs3_config_send_button_Click(object sender, EventArgs e)
        {
            SendOneParameter(device_config.Parameter.output3);
        }

        private void outputs4_config_send_button_Click(object sender, EventArgs e)
        {
            SendOneParameter(device_config.Parameter.output4);
        }

        private void tracker_phone_send_button_Click(object sender, EventArgs e)
        {
            SendOneParameter(device_config.Parameter.phone);
        }

        private void roaming_send_button_Click(object sender, EventArgs e)
        {
            SendOneParameter(device_config.Parameter.enable_roaming);
        }

        private void ai_tracking_enable_send_button_Click(object sender, EventArgs e)
        {
            SendOneParameter(device_config.Parameter.ai_tracking_enable);
        }

        private void send_min_ai_tracking_dist_button_Click(object sender, EventArgs e)
        {
            SendOneParameter(device_config.Parameter.ai_tracking_min_distance);
        }

        private void send_max_ai_tracking_dist_button_Click(object sender, EventArgs e)
        {
            SendOneParameter(device_config.Parameter.ai_tracking_max_distance);
        }

        private void send_max_angle_ai_tracking_button_Click(object sender, EventArgs e)
        {
            SendOneParameter(device_config.Parameter.ai_tracking_max_angle);
        }

        /// <summary>
        /// The four motion axis parameters go out as one job, in x, y, z, w order.
        /// </summary>
        private void acceleration_gage_send_button_Click(object sender, EventArgs e)
        {
            try
            {
                List<device_config.Parameter> param_lst = new List<device_config.Parameter>();
                param_lst.Add(device_config.Parameter.motion_x);
                param_lst.Add(device_config.Parameter.motion_y);
                param_lst.Add(device_config.Parameter.motion_z);
                param_lst.Add(device_config.Parameter.motion_w);
                SendSomeParameters(param_lst);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Protocol type is sent with the drop-after-send flag, so both settings change in the same
        /// job.
        /// </summary>
        private void protocol_type_button_Click(object sender, EventArgs e)
        {
            try
            {
                List<device_config.Parameter> parameters = new List<device_config.Parameter>();
                parameters.Add(device_config.Parameter.protocol_type);
                parameters.Add(device_config.Parameter.drop_connection_after_data_sent);
                SendSomeParameters(parameters);
            }
            catch
            {
            }
        }

        private void max_connection_time_send_button_Click(object sender, EventArgs e)
        {
            SendOneParameter(device_config.Parameter.max_connection_time);
        }

        private void config_server_connect_period_send_button_Click(object sender, EventArgs e)
        {
            SendOneParameter(device_config.Parameter.config_server_connect_period);
        }

        private void analog_input1_config_send_button_Click(object sender, EventArgs e)
        {
            SendOneParameter(device_config.Parameter.analog_input1);
        }

        private void analog_input2_config_send_button_Click(object sender, EventArgs e)
        {
            SendOneParameter(device_config.Parameter.analog_input2);
        }

        private void analog_input3_config_send_button_Click(object sender, EventArgs e)
        {
            SendOneParameter(device_config.Parameter.analog_input3);
        }

        private void analog_input4_config_send_button_Click(object sender, EventArgs e)
        {
            SendOneParameter(device_config.Parameter.analog_input4);
        }

        /// <summary>
        /// Sends the selected LLS fuel meter's on/off flag and address as a pair; with nothing
        /// selected no job starts.
        /// </summary>
        private void send_lls_fuel_meter_button_Click(object sender, EventArgs e)
        {
            try
            {
                int index = lls_fuel_meter_number_comboBox.SelectedIndex;
                if (index >= 0)
                {
                    List<device_config.Parameter> parameters = new List<device_config.Parameter>();
                    // Both parameters are offset by the same index from their group's first
                    // member, e.g. index 3 selects the fourth meter's flag and address.
                    device_config.Parameter parameter1 = (device_config.Parameter)((int)device_config.Parameter.lls_fuel_meter0_on_off + index);
                    device_config.Parameter parameter2 = (device_config.Parameter)((int)device_config.Parameter.lls_fuel_meter0_address + index);
                    parameters.Add(parameter1);
                    parameters.Add(parameter2);
                    SendSomeParameters(parameters);
                }
            }
            catch
            {
            }
        }


        /// <summary>
        /// These handlers send the current output states and delays one parameter at a time, each
        /// from current_device.
        /// </summary>
        private void digital_output1_send_button_Click(object sender, EventArgs e)
        {
            SendOneParameter(device_config.Parameter.output_state1);
        }

        private void digital_output2_send_button_Click(object sender, EventArgs e)
        {
            SendOneParameter(device_config.Parameter.output_state2);
        }

        private void digital_output3_send_button_Click(object sender, EventArgs e)
        {
            SendOneParameter(device_config.Parameter.output_state3);
        }

        private void digital_output4_send_button_Click(object sender, EventArgs e)
        {
            SendOneParameter(device_config.Parameter.output_state4);
        }

        private void digital_output1_delay_send_button_Click(object sender, EventArgs e)
        {
            SendOneParameter(device_config.Parameter.output_delay1);
        }

        private void digital_output2_delay_send_button_Click(object sender, EventArgs e)
        {
            SendOneParameter(device_config.Parameter.output_delay2);
        }

        private void digital_output3_delay_send_button_Click(object sender, EventArgs e)
        {
            SendOneParameter(device_config.Parameter.output_delay3);
        }

        private void digital_output4_delay_send_button_Click(object sender, EventArgs e)
        {
            SendOneParameter(device_config.Parameter.output_delay4);
        }

        /// <summary>
        /// Sends the clean-phones command with the device IMEI as its value; the command is sent
        /// only when the stored IMEI is exactly 15 characters long.
        /// </summary>
        private void phones_clean_send_button_Click(object sender, EventArgs e)
        {
            try
            {
                // The save prompt comes first; declining it skips both the IMEI check and the
                // error message.
                if (AskToSaveConfig())
                {
                    // ContainsKey is checked before GetValue, so a config without an IMEI entry
                    // reaches the error message instead of a lookup on a missing key.
                    if (current_device.Parameters.ContainsKey(device_config.Parameter.imei) &&
                        !String.IsNullOrEmpty(current_device.GetValue(device_config.Parameter.imei)) &&
                        current_device.GetValue(device_config.Parameter.imei).Length == 15)
                    {
                        Dictionary<device_config.Parameter, string> parameters = new Dictionary<device_config.Parameter, string>();
                        // The value sent is the IMEI, not a value stored under
                        // clean_phones_by_imei_command.
                        parameters.Add(device_config.Parameter.clean_phones_by_imei_command, current_device.GetValue(device_config.Parameter.imei));
                        SendSomeParameters(parameters);
                    }
                    else
                    {
                        MessageBox.Show(localization.GetInstance().GetName(localization.name.imeiLengthNot15Symbols),
                            localization.GetInstance().GetName(localization.name.error));
                    }
                }
            }
            catch
            {
            }
        }

        private void battery_event_send_button_Click(object sender, EventArgs e)
        {
            SendOneParameter(device_config.Parameter.battery_event);
        }

        private void external_power_event_send_button_Click(object sender, EventArgs e)
        {
            SendOneParameter(device_config.Parameter.external_power_event);
        }

        private void speed_monitoring_event_send_button_Click(object sender, EventArgs e)
        {
            SendOneParameter(device_config.Parameter.speed_monitoring_event);
        }

        /// <summary>
        /// Lower bounds are sent only for event slots with index above 3; slots 0 to 3 are ignored
        /// here, while priority, timeout, SMS and sensibility accept any slot from 0.
        /// </summary>
        private void parameter_lower_bound_send_button_Click(object sender, EventArgs e)
        {
            try
            {
                if (event_parameter_comboBox.SelectedIndex > 3)
                {
                    // With index 5 this sends the member five places after event_lower_bound0.
                    device_config.Parameter parameter = (device_config.Parameter)((int)device_config.Parameter.event_lower_bound0 + event_parameter_comboBox.SelectedIndex);
                    SendOneParameter(parameter);
                }
            }
            catch
            {
            }
        }

        private void parameter_upper_bound_send_button_Click(object sender, EventArgs e)
        {
            try
            {
                // Same slot range as the lower bound: only indexes above 3 send an upper bound.
                if (event_parameter_comboBox.SelectedIndex > 3)
                {
                    device_config.Parameter parameter = (device_config.Parameter)((int)device_config.Parameter.event_upper_bound0 + event_parameter_comboBox.SelectedIndex);
                    SendOneParameter(parameter);
                }
            }
            catch
            {
            }
        }

        private void parameter_event_priority_send_button_Click(object sender, EventArgs e)
        {
            try
            {
                // Priority and calculation on/off are sent together for any selected event slot,
                // including slots 0 to 3.
                if (event_parameter_comboBox.SelectedIndex >= 0)
                {
                    List<device_config.Parameter> parameters = new List<device_config.Parameter>();
                    device_config.Parameter parameter1 = (device_config.Parameter)((int)device_config.Parameter.event_priority0 + event_parameter_comboBox.SelectedIndex);
                    device_config.Parameter parameter2 = (device_config.Parameter)((int)device_config.Parameter.event_calc_on_off0 + event_parameter_comboBox.SelectedIndex);
                    parameters.Add(parameter1);
                    parameters.Add(parameter2);
                    SendSomeParameters(parameters);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// The one-wire enable flag, driver deidentification level and ROM read-only flag are
        /// always sent together, in this order.
        /// </summary>
        private void one_wire_on_off_send_button_Click(object sender, EventArgs e)
        {
            try
            {
                List<device_config.Parameter> parameters = new List<device_config.Parameter>();
                parameters.Add(device_config.Parameter.one_wire_on_off);
                parameters.Add(device_config.Parameter.car_driver_deidentification_level);
                parameters.Add(device_config.Parameter.rom_read_only);
                SendSomeParameters(parameters);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Sends the stored ID of the selected iButton slot; the combo box index is the offset from
        /// one_wire_i_button0_id.
        /// </summary>
        private void one_wire_i_button_send_button_Click(object sender, EventArgs e)
        {
            try
            {
                if (one_wire_i_button_num_comboBox.SelectedIndex >= 0)
                {
                    device_config.Parameter parameter = (device_config.Parameter)((int)device_config.Parameter.one_wire_i_button0_id + one_wire_i_button_num_comboBox.SelectedIndex);
                    SendOneParameter(parameter);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Sends the key-set-current command with the selected combo box item's text as its value,
        /// not the numeric index and not a value from current_device.
        /// </summary>
        private void one_wire_i_button_set_current_button_Click(object sender, EventArgs e)
        {
            try
            {
                if (one_wire_i_button_num_comboBox.SelectedIndex >= 0)
                {
                    Dictionary<device_config.Parameter, string> parameters = new Dictionary<device_config.Parameter, string>();
                    parameters.Add(device_config.Parameter.one_wire_i_button_key_set_current,
                        one_wire_i_button_num_comboBox.Items[one_wire_i_button_num_comboBox.SelectedIndex].ToString());
                    SendSomeParameters(parameters);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Sends only the enable flag of the selected thermometer; its ID is not part of this job.
        /// </summary>
        private void one_wire_termometer_enable_send_button_Click(object sender, EventArgs e)
        {
            try
            {
                if (one_wire_termometer_num_comboBox.SelectedIndex >= 0)
                {
                    device_config.Parameter parameter = (device_config.Parameter)((int)device_config.Parameter.one_wire_termometer0_enable + one_wire_termometer_num_comboBox.SelectedIndex);
                    SendOneParameter(parameter);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Sends only the value held under one_wire_termometer0_id, whatever thermometer is
        /// selected.
        /// </summary>
        private void one_wire_termometer_set_all_button_Click(object sender, EventArgs e)
        {
            SendOneParameter(device_config.Parameter.one_wire_termometer0_id);
        }

        /// <summary>
        /// Sends the reset command, whose value says whether the black box is cleared as well: "1"
        /// clears it, "0" resets the device only.
        /// </summary>
        private void work_mode_reset_dev_send_button_Click(object sender, EventArgs e)
        {
            try
            {
                if (AskToSaveConfig())
                {
                    // Starts at "0", so an unchecked box, or a declined confirmation, resets
                    // without clearing the black box.
                    string black_box_cmd = "0";
                    if (work_mode_reset_dev_bb_checkBox.Checked)
                    {
                        // The clear confirmation appears only for a real transport; a show_only
                        // preview sets "1" directly.
                        if (GetTransportType() != worker.TransportType.show_only)
                        {
                            if (System.Windows.Forms.MessageBox.Show(
                            localization.GetInstance().GetName(localization.name.work_mode_ask_before_clear_device),
                            localization.GetInstance().GetName(localization.name.attention),
                            MessageBoxButtons.OKCancel,
                            MessageBoxIcon.Question) == DialogResult.OK)
                            {
                                black_box_cmd = "1";
                            }
                        }
                        else
                        {
                            black_box_cmd = "1";
                        }
                    }
                    Dictionary<device_config.Parameter, string> parameters = new Dictionary<device_config.Parameter, string>();
                    parameters.Add(device_config.Parameter.reset_device_and_black_box, black_box_cmd);
                    SendSomeParameters(parameters);
                }
            }
            catch
            {
            }
        }

        private void work_mode_sleep_on_off_send_button_Click(object sender, EventArgs e)
        {
            SendOneParameter(device_config.Parameter.sleep_mode_on_off);
        }

        private void work_mode_sleep_timeout_send_button_Click(object sender, EventArgs e)
        {
            SendOneParameter(device_config.Parameter.sleep_mode_delay);
        }

        /// <summary>
        /// Sends the timeout of the selected event slot, offset from event_timeout0 by the combo
        /// box index.
        /// </summary>
        private void parameter_event_timeout_send_button_Click(object sender, EventArgs e)
        {
            try
            {
                if (event_parameter_comboBox.SelectedIndex >= 0)
                {
                    device_config.Parameter parameter = (device_config.Parameter)((int)device_config.Parameter.event_timeout0 + event_parameter_comboBox.SelectedIndex);
                    SendOneParameter(parameter);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Sends the alarm-enable flag of the selected event slot, offset from event_alarm_enable0.
        /// </summary>
        private void parameter_event_sms_send_button_Click(object sender, EventArgs e)
        {
            try
            {
                if (event_parameter_comboBox.SelectedIndex >= 0)
                {
                    device_config.Parameter parameter = (device_config.Parameter)((int)device_config.Parameter.event_alarm_enable0 + event_parameter_comboBox.SelectedIndex);
                    SendOneParameter(parameter);
                }
            }
            catch
            {
            }
        }

        private void ask_money_ussd_msg_send_button_Click(object sender, EventArgs e)
        {
            SendOneParameter(device_config.Parameter.ask_money_ussd_request);
        }

        private void ask_money_ussd_msg1_send_button_Click(object sender, EventArgs e)
        {
            SendOneParameter(device_config.Parameter.ask_money_ussd_request1);
        }

        private void min_records_per_packet_send_button_Click(object sender, EventArgs e)
        {
            SendOneParameter(device_config.Parameter.min_records_per_event);
        }

        private void max_records_per_packet_send_button_Click(object sender, EventArgs e)
        {
            SendOneParameter(device_config.Parameter.max_records_per_event);
        }

        /// <summary>
        /// Sends the sensibility value of the selected event slot, offset from event_sensibility0.
        /// </summary>
        private void insensibility_time_send_button_Click(object sender, EventArgs e)
        {
            try
            {
                if (event_parameter_comboBox.SelectedIndex >= 0)
                {
                    device_config.Parameter parameter = (device_config.Parameter)((int)device_config.Parameter.event_sensibility0 + event_parameter_comboBox.SelectedIndex);
                    SendOneParameter(parameter);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Sends the picker's date and time to the device clock, converted to UTC and split into
        /// six fields.
        /// </summary>
        private void set_current_date_time_send_button_Click(object sender, EventArgs e)
        {
            try
            {
                // The picker value is taken as local time. For example, 14:30:05 local at UTC+3
                // becomes 11:30:05, and the day may change if the shift crosses midnight.
                DateTime current_date_time = TimeZone.CurrentTimeZone.ToUniversalTime(
                    set_current_date_time_dateTimePicker.Value);
                // The dictionary is built directly with the computed values instead of values from
                // current_device, so the clock fields do not need to be stored first.
                Dictionary<device_config.Parameter, string> parameters = new Dictionary<device_config.Parameter, string>();
                parameters.Add(device_config.Parameter.real_clock_set_sec, current_date_time.Second.ToString());
                parameters.Add(device_config.Parameter.real_clock_set_min, current_date_time.Minute.ToString());
                parameters.Add(device_config.Parameter.real_clock_set_hour, current_date_time.Hour.ToString());
                parameters.Add(device_config.Parameter.real_clock_set_day, current_date_time.Day.ToString());
                parameters.Add(device_config.Parameter.real_clock_set_month, current_date_time.Month.ToString());
                // The year is sent as its offset from 2000, i.e. a year value Y becomes Y - 2000.
                parameters.Add(device_config.Parameter.real_clock_set_year, (current_date_time.Year - 2000).ToString());

                SendSomeParameters(parameters);
            }
            catch
            {
            }
        }

        /// <summary>
        /// CAN address length and bus speed are sent together as one job.
        /// </summary>
        private void can_general_send_button_Click(object sender, EventArgs e)
        {
            try
            {
                List<device_config.Parameter> parameters = new List<device_config.Parameter>();
                parameters.Add(device_config.Parameter.can_address_length);
                parameters.Add(device_config.Parameter.can_speed);
                SendSomeParameters(parameters);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Sends on/off, address and start bit of the selected CAN field. All three are found by
        /// the same index offset from their first members, so index 0 selects the can_parameter_1
        /// entries.
        /// </summary>
        private void can_config_send_button_Click(object sender, EventArgs e)
        {
            try
            {
                if (can_config_field_comboBox.SelectedIndex >= 0)
                {
                    List<device_config.Parameter> parameters = new List<device_config.Parameter>();
                    device_config.Parameter parameter1 = (device_config.Parameter)((int)device_config.Parameter.can_parameter_1_on_off +
                        can_config_field_comboBox.SelectedIndex);
                    device_config.Parameter parameter2 = (device_config.Parameter)((int)device_config.Parameter.can_parameter_1_address +
                        can_config_field_comboBox.SelectedIndex);
                    device_config.Parameter parameter3 = (device_config.Parameter)((int)device_config.Parameter.can_parameter_1_start_bit +
                        can_config_field_comboBox.SelectedIndex);
                    parameters.Add(parameter1);
                    parameters.Add(parameter2);
                    parameters.Add(parameter3);
                    SendSomeParameters(parameters);
                }
            }
            catch
            {
            }
        }

        private void sound_microphone_level_send_button_Click(object sender, EventArgs e)
        {
            SendOneParameter(device_config.Parameter.sound_microphone_level);
        }

        private void sound_speaker_level_send_button1_Click(object sender, EventArgs e)
        {
            SendOneParameter(device_config.Parameter.sound_speaker_level);
        }

        private void check_money_enable_send_button_Click(object sender, EventArgs e)
        {
            SendOneParameter(device_config.Parameter.check_money_enable);
        }

        /// <summary>
        /// Sends the PIN only when it is exactly four characters and all are digits; anything else
        /// shows an error and sends nothing.
        /// </summary>
        private void pin_code_send_button_Click(object sender, EventArgs e)
        {
            try
            {
                string str = pin_code_textBox.Text;
                bool flag = false;
                if (!String.IsNullOrEmpty(str) && str.Length == 4)
                {
                    int count = 0;
                    // Counts digit characters instead of stopping at the first non-digit. "12a4"
                    // gives 3 and fails, "0123" gives 4 and passes. Char.IsDigit also accepts
                    // Unicode decimal digits from other scripts.
                    for (int i = 0; i < str.Length; ++i)
                    {
                        if (Char.IsDigit(str[i]))
                        {
                            ++count;
                        }
                    }
                    if (count == 4)
                    {
                        flag = true;
                    }
                }

                if (flag)
                {
                    Dictionary<device_config.Parameter, string> parameters = new Dictionary<device_config.Parameter, string>();
                    // The PIN text is sent as typed; it is not stored in current_device first.
                    parameters.Add(device_config.Parameter.pin_code, str);
                    SendSomeParameters(parameters);
                }
                else
                {
                    MessageBox.Show(localization.GetInstance().GetName(localization.name.pin_code_must_have_4_digits), localization.GetInstance().GetName(localization.name.error),
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch
            {
            }
        }

    }
}
