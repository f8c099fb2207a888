using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Windows.Forms;

namespace obtelor
{
    public partial class main_Form
    {
        /// <summary>
        /// Parameter group starts disabled; ask buttons get the compare menu, send buttons don't.
        /// </summary>
        private void InitializeComponentPart2()
        {
            this.tabs_filter_comboBox.Items.AddRange(new object[] {
            "Основные настройки",
            "Подключение к Серверу",
            "Входы/выходы прибора",
            "Датчики топлива",
            "Генерация событий",
            "Идентификация водителя",
            "Все"});
            this.tabs_filter_comboBox.Location = new System.Drawing.Point(6, 18);
            this.tabs_filter_comboBox.Name = "tabs_filter_comboBox";
            this.tabs_filter_comboBox.Size = new System.Drawing.Size(198, 21);
            this.tabs_filter_comboBox.TabIndex = 0;
            this.tabs_filter_comboBox.SelectedIndexChanged += new System.EventHandler(this.tabs_filter_comboBox_SelectedIndexChanged);

            //
            // rennorio_device_parameters_groupBox
            //
            this.rennorio_device_parameters_groupBox.Controls.Add(this.configs_tabControl);
            this.rennorio_device_parameters_groupBox.Enabled = false;
            this.rennorio_device_parameters_groupBox.Location = new System.Drawing.Point(6, 73);
            this.rennorio_device_parameters_groupBox.Name = "rennorio_device_parameters_groupBox";
            this.rennorio_device_parameters_groupBox.Size = new System.Drawing.Size(687, 370);
            this.rennorio_device_parameters_groupBox.TabIndex = 2;
            this.rennorio_device_parameters_groupBox.TabStop = false;
            this.rennorio_device_parameters_groupBox.Text = "Параметры RENNORIO-трекера:";
            //
            // configs_tabControl
            //
            this.configs_tabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.configs_tabControl.Controls.Add(this.phones_tabPage);
            this.configs_tabControl.Controls.Add(this.internet_tabPage);
            this.configs_tabControl.Controls.Add(this.internet1_tabPage);
            this.configs_tabControl.Controls.Add(this.sim0_tabPage);
            this.configs_tabControl.Controls.Add(this.sim1_tabPage);
            this.configs_tabControl.Controls.Add(this.digital_inputs_tabPage);
            this.configs_tabControl.Controls.Add(this.digital_outputs_tabPage);
            this.configs_tabControl.Controls.Add(this.analog_inputs_tabPage);
            this.configs_tabControl.Controls.Add(this.fuel_tabPage);
            this.configs_tabControl.Controls.Add(this.tracking_tabPage);
            this.configs_tabControl.Controls.Add(this.events_tabPage);
            this.configs_tabControl.Controls.Add(this.events1_tabPage);
            this.configs_tabControl.Controls.Add(this.one_wire_tabPage);
            this.configs_tabControl.Controls.Add(this.work_mode_tabPage);
            this.configs_tabControl.Controls.Add(this.can_tabPage);
            this.configs_tabControl.Controls.Add(this.indirect_gps_rightness_tabPage);
            this.configs_tabControl.Controls.Add(this.external_control_tabPage);
            this.configs_tabControl.Controls.Add(this.external_modules_tabPage);
            this.configs_tabControl.Controls.Add(this.extra_tabPage);
            this.configs_tabControl.Controls.Add(this.basic_settings_tabPage);
            this.configs_tabControl.Location = new System.Drawing.Point(6, 19);
            this.configs_tabControl.Name = "configs_tabControl";
            this.configs_tabControl.SelectedIndex = 0;
            this.configs_tabControl.Size = new System.Drawing.Size(675, 345);
            this.configs_tabControl.TabIndex = 0;

            //
            // phones_tabPage
            //
            this.phones_tabPage.Controls.Add(this.tracker_phone_groupBox);
            this.phones_tabPage.Controls.Add(this.phones_extra_groupBox);
            this.phones_tabPage.Controls.Add(this.phones_groupBox);
            this.phones_tabPage.Controls.Add(this.server_config_groupBox);
            this.phones_tabPage.Location = new System.Drawing.Point(4, 22);
            this.phones_tabPage.Name = "phones_tabPage";
            this.phones_tabPage.Padding = new System.Windows.Forms.Padding(3);
            this.phones_tabPage.Size = new System.Drawing.Size(667, 324);
            this.phones_tabPage.TabIndex = 0;
            this.phones_tabPage.Text = "Телефоны";
            this.phones_tabPage.UseVisualStyleBackColor = true;
            //
            // tracker_phone_groupBox
            //
            this.tracker_phone_groupBox.Controls.Add(this.rennorio_phone_textBox);
            this.tracker_phone_groupBox.Controls.Add(this.tracker_phone_ask_button);
            this.tracker_phone_groupBox.Controls.Add(this.tracker_phone_send_button);
            this.tracker_phone_groupBox.Controls.Add(this.rennorio_phone_label);
            this.tracker_phone_groupBox.Location = new System.Drawing.Point(309, 6);
            this.tracker_phone_groupBox.Name = "tracker_phone_groupBox";
            this.tracker_phone_groupBox.Size = new System.Drawing.Size(334, 50);
            this.tracker_phone_groupBox.TabIndex = 1;
            this.tracker_phone_groupBox.TabStop = false;
            this.tracker_phone_groupBox.Text = "Телефон трекера:";
            //
            // rennorio_phone_textBox
            //
            this.rennorio_phone_textBox.Location = new System.Drawing.Point(67, 21);
            this.rennorio_phone_textBox.Name = "rennorio_phone_textBox";
            this.rennorio_phone_textBox.Size = new System.Drawing.Size(100, 20);
            this.rennorio_phone_textBox.TabIndex = 0;
            this.rennorio_phone_textBox.TextChanged += new System.EventHandler(this.rennorio_phone_textBox_TextChanged);
            //
            // tracker_phone_ask_button
            //
            this.tracker_phone_ask_button.ContextMenuStrip = this.show_compare_contextMenuStrip;
            this.tracker_phone_ask_button.Location = new System.Drawing.Point(252, 19);
            this.tracker_phone_ask_button.Name = "tracker_phone_ask_button";
            this.tracker_phone_ask_button.Size = new System.Drawing.Size(75, 23);
            this.tracker_phone_ask_button.TabIndex = 2;
            this.tracker_phone_ask_button.Text = "Запросить";
            this.tracker_phone_ask_button.UseVisualStyleBackColor = true;
            this.tracker_phone_ask_button.Click += new System.EventHandler(this.tracker_phone_ask_button_Click);
            //
            // show_compare_contextMenuStrip
            //
            this.show_compare_contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.show_command2_toolStripMenuItem,
            this.compare_toolStripMenuItem});
            this.show_compare_contextMenuStrip.Name = "show_compare_contextMenuStrip";
            this.show_compare_contextMenuStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.show_compare_contextMenuStrip.Size = new System.Drawing.Size(175, 48);
            //
            // show_command2_toolStripMenuItem
            //
            this.show_command2_toolStripMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.show_command2_toolStripMenuItem.Name = "show_command2_toolStripMenuItem";
            this.show_command2_toolStripMenuItem.Size = new System.Drawing.Size(174, 22);
            this.show_command2_toolStripMenuItem.Text = "Показать команду";
            this.show_command2_toolStripMenuItem.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.show_command2_toolStripMenuItem.Click += new System.EventHandler(this.show_command2_toolStripMenuItem_Click);
            //
            // compare_toolStripMenuItem
            //
            this.compare_toolStripMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.compare_toolStripMenuItem.Name = "compare_toolStripMenuItem";
            this.compare_toolStripMenuItem.Size = new System.Drawing.Size(174, 22);
            this.compare_toolStripMenuItem.Text = "Сравнить";
            this.compare_toolStripMenuItem.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.compare_toolStripMenuItem.Click += new System.EventHandler(this.compare_toolStripMenuItem_Click);
            //
            // tracker_phone_send_button
            //
            this.tracker_phone_send_button.ContextMenuStrip = this.show_contextMenuStrip;
            this.tracker_phone_send_button.Location = new System.Drawing.Point(173, 19);
            this.tracker_phone_send_button.Name = "tracker_phone_send_button";
            this.tracker_phone_send_button.Size = new System.Drawing.Size(73, 23);
            this.tracker_phone_send_button.TabIndex = 1;
            this.tracker_phone_send_button.Text = "Отправить";
            this.tracker_phone_send_button.UseVisualStyleBackColor = true;
            this.tracker_phone_send_button.Click += new System.EventHandler(this.tracker_phone_send_button_Click);
            //
            // show_contextMenuStrip
            //
            this.show_contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.show_command_toolStripMenuItem});
            this.show_contextMenuStrip.Name = "contextMenuStrip1";
            this.show_contextMenuStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.show_contextMenuStrip.Size = new System.Drawing.Size(168, 26);
            //
            // show_command_toolStripMenuItem
            //
            this.show_command_toolStripMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.show_command_toolStripMenuItem.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.show_command_toolStripMenuItem.Name = "show_command_toolStripMenuItem";
            this.show_command_toolStripMenuItem.ShowShortcutKeys = false;
            this.show_command_toolStripMenuItem.Size = new System.Drawing.Size(167, 22);
            this.show_command_toolStripMenuItem.Text = "Показать команду";
            this.show_command_toolStripMenuItem.Click += new System.EventHandler(this.show_command_toolStripMenuItem_Click);
            //
            // rennorio_phone_label
            //
            this.rennorio_phone_label.AutoSize = true;
            this.rennorio_phone_label.Location = new System.Drawing.Point(6, 24);
            this.rennorio_phone_label.Name = "rennorio_phone_label";
            this.rennorio_phone_label.Size = new System.Drawing.Size(55, 13);
            this.rennorio_phone_label.TabIndex = 46;
            this.rennorio_phone_label.Text = "Телефон:";
            //
            // phones_extra_groupBox
            //
            this.phones_extra_groupBox.Controls.Add(this.status3_ask_button);
            this.phones_extra_groupBox.Controls.Add(this.status2_ask_button);
            this.phones_extra_groupBox.Controls.Add(this.status1_ask_button);
            this.phones_extra_groupBox.Controls.Add(this.status0_ask_button);
            this.phones_extra_groupBox.Controls.Add(this.status3_sms_button);
            this.phones_extra_groupBox.Controls.Add(this.phones_extra3_label);
            this.phones_extra_groupBox.Controls.Add(this.phones_extra2_label);
            this.phones_extra_groupBox.Controls.Add(this.call_notify3_checkBox);
            this.phones_extra_groupBox.Controls.Add(this.phones_extra1_label);
            this.phones_extra_groupBox.Controls.Add(this.sms_notify3_checkBox);
            this.phones_extra_groupBox.Controls.Add(this.phones_extra0_label);
            this.phones_extra_groupBox.Controls.Add(this.status2_sms_button);
            this.phones_extra_groupBox.Controls.Add(this.sms_notify0_checkBox);
            this.phones_extra_groupBox.Controls.Add(this.enable_operator3_checkBox);
            this.phones_extra_groupBox.Controls.Add(this.enable_operator0_checkBox);
            this.phones_extra_groupBox.Controls.Add(this.call_notify0_checkBox);
            this.phones_extra_groupBox.Controls.Add(this.status1_sms_button);
            this.phones_extra_groupBox.Controls.Add(this.enable_operator1_checkBox);
            this.phones_extra_groupBox.Controls.Add(this.call_notify2_checkBox);
            this.phones_extra_groupBox.Controls.Add(this.sms_notify1_checkBox);
            this.phones_extra_groupBox.Controls.Add(this.call_notify1_checkBox);
            this.phones_extra_groupBox.Controls.Add(this.sms_notify2_checkBox);
            this.phones_extra_groupBox.Controls.Add(this.status0_sms_button);
            this.phones_extra_groupBox.Controls.Add(this.enable_operator2_checkBox);
            this.phones_extra_groupBox.Location = new System.Drawing.Point(6, 162);
            this.phones_extra_groupBox.Name = "phones_extra_groupBox";
            this.phones_extra_groupBox.Size = new System.Drawing.Size(538, 122);
            this.phones_extra_groupBox.TabIndex = 3;
            this.phones_extra_groupBox.TabStop = false;
            this.phones_extra_groupBox.Text = "Дополнительные настройки телефонов операторов:";
            //
            // status3_ask_button
            //
            this.status3_ask_button.ContextMenuStrip = this.show_compare_contextMenuStrip;
            this.status3_ask_button.Location = new System.Drawing.Point(455, 93);
            this.status3_ask_button.Name = "status3_ask_button";
            this.status3_ask_button.Size = new System.Drawing.Size(75, 23);
            this.status3_ask_button.TabIndex = 19;
            this.status3_ask_button.Text = "Запросить";
            this.status3_ask_button.UseVisualStyleBackColor = true;
            this.status3_ask_button.Click += new System.EventHandler(this.status3_ask_button_Click);
            //
            // status2_ask_button
            //
            this.status2_ask_button.ContextMenuStrip = this.show_compare_contextMenuStrip;
            this.status2_ask_button.Location = new System.Drawing.Point(455, 67);
            this.status2_ask_button.Name = "status2_ask_button";
            this.status2_ask_button.Size = new System.Drawing.Size(75, 23);
            this.status2_ask_button.TabIndex = 14;
            this.status2_ask_button.Text = "Запросить";
            this.status2_ask_button.UseVisualStyleBackColor = true;
            this.status2_ask_button.Click += new System.EventHandler(this.status2_ask_button_Click);
            //
            // status1_ask_button
            //
            this.status1_ask_button.ContextMenuStrip = this.show_compare_contextMenuStrip;
            this.status1_ask_button.Location = new System.Drawing.Point(455, 41);
            this.status1_ask_button.Name = "status1_ask_button";
            this.status1_ask_button.Size = new System.Drawing.Size(75, 23);
            this.status1_ask_button.TabIndex = 9;
            this.status1_ask_button.Text = "Запросить";
            this.status1_ask_button.UseVisualStyleBackColor = true;
            this.status1_ask_button.Click += new System.EventHandler(this.status1_ask_button_Click);
            //
            // status0_ask_button
            //
            this.status0_ask_button.ContextMenuStrip = this.show_compare_contextMenuStrip;
            this.status0_ask_button.Location = new System.Drawing.Point(455, 15);
            this.status0_ask_button.Name = "status0_ask_button";
            this.status0_ask_button.Size = new System.Drawing.Size(75, 23);
            this.status0_ask_button.TabIndex = 4;
            this.status0_ask_button.Text = "Запросить";
            this.status0_ask_button.UseVisualStyleBackColor = true;
            this.status0_ask_button.Click += new System.EventHandler(this.status0_ask_button_Click);
            //
            // status3_sms_button
            //
            this.status3_sms_button.ContextMenuStrip = this.show_contextMenuStrip;
            this.status3_sms_button.Location = new System.Drawing.Point(376, 93);
            this.status3_sms_button.Name = "status3_sms_button";
            this.status3_sms_button.Size = new System.Drawing.Size(73, 23);
            this.status3_sms_button.TabIndex = 18;
            this.status3_sms_button.Text = "Отправить";
            this.status3_sms_button.UseVisualStyleBackColor = true;
            this.status3_sms_button.Click += new System.EventHandler(this.status3_sms_button_Click);
            //
            // phones_extra3_label
            //
            this.phones_extra3_label.AutoSize = true;
            this.phones_extra3_label.Location = new System.Drawing.Point(6, 98);
            this.phones_extra3_label.Name = "phones_extra3_label";
            this.phones_extra3_label.Size = new System.Drawing.Size(16, 13);
            this.phones_extra3_label.TabIndex = 3;
            this.phones_extra3_label.Text = "3:";
            //
            // phones_extra2_label
            //
            this.phones_extra2_label.AutoSize = true;
            this.phones_extra2_label.Location = new System.Drawing.Point(6, 72);
            this.phones_extra2_label.Name = "phones_extra2_label";
            this.phones_extra2_label.Size = new System.Drawing.Size(16, 13);
            this.phones_extra2_label.TabIndex = 2;
            this.phones_extra2_label.Text = "2:";
            //
            // call_notify3_checkBox
            //
            this.call_notify3_checkBox.AutoSize = true;
            this.call_notify3_checkBox.Location = new System.Drawing.Point(232, 97);
            this.call_notify3_checkBox.Name = "call_notify3_checkBox";
            this.call_notify3_checkBox.Size = new System.Drawing.Size(138, 17);
            this.call_notify3_checkBox.TabIndex = 17;
            this.call_notify3_checkBox.Text = "Оповещение звонком";
            this.call_notify3_checkBox.UseVisualStyleBackColor = true;
            this.call_notify3_checkBox.CheckedChanged += new System.EventHandler(this.UpdateStatusOperator3);
            //
            // phones_extra1_label
            //
            this.phones_extra1_label.AutoSize = true;
            this.phones_extra1_label.Location = new System.Drawing.Point(6, 46);
            this.phones_extra1_label.Name = "phones_extra1_label";
            this.phones_extra1_label.Size = new System.Drawing.Size(16, 13);
            this.phones_extra1_label.TabIndex = 1;
            this.phones_extra1_label.Text = "1:";
            //
            // sms_notify3_checkBox
            //
            this.sms_notify3_checkBox.AutoSize = true;
            this.sms_notify3_checkBox.Location = new System.Drawing.Point(111, 97);
            this.sms_notify3_checkBox.Name = "sms_notify3_checkBox";
            this.sms_notify3_checkBox.Size = new System.Drawing.Size(115, 17);
            this.sms_notify3_checkBox.TabIndex = 16;
            this.sms_notify3_checkBox.Text = "SMS оповещение";
            this.sms_notify3_checkBox.UseVisualStyleBackColor = true;
            this.sms_notify3_checkBox.CheckedChanged += new System.EventHandler(this.UpdateStatusOperator3);
            //
            // phones_extra0_label
            //
            this.phones_extra0_label.AutoSize = true;
            this.phones_extra0_label.Location = new System.Drawing.Point(6, 20);
            this.phones_extra0_label.Name = "phones_extra0_label";
            this.phones_extra0_label.Size = new System.Drawing.Size(16, 13);
            this.phones_extra0_label.TabIndex = 0;
            this.phones_extra0_label.Text = "0:";
            //
            // status2_sms_button
            //
            this.status2_sms_button.ContextMenuStrip = this.show_contextMenuStrip;
            this.status2_sms_button.Location = new System.Drawing.Point(376, 67);
            this.status2_sms_button.Name = "status2_sms_button";
            this.status2_sms_button.Size = new System.Drawing.Size(73, 23);
            this.status2_sms_button.TabIndex = 13;
            this.status2_sms_button.Text = "Отправить";
            this.status2_sms_button.UseVisualStyleBackColor = true;
            this.status2_sms_button.Click += new System.EventHandler(this.status2_sms_button_Click);
            //
            // sms_notify0_checkBox
            //
            this.sms_notify0_checkBox.AutoSize = true;
            this.sms_notify0_checkBox.Location = new System.Drawing.Point(111, 19);
            this.sms_notify0_checkBox.Name = "sms_notify0_checkBox";
            this.sms_notify0_checkBox.Size = new System.Drawing.Size(115, 17);
            this.sms_notify0_checkBox.TabIndex = 1;
            this.sms_notify0_checkBox.Text = "SMS оповещение";
            this.sms_notify0_checkBox.UseVisualStyleBackColor = true;
            this.sms_notify0_checkBox.CheckedChanged += new System.EventHandler(this.UpdateStatusOperator0);
            //
            // enable_operator3_checkBox
            //
            this.enable_operator3_checkBox.AutoSize = true;
            this.enable_operator3_checkBox.Location = new System.Drawing.Point(28, 97);
            this.enable_operator3_checkBox.Name = "enable_operator3_checkBox";
            this.enable_operator3_checkBox.Size = new System.Drawing.Size(77, 17);
            this.enable_operator3_checkBox.TabIndex = 15;
            this.enable_operator3_checkBox.Text = "Разрешен";
            this.enable_operator3_checkBox.UseVisualStyleBackColor = true;
            this.enable_operator3_checkBox.CheckedChanged += new System.EventHandler(this.UpdateStatusOperator3);
            //
            // enable_operator0_checkBox
            //
            this.enable_operator0_checkBox.AutoSize = true;
            this.enable_operator0_checkBox.Location = new System.Drawing.Point(28, 19);
            this.enable_operator0_checkBox.Name = "enable_operator0_checkBox";
            this.enable_operator0_checkBox.Size = new System.Drawing.Size(77, 17);
            this.enable_operator0_checkBox.TabIndex = 0;
            this.enable_operator0_checkBox.Text = "Разрешен";
            this.enable_operator0_checkBox.UseVisualStyleBackColor = true;
            this.enable_operator0_checkBox.CheckedChanged += new System.EventHandler(this.UpdateStatusOperator0);
            //
            // call_notify0_checkBox
            //
            this.call_notify0_checkBox.AutoSize = true;
            this.call_notify0_checkBox.Location = new System.Drawing.Point(232, 19);
            this.call_notify0_checkBox.Name = "call_notify0_checkBox";
            this.call_notify0_checkBox.Size = new System.Drawing.Size(138, 17);
            this.call_notify0_checkBox.TabIndex = 2;
            this.call_notify0_checkBox.Text = "Оповещение звонком";
            this.call_notify0_checkBox.UseVisualStyleBackColor = true;
            this.call_notify0_checkBox.CheckedChanged += new System.EventHandler(this.UpdateStatusOperator0);
            //
            // status1_sms_button
            //
            this.status1_sms_button.ContextMenuStrip = this.show_contextMenuStrip;
            this.status1_sms_button.Location = new System.Drawing.Point(376, 41);
            this.status1_sms_button.Name = "status1_sms_button";
            this.status1_sms_button.Size = new System.Drawing.Size(73, 23);
            this.status1_sms_button.TabIndex = 8;
            this.status1_sms_button.Text = "Отправить";
            this.status1_sms_button.UseVisualStyleBackColor = true;
            this.status1_sms_button.Click += new System.EventHandler(this.status1_sms_button_Click);
            //
            // enable_operator1_checkBox
            //
            this.enable_operator1_checkBox.AutoSize = true;
            this.enable_operator1_checkBox.Location = new System.Drawing.Point(28, 45);
            this.enable_operator1_checkBox.Name = "enable_operator1_checkBox";
            this.enable_operator1_checkBox.Size = new System.Drawing.Size(77, 17);
            this.enable_operator1_checkBox.TabIndex = 5;
            this.enable_operator1_checkBox.Text = "Разрешен";
            this.enable_operator1_checkBox.UseVisualStyleBackColor = true;
            this.enable_operator1_checkBox.CheckedChanged += new System.EventHandler(this.UpdateStatusOperator1);
            //
            // call_notify2_checkBox
            //
            this.call_notify2_checkBox.AutoSize = true;
            this.call_notify2_checkBox.Location = new System.Drawing.Point(232, 71);
            this.call_notify2_checkBox.Name = "call_notify2_checkBox";
            this.call_notify2_checkBox.Size = new System.Drawing.Size(138, 17);
            this.call_notify2_checkBox.TabIndex = 12;
            this.call_notify2_checkBox.Text = "Оповещение звонком";
            this.call_notify2_checkBox.UseVisualStyleBackColor = true;
            this.call_notify2_checkBox.CheckedChanged += new System.EventHandler(this.UpdateStatusOperator2);
            //
            // sms_notify1_checkBox
            //
            this.sms_notify1_checkBox.AutoSize = true;
            this.sms_notify1_checkBox.Location = new System.Drawing.Point(111, 45);
            this.sms_notify1_checkBox.Name = "sms_notify1_checkBox";
            this.sms_notify1_checkBox.Size = new System.Drawing.Size(115, 17);
            this.sms_notify1_checkBox.TabIndex = 6;
            this.sms_notify1_checkBox.Text = "SMS оповещение";
            this.sms_notify1_checkBox.UseVisualStyleBackColor = true;
            this.sms_notify1_checkBox.CheckedChanged += new System.EventHandler(this.UpdateStatusOperator1);
            //
            // call_notify1_checkBox
            //
            this.call_notify1_checkBox.AutoSize = true;
            this.call_notify1_checkBox.Location = new System.Drawing.Point(232, 45);
            this.call_notify1_checkBox.Name = "call_notify1_checkBox";
            this.call_notify1_checkBox.Size = new System.Drawing.Size(138, 17);
            this.call_notify1_checkBox.TabIndex = 7;
            this.call_notify1_checkBox.Text = "Оповещение звонком";
            this.call_notify1_checkBox.UseVisualStyleBackColor = true;
            this.call_notify1_checkBox.CheckedChanged += new System.EventHandler(this.UpdateStatusOperator1);
            //
            // sms_notify2_checkBox
            //
            this.sms_notify2_checkBox.AutoSize = true;
            this.sms_notify2_checkBox.Location = new System.Drawing.Point(111, 71);
            this.sms_notify2_checkBox.Name = "sms_notify2_checkBox";
            this.sms_notify2_checkBox.Size = new System.Drawing.Size(115, 17);
            this.sms_notify2_checkBox.TabIndex = 11;
            this.sms_notify2_checkBox.Text = "SMS оповещение";
            this.sms_notify2_checkBox.UseVisualStyleBackColor = true;
            this.sms_notify2_checkBox.CheckedChanged += new System.EventHandler(this.UpdateStatusOperator2);
            //
            // status0_sms_button
            //
            this.status0_sms_button.ContextMenuStrip = this.show_contextMenuStrip;
            this.status0_sms_button.Location = new System.Drawing.Point(376, 15);
            this.status0_sms_button.Name = "status0_sms_button";
            this.status0_sms_button.Size = new System.Drawing.Size(73, 23);
            this.status0_sms_button.TabIndex = 3;
            this.status0_sms_button.Text = "Отправить";
            this.status0_sms_button.UseVisualStyleBackColor = true;
            this.status0_sms_button.Click += new System.EventHandler(this.status0_sms_button_Click);
            //
            // enable_operator2_checkBox
            //
            this.enable_operator2_checkBox.AutoSize = true;
            this.enable_operator2_checkBox.Location = new System.Drawing.Point(28, 71);
            this.enable_operator2_checkBox.Name = "enable_operator2_checkBox";
            this.enable_operator2_checkBox.Size = new System.Drawing.Size(77, 17);
            this.enable_operator2_checkBox.TabIndex = 10;
            this.enable_operator2_checkBox.Text = "Разрешен";
            this.enable_operator2_checkBox.UseVisualStyleBackColor = true;
            this.enable_operator2_checkBox.CheckedChanged += new System.EventHandler(this.UpdateStatusOperator2);
            //
            // phones_groupBox
            //
            this.phones_groupBox.Controls.Add(this.phone3_ask_button);
            this.phones_groupBox.Controls.Add(this.phone2_ask_button);
            this.phones_groupBox.Controls.Add(this.phone1_ask_button);
            this.phones_groupBox.Controls.Add(this.phone0_ask_button);
            this.phones_groupBox.Controls.Add(this.phones_clean_send_button);
            this.phones_groupBox.Controls.Add(this.phones_clean_label);
            this.phones_groupBox.Controls.Add(this.phone3_sms_button);
            this.phones_groupBox.Controls.Add(this.phone2_sms_button);
            this.phones_groupBox.Controls.Add(this.phone1_sms_button);
            this.phones_groupBox.Controls.Add(this.phone0_sms_button);
            this.phones_groupBox.Controls.Add(this.phone3_label);
            this.phones_groupBox.Controls.Add(this.phone2_label);
            this.phones_groupBox.Controls.Add(this.phone1_label);
            this.phones_groupBox.Controls.Add(this.phone0_label);
            this.phones_groupBox.Controls.Add(this.phone3_textBox);
            this.phones_groupBox.Controls.Add(this.phone2_textBox);
            this.phones_groupBox.Controls.Add(this.phone1_textBox);
            this.phones_groupBox.Controls.Add(this.phone0_textBox);
            this.phones_groupBox.Location = new System.Drawing.Point(6, 6);
            this.phones_groupBox.Name = "phones_groupBox";
            this.phones_groupBox.Size = new System.Drawing.Size(297, 150);
            this.phones_groupBox.TabIndex = 0;
            this.phones_groupBox.TabStop = false;
            this.phones_groupBox.Text = "Телефоны операторов:";
            //
            // phone3_ask_button
            //
            this.phone3_ask_button.ContextMenuStrip = this.show_compare_contextMenuStrip;
            this.phone3_ask_button.Location = new System.Drawing.Point(213, 95);
            this.phone3_ask_button.Name = "phone3_ask_button";
            this.phone3_ask_button.Size = new System.Drawing.Size(75, 23);
            this.phone3_ask_button.TabIndex = 11;
            this.phone3_ask_button.Text = "Запросить";
            this.phone3_ask_button.UseVisualStyleBackColor = true;
            this.phone3_ask_button.Click += new System.EventHandler(this.phone3_ask_button_Click);
            //
            // phone2_ask_button
            //
            this.phone2_ask_button.ContextMenuStrip = this.show_compare_contextMenuStrip;
            this.phone2_ask_button.Location = new System.Drawing.Point(213, 69);
            this.phone2_ask_button.Name = "phone2_ask_button";
            this.phone2_ask_button.Size = new System.Drawing.Size(75, 23);
            this.phone2_ask_button.TabIndex = 8;
            this.phone2_ask_button.Text = "Запросить";
            this.phone2_ask_button.UseVisualStyleBackColor = true;
            this.phone2_ask_button.Click += new System.EventHandler(this.phone2_ask_button_Click);
            //
            // phone1_ask_button
            //
            this.phone1_ask_button.ContextMenuStrip = this.show_compare_contextMenuStrip;
            this.phone1_ask_button.Location = new System.Drawing.Point(213, 43);
            this.phone1_ask_button.Name = "phone1_ask_button";
            this.phone1_ask_button.Size = new System.Drawing.Size(75, 23);
            this.phone1_ask_button.TabIndex = 5;
            this.phone1_ask_button.Text = "Запросить";
            this.phone1_ask_button.UseVisualStyleBackColor = true;
            this.phone1_ask_button.Click += new System.EventHandler(this.phone1_ask_button_Click);
            //
            // phone0_ask_button
            //
            this.phone0_ask_button.ContextMenuStrip = this.show_compare_contextMenuStrip;
            this.phone0_ask_button.Location = new System.Drawing.Point(213, 17);
            this.phone0_ask_button.Name = "phone0_ask_button";
            this.phone0_ask_button.Size = new System.Drawing.Size(75, 23);
            this.phone0_ask_button.TabIndex = 2;
            this.phone0_ask_button.Text = "Запросить";
            this.phone0_ask_button.UseVisualStyleBackColor = true;
            this.phone0_ask_button.Click += new System.EventHandler(this.phone0_ask_button_Click);
            //
            // phones_clean_send_button
            //
            this.phones_clean_send_button.ContextMenuStrip = this.show_contextMenuStrip;
            this.phones_clean_send_button.Location = new System.Drawing.Point(134, 122);
            this.phones_clean_send_button.Name = "phones_clean_send_button";
            this.phones_clean_send_button.Size = new System.Drawing.Size(73, 23);
            this.phones_clean_send_button.TabIndex = 12;
            this.phones_clean_send_button.Text = "Отправить";
            this.phones_clean_send_button.UseVisualStyleBackColor = true;
            this.phones_clean_send_button.Click += new System.EventHandler(this.phones_clean_send_button_Click);
            //
            // phones_clean_label
            //
            this.phones_clean_label.AutoSize = true;
            this.phones_clean_label.Location = new System.Drawing.Point(6, 127);
            this.phones_clean_label.Name = "phones_clean_label";
            this.phones_clean_label.Size = new System.Drawing.Size(99, 13);
            this.phones_clean_label.TabIndex = 13;
            this.phones_clean_label.Text = "Сброс телефонов:";
            //
            // phone3_sms_button
            //
            this.phone3_sms_button.ContextMenuStrip = this.show_contextMenuStrip;
            this.phone3_sms_button.Location = new System.Drawing.Point(134, 95);
            this.phone3_sms_button.Name = "phone3_sms_button";
            this.phone3_sms_button.Size = new System.Drawing.Size(73, 23);
            this.phone3_sms_button.TabIndex = 10;
            this.phone3_sms_button.Text = "Отправить";
            this.phone3_sms_button.UseVisualStyleBackColor = true;
            this.phone3_sms_button.Click += new System.EventHandler(this.phone3_sms_button_Click);
            //
            // phone2_sms_button
            //
            this.phone2_sms_button.ContextMenuStrip = this.show_contextMenuStrip;
            this.phone2_sms_button.Location = new System.Drawing.Point(134, 69);
            this.phone2_sms_button.Name = "phone2_sms_button";
            this.phone2_sms_button.Size = new System.Drawing.Size(73, 23);
            this.phone2_sms_button.TabIndex = 7;
            this.phone2_sms_button.Text = "Отправить";
            this.phone2_sms_button.UseVisualStyleBackColor = true;
            this.phone2_sms_button.Click += new System.EventHandler(this.phone2_sms_button_Click);
            //
            // phone1_sms_button
            //
            this.phone1_sms_button.ContextMenuStrip = this.show_contextMenuStrip;
            this.phone1_sms_button.Location = new System.Drawing.Point(134, 43);
            this.phone1_sms_button.Name = "phone1_sms_button";
            this.phone1_sms_button.Size = new System.Drawing.Size(73, 23);
            this.phone1_sms_button.TabIndex = 4;
            this.phone1_sms_button.Text = "Отправить";
            this.phone1_sms_button.UseVisualStyleBackColor = true;
            this.phone1_sms_button.Click += new System.EventHandler(this.phone1_sms_button_Click);
            //
            // phone0_sms_button
            //
            this.phone0_sms_button.ContextMenuStrip = this.show_contextMenuStrip;
            this.phone0_sms_button.Location = new System.Drawing.Point(134, 17);
            this.phone0_sms_button.Name = "phone0_sms_button";
            this.phone0_sms_button.Size = new System.Drawing.Size(73, 23);
            this.phone0_sms_button.TabIndex = 1;
            this.phone0_sms_button.Tag = "";
            this.phone0_sms_button.Text = "Отправить";
            this.phone0_sms_button.UseVisualStyleBackColor = true;
            this.phone0_sms_button.Click += new System.EventHandler(this.phone0_sms_button_Click);
            //
            // phone3_label
            //
            this.phone3_label.AutoSize = true;
            this.phone3_label.Location = new System.Drawing.Point(6, 100);
            this.phone3_label.Name = "phone3_label";
            this.phone3_label.Size = new System.Drawing.Size(16, 13);
            this.phone3_label.TabIndex = 8;
            this.phone3_label.Text = "3:";
            //
            // phone2_label
            //
            this.phone2_label.AutoSize = true;
            this.phone2_label.Location = new System.Drawing.Point(6, 74);
            this.phone2_label.Name = "phone2_label";
            this.phone2_label.Size = new System.Drawing.Size(16, 13);
            this.phone2_label.TabIndex = 7;
            this.phone2_label.Text = "2:";
            //
            // phone1_label
            //
            this.phone1_label.AutoSize = true;
            this.phone1_label.Location = new System.Drawing.Point(6, 48);
            this.phone1_label.Name = "phone1_label";
            this.phone1_label.Size = new System.Drawing.Size(16, 13);
            this.phone1_label.TabIndex = 6;
            this.phone1_label.Text = "1:";
            //
            // phone0_label
            //
            this.phone0_label.AutoSize = true;
            this.phone0_label.Location = new System.Drawing.Point(6, 22);
            this.phone0_label.Name = "phone0_label";
            this.phone0_label.Size = new System.Drawing.Size(16, 13);
            this.phone0_label.TabIndex = 5;
            this.phone0_label.Text = "0:";
            //
            // phone3_textBox
            //
            this.phone3_textBox.Location = new System.Drawing.Point(28, 97);
            this.phone3_textBox.Name = "phone3_textBox";
            this.phone3_textBox.Size = new System.Drawing.Size(100, 20);
            this.phone3_textBox.TabIndex = 9;
            this.phone3_textBox.TextChanged += new System.EventHandler(this.phone3_textBox_TextChanged);
            //
            // phone2_textBox
            //
            this.phone2_textBox.Location = new System.Drawing.Point(28, 71);
            this.phone2_textBox.Name = "phone2_textBox";
            this.phone2_textBox.Size = new System.Drawing.Size(100, 20);
            this.phone2_textBox.TabIndex = 6;
            this.phone2_textBox.TextChanged += new System.EventHandler(this.phone2_textBox_TextChanged);
            //
            // phone1_textBox
            //
            this.phone1_textBox.Location = new System.Drawing.Point(28, 45);
            this.phone1_textBox.Name = "phone1_textBox";
            this.phone1_textBox.Size = new System.Drawing.Size(100, 20);
            this.phone1_textBox.TabIndex = 3;
            this.phone1_textBox.TextChanged += new System.EventHandler(this.phone1_textBox_TextChanged);
            //
            // phone0_textBox
            //
            this.phone0_textBox.Location = new System.Drawing.Point(28, 19);
            this.phone0_textBox.Name = "phone0_textBox";
            this.phone0_textBox.Size = new System.Drawing.Size(100, 20);
            this.phone0_textBox.TabIndex = 0;
            this.phone0_textBox.TextChanged += new System.EventHandler(this.phone0_textBox_TextChanged);
            //
            // server_config_groupBox
            //
            this.server_config_groupBox.Controls.Add(this.server_phone_ask_button);
            this.server_config_groupBox.Controls.Add(this.server_phone_textBox);
            this.server_config_groupBox.Controls.Add(this.server_phone_sms_button);
            this.server_config_groupBox.Controls.Add(this.server_phone_label);
            this.server_config_groupBox.Location = new System.Drawing.Point(309, 62);
            this.server_config_groupBox.Name = "server_config_groupBox";
            this.server_config_groupBox.Size = new System.Drawing.Size(334, 50);
            this.server_config_groupBox.TabIndex = 2;
            this.server_config_groupBox.TabStop = false;
            this.server_config_groupBox.Text = "Параметры сервера:";
            //
            // server_phone_ask_button
            //
            this.server_phone_ask_button.ContextMenuStrip = this.show_compare_contextMenuStrip;
            this.server_phone_ask_button.Location = new System.Drawing.Point(254, 17);
            this.server_phone_ask_button.Name = "server_phone_ask_button";
            this.server_phone_ask_button.Size = new System.Drawing.Size(75, 23);
            this.server_phone_ask_button.TabIndex = 2;
            this.server_phone_ask_button.Text = "Запросить";
            this.server_phone_ask_button.UseVisualStyleBackColor = true;
            this.server_phone_ask_button.Click += new System.EventHandler(this.server_phone_ask_button_Click);
            //
            // server_phone_textBox
            //
            this.server_phone_textBox.Location = new System.Drawing.Point(67, 19);
            this.server_phone_textBox.Name = "server_phone_textBox";
            this.server_phone_textBox.Size = new System.Drawing.Size(100, 20);
            this.server_phone_textBox.TabIndex = 0;
            this.server_phone_textBox.TextChanged += new System.EventHandler(this.server_phone_textBox_TextChanged);
            //
            // server_phone_sms_button
            //
            this.server_phone_sms_button.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.server_phone_sms_button.ContextMenuStrip = this.show_contextMenuStrip;
            this.server_phone_sms_button.Location = new System.Drawing.Point(173, 17);
            this.server_phone_sms_button.Name = "server_phone_sms_button";
            this.server_phone_sms_button.Size = new System.Drawing.Size(73, 23);
            this.server_phone_sms_button.TabIndex = 1;
            this.server_phone_sms_button.Text = "Отправить";
            this.server_phone_sms_button.UseVisualStyleBackColor = true;
            this.server_phone_sms_button.Click += new System.EventHandler(this.server_phone_sms_button_Click);
            //
            // server_phone_label
            //
            this.server_phone_label.AutoSize = true;
            this.server_phone_label.Location = new System.Drawing.Point(6, 22);
            this.server_phone_label.Name = "server_phone_label";
            this.server_phone_label.Size = new System.Drawing.Size(55, 13);
            this.server_phone_label.TabIndex = 0;
            this.server_phone_label.Text = "Телефон:";

            //
            // internet_tabPage
            //
            this.internet_tabPage.Controls.Add(this.max_connection_time_ask_button);
            this.internet_tabPage.Controls.Add(this.connect_to_server_ask_button);
            this.internet_tabPage.Controls.Add(this.max_connection_time_send_button);
            this.internet_tabPage.Controls.Add(this.max_connection_time_minutes_label);
            this.internet_tabPage.Controls.Add(this.max_connection_time_numericUpDown);
            this.internet_tabPage.Controls.Add(this.max_connection_time_label);
            this.internet_tabPage.Controls.Add(this.connect_to_server_sms_button);
            this.internet_tabPage.Controls.Add(this.connect_to_server_second_label);
            this.internet_tabPage.Controls.Add(this.connect_to_server_interval_numericUpDown);
            this.internet_tabPage.Controls.Add(this.connect_to_server_label);
            this.internet_tabPage.Controls.Add(this.roaming_ask_button);
            this.internet_tabPage.Controls.Add(this.roaming_send_button);
            this.internet_tabPage.Controls.Add(this.roaming_checkBox);
            this.internet_tabPage.Controls.Add(this.ask_imei_button);
            this.internet_tabPage.Controls.Add(this.rennorio_imei_textBox);
            this.internet_tabPage.Controls.Add(this.rennorio_imei_label);
            this.internet_tabPage.Location = new System.Drawing.Point(4, 22);
            this.internet_tabPage.Name = "internet_tabPage";
            this.internet_tabPage.Padding = new System.Windows.Forms.Padding(3);
            this.internet_tabPage.Size = new System.Drawing.Size(667, 324);
            this.internet_tabPage.TabIndex = 1;
            this.internet_tabPage.Text = "Интернет";
            this.internet_tabPage.UseVisualStyleBackColor = true;
            //
            // max_connection_time_ask_button
            //
            this.max_connection_time_ask_button.ContextMenuStrip = this.show_compare_contextMenuStrip;
            this.max_connection_time_ask_button.Location = new System.Drawing.Point(586, 93);
            this.max_connection_time_ask_button.Name = "max_connection_time_ask_button";
            this.max_connection_time_ask_button.Size = new System.Drawing.Size(75, 23);
            this.max_connection_time_ask_button.TabIndex = 39;
            this.max_connection_time_ask_button.Text = "Запросить";
            this.max_connection_time_ask_button.UseVisualStyleBackColor = true;
            this.max_connection_time_ask_button.Click += new System.EventHandler(this.max_connection_time_ask_button_Click);
            //
            // connect_to_server_ask_button
            //
            this.connect_to_server_ask_button.ContextMenuStrip = this.show_compare_contextMenuStrip;
            this.connect_to_server_ask_button.Location = new System.Drawing.Point(586, 64);
            this.connect_to_server_ask_button.Name = "connect_to_server_ask_button";
            this.connect_to_server_ask_button.Size = new System.Drawing.Size(75, 23);
            this.connect_to_server_ask_button.TabIndex = 36;
            this.connect_to_server_ask_button.Text = "Запросить";
            this.connect_to_server_ask_button.UseVisualStyleBackColor = true;
            this.connect_to_server_ask_button.Click += new System.EventHandler(this.connect_to_server_ask_button_Click);
            //
            // max_connection_time_send_button
            //
            this.max_connection_time_send_button.ContextMenuStrip = this.show_contextMenuStrip;
            this.max_connection_time_send_button.Location = new System.Drawing.Point(505, 93);
            this.max_connection_time_send_button.Name = "max_connection_time_send_button";
            this.max_connection_time_send_button.Size = new System.Drawing.Size(75, 23);
            this.max_connection_time_send_button.TabIndex = 38;
            this.max_connection_time_send_button.Text = "Отправить";
            this.max_connection_time_send_button.UseVisualStyleBackColor = true;
            this.max_connection_time_send_button.Click += new System.EventHandler(this.max_connection_time_send_button_Click);
            //
            // max_connection_time_minutes_label
            //
            this.max_connection_time_minutes_label.AutoSize = true;
            this.max_connection_time_minutes_label.Location = new System.Drawing.Point(317, 98);
            this.max_connection_time_minutes_label.Name = "max_connection_time_minutes_label";
            this.max_connection_time_minutes_label.Size = new System.Drawing.Size(37, 13);
            this.max_connection_time_minutes_label.TabIndex = 43;
            this.max_connection_time_minutes_label.Text = "минут";
            //
            // max_connection_time_numericUpDown
            //
            this.max_connection_time_numericUpDown.Location = new System.Drawing.Point(254, 96);
            this.max_connection_time_numericUpDown.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.max_connection_time_numericUpDown.Name = "max_connection_time_numericUpDown";
            this.max_connection_time_numericUpDown.Size = new System.Drawing.Size(57, 20);
            this.max_connection_time_numericUpDown.TabIndex = 37;
            this.max_connection_time_numericUpDown.ValueChanged += new System.EventHandler(this.max_connection_time_numericUpDown_ValueChanged);
            //
            // max_connection_time_label
            //
            this.max_connection_time_label.AutoSize = true;
            this.max_connection_time_label.Location = new System.Drawing.Point(0, 98);
            this.max_connection_time_label.Name = "max_connection_time_label";
            this.max_connection_time_label.Size = new System.Drawing.Size(247, 13);
            this.max_connection_time_label.TabIndex = 42;
            this.max_connection_time_label.Text = "Максимальное время соединения с сервером:";
            //
            // connect_to_server_sms_button
            //
            this.connect_to_server_sms_button.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.connect_to_server_sms_button.ContextMenuStrip = this.show_contextMenuStrip;
            this.connect_to_server_sms_button.Location = new System.Drawing.Point(505, 64);
            this.connect_to_server_sms_button.Name = "connect_to_server_sms_button";
            this.connect_to_server_sms_button.Size = new System.Drawing.Size(75, 23);
            this.connect_to_server_sms_button.TabIndex = 35;
            this.connect_to_server_sms_button.Text = "Отправить";
            this.connect_to_server_sms_button.UseVisualStyleBackColor = true;
            this.connect_to_server_sms_button.Click += new System.EventHandler(this.connect_to_server_sms_button_Click);
            //
            // connect_to_server_second_label
            //
            this.connect_to_server_second_label.AutoSize = true;
            this.connect_to_server_second_label.Location = new System.Drawing.Point(317, 69);
            this.connect_to_server_second_label.Name = "connect_to_server_second_label";
            this.connect_to_server_second_label.Size = new System.Drawing.Size(42, 13);
            this.connect_to_server_second_label.TabIndex = 41;
            this.connect_to_server_second_label.Text = "секунд";
            //
            // connect_to_server_interval_numericUpDown
            //
            this.connect_to_server_interval_numericUpDown.Location = new System.Drawing.Point(254, 67);
            this.connect_to_server_interval_numericUpDown.Maximum = new decimal(new int[] {
            32000,
            0,
            0,
            0});
            this.connect_to_server_interval_numericUpDown.Name = "connect_to_server_interval_numericUpDown";
            this.connect_to_server_interval_numericUpDown.Size = new System.Drawing.Size(57, 20);
            this.connect_to_server_interval_numericUpDown.TabIndex = 34;
            this.connect_to_server_interval_numericUpDown.Value = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.connect_to_server_interval_numericUpDown.ValueChanged += new System.EventHandler(this.connect_to_server_interval_numericUpDown_ValueChanged);
            //
            // connect_to_server_label
            //
            this.connect_to_server_label.AutoSize = true;
            this.connect_to_server_label.Location = new System.Drawing.Point(0, 69);
            this.connect_to_server_label.Name = "connect_to_server_label";
            this.connect_to_server_label.Size = new System.Drawing.Size(173, 13);
            this.connect_to_server_label.TabIndex = 40;
            this.connect_to_server_label.Text = "Период соединения с сервером:";
            //
            // roaming_ask_button
            //
            this.roaming_ask_button.ContextMenuStrip = this.show_compare_contextMenuStrip;
            this.roaming_ask_button.Location = new System.Drawing.Point(586, 35);
            this.roaming_ask_button.Name = "roaming_ask_button";
            this.roaming_ask_button.Size = new System.Drawing.Size(75, 23);
            this.roaming_ask_button.TabIndex = 33;
            this.roaming_ask_button.Text = "Запросить";
            this.roaming_ask_button.UseVisualStyleBackColor = true;
            this.roaming_ask_button.Click += new System.EventHandler(this.roaming_ask_button_Click);
            //
            // roaming_send_button
            //
            this.roaming_send_button.ContextMenuStrip = this.show_contextMenuStrip;
            this.roaming_send_button.Location = new System.Drawing.Point(505, 35);
            this.roaming_send_button.Name = "roaming_send_button";
            this.roaming_send_button.Size = new System.Drawing.Size(75, 23);
            this.roaming_send_button.TabIndex = 32;
            this.roaming_send_button.Text = "Отправить";
            this.roaming_send_button.UseVisualStyleBackColor = true;
            this.roaming_send_button.Click += new System.EventHandler(this.roaming_send_button_Click);
            //
            // roaming_checkBox
            //
            this.roaming_checkBox.AutoSize = true;
            this.roaming_checkBox.Location = new System.Drawing.Point(3, 39);
            this.roaming_checkBox.Name = "roaming_checkBox";
            this.roaming_checkBox.Size = new System.Drawing.Size(127, 17);
            this.roaming_checkBox.TabIndex = 31;
            this.roaming_checkBox.Text = "Разрешить роуминг";
            this.roaming_checkBox.UseVisualStyleBackColor = true;
            this.roaming_checkBox.CheckedChanged += new System.EventHandler(this.roaming_checkBox_CheckedChanged);
            //
            // ask_imei_button
            //
            this.ask_imei_button.ContextMenuStrip = this.show_compare_contextMenuStrip;
            this.ask_imei_button.Location = new System.Drawing.Point(564, 6);
            this.ask_imei_button.Name = "ask_imei_button";
            this.ask_imei_button.Size = new System.Drawing.Size(97, 23);
            this.ask_imei_button.TabIndex = 1;
            this.ask_imei_button.Text = "Запросить IMEI";
            this.ask_imei_button.UseVisualStyleBackColor = true;
            this.ask_imei_button.Click += new System.EventHandler(this.ask_imei_button_Click);
            //
            // rennorio_imei_textBox
            //
            this.rennorio_imei_textBox.Location = new System.Drawing.Point(254, 8);
            this.rennorio_imei_textBox.MaxLength = 15;
            this.rennorio_imei_textBox.Name = "rennorio_imei_textBox";
            this.rennorio_imei_textBox.Size = new System.Drawing.Size(100, 20);
            this.rennorio_imei_textBox.TabIndex = 0;
            this.rennorio_imei_textBox.TextChanged += new System.EventHandler(this.rennorio_imei_textBox_TextChanged);
            //
            // rennorio_imei_label
            //
            this.rennorio_imei_label.AutoSize = true;
            this.rennorio_imei_label.Location = new System.Drawing.Point(3, 11);
            this.rennorio_imei_label.Name = "rennorio_imei_label";
            this.rennorio_imei_label.Size = new System.Drawing.Size(32, 13);
            this.rennorio_imei_label.TabIndex = CANPresetEnableBit;
            this.rennorio_imei_label.Text = "IMEI:";

            //
            // internet1_tabPage
            //
            this.internet1_tabPage.Controls.Add(this.protocol_type_ask_button);
            this.internet1_tabPage.Controls.Add(this.protocol_type_button);
            this.internet1_tabPage.Controls.Add(this.protocol_type_comboBox);
            this.internet1_tabPage.Controls.Add(this.protocol_type_label);
            this.internet1_tabPage.Controls.Add(this.network_groupBox);
            this.internet1_tabPage.Controls.Add(this.config_server_connect_period_ask_button);
            this.internet1_tabPage.Controls.Add(this.config_server_connect_period_send_button);
            this.internet1_tabPage.Controls.Add(this.config_server_connect_period_sec_label);
            this.internet1_tabPage.Controls.Add(this.config_server_connect_period_numericUpDown);
            this.internet1_tabPage.Controls.Add(this.config_server_connect_period_label);
            this.internet1_tabPage.Controls.Add(this.drop_connection_after_data_sent_ask_button);
            this.internet1_tabPage.Controls.Add(this.drop_connection_after_data_sent_send_button);
            this.internet1_tabPage.Controls.Add(this.drop_connection_after_data_sent_checkBox);
            this.internet1_tabPage.Controls.Add(this.min_max_records_per_packet_groupBox);
            this.internet1_tabPage.Location = new System.Drawing.Point(4, 22);
            this.internet1_tabPage.Name = "internet1_tabPage";
            this.internet1_tabPage.Size = new System.Drawing.Size(667, 324);
            this.internet1_tabPage.TabIndex = 12;
            this.internet1_tabPage.Text = "Интернет доп.";
            this.internet1_tabPage.UseVisualStyleBackColor = true;
            //
            // protocol_type_ask_button
            //
            this.protocol_type_ask_button.ContextMenuStrip = this.show_compare_contextMenuStrip;
            this.protocol_type_ask_button.Location = new System.Drawing.Point(589, 137);
            this.protocol_type_ask_button.Name = "protocol_type_ask_button";
            this.protocol_type_ask_button.Size = new System.Drawing.Size(75, 23);
            this.protocol_type_ask_button.TabIndex = 41;
            this.protocol_type_ask_button.Text = "Запросить";
            this.protocol_type_ask_button.UseVisualStyleBackColor = true;
            this.protocol_type_ask_button.Click += new System.EventHandler(this.protocol_type_ask_button_Click);
            //
            // protocol_type_button
            //
            this.protocol_type_button.ContextMenuStrip = this.show_contextMenuStrip;
            this.protocol_type_button.Location = new System.Drawing.Point(508, 137);
            this.protocol_type_button.Name = "protocol_type_button";
            this.protocol_type_button.Size = new System.Drawing.Size(75, 23);
            this.protocol_type_button.TabIndex = 40;
            this.protocol_type_button.Text = "Отправить";
            this.protocol_type_button.UseVisualStyleBackColor = true;
            this.protocol_type_button.Click += new System.EventHandler(this.protocol_type_button_Click);
            //
            // protocol_type_comboBox
            //
            this.protocol_type_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.protocol_type_comboBox.FormattingEnabled = true;
            this.protocol_type_comboBox.Items.AddRange(new object[] {
            "Synetia RENNORIO",
            "Synetia RENNORIO Extended"});
            this.protocol_type_comboBox.Location = new System.Drawing.Point(68, 139);
            this.protocol_type_comboBox.Name = "protocol_type_comboBox";
            this.protocol_type_comboBox.Size = new System.Drawing.Size(187, 21);
            this.protocol_type_comboBox.TabIndex = 39;
            this.protocol_type_comboBox.SelectedIndexChanged += new System.EventHandler(this.protocol_type_comboBox_SelectedIndexChanged);
            //
            // protocol_type_label
            //
            this.protocol_type_label.AutoSize = true;
            this.protocol_type_label.Location = new System.Drawing.Point(3, 142);
            this.protocol_type_label.Name = "protocol_type_label";
            this.protocol_type_label.Size = new System.Drawing.Size(59, 13);
            this.protocol_type_label.TabIndex = 42;
            this.protocol_type_label.Text = "Протокол:";
            //
            // network_groupBox
            //
            this.network_groupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.network_groupBox.Controls.Add(this.ip_ask_button);
            this.network_groupBox.Controls.Add(this.server_predefined_comboBox);
            this.network_groupBox.Controls.Add(this.server_predefined_label);
            this.network_groupBox.Controls.Add(this.ip_textBox);
            this.network_groupBox.Controls.Add(this.ip_sms_button);
            this.network_groupBox.Controls.Add(this.ip_label);
            this.network_groupBox.Controls.Add(this.tcp_udp_port_label);
            this.network_groupBox.Controls.Add(this.tcp_udp_port_numericUpDown1);
            this.network_groupBox.Location = new System.Drawing.Point(3, 3);
            this.network_groupBox.Name = "network_groupBox";
            this.network_groupBox.Size = new System.Drawing.Size(661, 75);
            this.network_groupBox.TabIndex = 38;
            this.network_groupBox.TabStop = false;
            this.network_groupBox.Text = "Параметры сервера:";
            //
            // ip_ask_button
            //
            this.ip_ask_button.ContextMenuStrip = this.show_compare_contextMenuStrip;
            this.ip_ask_button.Location = new System.Drawing.Point(580, 45);
            this.ip_ask_button.Name = "ip_ask_button";
            this.ip_ask_button.Size = new System.Drawing.Size(75, 23);
            this.ip_ask_button.TabIndex = 4;
            this.ip_ask_button.Text = "Запросить";
            this.ip_ask_button.UseVisualStyleBackColor = true;
            this.ip_ask_button.Click += new System.EventHandler(this.ip_ask_button_Click);
            //
            // server_predefined_comboBox
            //
            this.server_predefined_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.server_predefined_comboBox.FormattingEnabled = true;
            this.server_predefined_comboBox.Location = new System.Drawing.Point(123, 47);
            this.server_predefined_comboBox.Name = "server_predefined_comboBox";
            this.server_predefined_comboBox.Size = new System.Drawing.Size(230, 21);
            this.server_predefined_comboBox.TabIndex = 2;
            this.server_predefined_comboBox.SelectedIndexChanged += new System.EventHandler(this.server_predefined_comboBox_SelectedIndexChanged);
            //
            // server_predefined_label
            //
            this.server_predefined_label.AutoSize = true;
            this.server_predefined_label.Location = new System.Drawing.Point(6, 50);
            this.server_predefined_label.Name = "server_predefined_label";
            this.server_predefined_label.Size = new System.Drawing.Size(114, 13);
            this.server_predefined_label.TabIndex = 11;
            this.server_predefined_label.Text = "Доступные серверы:";
            //
            // ip_textBox
            //
            this.ip_textBox.Location = new System.Drawing.Point(65, 19);
            this.ip_textBox.MaxLength = 25;
            this.ip_textBox.Name = "ip_textBox";
            this.ip_textBox.Size = new System.Drawing.Size(160, 20);
            this.ip_textBox.TabIndex = 0;
            this.ip_textBox.TextChanged += new System.EventHandler(this.ip_textBox_TextChanged);
            //
            // ip_sms_button
            //
            this.ip_sms_button.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.ip_sms_button.ContextMenuStrip = this.show_contextMenuStrip;
            this.ip_sms_button.Location = new System.Drawing.Point(499, 45);
            this.ip_sms_button.Name = "ip_sms_button";
            this.ip_sms_button.Size = new System.Drawing.Size(75, 23);
            this.ip_sms_button.TabIndex = 3;
            this.ip_sms_button.Text = "Отправить";
            this.ip_sms_button.UseVisualStyleBackColor = true;
            this.ip_sms_button.Click += new System.EventHandler(this.ip_sms_button_Click);
            //
            // ip_label
            //
            this.ip_label.AutoSize = true;
            this.ip_label.Location = new System.Drawing.Point(6, 22);
            this.ip_label.Name = "ip_label";
            this.ip_label.Size = new System.Drawing.Size(53, 13);
            this.ip_label.TabIndex = 8;
            this.ip_label.Text = "IP-адрес:";
            //
            // tcp_udp_port_label
            //
            this.tcp_udp_port_label.AutoSize = true;
            this.tcp_udp_port_label.Location = new System.Drawing.Point(231, 22);
            this.tcp_udp_port_label.Name = "tcp_udp_port_label";
            this.tcp_udp_port_label.Size = new System.Drawing.Size(35, 13);
            this.tcp_udp_port_label.TabIndex = 10;
            this.tcp_udp_port_label.Text = "Порт:";
            //
            // tcp_udp_port_numericUpDown1
            //
            this.tcp_udp_port_numericUpDown1.Location = new System.Drawing.Point(272, 20);
            this.tcp_udp_port_numericUpDown1.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.tcp_udp_port_numericUpDown1.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.tcp_udp_port_numericUpDown1.Name = "tcp_udp_port_numericUpDown1";
            this.tcp_udp_port_numericUpDown1.Size = new System.Drawing.Size(57, 20);
            this.tcp_udp_port_numericUpDown1.TabIndex = 1;
            this.tcp_udp_port_numericUpDown1.Value = new decimal(new int[] {
            9000,
            0,
            0,
            0});
            this.tcp_udp_port_numericUpDown1.ValueChanged += new System.EventHandler(this.tcp_udp_port_numericUpDown_ValueChanged);
            //
            // config_server_connect_period_ask_button
            //
            this.config_server_connect_period_ask_button.ContextMenuStrip = this.show_compare_contextMenuStrip;
            this.config_server_connect_period_ask_button.Location = new System.Drawing.Point(589, 195);
            this.config_server_connect_period_ask_button.Name = "config_server_connect_period_ask_button";
            this.config_server_connect_period_ask_button.Size = new System.Drawing.Size(75, 23);
            this.config_server_connect_period_ask_button.TabIndex = 37;
            this.config_server_connect_period_ask_button.Text = "Запросить";
            this.config_server_connect_period_ask_button.UseVisualStyleBackColor = true;
            this.config_server_connect_period_ask_button.Click += new System.EventHandler(this.config_server_connect_period_ask_button_Click);
            //
            // config_server_connect_period_send_button
            //
            this.config_server_connect_period_send_button.ContextMenuStrip = this.show_contextMenuStrip;
            this.config_server_connect_period_send_button.Location = new System.Drawing.Point(508, 195);
            this.config_server_connect_period_send_button.Name = "config_server_connect_period_send_button";
            this.config_server_connect_period_send_button.Size = new System.Drawing.Size(75, 23);
            this.config_server_connect_period_send_button.TabIndex = 36;
            this.config_server_connect_period_send_button.Text = "Отправить";
            this.config_server_connect_period_send_button.UseVisualStyleBackColor = true;
            this.config_server_connect_period_send_button.Click += new System.EventHandler(this.config_server_connect_period_send_button_Click);
            //
            // config_server_connect_period_sec_label
            //
            this.config_server_connect_period_sec_label.AutoSize = true;
            this.config_server_connect_period_sec_label.Location = new System.Drawing.Point(320, 200);
            this.config_server_connect_period_sec_label.Name = "config_server_connect_period_sec_label";
            this.config_server_connect_period_sec_label.Size = new System.Drawing.Size(42, 13);
            this.config_server_connect_period_sec_label.TabIndex = 35;
            this.config_server_connect_period_sec_label.Text = "секунд";
            //
            // config_server_connect_period_numericUpDown
            //
            this.config_server_connect_period_numericUpDown.Location = new System.Drawing.Point(257, 198);
            this.config_server_connect_period_numericUpDown.Maximum = new decimal(new int[] {
            60000,
            0,
            0,
            0});
            this.config_server_connect_period_numericUpDown.Name = "config_server_connect_period_numericUpDown";
            this.config_server_connect_period_numericUpDown.Size = new System.Drawing.Size(57, 20);
            this.config_server_connect_period_numericUpDown.TabIndex = 34;
            this.config_server_connect_period_numericUpDown.Value = new decimal(new int[] {
            3600,
            0,
            0,
            0});
            this.config_server_connect_period_numericUpDown.ValueChanged += new System.EventHandler(this.config_server_connect_period_numericUpDown_ValueChanged);
            //
            // config_server_connect_period_label
            //
            this.config_server_connect_period_label.AutoSize = true;
            this.config_server_connect_period_label.Location = new System.Drawing.Point(3, 200);
            this.config_server_connect_period_label.Name = "config_server_connect_period_label";
            this.config_server_connect_period_label.Size = new System.Drawing.Size(248, 13);
            this.config_server_connect_period_label.TabIndex = 33;
            this.config_server_connect_period_label.Text = "Период соединения с сервером конфигурации:";
            //
            // drop_connection_after_data_sent_ask_button
            //
            this.drop_connection_after_data_sent_ask_button.ContextMenuStrip = this.show_compare_contextMenuStrip;
            this.drop_connection_after_data_sent_ask_button.Location = new System.Drawing.Point(589, 166);
            this.drop_connection_after_data_sent_ask_button.Name = "drop_connection_after_data_sent_ask_button";
            this.drop_connection_after_data_sent_ask_button.Size = new System.Drawing.Size(75, 23);
            this.drop_connection_after_data_sent_ask_button.TabIndex = 32;
            this.drop_connection_after_data_sent_ask_button.Text = "Запросить";
            this.drop_connection_after_data_sent_ask_button.UseVisualStyleBackColor = true;
            this.drop_connection_after_data_sent_ask_button.Click += new System.EventHandler(this.drop_connection_after_data_sent_ask_button_Click);
            //
            // drop_connection_after_data_sent_send_button
            //
            this.drop_connection_after_data_sent_send_button.ContextMenuStrip = this.show_contextMenuStrip;
            this.drop_connection_after_data_sent_send_button.Location = new System.Drawing.Point(508, 166);
            this.drop_connection_after_data_sent_send_button.Name = "drop_connection_after_data_sent_send_button";
            this.drop_connection_after_data_sent_send_button.Size = new System.Drawing.Size(75, 23);
            this.drop_connection_after_data_sent_send_button.TabIndex = 31;
            this.drop_connection_after_data_sent_send_button.Text = "Отправить";
            this.drop_connection_after_data_sent_send_button.UseVisualStyleBackColor = true;
            this.drop_connection_after_data_sent_send_button.Click += new System.EventHandler(this.drop_connection_after_data_sent_send_button_Click);
            //
            // drop_connection_after_data_sent_checkBox
            //
            this.drop_connection_after_data_sent_checkBox.AutoSize = true;
            this.drop_connection_after_data_sent_checkBox.Location = new System.Drawing.Point(3, 170);
            this.drop_connection_after_data_sent_checkBox.Name = "drop_connection_after_data_sent_checkBox";
            this.drop_connection_after_data_sent_checkBox.Size = new System.Drawing.Size(268, 17);
            this.drop_connection_after_data_sent_checkBox.TabIndex = CANPresetEnableBit;
            this.drop_connection_after_data_sent_checkBox.Text = "Разрывать соединение после передачи данных";
            this.drop_connection_after_data_sent_checkBox.UseVisualStyleBackColor = true;
            this.drop_connection_after_data_sent_checkBox.CheckedChanged += new System.EventHandler(this.drop_connection_after_data_sent_checkBox_CheckedChanged);
            //
            // min_max_records_per_packet_groupBox
            //
            this.min_max_records_per_packet_groupBox.Controls.Add(this.max_records_per_packet_ask_button);
            this.min_max_records_per_packet_groupBox.Controls.Add(this.min_records_per_packet_ask_button);
            this.min_max_records_per_packet_groupBox.Controls.Add(this.max_records_per_packet_send_button);
            this.min_max_records_per_packet_groupBox.Controls.Add(this.min_records_per_packet_send_button);
            this.min_max_records_per_packet_groupBox.Controls.Add(this.max_records_per_packet_numericUpDown);
            this.min_max_records_per_packet_groupBox.Controls.Add(this.min_records_per_packet_numericUpDown);
            this.min_max_records_per_packet_groupBox.Controls.Add(this.max_records_per_packet_label);
            this.min_max_records_per_packet_groupBox.Controls.Add(this.min_records_per_packet_label);
            this.min_max_records_per_packet_groupBox.Location = new System.Drawing.Point(3, 84);
            this.min_max_records_per_packet_groupBox.Name = "min_max_records_per_packet_groupBox";
            this.min_max_records_per_packet_groupBox.Size = new System.Drawing.Size(661, 47);
            this.min_max_records_per_packet_groupBox.TabIndex = 0;
            this.min_max_records_per_packet_groupBox.TabStop = false;
            this.min_max_records_per_packet_groupBox.Text = "Количество записей в передаваемом пакете:";
            //
            // max_records_per_packet_ask_button
            //
            this.max_records_per_packet_ask_button.ContextMenuStrip = this.show_compare_contextMenuStrip;
            this.max_records_per_packet_ask_button.Location = new System.Drawing.Point(580, 16);
            this.max_records_per_packet_ask_button.Name = "max_records_per_packet_ask_button";
            this.max_records_per_packet_ask_button.Size = new System.Drawing.Size(75, 23);
            this.max_records_per_packet_ask_button.TabIndex = 5;
            this.max_records_per_packet_ask_button.Text = "Запросить";
            this.max_records_per_packet_ask_button.UseVisualStyleBackColor = true;
            this.max_records_per_packet_ask_button.Click += new System.EventHandler(this.max_records_per_packet_ask_button_Click);
            //
            // min_records_per_packet_ask_button
            //
            this.min_records_per_packet_ask_button.ContextMenuStrip = this.show_compare_contextMenuStrip;
            this.min_records_per_packet_ask_button.Location = new System.Drawing.Point(237, 16);
            this.min_records_per_packet_ask_button.Name = "min_records_per_packet_ask_button";
            this.min_records_per_packet_ask_button.Size = new System.Drawing.Size(75, 23);
            this.min_records_per_packet_ask_button.TabIndex = 2;
            this.min_records_per_packet_ask_button.Text = "Запросить";
            this.min_records_per_packet_ask_button.UseVisualStyleBackColor = true;
            this.min_records_per_packet_ask_button.Click += new System.EventHandler(this.min_records_per_packet_ask_button_Click);
            //
            // max_records_per_packet_send_button
            //
            this.max_records_per_packet_send_button.ContextMenuStrip = this.show_contextMenuStrip;
            this.max_records_per_packet_send_button.Location = new System.Drawing.Point(499, 16);
            this.max_records_per_packet_send_button.Name = "max_records_per_packet_send_button";
            this.max_records_per_packet_send_button.Size = new System.Drawing.Size(75, 23);
            this.max_records_per_packet_send_button.TabIndex = 4;
            this.max_records_per_packet_send_button.Text = "Отправить";
            this.max_records_per_packet_send_button.UseVisualStyleBackColor = true;
            this.max_records_per_packet_send_button.Click += new System.EventHandler(this.max_records_per_packet_send_button_Click);
            //
            // min_records_per_packet_send_button
            //
            this.min_records_per_packet_send_button.ContextMenuStrip = this.show_contextMenuStrip;
            this.min_records_per_packet_send_button.Location = new System.Drawing.Point(156, 16);
            this.min_records_per_packet_send_button.Name = "min_records_per_packet_send_button";
            this.min_records_per_packet_send_button.Size = new System.Drawing.Size(75, 23);
            this.min_records_per_packet_send_button.TabIndex = 1;
            this.min_records_per_packet_send_button.Text = "Отправить";
            this.min_records_per_packet_send_button.UseVisualStyleBackColor = true;
            this.min_records_per_packet_send_button.Click += new System.EventHandler(this.min_records_per_packet_send_button_Click);
            //
            // max_records_per_packet_numericUpDown
            //
            this.max_records_per_packet_numericUpDown.Location = new System.Drawing.Point(436, 19);
            this.max_records_per_packet_numericUpDown.Name = "max_records_per_packet_numericUpDown";
            this.max_records_per_packet_numericUpDown.Size = new System.Drawing.Size(57, 20);
        }
    }
}
