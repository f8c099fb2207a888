using System.Windows.Forms;
using System.ComponentModel;
using System;

namespace obtelor
{
    public partial class main_Form : Form
    {
        private void InitializeComponentPart7()
        {
            this.save_user_profile_button.Size = new System.Drawing.Size(75, 23);
            this.save_user_profile_button.TabIndex = 0;
            this.save_user_profile_button.Text = "Сохранить";
            this.save_user_profile_button.UseVisualStyleBackColor = true;
            this.save_user_profile_button.Click += new System.EventHandler(this.save_user_profile_button_Click);
            this.work_mode_reset_dev_groupBox.Controls.Add(this.work_mode_reset_dev_send_button);
            this.work_mode_reset_dev_groupBox.Controls.Add(this.work_mode_reset_dev_bb_checkBox);
            this.work_mode_reset_dev_groupBox.Location = new System.Drawing.Point(3, 3);
            this.work_mode_reset_dev_groupBox.Name = "work_mode_reset_dev_groupBox";
            this.work_mode_reset_dev_groupBox.Size = new System.Drawing.Size(263, 50);
            this.work_mode_reset_dev_groupBox.TabIndex = 1;
            this.work_mode_reset_dev_groupBox.TabStop = false;
            this.work_mode_reset_dev_groupBox.Text = "Перезагрузка устройства:";
            this.work_mode_reset_dev_send_button.ContextMenuStrip = show_contextMenuStrip;
            this.work_mode_reset_dev_send_button.Location = new System.Drawing.Point(180, 15);
            this.work_mode_reset_dev_send_button.Name = "work_mode_reset_dev_send_button";
            this.work_mode_reset_dev_send_button.Size = new System.Drawing.Size(75, 23);
            this.work_mode_reset_dev_send_button.TabIndex = 1;
            this.work_mode_reset_dev_send_button.Text = "Отправить";
            this.work_mode_reset_dev_send_button.UseVisualStyleBackColor = true;
            this.work_mode_reset_dev_send_button.Click += new System.EventHandler(this.work_mode_reset_dev_send_button_Click);
            this.work_mode_reset_dev_bb_checkBox.AutoSize = true;
            this.work_mode_reset_dev_bb_checkBox.Location = new System.Drawing.Point(6, 19);
            this.work_mode_reset_dev_bb_checkBox.Name = "work_mode_reset_dev_bb_checkBox";
            this.work_mode_reset_dev_bb_checkBox.Size = new System.Drawing.Size(153, 17);
            this.work_mode_reset_dev_bb_checkBox.TabIndex = 0;
            this.work_mode_reset_dev_bb_checkBox.Text = "Очистить \"черный ящик\"";
            this.work_mode_reset_dev_bb_checkBox.UseVisualStyleBackColor = true;
            // 
            // external_modules_tabPage
            // 
            this.external_modules_tabPage.Controls.Add(this.external_modules_groupBox);
            this.external_modules_tabPage.Location = new System.Drawing.Point(4, 22);
            this.external_modules_tabPage.Name = "external_modules_tabPage";
            this.external_modules_tabPage.Size = new System.Drawing.Size(667, 324);
            this.external_modules_tabPage.TabIndex = 19;
            this.external_modules_tabPage.Text = "Внешние модули";
            this.external_modules_tabPage.UseVisualStyleBackColor = true;
            // 
            // external_modules_groupBox
            // 
            this.external_modules_groupBox.Controls.Add(this.external_module_axle_5_load_checkBox);
            this.external_modules_groupBox.Controls.Add(this.external_module_axle_4_load_checkBox);
            this.external_modules_groupBox.Controls.Add(this.external_module_axle_3_load_checkBox);
            this.external_modules_groupBox.Controls.Add(this.external_module_axle_2_load_checkBox);
            this.external_modules_groupBox.Controls.Add(this.external_module_axle_1_load_checkBox);
            this.external_modules_groupBox.Controls.Add(this.external_module_vehicle_speed_checkBox);
            this.external_modules_groupBox.Controls.Add(this.external_module_engine_temperature_checkBox);
            this.external_modules_groupBox.Controls.Add(this.external_module_engine_rpm_checkBox);
            this.external_modules_groupBox.Controls.Add(this.external_module_ask_button);
            this.external_modules_groupBox.Controls.Add(this.external_module_send_button);
            this.external_modules_groupBox.Controls.Add(this.external_module_fuel_level_checkBox);
            this.external_modules_groupBox.Controls.Add(this.external_module_fuel_consumption_checkBox);
            this.external_modules_groupBox.Controls.Add(this.external_module_mileage_checkBox);
            this.external_modules_groupBox.Controls.Add(this.external_module_runtime_engine_checkBox);
            this.external_modules_groupBox.Controls.Add(this.external_module_security_flag_checkBox);
            this.external_modules_groupBox.Controls.Add(this.external_module_type_comboBox);
            this.external_modules_groupBox.Controls.Add(this.external_module_type_label);
            this.external_modules_groupBox.Location = new System.Drawing.Point(3, 3);
            this.external_modules_groupBox.Name = "external_modules_groupBox";
            this.external_modules_groupBox.Size = new System.Drawing.Size(350, 230);
            this.external_modules_groupBox.TabIndex = 0;
            this.external_modules_groupBox.TabStop = false;
            this.external_modules_groupBox.Text = "Модули:";
            //
            // external_module_axle_5_load_checkBox
            //
            this.external_module_axle_5_load_checkBox.AutoSize = true; 
            this.external_module_axle_5_load_checkBox.Location = new System.Drawing.Point(181, 138);
            this.external_module_axle_5_load_checkBox.Name = "external_module_axle_5_load_checkBox";
            this.external_module_axle_5_load_checkBox.Size = new System.Drawing.Size(78, 17);
            this.external_module_axle_5_load_checkBox.TabIndex = 16;
            this.external_module_axle_5_load_checkBox.Text = "Axle 5 load";
            this.external_module_axle_5_load_checkBox.UseVisualStyleBackColor = true;
            this.external_module_axle_5_load_checkBox.CheckedChanged += new System.EventHandler(UpdateExternalModulesCanConfig);
            //
            // external_module_axle_4_load_checkBox
            //
            this.external_module_axle_4_load_checkBox.AutoSize = true;
            this.external_module_axle_4_load_checkBox.Location = new System.Drawing.Point(181, 115);
            this.external_module_axle_4_load_checkBox.Name = "external_module_axle_4_load_checkBox";
            this.external_module_axle_4_load_checkBox.Size = new System.Drawing.Size(78, 17);
            this.external_module_axle_4_load_checkBox.TabIndex = 15;
            this.external_module_axle_4_load_checkBox.Text = "Axle 4 load";
            this.external_module_axle_4_load_checkBox.UseVisualStyleBackColor = true;
            this.external_module_axle_4_load_checkBox.CheckedChanged += new System.EventHandler(UpdateExternalModulesCanConfig);
            //
            // external_module_axle_3_load_checkBox
            //
            this.external_module_axle_3_load_checkBox.AutoSize = true;
            this.external_module_axle_3_load_checkBox.Location = new System.Drawing.Point(181, 92);
            this.external_module_axle_3_load_checkBox.Name = "external_module_axle_3_load_checkBox";
            this.external_module_axle_3_load_checkBox.Size = new System.Drawing.Size(78, 17);
            this.external_module_axle_3_load_checkBox.TabIndex = 14;
            this.external_module_axle_3_load_checkBox.Text = "Axle 3 load";
            this.external_module_axle_3_load_checkBox.UseVisualStyleBackColor = true;
            this.external_module_axle_3_load_checkBox.CheckedChanged += new System.EventHandler(UpdateExternalModulesCanConfig);
            //
            // external_module_axle_2_load_checkBox
            //
            this.external_module_axle_2_load_checkBox.AutoSize = true;
            this.external_module_axle_2_load_checkBox.Location = new System.Drawing.Point(181, 69);
            this.external_module_axle_2_load_checkBox.Name = "external_module_axle_2_load_checkBox";
            this.external_module_axle_2_load_checkBox.Size = new System.Drawing.Size(78, 17);
            this.external_module_axle_2_load_checkBox.TabIndex = 13;
            this.external_module_axle_2_load_checkBox.Text = "Axle 2 load";
            this.external_module_axle_2_load_checkBox.UseVisualStyleBackColor = true;
            this.external_module_axle_2_load_checkBox.CheckedChanged += new System.EventHandler(UpdateExternalModulesCanConfig);
            //
            // external_module_axle_1_load_checkBox
            //
            this.external_module_axle_1_load_checkBox.AutoSize = true;
            this.external_module_axle_1_load_checkBox.Location = new System.Drawing.Point(181, 46);
            this.external_module_axle_1_load_checkBox.Name = "external_module_axle_1_load_checkBox";
            this.external_module_axle_1_load_checkBox.Size = new System.Drawing.Size(78, 17);
            this.external_module_axle_1_load_checkBox.TabIndex = 12;
            this.external_module_axle_1_load_checkBox.Text = "Axle 1 load";
            this.external_module_axle_1_load_checkBox.UseVisualStyleBackColor = true;
            this.external_module_axle_1_load_checkBox.CheckedChanged += new System.EventHandler(UpdateExternalModulesCanConfig);
            //
            // external_module_vehicle_speed_checkBox
            //
            this.external_module_vehicle_speed_checkBox.AutoSize = true;
            this.external_module_vehicle_speed_checkBox.Location = new System.Drawing.Point(6, 207);
            this.external_module_vehicle_speed_checkBox.Name = "external_module_vehicle_speed_checkBox";
            this.external_module_vehicle_speed_checkBox.Size = new System.Drawing.Size(93, 17);
            this.external_module_vehicle_speed_checkBox.TabIndex = 11;
            this.external_module_vehicle_speed_checkBox.Text = "Vehicle speed";
            this.external_module_vehicle_speed_checkBox.UseVisualStyleBackColor = true;
            this.external_module_vehicle_speed_checkBox.CheckedChanged += new System.EventHandler(UpdateExternalModulesCanConfig);
            //
            // external_module_engine_temperature_checkBox
            //
            this.external_module_engine_temperature_checkBox.AutoSize = true;
            this.external_module_engine_temperature_checkBox.Location = new System.Drawing.Point(6, 184);
            this.external_module_engine_temperature_checkBox.Name = "external_module_engine_temperature_checkBox";
            this.external_module_engine_temperature_checkBox.Size = new System.Drawing.Size(118, 17);
            this.external_module_engine_temperature_checkBox.TabIndex = 10;
            this.external_module_engine_temperature_checkBox.Text = "Engine temperature";
            this.external_module_engine_temperature_checkBox.UseVisualStyleBackColor = true;
            this.external_module_engine_temperature_checkBox.CheckedChanged += new System.EventHandler(UpdateExternalModulesCanConfig);
            //
            // external_module_engine_rpm_checkBox
            //
            this.external_module_engine_rpm_checkBox.AutoSize = true;
            this.external_module_engine_rpm_checkBox.Location = new System.Drawing.Point(6, 161);
            this.external_module_engine_rpm_checkBox.Name = "external_module_engine_rpm_checkBox";
            this.external_module_engine_rpm_checkBox.Size = new System.Drawing.Size(86, 17);
            this.external_module_engine_rpm_checkBox.TabIndex = 9;
            this.external_module_engine_rpm_checkBox.Text = "Engine RPM";
            this.external_module_engine_rpm_checkBox.UseVisualStyleBackColor = true;
            this.external_module_engine_rpm_checkBox.CheckedChanged += new System.EventHandler(UpdateExternalModulesCanConfig);
            //
            // external_module_ask_button
            //
            this.external_module_ask_button.ContextMenuStrip = show_compare_contextMenuStrip;
            this.external_module_ask_button.Location = new System.Drawing.Point(269, 201);
            this.external_module_ask_button.Name = "external_module_ask_button";
            this.external_module_ask_button.Size = new System.Drawing.Size(75, 23);
            this.external_module_ask_button.TabIndex = 8;
            this.external_module_ask_button.Text = "Запросить";
            this.external_module_ask_button.UseVisualStyleBackColor = true;
            this.external_module_ask_button.Click += new System.EventHandler(this.external_module_ask_button_Click);
            //
            // external_module_send_button
            //
            this.external_module_send_button.ContextMenuStrip = show_contextMenuStrip;
            this.external_module_send_button.Location = new System.Drawing.Point(188, 201);
            this.external_module_send_button.Name = "external_module_send_button";
            this.external_module_send_button.Size = new System.Drawing.Size(75, 23);
            this.external_module_send_button.TabIndex = 7;
            this.external_module_send_button.Text = "Отправить";
            this.external_module_send_button.UseVisualStyleBackColor = true;
            this.external_module_send_button.Click += new System.EventHandler(this.external_module_send_button_Click);
            //
            // external_module_fuel_level_checkBox
            //
            this.external_module_fuel_level_checkBox.AutoSize = true;
            this.external_module_fuel_level_checkBox.Location = new System.Drawing.Point(6, 138);
            this.external_module_fuel_level_checkBox.Name = "external_module_fuel_level_checkBox";
            this.external_module_fuel_level_checkBox.Size = new System.Drawing.Size(71, 17);
            this.external_module_fuel_level_checkBox.TabIndex = 6;
            this.external_module_fuel_level_checkBox.Text = "Fuel level";
            this.external_module_fuel_level_checkBox.UseVisualStyleBackColor = true;
            this.external_module_fuel_level_checkBox.CheckedChanged += new System.EventHandler(UpdateExternalModulesCanConfig);
            //
            // external_module_fuel_consumption_checkBox
            //
            this.external_module_fuel_consumption_checkBox.AutoSize = true;
            this.external_module_fuel_consumption_checkBox.Location = new System.Drawing.Point(6, 115);
            this.external_module_fuel_consumption_checkBox.Name = "external_module_fuel_consumption_checkBox";
            this.external_module_fuel_consumption_checkBox.Size = new System.Drawing.Size(109, 17);
            this.external_module_fuel_consumption_checkBox.TabIndex = 5;
            this.external_module_fuel_consumption_checkBox.Text = "Fuel consumption";
            this.external_module_fuel_consumption_checkBox.UseVisualStyleBackColor = true;
            this.external_module_fuel_consumption_checkBox.CheckedChanged += new System.EventHandler(UpdateExternalModulesCanConfig);
            //
            // external_module_mileage_checkBox
            //
            this.external_module_mileage_checkBox.AutoSize = true;
            this.external_module_mileage_checkBox.Location = new System.Drawing.Point(6, 92);
            this.external_module_mileage_checkBox.Name = "external_module_mileage_checkBox";
            this.external_module_mileage_checkBox.Size = new System.Drawing.Size(63, 17);
            this.external_module_mileage_checkBox.TabIndex = 4;
            this.external_module_mileage_checkBox.Text = "Mileage";
            this.external_module_mileage_checkBox.UseVisualStyleBackColor = true;
            this.external_module_mileage_checkBox.CheckedChanged += new System.EventHandler(UpdateExternalModulesCanConfig);
            //
            // external_module_runtime_engine_checkBox
            //
            this.external_module_runtime_engine_checkBox.AutoSize = true;
            this.external_module_runtime_engine_checkBox.Location = new System.Drawing.Point(6, 69);
            this.external_module_runtime_engine_checkBox.Name = "external_module_runtime_engine_checkBox";
            this.external_module_runtime_engine_checkBox.Size = new System.Drawing.Size(100, 17);
            this.external_module_runtime_engine_checkBox.TabIndex = 3;
            this.external_module_runtime_engine_checkBox.Text = "Runtime engine";
            this.external_module_runtime_engine_checkBox.UseVisualStyleBackColor = true;
            this.external_module_runtime_engine_checkBox.CheckedChanged += new System.EventHandler(UpdateExternalModulesCanConfig);
            //
            // external_module_security_flag_checkBox
            //
            this.external_module_security_flag_checkBox.AutoSize = true;
            this.external_module_security_flag_checkBox.Location = new System.Drawing.Point(6, 46);
            this.external_module_security_flag_checkBox.Name = "external_module_security_flag_checkBox";
            this.external_module_security_flag_checkBox.Size = new System.Drawing.Size(89, 17);
            this.external_module_security_flag_checkBox.TabIndex = 2;
            this.external_module_security_flag_checkBox.Text = "Security flags";
            this.external_module_security_flag_checkBox.UseVisualStyleBackColor = true;
            this.external_module_security_flag_checkBox.CheckedChanged += new System.EventHandler(UpdateExternalModulesCanConfig);
            //
            // external_module_type_comboBox
            //
            this.external_module_type_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.external_module_type_comboBox.FormattingEnabled = true;
            this.external_module_type_comboBox.Items.AddRange(new object[] { "Disabled", "CanLog", "CanTech" });
            this.external_module_type_comboBox.Location = new System.Drawing.Point(41, 19);
            this.external_module_type_comboBox.Name = "external_module_type_comboBox";
            this.external_module_type_comboBox.Size = new System.Drawing.Size(130, 21);
            this.external_module_type_comboBox.TabIndex = 1;
            this.external_module_type_comboBox.SelectedIndexChanged += new System.EventHandler(UpdateExternalModulesCanConfig);
            //
            // external_module_type_label
            //
            this.external_module_type_label.AutoSize = true;
            this.external_module_type_label.Location = new System.Drawing.Point(6, 22);
            this.external_module_type_label.Name = "external_module_type_label";
            this.external_module_type_label.Size = new System.Drawing.Size(29, 13);
            this.external_module_type_label.TabIndex = 0;
            this.external_module_type_label.Text = "Тип:";
            //
            // extra_tabPage
            //
            this.extra_tabPage.Controls.Add(this.login_name_ask_button);
            this.extra_tabPage.Controls.Add(this.login_name_send_button);
            this.extra_tabPage.Controls.Add(this.login_name_textBox);
            this.extra_tabPage.Controls.Add(this.login_name_label);
            this.extra_tabPage.Controls.Add(this.sound_config_groupBox);
            this.extra_tabPage.Controls.Add(this.set_surrent_date_time_to_control_button);
            this.extra_tabPage.Controls.Add(this.ask_current_date_time_button);
            this.extra_tabPage.Controls.Add(this.set_current_date_time_send_button);
            this.extra_tabPage.Controls.Add(this.set_current_date_time_dateTimePicker);
            this.extra_tabPage.Controls.Add(this.set_current_date_time_label);
            this.extra_tabPage.Controls.Add(this.ask_device_version_button);
            this.extra_tabPage.Controls.Add(this.device_version_value_label);
            this.extra_tabPage.Controls.Add(this.device_version_name_label);
            this.extra_tabPage.Location = new System.Drawing.Point(4, 22);
            this.extra_tabPage.Name = "extra_tabPage";
            this.extra_tabPage.Size = new System.Drawing.Size(667, 324);
            this.extra_tabPage.TabIndex = 3;
            this.extra_tabPage.Text = "Дополнительно";
            this.extra_tabPage.UseVisualStyleBackColor = true;
            //
            // login_name_ask_button
            //
            this.login_name_ask_button.ContextMenuStrip = show_compare_contextMenuStrip;
            this.login_name_ask_button.Location = new System.Drawing.Point(589, 61);
            this.login_name_ask_button.Name = "login_name_ask_button";
            this.login_name_ask_button.Size = new System.Drawing.Size(75, 23);
            this.login_name_ask_button.TabIndex = 8;
            this.login_name_ask_button.Text = "Запросить";
            this.login_name_ask_button.UseVisualStyleBackColor = true;
            this.login_name_ask_button.Click += new System.EventHandler(this.login_name_ask_button_Click);
            //
            // login_name_send_button
            //
            this.login_name_send_button.ContextMenuStrip = show_contextMenuStrip;
            this.login_name_send_button.Location = new System.Drawing.Point(508, 61);
            this.login_name_send_button.Name = "login_name_send_button";
            this.login_name_send_button.Size = new System.Drawing.Size(75, 23);
            this.login_name_send_button.TabIndex = 7;
            this.login_name_send_button.Text = "Отправить";
            this.login_name_send_button.UseVisualStyleBackColor = true;
            this.login_name_send_button.Click += new System.EventHandler(this.login_name_send_button_Click);
            //
            // login_name_textBox
            //
            this.login_name_textBox.Location = new System.Drawing.Point(119, 63);
            this.login_name_textBox.MaxLength = 7;
            this.login_name_textBox.Name = "login_name_textBox";
            this.login_name_textBox.Size = new System.Drawing.Size(100, 20);
            this.login_name_textBox.TabIndex = 6;
            this.login_name_textBox.TextChanged += new System.EventHandler(login_name_textBox_TextChanged);
            //
            // login_name_label
            //
            this.login_name_label.AutoSize = true;
            this.login_name_label.Location = new System.Drawing.Point(3, 66);
            this.login_name_label.Name = "login_name_label";
            this.login_name_label.Size = new System.Drawing.Size(92, 13);
            this.login_name_label.TabIndex = 68;
            this.login_name_label.Text = "Имя устройства:";
            //
             // sound_config_groupBox
             //
            this.sound_config_groupBox.Controls.Add(this.sound_speaker_level_ask_button);
            this.sound_config_groupBox.Controls.Add(this.sound_microphone_level_ask_button);
            this.sound_config_groupBox.Controls.Add(this.sound_speaker_level_send_button);
            this.sound_config_groupBox.Controls.Add(this.sound_speaker_level_numericUpDown);
            this.sound_config_groupBox.Controls.Add(this.sound_speaker_level_label);
            this.sound_config_groupBox.Controls.Add(this.sound_microphone_level_send_button);
            this.sound_config_groupBox.Controls.Add(this.sound_microphone_level_numericUpDown);
            this.sound_config_groupBox.Controls.Add(this.sound_microphone_level_label);
            this.sound_config_groupBox.Location = new System.Drawing.Point(3, 89);
            this.sound_config_groupBox.Name = "sound_config_groupBox";
            this.sound_config_groupBox.Size = new System.Drawing.Size(288, 80);
            this.sound_config_groupBox.TabIndex = 9;
            this.sound_config_groupBox.TabStop = false;
            this.sound_config_groupBox.Text = "Настройка звуковых параметров:";
            //
            // sound_speaker_level_ask_button
            //
            this.sound_speaker_level_ask_button.ContextMenuStrip = show_compare_contextMenuStrip;
            this.sound_speaker_level_ask_button.Location = new System.Drawing.Point(204, 48);
            this.sound_speaker_level_ask_button.Name = "sound_speaker_level_ask_button";
            this.sound_speaker_level_ask_button.Size = new System.Drawing.Size(75, 23);
            this.sound_speaker_level_ask_button.TabIndex = 5;
            this.sound_speaker_level_ask_button.Text = "Запросить";
            this.sound_speaker_level_ask_button.UseVisualStyleBackColor = true;
            this.sound_speaker_level_ask_button.Click += new System.EventHandler(this.sound_speaker_level_ask_button_Click);
            //
            // sound_microphone_level_ask_button
            //
            this.sound_microphone_level_ask_button.ContextMenuStrip = show_compare_contextMenuStrip;
            this.sound_microphone_level_ask_button.Location = new System.Drawing.Point(204, 19);
            this.sound_microphone_level_ask_button.Name = "sound_microphone_level_ask_button";
            this.sound_microphone_level_ask_button.Size = new System.Drawing.Size(75, 23);
            this.sound_microphone_level_ask_button.TabIndex = 2;
            this.sound_microphone_level_ask_button.Text = "Запросить";
            this.sound_microphone_level_ask_button.UseVisualStyleBackColor = true;
            this.sound_microphone_level_ask_button.Click += new System.EventHandler(this.sound_microphone_level_ask_button_Click);
            //
            // sound_speaker_level_send_button
            //
            this.sound_speaker_level_send_button.ContextMenuStrip = show_contextMenuStrip;
            this.sound_speaker_level_send_button.Location = new System.Drawing.Point(123, 48);
            this.sound_speaker_level_send_button.Name = "sound_speaker_level_send_button";
            this.sound_speaker_level_send_button.Size = new System.Drawing.Size(75, 23);
            this.sound_speaker_level_send_button.TabIndex = 4;
            this.sound_speaker_level_send_button.Text = "Отправить";
            this.sound_speaker_level_send_button.UseVisualStyleBackColor = true;
            this.sound_speaker_level_send_button.Click += new System.EventHandler(this.sound_speaker_level_send_button1_Click);
            //
            // sound_speaker_level_numericUpDown
            //
            this.sound_speaker_level_numericUpDown.Location = new System.Drawing.Point(74, 51);
            this.sound_speaker_level_numericUpDown.Name = "sound_speaker_level_numericUpDown";
            this.sound_speaker_level_numericUpDown.Size = new System.Drawing.Size(43, 20);
            this.sound_speaker_level_numericUpDown.TabIndex = 3;
            this.sound_speaker_level_numericUpDown.ValueChanged += new System.EventHandler(this.sound_speaker_level_numericUpDown_ValueChanged);
            //
            // sound_speaker_level_label
            //
            this.sound_speaker_level_label.AutoSize = true;
            this.sound_speaker_level_label.Location = new System.Drawing.Point(6, 53);
            this.sound_speaker_level_label.Name = "sound_speaker_level_label";
            this.sound_speaker_level_label.Size = new System.Drawing.Size(57, 13);
            this.sound_speaker_level_label.TabIndex = 3;
            this.sound_speaker_level_label.Text = "Динамик:";
            //
            // sound_microphone_level_send_button
            //
            this.sound_microphone_level_send_button.ContextMenuStrip = show_contextMenuStrip;
            this.sound_microphone_level_send_button.Location = new System.Drawing.Point(123, 19);
            this.sound_microphone_level_send_button.Name = "sound_microphone_level_send_button";
            this.sound_microphone_level_send_button.Size = new System.Drawing.Size(75, 23);
            this.sound_microphone_level_send_button.TabIndex = 1;
            this.sound_microphone_level_send_button.Text = "Отправить";
            this.sound_microphone_level_send_button.UseVisualStyleBackColor = true;
            this.sound_microphone_level_send_button.Click += new System.EventHandler(this.sound_microphone_level_send_button_Click);
            //
            // sound_microphone_level_numericUpDown
            //
            this.sound_microphone_level_numericUpDown.Location = new System.Drawing.Point(75, 22);
            this.sound_microphone_level_numericUpDown.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.sound_microphone_level_numericUpDown.Name = "sound_microphone_level_numericUpDown";
            this.sound_microphone_level_numericUpDown.Size = new System.Drawing.Size(42, 20);
            this.sound_microphone_level_numericUpDown.TabIndex = 0;
            this.sound_microphone_level_numericUpDown.ValueChanged += new System.EventHandler(this.sound_microphone_level_numericUpDown_ValueChanged);
            //
            // sound_microphone_level_label
            //
            this.sound_microphone_level_label.AutoSize = true;
            this.sound_microphone_level_label.Location = new System.Drawing.Point(6, 24);
            this.sound_microphone_level_label.Name = "sound_microphone_level_label";
            this.sound_microphone_level_label.Size = new System.Drawing.Size(63, 13);
            this.sound_microphone_level_label.TabIndex = 0;
            this.sound_microphone_level_label.Text = "Микрофон:";
            //
            // set_surrent_date_time_to_control_button
            //
            this.set_surrent_date_time_to_control_button.Location = new System.Drawing.Point(427, 32);
            this.set_surrent_date_time_to_control_button.Name = "set_surrent_date_time_to_control_button";
            this.set_surrent_date_time_to_control_button.Size = new System.Drawing.Size(75, 23);
            this.set_surrent_date_time_to_control_button.TabIndex = 3;
            this.set_surrent_date_time_to_control_button.Text = "Текущее";
            this.set_surrent_date_time_to_control_button.UseVisualStyleBackColor = true;
            this.set_surrent_date_time_to_control_button.Click += new System.EventHandler(set_surrent_date_time_to_control_button_Click);
            //
            // ask_current_date_time_button
            //
            this.ask_current_date_time_button.ContextMenuStrip = show_compare_contextMenuStrip;
            this.ask_current_date_time_button.Location = new System.Drawing.Point(589, 32);
            this.ask_current_date_time_button.Name = "ask_current_date_time_button";
            this.ask_current_date_time_button.Size = new System.Drawing.Size(75, 23);
            this.ask_current_date_time_button.TabIndex = 5;
            this.ask_current_date_time_button.Text = "Запросить";
            this.ask_current_date_time_button.UseVisualStyleBackColor = true;
            this.ask_current_date_time_button.Click += new System.EventHandler(this.ask_current_date_time_button_Click);
            //
            // set_current_date_time_send_button
            //
            this.set_current_date_time_send_button.ContextMenuStrip = show_contextMenuStrip;
            this.set_current_date_time_send_button.Location = new System.Drawing.Point(508, 32);
            this.set_current_date_time_send_button.Name = "set_current_date_time_send_button";
            this.set_current_date_time_send_button.Size = new System.Drawing.Size(75, 23);
            this.set_current_date_time_send_button.TabIndex = 4;
            this.set_current_date_time_send_button.Text = "Отправить";
            this.set_current_date_time_send_button.UseVisualStyleBackColor = true;
            this.set_current_date_time_send_button.Click += new System.EventHandler(this.set_current_date_time_send_button_Click);
            //
            // set_current_date_time_dateTimePicker
            //
            this.set_current_date_time_dateTimePicker.CustomFormat = "yyyy.MM.dd HH:mm:ss";
            this.set_current_date_time_dateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.set_current_date_time_dateTimePicker.Location = new System.Drawing.Point(119, 31);
            this.set_current_date_time_dateTimePicker.Name = "set_current_date_time_dateTimePicker";
            this.set_current_date_time_dateTimePicker.ShowUpDown = true;
            this.set_current_date_time_dateTimePicker.Size = new System.Drawing.Size(124, 20);
            this.set_current_date_time_dateTimePicker.TabIndex = 2;
            //
            // set_current_date_time_label
            //
            this.set_current_date_time_label.AutoSize = true;
            this.set_current_date_time_label.Location = new System.Drawing.Point(3, 37);
            this.set_current_date_time_label.Name = "set_current_date_time_label";
            this.set_current_date_time_label.Size = new System.Drawing.Size(78, 13);
            this.set_current_date_time_label.TabIndex = 58;
            this.set_current_date_time_label.Text = "Время и дата:";
            //
            // ask_device_version_button
            //
            this.ask_device_version_button.ContextMenuStrip = show_compare_contextMenuStrip;
            this.ask_device_version_button.Location = new System.Drawing.Point(589, 3);
            this.ask_device_version_button.Name = "ask_device_version_button";
            this.ask_device_version_button.Size = new System.Drawing.Size(75, 23);
            this.ask_device_version_button.TabIndex = 0;
            this.ask_device_version_button.Text = "Запросить";
            this.ask_device_version_button.UseVisualStyleBackColor = true;
            this.ask_device_version_button.Click += new System.EventHandler(this.ask_firmware_version_button_Click);
            //
            // device_version_value_label
            //
            this.device_version_value_label.AutoSize = true;
            this.device_version_value_label.Location = new System.Drawing.Point(116, 8);
            this.device_version_value_label.Name = "device_version_value_label";
            this.device_version_value_label.Size = new System.Drawing.Size(10, 13);
            this.device_version_value_label.TabIndex = 55;
            this.device_version_value_label.Text = "-";
            this.device_version_value_label.TextChanged += new System.EventHandler(firmware_version_value_label_TextChanged);
            //
            // device_version_name_label
            //
            this.device_version_name_label.AutoSize = true;
            this.device_version_name_label.Location = new System.Drawing.Point(3, 8);
            this.device_version_name_label.Name = "device_version_name_label";
            this.device_version_name_label.Size = new System.Drawing.Size(107, 13);
            this.device_version_name_label.TabIndex = 54;
            this.device_version_name_label.Text = "Версия устройства:";
            //
            // basic_settings_tabPage
            //
            this.basic_settings_tabPage.Controls.Add(this.basic_settings_version_ask_button);
            this.basic_settings_tabPage.Controls.Add(this.basic_settings_version_val_label);
            this.basic_settings_tabPage.Controls.Add(this.basic_settings_version_text_label);
            this.basic_settings_tabPage.Controls.Add(this.basic_settings_connection_period_sec_label);
            this.basic_settings_tabPage.Controls.Add(this.basic_settings_connection_period_numericUpDown);
            this.basic_settings_tabPage.Controls.Add(this.basic_settings_connection_period_label);
            this.basic_settings_tabPage.Controls.Add(this.basic_settings_analog_input4_checkBox);
            this.basic_settings_tabPage.Controls.Add(this.basic_settings_analog_input3_checkBox);
            this.basic_settings_tabPage.Controls.Add(this.basic_settings_analog_input2_checkBox);
            this.basic_settings_tabPage.Controls.Add(this.basic_settings_analog_input1_checkBox);
            this.basic_settings_tabPage.Controls.Add(this.basic_settings_digital_output4_checkBox);
            this.basic_settings_tabPage.Controls.Add(this.basic_settings_digital_output3_checkBox);
            this.basic_settings_tabPage.Controls.Add(this.basic_settings_digital_output2_checkBox);
            this.basic_settings_tabPage.Controls.Add(this.basic_settings_digital_output1_checkBox);
            this.basic_settings_tabPage.Controls.Add(this.basic_settings_digital_input4_checkBox);
            this.basic_settings_tabPage.Controls.Add(this.basic_settings_digital_input3_checkBox);
            this.basic_settings_tabPage.Controls.Add(this.basic_settings_digital_input2_checkBox);
            this.basic_settings_tabPage.Controls.Add(this.basic_settings_digital_input1_checkBox);
            this.basic_settings_tabPage.Controls.Add(this.basic_settings_save_point_period_numericUpDown);
            this.basic_settings_tabPage.Controls.Add(this.basic_settings_save_point_period_sec_label);
            this.basic_settings_tabPage.Controls.Add(this.basic_settings_save_point_period_label);
            this.basic_settings_tabPage.Controls.Add(this.basic_settings_analog_inputs_label);
            this.basic_settings_tabPage.Controls.Add(this.basic_settings_digital_outputs_label);
            this.basic_settings_tabPage.Controls.Add(this.basic_settings_digital_inputs_label);
            this.basic_settings_tabPage.Controls.Add(this.basic_settings_gsm0_groupBox);
            this.basic_settings_tabPage.Controls.Add(this.basic_settings_imei_ask_button);
            this.basic_settings_tabPage.Controls.Add(this.basic_settings_server_groupBox);
            this.basic_settings_tabPage.Controls.Add(this.basic_settings_imei_textBox);
            this.basic_settings_tabPage.Controls.Add(this.basic_settings_imei_label);
            this.basic_settings_tabPage.Location = new System.Drawing.Point(4, 22);
            this.basic_settings_tabPage.Name = "basic_settings_tabPage";
            this.basic_settings_tabPage.Size = new System.Drawing.Size(667, 324);
            this.basic_settings_tabPage.TabIndex = 20;
            this.basic_settings_tabPage.Text = "Основные настройки";
            this.basic_settings_tabPage.UseVisualStyleBackColor = true;
            //
            // basic_settings_version_ask_button
            //
            this.basic_settings_version_ask_button.ContextMenuStrip = show_compare_contextMenuStrip;
            this.basic_settings_version_ask_button.Location = new System.Drawing.Point(589, 3);
            this.basic_settings_version_ask_button.Name = "basic_settings_version_ask_button";
            this.basic_settings_version_ask_button.Size = new System.Drawing.Size(75, 23);
            this.basic_settings_version_ask_button.TabIndex = 75;
            this.basic_settings_version_ask_button.Text = "Запросить";
            this.basic_settings_version_ask_button.UseVisualStyleBackColor = true;
            this.basic_settings_version_ask_button.Click += new System.EventHandler(this.basic_settings_version_ask_button_Click);
            //
            // basic_settings_version_val_label
            //
            this.basic_settings_version_val_label.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.basic_settings_version_val_label.AutoEllipsis = true;
            this.basic_settings_version_val_label.Location = new System.Drawing.Point(365, 8);
            this.basic_settings_version_val_label.Name = "basic_settings_version_val_label";
            this.basic_settings_version_val_label.Size = new System.Drawing.Size(218, 13);
            this.basic_settings_version_val_label.TabIndex = 77;
            this.basic_settings_version_val_label.Text = "-";
            this.basic_settings_version_val_label.Click += new System.EventHandler(basic_settings_version_val_label_Click);
            //
            // basic_settings_version_text_label
            //
            this.basic_settings_version_text_label.AutoSize = true;
            this.basic_settings_version_text_label.Location = new System.Drawing.Point(252, 8);
            this.basic_settings_version_text_label.Name = "basic_settings_version_text_label";
            this.basic_settings_version_text_label.Size = new System.Drawing.Size(107, 13);
            this.basic_settings_version_text_label.TabIndex = 76;
            this.basic_settings_version_text_label.Text = "Версия устройства:";
            //
            // basic_settings_connection_period_sec_label
            //
            this.basic_settings_connection_period_sec_label.AutoSize = true;
            this.basic_settings_connection_period_sec_label.Location = new System.Drawing.Point(245, 264);
            this.basic_settings_connection_period_sec_label.Name = "basic_settings_connection_period_sec_label";
            this.basic_settings_connection_period_sec_label.Size = new System.Drawing.Size(42, 13);
            this.basic_settings_connection_period_sec_label.TabIndex = 74;
            this.basic_settings_connection_period_sec_label.Text = "секунд";
            //
            // basic_settings_connection_period_numericUpDown
            //
            this.basic_settings_connection_period_numericUpDown.Location = new System.Drawing.Point(182, 262);
            this.basic_settings_connection_period_numericUpDown.Maximum = new decimal(new int[] {
            32000,
            0,
            0,
            0});
            this.basic_settings_connection_period_numericUpDown.Name = "basic_settings_connection_period_numericUpDown";
            this.basic_settings_connection_period_numericUpDown.Size = new System.Drawing.Size(57, 20);
            this.basic_settings_connection_period_numericUpDown.TabIndex = 72;
            this.basic_settings_connection_period_numericUpDown.Value = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.basic_settings_connection_period_numericUpDown.ValueChanged += new System.EventHandler(this.basic_settings_connection_period_numericUpDown_ValueChanged);
            //
            // basic_settings_connection_period_label
            //
            this.basic_settings_connection_period_label.AutoSize = true;
            this.basic_settings_connection_period_label.Location = new System.Drawing.Point(3, 264);
            this.basic_settings_connection_period_label.Name = "basic_settings_connection_period_label";
            this.basic_settings_connection_period_label.Size = new System.Drawing.Size(173, 13);
            this.basic_settings_connection_period_label.TabIndex = 73;
            this.basic_settings_connection_period_label.Text = "Период соединения с сервером:";
            //
            // basic_settings_analog_input4_checkBox
            //
            this.basic_settings_analog_input4_checkBox.AutoSize = true;
            this.basic_settings_analog_input4_checkBox.Location = new System.Drawing.Point(239, 213);
            this.basic_settings_analog_input4_checkBox.Name = "basic_settings_analog_input4_checkBox";
            this.basic_settings_analog_input4_checkBox.Size = new System.Drawing.Size(32, 17);
            this.basic_settings_analog_input4_checkBox.TabIndex = 71;
            this.basic_settings_analog_input4_checkBox.Text = "4";
            this.basic_settings_analog_input4_checkBox.UseVisualStyleBackColor = true;
            this.basic_settings_analog_input4_checkBox.CheckedChanged += new System.EventHandler(this.basic_settings_analog_input4_checkBox_CheckedChanged);
            //
            // basic_settings_analog_input3_checkBox
            //
            this.basic_settings_analog_input3_checkBox.AutoSize = true;
            this.basic_settings_analog_input3_checkBox.Location = new System.Drawing.Point(201, 213);
            this.basic_settings_analog_input3_checkBox.Name = "basic_settings_analog_input3_checkBox";
            this.basic_settings_analog_input3_checkBox.Size = new System.Drawing.Size(32, 17);
            this.basic_settings_analog_input3_checkBox.TabIndex = 71;
            this.basic_settings_analog_input3_checkBox.Text = "3";
            this.basic_settings_analog_input3_checkBox.UseVisualStyleBackColor = true;
            this.basic_settings_analog_input3_checkBox.CheckedChanged += new System.EventHandler(this.basic_settings_analog_input3_checkBox_CheckedChanged);
            //
            // basic_settings_analog_input2_checkBox
            //
            this.basic_settings_analog_input2_checkBox.AutoSize = true;
            this.basic_settings_analog_input2_checkBox.Location = new System.Drawing.Point(163, 213);
            this.basic_settings_analog_input2_checkBox.Name = "basic_settings_analog_input2_checkBox";
            this.basic_settings_analog_input2_checkBox.Size = new System.Drawing.Size(32, 17);
            this.basic_settings_analog_input2_checkBox.TabIndex = 70;
            this.basic_settings_analog_input2_checkBox.Text = "2";
            this.basic_settings_analog_input2_checkBox.UseVisualStyleBackColor = true;
            this.basic_settings_analog_input2_checkBox.CheckedChanged += new System.EventHandler(this.basic_settings_analog_input2_checkBox_CheckedChanged);
            //
            // basic_settings_analog_input1_checkBox
            //
            this.basic_settings_analog_input1_checkBox.AutoSize = true;
            this.basic_settings_analog_input1_checkBox.Location = new System.Drawing.Point(125, 213);
            this.basic_settings_analog_input1_checkBox.Name = "basic_settings_analog_input1_checkBox";
            this.basic_settings_analog_input1_checkBox.Size = new System.Drawing.Size(32, 17);
            this.basic_settings_analog_input1_checkBox.TabIndex = 69;
            this.basic_settings_analog_input1_checkBox.Text = "1";
            this.basic_settings_analog_input1_checkBox.UseVisualStyleBackColor = true;
            this.basic_settings_analog_input1_checkBox.CheckedChanged += new System.EventHandler(this.basic_settings_analog_input1_checkBox_CheckedChanged);
            //
            // basic_settings_digital_output4_checkBox
            //
            this.basic_settings_digital_output4_checkBox.AutoSize = true;
            this.basic_settings_digital_output4_checkBox.Location = new System.Drawing.Point(239, 190);
            this.basic_settings_digital_output4_checkBox.Name = "basic_settings_digital_output4_checkBox";
            this.basic_settings_digital_output4_checkBox.Size = new System.Drawing.Size(32, 17);
            this.basic_settings_digital_output4_checkBox.TabIndex = 68;
            this.basic_settings_digital_output4_checkBox.Text = "4";
            this.basic_settings_digital_output4_checkBox.UseVisualStyleBackColor = true;
            this.basic_settings_digital_output4_checkBox.CheckedChanged += new System.EventHandler(this.basic_settings_digital_output4_checkBox_CheckedChanged);
            //
            // basic_settings_digital_output3_checkBox
            //
            this.basic_settings_digital_output3_checkBox.AutoSize = true;
            this.basic_settings_digital_output3_checkBox.Location = new System.Drawing.Point(201, 190);
            this.basic_settings_digital_output3_checkBox.Name = "basic_settings_digital_output3_checkBox";
            this.basic_settings_digital_output3_checkBox.Size = new System.Drawing.Size(32, 17);
            this.basic_settings_digital_output3_checkBox.TabIndex = 67;
            this.basic_settings_digital_output3_checkBox.Text = "3";
            this.basic_settings_digital_output3_checkBox.UseVisualStyleBackColor = true;
            this.basic_settings_digital_output3_checkBox.CheckedChanged += new System.EventHandler(this.basic_settings_digital_output3_checkBox_CheckedChanged);
            //
            // basic_settings_digital_output2_checkBox
            //
            this.basic_settings_digital_output2_checkBox.AutoSize = true;
            this.basic_settings_digital_output2_checkBox.Location = new System.Drawing.Point(163, 190);
            this.basic_settings_digital_output2_checkBox.Name = "basic_settings_digital_output2_checkBox";
            this.basic_settings_digital_output2_checkBox.Size = new System.Drawing.Size(32, 17);
            this.basic_settings_digital_output2_checkBox.TabIndex = 66;
            this.basic_settings_digital_output2_checkBox.Text = "2";
            this.basic_settings_digital_output2_checkBox.UseVisualStyleBackColor = true;
            this.basic_settings_digital_output2_checkBox.CheckedChanged += new System.EventHandler(this.basic_settings_digital_output2_checkBox_CheckedChanged);
            //
            // basic_settings_digital_output1_checkBox
            //
            this.basic_settings_digital_output1_checkBox.AutoSize = true;
            this.basic_settings_digital_output1_checkBox.Location = new System.Drawing.Point(125, 190);
            this.basic_settings_digital_output1_checkBox.Name = "basic_settings_digital_output1_checkBox";
            this.basic_settings_digital_output1_checkBox.Size = new System.Drawing.Size(32, 17);
            this.basic_settings_digital_output1_checkBox.TabIndex = 65;
            this.basic_settings_digital_output1_checkBox.Text = "1";
            this.basic_settings_digital_output1_checkBox.UseVisualStyleBackColor = true;
            this.basic_settings_digital_output1_checkBox.CheckedChanged += new System.EventHandler(this.basic_settings_digital_output1_checkBox_CheckedChanged);
            //
            // basic_settings_digital_input4_checkBox
            //
            this.basic_settings_digital_input4_checkBox.AutoSize = true;
            this.basic_settings_digital_input4_checkBox.Location = new System.Drawing.Point(239, 167);
            this.basic_settings_digital_input4_checkBox.Name = "basic_settings_digital_input4_checkBox";
            this.basic_settings_digital_input4_checkBox.Size = new System.Drawing.Size(32, 17);
            this.basic_settings_digital_input4_checkBox.TabIndex = 64;
            this.basic_settings_digital_input4_checkBox.Text = "4";
            this.basic_settings_digital_input4_checkBox.UseVisualStyleBackColor = true;
            this.basic_settings_digital_input4_checkBox.CheckedChanged += new System.EventHandler(this.basic_settings_digital_input4_checkBox_CheckedChanged);
            //
            // basic_settings_digital_input3_checkBox
            //
            this.basic_settings_digital_input3_checkBox.AutoSize = true;
            this.basic_settings_digital_input3_checkBox.Location = new System.Drawing.Point(201, 167);
            this.basic_settings_digital_input3_checkBox.Name = "basic_settings_digital_input3_checkBox";
            this.basic_settings_digital_input3_checkBox.Size = new System.Drawing.Size(32, 17);
            this.basic_settings_digital_input3_checkBox.TabIndex = 63;
            this.basic_settings_digital_input3_checkBox.Text = "3";
            this.basic_settings_digital_input3_checkBox.UseVisualStyleBackColor = true;
            this.basic_settings_digital_input3_checkBox.CheckedChanged += new System.EventHandler(this.basic_settings_digital_input3_checkBox_CheckedChanged);
            //
            // basic_settings_digital_input2_checkBox
            //
            this.basic_settings_digital_input2_checkBox.AutoSize = true;
            this.basic_settings_digital_input2_checkBox.Location = new System.Drawing.Point(163, 167);
            this.basic_settings_digital_input2_checkBox.Name = "basic_settings_digital_input2_checkBox";
            this.basic_settings_digital_input2_checkBox.Size = new System.Drawing.Size(32, 17);
            this.basic_settings_digital_input2_checkBox.TabIndex = 62;
            this.basic_settings_digital_input2_checkBox.Text = "2";
            this.basic_settings_digital_input2_checkBox.UseVisualStyleBackColor = true;
            this.basic_settings_digital_input2_checkBox.CheckedChanged += new System.EventHandler(this.basic_settings_digital_input2_checkBox_CheckedChanged);
            //
            // basic_settings_digital_input1_checkBox
            //
            this.basic_settings_digital_input1_checkBox.AutoSize = true;
            this.basic_settings_digital_input1_checkBox.Location = new System.Drawing.Point(125, 167);
            this.basic_settings_digital_input1_checkBox.Name = "basic_settings_digital_input1_checkBox";
            this.basic_settings_digital_input1_checkBox.Size = new System.Drawing.Size(32, 17);
            this.basic_settings_digital_input1_checkBox.TabIndex = 61;
            this.basic_settings_digital_input1_checkBox.Text = "1";
            this.basic_settings_digital_input1_checkBox.UseVisualStyleBackColor = true;
            this.basic_settings_digital_input1_checkBox.CheckedChanged += new System.EventHandler(this.basic_settings_digital_input1_checkBox_CheckedChanged);
            //
            // basic_settings_save_point_period_numericUpDown
            //
            this.basic_settings_save_point_period_numericUpDown.Location = new System.Drawing.Point(182, 236);
            this.basic_settings_save_point_period_numericUpDown.Maximum = new decimal(new int[] {
            32000,
            0,
            0,
            0});
            this.basic_settings_save_point_period_numericUpDown.Name = "basic_settings_save_point_period_numericUpDown";
            this.basic_settings_save_point_period_numericUpDown.Size = new System.Drawing.Size(57, 20);
            this.basic_settings_save_point_period_numericUpDown.TabIndex = 57;
            this.basic_settings_save_point_period_numericUpDown.Value = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.basic_settings_save_point_period_numericUpDown.ValueChanged += new System.EventHandler(this.basic_settings_save_point_period_numericUpDown_ValueChanged);
            //
            // basic_settings_save_point_period_sec_label
            //
            this.basic_settings_save_point_period_sec_label.AutoSize = true;
            this.basic_settings_save_point_period_sec_label.Location = new System.Drawing.Point(245, 238);
            this.basic_settings_save_point_period_sec_label.Name = "basic_settings_save_point_period_sec_label";
            this.basic_settings_save_point_period_sec_label.Size = new System.Drawing.Size(42, 13);
            this.basic_settings_save_point_period_sec_label.TabIndex = 60;
            this.basic_settings_save_point_period_sec_label.Text = "секунд";
            //
            // basic_settings_save_point_period_label
            //
            this.basic_settings_save_point_period_label.AutoSize = true;
            this.basic_settings_save_point_period_label.Location = new System.Drawing.Point(3, 238);
            this.basic_settings_save_point_period_label.Name = "basic_settings_save_point_period_label";
            this.basic_settings_save_point_period_label.Size = new System.Drawing.Size(166, 13);
            this.basic_settings_save_point_period_label.TabIndex = 59;
            this.basic_settings_save_point_period_label.Text = "Период сохранения координат:";
            //
            // basic_settings_analog_inputs_label
            //
            this.basic_settings_analog_inputs_label.AutoSize = true;
            this.basic_settings_analog_inputs_label.Location = new System.Drawing.Point(3, 214);
            this.basic_settings_analog_inputs_label.Name = "basic_settings_analog_inputs_label";
            this.basic_settings_analog_inputs_label.Size = new System.Drawing.Size(106, 13);
            this.basic_settings_analog_inputs_label.TabIndex = 55;
            this.basic_settings_analog_inputs_label.Text = "Аналоговые входы:";
            //
            // basic_settings_digital_outputs_label
            //
            this.basic_settings_digital_outputs_label.AutoSize = true;
            this.basic_settings_digital_outputs_label.Location = new System.Drawing.Point(3, 191);
            this.basic_settings_digital_outputs_label.Name = "basic_settings_digital_outputs_label";
            this.basic_settings_digital_outputs_label.Size = new System.Drawing.Size(116, 13);
            this.basic_settings_digital_outputs_label.TabIndex = 48;
            this.basic_settings_digital_outputs_label.Text = "Дискретные выходы:";
            //
            // basic_settings_digital_inputs_label
            //
            this.basic_settings_digital_inputs_label.AutoSize = true;
            this.basic_settings_digital_inputs_label.Location = new System.Drawing.Point(3, 168);
            this.basic_settings_digital_inputs_label.Name = "basic_settings_digital_inputs_label";
            this.basic_settings_digital_inputs_label.Size = new System.Drawing.Size(108, 13);
            this.basic_settings_digital_inputs_label.TabIndex = 44;
            this.basic_settings_digital_inputs_label.Text = "Дискретные входы:";
            //
            // basic_settings_gsm0_groupBox
            //
            this.basic_settings_gsm0_groupBox.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.basic_settings_gsm0_groupBox.Controls.Add(this.basic_settings_gsm0_preset_comboBox);
            this.basic_settings_gsm0_groupBox.Controls.Add(this.basic_settings_gsm0_preset_label);
            this.basic_settings_gsm0_groupBox.Controls.Add(this.basic_settings_gsm0_password_textBox);
            this.basic_settings_gsm0_groupBox.Controls.Add(this.basic_settings_gsm0_password_label);
            this.basic_settings_gsm0_groupBox.Controls.Add(this.basic_settings_gsm0_login_textBox);
            this.basic_settings_gsm0_groupBox.Controls.Add(this.basic_settings_gsm0_login_label);
            this.basic_settings_gsm0_groupBox.Controls.Add(this.basic_settings_gsm0_apn_textBox);
            this.basic_settings_gsm0_groupBox.Controls.Add(this.basic_settings_gsm0_apn_label);
            this.basic_settings_gsm0_groupBox.Location = new System.Drawing.Point(3, 88);
            this.basic_settings_gsm0_groupBox.Name = "basic_settings_gsm0_groupBox";
            this.basic_settings_gsm0_groupBox.Size = new System.Drawing.Size(661, 73);
            this.basic_settings_gsm0_groupBox.TabIndex = 42;
            this.basic_settings_gsm0_groupBox.TabStop = false;
            this.basic_settings_gsm0_groupBox.Text = "Параметры точки доступа сотового оператора:";
            //
            // basic_settings_gsm0_preset_comboBox
            //
            this.basic_settings_gsm0_preset_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.basic_settings_gsm0_preset_comboBox.FormattingEnabled = true;
            this.basic_settings_gsm0_preset_comboBox.Location = new System.Drawing.Point(104, 45);
            this.basic_settings_gsm0_preset_comboBox.Name = "basic_settings_gsm0_preset_comboBox";
            this.basic_settings_gsm0_preset_comboBox.Size = new System.Drawing.Size(146, 21);
            this.basic_settings_gsm0_preset_comboBox.TabIndex = 3;
            this.basic_settings_gsm0_preset_comboBox.SelectedIndexChanged += new System.EventHandler(this.basic_settings_gsm0_preset_comboBox_SelectedIndexChanged);
            //
            // basic_settings_gsm0_preset_label
            //
            this.basic_settings_gsm0_preset_label.AutoEllipsis = true;
            this.basic_settings_gsm0_preset_label.AutoSize = true;
            this.basic_settings_gsm0_preset_label.Location = new System.Drawing.Point(6, 48);
            this.basic_settings_gsm0_preset_label.Name = "basic_settings_gsm0_preset_label";
            this.basic_settings_gsm0_preset_label.Size = new System.Drawing.Size(92, 13);
            this.basic_settings_gsm0_preset_label.TabIndex = 15;
            this.basic_settings_gsm0_preset_label.Text = "Доступные APN:";
            //
            // basic_settings_gsm0_password_textBox
            //
            this.basic_settings_gsm0_password_textBox.Location = new System.Drawing.Point(453, 19);
            this.basic_settings_gsm0_password_textBox.Name = "basic_settings_gsm0_password_textBox";
            this.basic_settings_gsm0_password_textBox.Size = new System.Drawing.Size(100, 20);
            this.basic_settings_gsm0_password_textBox.TabIndex = 2;
            this.basic_settings_gsm0_password_textBox.TextChanged += new System.EventHandler(this.basic_settings_gsm0_password_textBox_TextChanged);
            //
            // basic_settings_gsm0_password_label
            //
            this.basic_settings_gsm0_password_label.AutoSize = true;
            this.basic_settings_gsm0_password_label.Location = new System.Drawing.Point(399, 22);
            this.basic_settings_gsm0_password_label.Name = "basic_settings_gsm0_password_label";
            this.basic_settings_gsm0_password_label.Size = new System.Drawing.Size(48, 13);
            this.basic_settings_gsm0_password_label.TabIndex = 14;
            this.basic_settings_gsm0_password_label.Text = "Пароль:";
            //
            // basic_settings_gsm0_login_textBox
            //
            this.basic_settings_gsm0_login_textBox.Location = new System.Drawing.Point(293, 19);
            this.basic_settings_gsm0_login_textBox.Name = "basic_settings_gsm0_login_textBox";
            this.basic_settings_gsm0_login_textBox.Size = new System.Drawing.Size(100, 20);
            this.basic_settings_gsm0_login_textBox.TabIndex = 1;
            this.basic_settings_gsm0_login_textBox.TextChanged += new System.EventHandler(this.basic_settings_gsm0_login_textBox_TextChanged);
            //
            // basic_settings_gsm0_login_label
            //
            this.basic_settings_gsm0_login_label.AutoSize = true;
            this.basic_settings_gsm0_login_label.Location = new System.Drawing.Point(181, 22);
            this.basic_settings_gsm0_login_label.Name = "basic_settings_gsm0_login_label";
            this.basic_settings_gsm0_login_label.Size = new System.Drawing.Size(106, 13);
            this.basic_settings_gsm0_login_label.TabIndex = 12;
            this.basic_settings_gsm0_login_label.Text = "Имя пользователя:";
            //
            // basic_settings_gsm0_apn_textBox
            //
            this.basic_settings_gsm0_apn_textBox.Location = new System.Drawing.Point(75, 19);
            this.basic_settings_gsm0_apn_textBox.Name = "basic_settings_gsm0_apn_textBox";
            this.basic_settings_gsm0_apn_textBox.Size = new System.Drawing.Size(100, 20);
            this.basic_settings_gsm0_apn_textBox.TabIndex = 0;
            this.basic_settings_gsm0_apn_textBox.TextChanged += new System.EventHandler(this.basic_settings_gsm0_apn_textBox_TextChanged);
            //
            // basic_settings_gsm0_apn_label
            //
            this.basic_settings_gsm0_apn_label.AutoSize = true;
            this.basic_settings_gsm0_apn_label.Location = new System.Drawing.Point(6, 22);
            this.basic_settings_gsm0_apn_label.Name = "basic_settings_gsm0_apn_label";
            this.basic_settings_gsm0_apn_label.Size = new System.Drawing.Size(63, 13);
            this.basic_settings_gsm0_apn_label.TabIndex = 7;
            this.basic_settings_gsm0_apn_label.Text = "Имя (APN):";
            //
            // basic_settings_imei_ask_button
            //
            this.basic_settings_imei_ask_button.Location = new System.Drawing.Point(147, 3);
            this.basic_settings_imei_ask_button.Name = "basic_settings_imei_ask_button";
            this.basic_settings_imei_ask_button.Size = new System.Drawing.Size(75, 23);
            this.basic_settings_imei_ask_button.TabIndex = 41;
            this.basic_settings_imei_ask_button.Text = "Запросить";
            this.basic_settings_imei_ask_button.UseVisualStyleBackColor = true;
            this.basic_settings_imei_ask_button.Click += new System.EventHandler(this.basic_settings_imei_ask_button_Click);
            //
            // basic_settings_server_groupBox
            //
            this.basic_settings_server_groupBox.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.basic_settings_server_groupBox.Controls.Add(this.basic_settings_server_preset_comboBox);
            this.basic_settings_server_groupBox.Controls.Add(this.basic_settings_server_preset_label);
            this.basic_settings_server_groupBox.Controls.Add(this.basic_settings_server_ip_textBox);
            this.basic_settings_server_groupBox.Controls.Add(this.basic_settings_server_ip_label);
            this.basic_settings_server_groupBox.Controls.Add(this.basic_settings_server_port_label);
            this.basic_settings_server_groupBox.Controls.Add(this.basic_settings_server_port_numericUpDown);
            this.basic_settings_server_groupBox.Location = new System.Drawing.Point(3, 32);
            this.basic_settings_server_groupBox.Name = "basic_settings_server_groupBox";
            this.basic_settings_server_groupBox.Size = new System.Drawing.Size(661, 50);
            this.basic_settings_server_groupBox.TabIndex = 39;
            this.basic_settings_server_groupBox.TabStop = false;
            this.basic_settings_server_groupBox.Text = "Параметры сервера:";
            //
            // basic_settings_server_preset_comboBox
            //
            this.basic_settings_server_preset_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.basic_settings_server_preset_comboBox.FormattingEnabled = true;
            this.basic_settings_server_preset_comboBox.Location = new System.Drawing.Point(435, 19);
            this.basic_settings_server_preset_comboBox.Name = "basic_settings_server_preset_comboBox";
            this.basic_settings_server_preset_comboBox.Size = new System.Drawing.Size(220, 21);
            this.basic_settings_server_preset_comboBox.TabIndex = 2;
            this.basic_settings_server_preset_comboBox.SelectedIndexChanged += new System.EventHandler(this.basic_settings_server_preset_comboBox_SelectedIndexChanged);
            //
            // basic_settings_server_preset_label
            //
            this.basic_settings_server_preset_label.AutoSize = true;
            this.basic_settings_server_preset_label.Location = new System.Drawing.Point(315, 22);
            this.basic_settings_server_preset_label.Name = "basic_settings_server_preset_label";
            this.basic_settings_server_preset_label.Size = new System.Drawing.Size(114, 13);
            this.basic_settings_server_preset_label.TabIndex = 11;
            this.basic_settings_server_preset_label.Text = "Доступные серверы:";
            //
            // basic_settings_server_ip_textBox
            //
            this.basic_settings_server_ip_textBox.Location = new System.Drawing.Point(65, 19);
            this.basic_settings_server_ip_textBox.MaxLength = 25;
            this.basic_settings_server_ip_textBox.Name = "basic_settings_server_ip_textBox";
            this.basic_settings_server_ip_textBox.Size = new System.Drawing.Size(140, 20);
            this.basic_settings_server_ip_textBox.TabIndex = 0;
            this.basic_settings_server_ip_textBox.TextChanged += new System.EventHandler(this.basic_settings_server_ip_textBox_TextChanged);
            //
            // basic_settings_server_ip_label
            //
            this.basic_settings_server_ip_label.AutoSize = true;
            this.basic_settings_server_ip_label.Location = new System.Drawing.Point(6, 22);
            this.basic_settings_server_ip_label.Name = "basic_settings_server_ip_label";
            this.basic_settings_server_ip_label.Size = new System.Drawing.Size(53, 13);
            this.basic_settings_server_ip_label.TabIndex = 8;
            this.basic_settings_server_ip_label.Text = "IP-адрес:";
            //
            // basic_settings_server_port_label
            //
            this.basic_settings_server_port_label.AutoSize = true;
            this.basic_settings_server_port_label.Location = new System.Drawing.Point(211, 22);
            this.basic_settings_server_port_label.Name = "basic_settings_server_port_label";
            this.basic_settings_server_port_label.Size = new System.Drawing.Size(35, 13);
            this.basic_settings_server_port_label.TabIndex = 10;
            this.basic_settings_server_port_label.Text = "Порт:";
            //
            // basic_settings_server_port_numericUpDown
            //
            this.basic_settings_server_port_numericUpDown.Location = new System.Drawing.Point(252, 20);
            this.basic_settings_server_port_numericUpDown.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.basic_settings_server_port_numericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.basic_settings_server_port_numericUpDown.Name = "basic_settings_server_port_numericUpDown";
            this.basic_settings_server_port_numericUpDown.Size = new System.Drawing.Size(57, 20);
            this.basic_settings_server_port_numericUpDown.TabIndex = 1;
            this.basic_settings_server_port_numericUpDown.Value = new decimal(new int[] {
            9000,
            0,
            0,
            0});
            this.basic_settings_server_port_numericUpDown.ValueChanged += new System.EventHandler(this.basic_settings_server_port_numericUpDown_ValueChanged);
            //
            // basic_settings_imei_textBox
            //
            this.basic_settings_imei_textBox.Location = new System.Drawing.Point(41, 5);
            this.basic_settings_imei_textBox.Name = "basic_settings_imei_textBox";
            this.basic_settings_imei_textBox.Size = new System.Drawing.Size(100, 20);
            this.basic_settings_imei_textBox.TabIndex = 1;
            this.basic_settings_imei_textBox.TextChanged += new System.EventHandler(this.basic_settings_imei_textBox_TextChanged);
            //
            // basic_settings_imei_label
            //
            this.basic_settings_imei_label.AutoSize = true;
            this.basic_settings_imei_label.Location = new System.Drawing.Point(3, 8);
            this.basic_settings_imei_label.Name = "basic_settings_imei_label";
            this.basic_settings_imei_label.Size = new System.Drawing.Size(32, 13);
            this.basic_settings_imei_label.TabIndex = 0;
            this.basic_settings_imei_label.Text = "IMEI:";
            //
            // break_thread_button
            //
            this.break_thread_button.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.break_thread_button.Enabled = false;
            this.break_thread_button.Location = new System.Drawing.Point(316, 476);
            this.break_thread_button.Name = "break_thread_button";
            this.break_thread_button.Size = new System.Drawing.Size(75, 23);
            this.break_thread_button.TabIndex = 3;
            this.break_thread_button.Text = "Прервать";
            this.break_thread_button.UseVisualStyleBackColor = true;
            this.break_thread_button.Click += new System.EventHandler(this.break_thread_button_Click);
            //
            // read_all_over_transport_button
            //
            this.read_all_over_transport_button.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.read_all_over_transport_button.Enabled = false;
            this.read_all_over_transport_button.Location = new System.Drawing.Point(498, 476);
            this.read_all_over_transport_button.Name = "read_all_over_transport_button";
            this.read_all_over_transport_button.Size = new System.Drawing.Size(95, 23);
            this.read_all_over_transport_button.TabIndex = 5;
            this.read_all_over_transport_button.Text = "Прочитать все";
            this.read_all_over_transport_button.UseVisualStyleBackColor = true;
            this.read_all_over_transport_button.Click += new System.EventHandler(this.read_all_over_transport_button_Click);
            //
            // send_all_over_transport_button
            //
            this.send_all_over_transport_button.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.send_all_over_transport_button.Enabled = false;
            this.send_all_over_transport_button.Location = new System.Drawing.Point(599, 476);
            this.send_all_over_transport_button.Name = "send_all_over_transport_button";
            this.send_all_over_transport_button.Size = new System.Drawing.Size(95, 23);
            this.send_all_over_transport_button.TabIndex = 6;
            this.send_all_over_transport_button.Text = "Отправить все";
            this.send_all_over_transport_button.UseVisualStyleBackColor = true;
            this.send_all_over_transport_button.Click += new System.EventHandler(this.send_all_over_transport_button_Click);
            //
            // save_button
            //
            this.save_button.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.save_button.Enabled = false;
            this.save_button.Location = new System.Drawing.Point(6, 476);
            this.save_button.Name = "save_button";
            this.save_button.Size = new System.Drawing.Size(130, 23);
            this.save_button.TabIndex = 2;
            this.save_button.Text = "Сохранить настройки";
            this.save_button.UseVisualStyleBackColor = true;
            this.save_button.Visible = false;
            this.save_button.Click += new System.EventHandler(this.save_button_Click);
            //
            // backgroundWorker1
            //
            this.backgroundWorker1.WorkerReportsProgress = true;
            this.backgroundWorker1.WorkerSupportsCancellation = true;
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker1_ProgressChanged);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler
                (this.backgroundWorker1_RunWorkerCompleted);
            //
            // work_result_groupBox
            //
            this.work_result_groupBox.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.work_result_groupBox.Controls.Add(this.work_result_listBox);
            this.work_result_groupBox.Location = new System.Drawing.Point(12, 535);
            this.work_result_groupBox.Name = "work_result_groupBox";
            this.work_result_groupBox.Size = new System.Drawing.Size(702, 82);
            this.work_result_groupBox.TabIndex = 2;
            this.work_result_groupBox.TabStop = false;
            this.work_result_groupBox.Text = "Результат выполнения команд:";
            //
            // work_result_listBox
            //
            this.work_result_listBox.FormattingEnabled = true;
            this.work_result_listBox.Location = new System.Drawing.Point(6, 19);
            this.work_result_listBox.Name = "work_result_listBox";
            this.work_result_listBox.SelectionMode = SelectionMode.None;
            this.work_result_listBox.Size = new System.Drawing.Size(688, 56);
            this.work_result_listBox.TabIndex = 0;
            //
            // main_menuStrip
            //
            this.main_menuStrip.Items.AddRange(new ToolStripItem[] {
            this.file_toolStripMenuItem,
            this.setup_toolStripMenuItem,
            this.control_toolStripMenuItem,
            this.information_toolStripMenuItem});
            this.main_menuStrip.Location = new System.Drawing.Point(0, 0);
            this.main_menuStrip.Name = "main_menuStrip";
            this.main_menuStrip.RenderMode = ToolStripRenderMode.System;
            this.main_menuStrip.Size = new System.Drawing.Size(726, 24);
            this.main_menuStrip.TabIndex = 0;
            this.main_menuStrip.Text = "menuStrip1";
            //
            // file_toolStripMenuItem
            //
            this.file_toolStripMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.file_toolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.save_toolStripMenuItem,
            this.save_as_toolStripMenuItem,
            this.load_toolStripMenuItem,
            this.load_template_toolStripMenuItem,
            this.exit_toolStripMenuItem});
            this.file_toolStripMenuItem.Name = "file_toolStripMenuItem";
            this.file_toolStripMenuItem.Size = new System.Drawing.Size(48, 20);
            this.file_toolStripMenuItem.Text = "Файл";
            //
            // save_toolStripMenuItem
            //
            this.save_toolStripMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
        }
    }
}
