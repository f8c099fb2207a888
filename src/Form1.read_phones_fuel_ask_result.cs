/*
 * Handles the configuration form's device traffic: it reads parameter sets, copies user edits from
 * the controls into current_device, applies or verifies values read back from the device, and
 * filters the visible tabs. Control handlers write each edited value straight into current_device
 * through SetValue and then call CleanAllParametersColor. PollingStart opens a connection and
 * starts a thread that polls the IMEI, while reads and writes run in backgroundWorker1, which
 * drives a worker object and sends its progress back to the UI thread. The IMEI thread and the
 * background worker take turns on the connection through globals.IsStartWorking/StopWorking.
 * isVerifyOnly and sendingData carry state from the start of a job to
 * backgroundWorker1_RunWorkerCompleted, which decides whether the results are loaded into the form
 * or only verified.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using System.Text;
using System.IO.Ports;

namespace obtelor
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Функция считывания всех параметров в соответствии с текущей конфигурацией
        /// </summary>
        private void ReadAll() {
            // AskUserDeviceVersionIfSMSTransport runs before the request set is built, so the read
            // that follows uses whatever it settles.
            AskUserDeviceVersionIfSMSTransport();
            // The copy constructor builds a separate dictionary, so the removals below change only
            // the request and never current_device.Parameters itself.
            Dictionary<device_config.Parameter, string> copy_dictionary = new Dictionary<device_config.Parameter, string>(current_device.Parameters);
            // The three thermometer IDs, the config lock settings and the hardware version are
            // left out of the bulk read; Remove on an absent key returns false and does nothing.
            copy_dictionary.Remove(device_config.Parameter.one_wire_termometer1_id);
            copy_dictionary.Remove(device_config.Parameter.one_wire_termometer2_id);
            copy_dictionary.Remove(device_config.Parameter.one_wire_termometer3_id);
            copy_dictionary.Remove(device_config.Parameter.config_lock_enable);
            copy_dictionary.Remove(device_config.Parameter.config_lock_password);
            copy_dictionary.Remove(device_config.Parameter.hardware_version);
            // AskSomeParameters receives the filtered keys together with their current values.
            AskSomeParameters(copy_dictionary);
        }

        /// <summary>
        /// Функция для запуска считывания всех параметров
        /// </summary>
        private void read_all_over_transport_button_Click(object sender, EventArgs e) {
            ReadAll();
        }

        private void verify_config_button_Click(object sender, EventArgs e) {
            // The flag is set before the read starts, so backgroundWorker1_RunWorkerCompleted
            // hands the returned data to VerifyConfig instead of loading it into the form; that
            // handler clears the flag again.
            isVerifyOnly = true;
            ReadAll();
        }

        private void phone0_textBox_TextChanged(object sender, EventArgs e) {
            // Each keystroke goes straight into current_device; if SetValue throws, the empty
            // catch discards the exception and CleanAllParametersColor is not reached.
            try {
                current_device.SetValue(device_config.Parameter.phone0, phone0_textBox.Text);
                CleanAllParametersColor();
            } catch { }
        }

        /// <summary>
        /// Same pattern as phone0, for parameter phone1.
        /// </summary>
        private void phone1_textBox_TextChanged(object sender, EventArgs e) {
            try {
                current_device.SetValue(device_config.Parameter.phone1, phone1_textBox.Text);
                CleanAllParametersColor();
            } catch { }
        }

        /// <summary>
        /// Same pattern, for parameter phone2.
        /// </summary>
        private void phone2_textBox_TextChanged(object sender, EventArgs e) {
            try {
                current_device.SetValue(device_config.Parameter.phone2, phone2_textBox.Text);
                CleanAllParametersColor();
            } catch { }
        }

        /// <summary>
        /// Same pattern, for parameter phone3.
        /// </summary>
        private void phone3_textBox_TextChanged(object sender, EventArgs e) {
            try {
                current_device.SetValue(device_config.Parameter.phone3, phone3_textBox.Text);
                CleanAllParametersColor();
            } catch { }
        }

        /// <summary>
        /// This textbox maps to Parameter.phone, and PollingStart also passes its text to
        /// globals.CreateConnection.
        /// </summary>
        private void rennorio_phone_textBox_TextChanged(object sender, EventArgs e) {
            try {
                current_device.SetValue(device_config.Parameter.phone, rennorio_phone_textBox.Text);
                CleanAllParametersColor();
            } catch { }
        }

        /// <summary>
        /// Same pattern, for parameter server_phone.
        /// </summary>
        private void server_phone_textBox_TextChanged(object sender, EventArgs e) {
            try {
                current_device.SetValue(device_config.Parameter.server_phone, server_phone_textBox.Text);
                CleanAllParametersColor();
            } catch { }
        }

        #region Оповещение операторов
        /// <summary>
        /// Builds a three-character flag string in the fixed order call, SMS, enabled. For example,
        /// call on, SMS off and operator enabled give "101". The sender is ignored, so one handler
        /// can serve all three checkboxes.
        /// </summary>
        private void UpdateStatusOperator0(object sender, EventArgs e) {
            try {
                string status = "";
                status += call_notify0_checkBox.Checked ? "1" : "0";
                status += sms_notify0_checkBox.Checked ? "1" : "0";
                status += enable_operator0_checkBox.Checked ? "1" : "0";
                current_device.SetValue(device_config.Parameter.status0, status);
                CleanAllParametersColor();
            } catch { }
        }
        /// <summary>
        /// Same three-flag layout, stored as status1.
        /// </summary>
        private void UpdateStatusOperator1(object sender, EventArgs e) {
            try {
                string status = "";
                status += call_notify1_checkBox.Checked ? "1" : "0";
                status += sms_notify1_checkBox.Checked ? "1" : "0";
                status += enable_operator1_checkBox.Checked ? "1" : "0";
                current_device.SetValue(device_config.Parameter.status1, status);
                CleanAllParametersColor();
            } catch { }
        }
        /// <summary>
        /// Same three-flag layout, stored as status2.
        /// </summary>
        private void UpdateStatusOperator2(object sender, EventArgs e) {
            try {
                string status = "";
                status += call_notify2_checkBox.Checked ? "1" : "0";
                status += sms_notify2_checkBox.Checked ? "1" : "0";
                status += enable_operator2_checkBox.Checked ? "1" : "0";
                current_device.SetValue(device_config.Parameter.status2, status);
                CleanAllParametersColor();
            } catch { }
        }
        /// <summary>
        /// Same three-flag layout, stored as status3.
        /// </summary>
        private void UpdateStatusOperator3(object sender, EventArgs e) {
            try {
                string status = "";
                status += call_notify3_checkBox.Checked ? "1" : "0";
                status += sms_notify3_checkBox.Checked ? "1" : "0";
                status += enable_operator3_checkBox.Checked ? "1" : "0";
                current_device.SetValue(device_config.Parameter.status3, status);
                CleanAllParametersColor();
            } catch { }
        }
        #endregion

        private void fuel_meter_activity_checkBox_CheckedChanged(object sender, EventArgs e) {
            try {
                // Turning metering off also zeroes both inputs, and 0 with "0" is the pair the
                // other two handlers read as inactive.
                if(!fuel_meter_activity_checkBox.Checked) {
                    fuel_meter_prescaler_numericUpDown.Value = 0;
                    fuel_meter_pulses_per_liter_textBox.Text = "0";
                }
                // Both inputs are editable only while the activity checkbox is checked.
                fuel_meter_pulses_per_liter_textBox.Enabled = fuel_meter_prescaler_numericUpDown.Enabled = fuel_meter_activity_checkBox.Checked;
                // Only the prescaler is written to current_device here; the pulses-per-liter text
                // is not passed to SetValue.
                current_device.SetValue(device_config.Parameter.fuel_meter_prescaler, fuel_meter_prescaler_numericUpDown.Value.ToString());
                CleanAllParametersColor();
            } catch { }
        }

        private void fuel_meter_prescaler_numericUpDown_ValueChanged(object sender, EventArgs e) {
            try {
                // The checkbox is derived, not stored. It is unchecked only when the prescaler is
                // 0 and the text is exactly "0". The test compares text, so prescaler 0 with text
                // "00" still counts as active.
                fuel_meter_activity_checkBox.Checked = !(fuel_meter_prescaler_numericUpDown.Value == 0 && fuel_meter_pulses_per_liter_textBox.Text == "0");
                current_device.SetValue(device_config.Parameter.fuel_meter_prescaler, fuel_meter_prescaler_numericUpDown.Value.ToString());
                CleanAllParametersColor();
            } catch { }
        }

        private void fuel_meter_pulses_per_liter_textBox_TextChanged(object sender, EventArgs e) {
            try {
                // This handler only recomputes the activity checkbox; the text itself is not
                // stored in current_device here.
                fuel_meter_activity_checkBox.Checked = !(fuel_meter_prescaler_numericUpDown.Value == 0 && fuel_meter_pulses_per_liter_textBox.Text == "0");
                CleanAllParametersColor();
            } catch { }
        }

        private void lls_fuel_meter_number_comboBox_SelectedIndexChanged(object sender, EventArgs e) {
            try {
                // The combo index selects one LLS sensor, and its parameters are found by offset
                // into the enum. For example, index 2 gives address parameter 58 and active-flag
                // parameter 50, so this depends on those enum values being consecutive.
                int indx = lls_fuel_meter_number_comboBox.SelectedIndex;
                if (indx >= 0) {
                    lls_fuel_meter_address_numericUpDown.Enabled = lls_fuel_meter_enable_checkBox.Enabled = true;
                    // The address parameter is 56 plus the sensor index.
                    device_config.Parameter addr_param = (device_config.Parameter)(56 + indx);
                    // The active flag is 48 plus the sensor index.
                    device_config.Parameter active_param = (device_config.Parameter)(48 + indx);
                    try {
                        // If the stored address is missing or is not an integer, or if the control
                        // rejects the number, the catch shows 255 instead.
                        lls_fuel_meter_address_numericUpDown.Value = int.Parse(current_device.GetValue(addr_param));
                    } catch {
                        lls_fuel_meter_address_numericUpDown.Value = 255;
                    }
                    // Any stored value other than exactly "1" shows the sensor as disabled.
                    lls_fuel_meter_enable_checkBox.Checked = current_device.GetValue(active_param) == "1";
                } else {
                    // With nothing selected (index -1), both editors are disabled and no parameter
                    // is read.
                    lls_fuel_meter_address_numericUpDown.Enabled = false;
                    lls_fuel_meter_enable_checkBox.Enabled = false;
                }
                CleanAllParametersColor();
            } catch { }
        }

        private void lls_fuel_meter_enable_checkBox_CheckedChanged(object sender, EventArgs e) {
            try {
                int indx = lls_fuel_meter_number_comboBox.SelectedIndex;
                if (indx >= 0) {
                    // Uses the same 48 + index mapping as the selection handler; with no sensor
                    // selected, nothing is stored.
                    device_config.Parameter active_param = (device_config.Parameter)(48 + indx);
                    string value = lls_fuel_meter_enable_checkBox.Checked ? "1" : "0";
                    current_device.SetValue(active_param, value);
                }
                CleanAllParametersColor();
            } catch { }
        }

        private void lls_fuel_meter_address_numericUpDown_ValueChanged(object sender, EventArgs e) {
            try {
                int indx = lls_fuel_meter_number_comboBox.SelectedIndex;
                if (indx >= 0) {
                    // Uses the same 56 + index mapping. The decimal Value is stored as text, for
                    // example "12".
                    device_config.Parameter addr_param = (device_config.Parameter)(56 + indx);
                    string value = lls_fuel_meter_address_numericUpDown.Value.ToString();
                    current_device.SetValue(addr_param, value);
                }
                CleanAllParametersColor();
            } catch { }
        }

        /// <summary>
        /// Обработать результаты опроса
        /// </summary>
        private void ProcessAskResult(Dictionary<device_config.Parameter, string> result, bool is_say_good) {
            // The outer try/finally reloads the form from current_device even when processing
            // fails partway, so the controls always match the stored configuration.
            try {
                try {//Для защиты случая вылета exception внутри. Этого нельзя допустить, т.к. эта функция вызывается в самом конце ASK операции
                    //Если выделили IMEI, то сразу обновим значение IMEI, чтобы потом сравнить и определить нужно ли перезагружать в другую конфигурацию
                    if (result.ContainsKey(device_config.Parameter.imei)) {
                        // The IMEI is handled before the loop so the textbox already holds the
                        // value the user accepted when the loop reads it.
                        UpdateValueIMEI(result[device_config.Parameter.imei], is_say_good);
                    }
                    foreach (KeyValuePair<device_config.Parameter, string> pair in result) {
                        // For the imei key, the textbox value is stored instead of the raw reply.
                        // If the user declines a changed IMEI in UpdateValueIMEI, the previous
                        // IMEI therefore stays in the configuration.
                        current_device.SetValue(pair.Key, pair.Key == device_config.Parameter.imei ? rennorio_imei_textBox.Text : pair.Value);
                    }
                } catch { }
            } finally {
                LoadDeviceConfigToForm(current_device);
            }
            // Placed after the finally, so it runs only when nothing escapes the try block.
            EnableInterfaceParts();
        }

        /// <summary>
        /// Обновить текстбокс с IMEI значением new_imei
        /// </summary>
        private void UpdateValueIMEI(string new_imei, bool is_say_good) {
            // Must run on the UI thread because it shows message boxes and writes the textbox;
            // AskIMEI reaches it through BeginInvoke.
            try {
                // When asking is enabled there are three cases. An empty textbox is filled in and
                // the user is told. A different IMEI is replaced only after OK. An equal IMEI is
                // confirmed only when is_say_good is true. When asking is disabled, the new value
                // is always written without a prompt.
                if(Properties.Settings.Default.is_ask_if_imei_changed) {
                    if (rennorio_imei_textBox.Text.Length > 0) {
                        if (rennorio_imei_textBox.Text != new_imei) {
                            // The prompt joins three localized fragments with the received IMEI,
                            // so the user sees the new value before deciding.
                            DialogResult result = MessageBox.Show(localization.GetInstance().GetName(localization.name.askIMEINotLikeInConfig0) + "!\n" + localization.GetInstance().GetName(localization.name.askIMEINotLikeInConfig1) + ": " + new_imei + "\n" + localization.GetInstance().GetName(localization.name.askIMEINotLikeInConfig2) + "?", localization.GetInstance().GetName(localization.name.attention), MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                            if (result == DialogResult.OK) {
                                rennorio_imei_textBox.Text = new_imei;
                            }
                        } else {
                            if (is_say_good) {
                                MessageBox.Show(localization.GetInstance().GetName(localization.name.askIMEILikeInConfig), localization.GetInstance().GetName(localization.name.attention), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }
                        }
                    } else {
                        rennorio_imei_textBox.Text = new_imei;
                        MessageBox.Show(localization.GetInstance().GetName(localization.name.askIMEIGetSuccessfully), localization.GetInstance().GetName(localization.name.information), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                } else {
                    rennorio_imei_textBox.Text = new_imei;
                }
            } catch { 
            }
        }

        /// <summary>
        /// Запуск опроса, работы по расписанию
        /// </summary>
        private void connect_button_Click(object sender, EventArgs e) {
            PollingStart();
        }

        /// <summary>
        /// Остановка опроса, работы по расписанию
        /// </summary>
        private void disconnect_button_Click(object sender, EventArgs e) {
            PollingStop();
        }

        /// <summary>
        /// Запуск всего опроса
        /// </summary>
        private void PollingStart() {
            // Controls are disabled first and re-enabled only in the catch or by later completion
            // handling. Any previous connection is closed before a new one is opened to the number
            // in rennorio_phone_textBox.
            try {
                EnableAllControls(false);
                globals.CloseConnection();
                globals.CreateConnection(rennorio_phone_textBox.Text);
                // The IMEI thread's loop runs only while globals.connection is non-null, which is
                // why the thread is started after CreateConnection.
                polling_thread = new Thread(AskIMEIThreadFunction);
                polling_thread.Start();
                ReadAll();
            } catch(Exception ex) {
                // Any failure while connecting or starting is shown to the user, and the controls
                // are unlocked again.
                MessageBox.Show(ex.Message, localization.GetInstance().GetName(localization.name.error), MessageBoxButtons.OK, MessageBoxIcon.Error);
                EnableAllControls(true);
            }
        }

        /// <summary>
        /// Остановка всего опроса
        /// </summary>
        private void PollingStop() {
            try {
                // Cancellation is cooperative: DoWork checks CancellationPending on each pass of
                // its loop and stops after the current Process call.
                if (backgroundWorker1.IsBusy) {
                    backgroundWorker1.CancelAsync();
                }
            } catch {
            }
            // Also affects AskIMEIThreadFunction, whose loop ends once globals.connection is null.
            globals.CloseConnection();
            EnableAllControls(true);
        }

        /// <summary>
        /// Функция для опроса IMEI
        /// </summary>
        private void AskIMEIThreadFunction() {
            try {
                // The thread wakes in 1 ms steps and acts only when this 10000 timer has expired,
                // then restarts it.
                timer delay = new timer(10000);
                while (globals.connection != null) {
                    if (delay.IsTimeout()) {
                        // If the background worker holds the shared gate, this round is skipped
                        // and retried after the next period; StopWorking is called only when the
                        // gate was actually taken.
                        if(globals.IsStartWorking()) {
                            AskIMEI();
                            globals.StopWorking();
                        }
                        delay.Start();
                    }
                    Thread.Sleep(1);
                }
            } catch { }
        }

        private void AskIMEI() {
            try {
                // Sends "#IM;" and collects reply chunks until the 2000 timer expires or the
                // connection goes away.
                globals.connection.Write(new List<byte>(Encoding.UTF8.GetBytes("#IM;")));
                timer delay = new timer(2000);
                StringBuilder str = new StringBuilder();
                while (!delay.IsTimeout() && globals.connection != null) {
                    List<byte> curr = globals.connection.Read();
                    // A null read means no new bytes arrived during this pass.
                    if (curr != null) {
                        str.Append(Encoding.UTF8.GetString(curr.ToArray()));
                    }
                    // The IMEI is the text between "IMO" and the next ";". For example, the buffer
                    // "IMO12345;" gives index 0 and index_end 8, so Substring(3, 5) returns
                    // "12345". A reply with no ";" yet is kept, and the search repeats after the
                    // next read.
                    int index = str.ToString().IndexOf("IMO");
                    if (index >= 0) {
                        int index_end = str.ToString().IndexOf(";", index);
                        if (index_end > 0) {
                            string imei = str.ToString().Substring(index + 3, index_end - (index + 3));
                            // Passed to the UI thread from the polling thread, with no "all
                            // good" message.
                            BeginInvoke((MethodInvoker)delegate { UpdateValueIMEI(imei, false); });
                            // Only the first complete match is used; later bytes in this exchange
                            // are ignored.
                            break;
                        }
                    }
                    Thread.Sleep(1);
                }
            } catch { }
        }
        #region Логика работы вкладок
        private void InitTabPages() {
            //Запихиваем все вкладки пока реально ничего не меняем
            try {
                // Each page is stored once in tabPages, in designer order, so the filter can clear
                // the tab control and add pages back later. The numbers passed to
                // RestoreTabByIndex are positions in this list.
                foreach (TabPage tp in configs_tabControl.TabPages) {
                    tabPages.Add(tp);
                }
                tabs_filter_comboBox.SelectedIndex = 0;
            } catch { }
        }
        //изменение выбора в tabs_filter_comboBox
        private void tabs_filter_comboBox_SelectedIndexChanged(object sender, EventArgs e) {
            try {
                // Each filter clears the control and adds back a fixed group of pages. Index 0 and
                // any unlisted index show all pages. Page 9 appears only in the show-all view.
                DeleteAllTabs();
                switch (tabs_filter_comboBox.SelectedIndex) {
                    case 1:
                        RestoreTabByIndex(1);
                        RestoreTabByIndex(2);
                        RestoreTabByIndex(3);
                        RestoreTabByIndex(4);
                        break;
                    case 2:
                        RestoreTabByIndex(5);
                        RestoreTabByIndex(6);
                        RestoreTabByIndex(7);
                        break;
                    case 3:
                        RestoreTabByIndex(5);
                        RestoreTabByIndex(8);
                        // For filter 3, this selects the second visible tab, which is page 8 of
                        // tabPages.
                        configs_tabControl.SelectedIndex = 1;
                        break;
                    case 4:
                        RestoreTabByIndex(10);
                        RestoreTabByIndex(11);
                        break;
                    case 5:
                        RestoreTabByIndex(12);
                        break;
                    default:
                        RestoreAllTabs();
                        break;
                }
            } catch {
                // If building the filtered view fails, every stored page is added back so the user
                // keeps access to the settings.
                RestoreAllTabs();
            }
        }
        //Удалить все вкладки
        private void DeleteAllTabs() {
            try {
                configs_tabControl.TabPages.Clear();
            } catch { }
        }
        //Восстановить все вкладки
        private void RestoreAllTabs() {
            try {
                for (int i = 0; i < tabPages.Count; i++) {
                    configs_tabControl.TabPages.Add(tabPages[i]);
                }
            } catch { }
        }
        //Восстановить определенную вкладку
        private void RestoreTabByIndex(int indx) {
            try {
                // An index outside tabPages is ignored, so a filter can name a page the list lacks
                // without throwing.
                if (indx >= 0 && indx < tabPages.Count) {
                    configs_tabControl.TabPages.Add(tabPages[indx]);
                }
            } catch { }
        }
        #endregion
        #region READ и WRITE параметры в устройство!!!
        /// <summary>
        /// Фоновый тред
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e) {
            // Runs off the UI thread, so it touches no controls and sends everything through
            // ReportProgress. The shared gate taken here is released in
            // backgroundWorker1_RunWorkerCompleted, not in this method.
            try {
                ThreadStopResult thread_work_result = ThreadStopResult.good;
                ThreadData thread_data = (ThreadData)e.Argument;//Получаем данные для запуска

                //Ждем пока освободится основной рабочий поток и только после этого запускаем
                while (!globals.IsStartWorking()) {
                    Thread.Sleep(1);
                }
                //Создаем обект класса, который и работает с устройством
                using (worker glonass_worker = new worker(thread_data.port, thread_data.port_speed, thread_data.phone, thread_data.data, thread_data.job, thread_data.transport, thread_data.imei)) {
                    string curr_status = "", curr_result = "", curr_error = "", curr_command = "", curr_command_result = "";
                    //Последовательно опрашиваем устройство пока его опрашивают, а потом переходим в высокоуровневый код
                    while (!backgroundWorker1.CancellationPending && glonass_worker.IsWorking) {
                        try {
                            glonass_worker.Process();
                            //Проверка на обновление состояний и уровней
                            if (curr_status != glonass_worker.Status || curr_result != glonass_worker.Result || curr_error != glonass_worker.ErrorString) {
                                curr_status = glonass_worker.Status;
                                curr_result = glonass_worker.Result;
                                curr_error = glonass_worker.ErrorString;
                                ThreadReport local_report = new ThreadReport(curr_status, curr_result, curr_error, curr_command, curr_command_result, ThreadReportStatus.update_status);
                                backgroundWorker1.ReportProgress(0, local_report);
                            }
                            //Если изменилась команда
                            if (curr_command != glonass_worker.Command || curr_command_result != glonass_worker.CommandResult) {
                                curr_command = glonass_worker.Command;
                                curr_command_result = glonass_worker.CommandResult;
                                ThreadReport local_report = new ThreadReport(curr_status, curr_result, curr_error, curr_command, curr_command_result, ThreadReportStatus.update_command);
                                backgroundWorker1.ReportProgress(0, local_report);//Отправляем сигнал о изменении команды
                            }
                        } catch (Exception ex) {
                            ThreadReport local_report = new ThreadReport(localization.GetInstance().GetName(localization.name.threadWorkError), localization.GetInstance().GetName(localization.name.error), ex.Message, "", "", ThreadReportStatus.error);
                            backgroundWorker1.ReportProgress(0, local_report);
                            // An exception from Process ends the loop at once and is reported as
                            // an error.
                            thread_work_result = ThreadStopResult.error;
                            break;
                        }
                        Thread.Sleep(1);//Даем возможность работать и другим потокам
                    }
                    //Обрабатываем случай прерывания
                    if (glonass_worker.IsWorking) {
                        ThreadReport local_report = new ThreadReport(localization.GetInstance().GetName(localization.name.action_cancelled_by_user), "", "", "", "", ThreadReportStatus.break_by_user);
                        backgroundWorker1.ReportProgress(0, local_report);
                        thread_work_result = ThreadStopResult.break_by_user;
                    } else {
                        //Если результат IsError, то формируем соответсвующий progress
                        if (glonass_worker.IsError && !string.IsNullOrEmpty(glonass_worker.ErrorString)) {
                            ThreadReport report = new ThreadReport(localization.GetInstance().GetName(localization.name.threadWorkError), localization.GetInstance().GetName(localization.name.error), glonass_worker.ErrorString, "", "", ThreadReportStatus.error);
                            backgroundWorker1.ReportProgress(0, report);
                            thread_work_result = ThreadStopResult.error;
                        }
                    }
                    Thread.Sleep(100);//даем основному потоку завершить работу

                    // A show_only job returns an empty message, so nothing is sent to the device.
                    string result_message = (thread_data.transport == worker.TransportType.show_only) ? "" : glonass_worker.Result;
                    e.Result = new ThreadWorkResult(glonass_worker.AskResult, glonass_worker.ParametersWithError, result_message, thread_work_result);
                }
            } catch (Exception ex) {
                // In this path e.Result is never set. In RunWorkerCompleted the main block's catch
                // absorbs the resulting failure, and the finally still unlocks the controls and
                // releases the gate.
                ThreadReport local_report = new ThreadReport(localization.GetInstance().GetName(localization.name.threadWorkError), localization.GetInstance().GetName(localization.name.error), ex.Message, "", "", ThreadReportStatus.error);
                backgroundWorker1.ReportProgress(0, local_report);
                Thread.Sleep(100);//даем основному потоку завершить работу
            }
        }
        //Этот тред завершен
        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) {
            try {
                // The flag is read and cleared first, so it is reset on every completion,
                // including one that fails later.
                bool verify_only = isVerifyOnly;
                isVerifyOnly = false;
                ThreadWorkResult result_condition = (ThreadWorkResult)e.Result;
                // Only a non-empty result is applied to the form or verified.
                if (result_condition.data != null && result_condition.data.Count > 0) {
                    // The verify flag was consumed above, so the next completed read is applied to
                    // the form again.
                    if (verify_only) {
                        VerifyConfig(result_condition.data);
                    } else {
                        ProcessAskResult(result_condition.data, false);
                    }
                }
                // Runs whether or not any data came back.
                ProcessSetDefaultsState();

                if (result_condition.parameters_with_error != null && result_condition.parameters_with_error.Count > 0) {
                    // Parameters that failed are highlighted in red, and a note is added at the
                    // end of the log, which scrolls into view.
                    ShowParametersWithErrors(result_condition.parameters_with_error, Color.Red);
                    work_result_listBox.Items.Add(localization.GetInstance().GetName(localization.name.have_read_data_errors));
                    work_result_listBox.TopIndex = work_result_listBox.Items.Count - 1;
                }
                if (result_condition.data.Count > 0) {
                    if (Properties.Settings.Default.is_show_complete_commands_number) {
                        MessageBox.Show(result_condition.result_message, localization.GetInstance().GetName(localization.name.workerWorkComplete), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    } else {
                        MessageBox.Show(localization.GetInstance().GetName(localization.name.workerWorkComplete), localization.GetInstance().GetName(localization.name.workerGoodResult), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
            } catch {
            } finally {
                try {
                    ThreadWorkResult result_condition = (ThreadWorkResult)e.Result;
                    // Auto-verification applies only to a successful write over a real transport.
                    // It sets isVerifyOnly and requests the same sendingData.data again, and in
                    // that branch the controls stay disabled.
                    if (Properties.Settings.Default.is_auto_verification 
                        && sendingData.job == worker.JobType.write
                        && sendingData.transport != worker.TransportType.show_only 
                        && result_condition.stop_result == ThreadStopResult.good) {

                        isVerifyOnly = true;
                        AskSomeParameters(sendingData.data);
                    } else {
                        EnableAllControls(true);
                    }
                } catch {
                    EnableAllControls(true);
                } 
                // The gate is released last; a DoWork started in the meantime waits in its
                // IsStartWorking loop until this point.
                globals.StopWorking();
            }
        }
        //Отображения процесса чтения и записи
        private void backgroundWorker1_ProgressChanged(object sender, ProgressChangedEventArgs e) {
            try {
                // Runs on the thread that started the worker, so the controls can be updated
                // directly here.
                ThreadReport report = (ThreadReport)e.UserState;//Достаем данные
                switch (report.report_status) {
                    case ThreadReportStatus.update_status:
                        work_status_toolStripStatusLabel.Text = report.state + " " + report.result;//Состояние
                        break;
                    case ThreadReportStatus.update_command://Команда
                        try {
                            try {
                                work_result_listBox.BeginUpdate();
                                if (string.IsNullOrEmpty(report.command_result)) {//Если обновляется команда
                                    work_result_listBox.Items.Add(report.command);
                                } else {//Если обновляется результат команды
                                    // Expects the command line to be added before its result. With
                                    // an empty list the index is -1, and the inner catch drops the
                                    // update.
                                    string s = work_result_listBox.Items[work_result_listBox.Items.Count - 1].ToString();
                                    work_result_listBox.Items[work_result_listBox.Items.Count - 1] = s + " - " + report.command_result;
                                }
                                work_result_listBox.TopIndex = work_result_listBox.Items.Count - 1;
                            } catch {
                            }
                        } finally {
                            // EndUpdate sits in the finally so that it always matches BeginUpdate,
                            // even when the update is dropped.
                            work_result_listBox.EndUpdate();
                        }
                        break;
                    case ThreadReportStatus.break_by_user://Прервали пользователем
                        // A cancel or an error resets the defaults sequence to none, which stops
                        // any further set-defaults steps.
                        globals.set_defaults_state = globals.set_defaults_steps.none;
                        break;
                    case ThreadReportStatus.error://ошибка
                        MessageBox.Show(report.error, localization.GetInstance().GetName(localization.name.error), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        globals.set_defaults_state = globals.set_defaults_steps.none;
                        break;
                }
            } catch {
            }
        }
        #endregion

        protected override void Dispose(bool disposing) {
            // The designer's component container is disposed only for an explicit Dispose call,
            // not during finalization.
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
