namespace obtelor
{
  partial class main_Form
  {
    #region Windows Form Designer generated code

    /// <summary>
    /// Wires menu and form event handlers, then resumes layout of all containers.
    /// </summary>
    private void InitializeComponentPart8()
    {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(main_Form));
            // 
            // save_toolStripMenuItem
            // 
            this.save_toolStripMenuItem.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.save_toolStripMenuItem.Name = "save_toolStripMenuItem";
            this.save_toolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.save_toolStripMenuItem.Text = "Сохранить";
            this.save_toolStripMenuItem.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.save_toolStripMenuItem.Click += new System.EventHandler(this.save_toolStripMenuItem_Click);
            // 
            // save_as_toolStripMenuItem
            // 
            this.save_as_toolStripMenuItem.Name = "save_as_toolStripMenuItem";
            this.save_as_toolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.save_as_toolStripMenuItem.Text = "Сохранить как...";
            this.save_as_toolStripMenuItem.Click += new System.EventHandler(this.save_as_toolStripMenuItem_Click);
            // 
            // load_toolStripMenuItem
            // 
            this.load_toolStripMenuItem.Name = "load_toolStripMenuItem";
            this.load_toolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.load_toolStripMenuItem.Text = "Загрузить из файла...";
            this.load_toolStripMenuItem.Click += new System.EventHandler(this.load_toolStripMenuItem_Click);
            // 
            // load_template_toolStripMenuItem
            // 
            this.load_template_toolStripMenuItem.Name = "load_template_toolStripMenuItem";
            this.load_template_toolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.load_template_toolStripMenuItem.Text = "Загрузить шаблон...";
            this.load_template_toolStripMenuItem.Click += new System.EventHandler(this.load_template_toolStripMenuItem_Click);
            // 
            // exit_toolStripMenuItem
            // 
            this.exit_toolStripMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.exit_toolStripMenuItem.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.exit_toolStripMenuItem.Name = "exit_toolStripMenuItem";
            this.exit_toolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.exit_toolStripMenuItem.Text = "Выход";
            this.exit_toolStripMenuItem.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.exit_toolStripMenuItem.Click += new System.EventHandler(this.exit_toolStripMenuItem_Click);
            // 
            // setup_toolStripMenuItem
            // 
            this.setup_toolStripMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.setup_toolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.transport_toolStripMenuItem,
            this.other_settings_toolStripMenuItem});
            this.setup_toolStripMenuItem.Name = "setup_toolStripMenuItem";
            this.setup_toolStripMenuItem.Size = new System.Drawing.Size(79, 20);
            this.setup_toolStripMenuItem.Text = "Настройки";
            // 
            // transport_toolStripMenuItem
            // 
            this.transport_toolStripMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.transport_toolStripMenuItem.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.transport_toolStripMenuItem.Name = "transport_toolStripMenuItem";
            this.transport_toolStripMenuItem.Size = new System.Drawing.Size(211, 22);
            this.transport_toolStripMenuItem.Text = "Настройки соединения...";
            this.transport_toolStripMenuItem.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.transport_toolStripMenuItem.Click += new System.EventHandler(this.transport_toolStripMenuItem_Click);
            // 
            // other_settings_toolStripMenuItem
            // 
            this.other_settings_toolStripMenuItem.Name = "other_settings_toolStripMenuItem";
            this.other_settings_toolStripMenuItem.Size = new System.Drawing.Size(211, 22);
            this.other_settings_toolStripMenuItem.Text = "Прочие настройки...";
            this.other_settings_toolStripMenuItem.Click += new System.EventHandler(this.other_settings_toolStripMenuItem_Click);
            // 
            // control_toolStripMenuItem
            // 
            this.control_toolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.commands_toolStripMenuItem});
            this.control_toolStripMenuItem.Name = "control_toolStripMenuItem";
            this.control_toolStripMenuItem.Size = new System.Drawing.Size(85, 20);
            this.control_toolStripMenuItem.Text = "Управление";
            // 
            // commands_toolStripMenuItem
            // 
            this.commands_toolStripMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.commands_toolStripMenuItem.Name = "commands_toolStripMenuItem";
            this.commands_toolStripMenuItem.Size = new System.Drawing.Size(134, 22);
            this.commands_toolStripMenuItem.Text = "Команды...";
            this.commands_toolStripMenuItem.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.commands_toolStripMenuItem.Click += new System.EventHandler(this.commands_toolStripMenuItem_Click);
            // 
            // information_toolStripMenuItem
            // 
            this.information_toolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.about_toolStripMenuItem});
            this.information_toolStripMenuItem.Name = "information_toolStripMenuItem";
            this.information_toolStripMenuItem.Size = new System.Drawing.Size(65, 20);
            this.information_toolStripMenuItem.Text = "Справка";
            // 
            // about_toolStripMenuItem
            // 
            this.about_toolStripMenuItem.Name = "about_toolStripMenuItem";
            this.about_toolStripMenuItem.Size = new System.Drawing.Size(158, 22);
            this.about_toolStripMenuItem.Text = "О программе...";
            this.about_toolStripMenuItem.Click += new System.EventHandler(this.about_toolStripMenuItem_Click);
            // 
            // config_saveFileDialog
            // 
            this.config_saveFileDialog.DefaultExt = "*.xml";
            this.config_saveFileDialog.Filter = "config|*.xml";
            this.config_saveFileDialog.RestoreDirectory = true;
            this.config_saveFileDialog.SupportMultiDottedExtensions = true;
            // 
            // config_openFileDialog
            // 
            this.config_openFileDialog.DefaultExt = "*.xml";
            this.config_openFileDialog.Filter = "config|*.xml";
            this.config_openFileDialog.RestoreDirectory = true;
            this.config_openFileDialog.SupportMultiDottedExtensions = true;
            // 
            // lls_fuel_meter_enable_label
            // 
            this.lls_fuel_meter_enable_label.AutoSize = true;
            this.lls_fuel_meter_enable_label.Location = new System.Drawing.Point(25, 16);
            this.lls_fuel_meter_enable_label.Name = "lls_fuel_meter_enable_label";
            this.lls_fuel_meter_enable_label.Size = new System.Drawing.Size(49, 13);
            this.lls_fuel_meter_enable_label.TabIndex = 20;
            this.lls_fuel_meter_enable_label.Text = "Активен";
            // 
            // lls_fuel_meter_485_label
            // 
            this.lls_fuel_meter_485_label.AutoSize = true;
            this.lls_fuel_meter_485_label.Location = new System.Drawing.Point(80, 16);
            this.lls_fuel_meter_485_label.Name = "lls_fuel_meter_485_label";
            this.lls_fuel_meter_485_label.Size = new System.Drawing.Size(40, 13);
            this.lls_fuel_meter_485_label.TabIndex = 21;
            this.lls_fuel_meter_485_label.Text = "RS485";
            // 
            // lls_fuel_meter_address_label
            // 
            this.lls_fuel_meter_address_label.AutoSize = true;
            this.lls_fuel_meter_address_label.Location = new System.Drawing.Point(126, 16);
            this.lls_fuel_meter_address_label.Name = "lls_fuel_meter_address_label";
            this.lls_fuel_meter_address_label.Size = new System.Drawing.Size(38, 13);
            this.lls_fuel_meter_address_label.TabIndex = 22;
            this.lls_fuel_meter_address_label.Text = "Адрес";
            // 
            // main_Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(726, 642);
            this.Controls.Add(this.rennorio_device_groupBox);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.main_menuStrip);
            this.Controls.Add(this.work_result_groupBox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.main_menuStrip;
            this.MaximizeBox = false;
            this.Name = "main_Form";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Настройка RENNORIO-трекера";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.Shown += new System.EventHandler(this.Form1_Shown);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.rennorio_device_groupBox.ResumeLayout(false);
            this.rennorio_device_name_select_groupBox.ResumeLayout(false);
            this.rennorio_device_name_select_groupBox.PerformLayout();
            this.tabs_preset_groupBox.ResumeLayout(false);
            this.rennorio_device_parameters_groupBox.ResumeLayout(false);
            this.configs_tabControl.ResumeLayout(false);
            this.phones_tabPage.ResumeLayout(false);
            this.tracker_phone_groupBox.ResumeLayout(false);
            this.tracker_phone_groupBox.PerformLayout();
            this.show_compare_contextMenuStrip.ResumeLayout(false);
            this.show_contextMenuStrip.ResumeLayout(false);
            this.phones_extra_groupBox.ResumeLayout(false);
            this.phones_extra_groupBox.PerformLayout();
            this.phones_groupBox.ResumeLayout(false);
            this.phones_groupBox.PerformLayout();
            this.server_config_groupBox.ResumeLayout(false);
            this.server_config_groupBox.PerformLayout();
            this.internet_tabPage.ResumeLayout(false);
            this.internet_tabPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.max_connection_time_numericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.connect_to_server_interval_numericUpDown)).EndInit();
            this.internet1_tabPage.ResumeLayout(false);
            this.internet1_tabPage.PerformLayout();
            this.network_groupBox.ResumeLayout(false);
            this.network_groupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tcp_udp_port_numericUpDown1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.config_server_connect_period_numericUpDown)).EndInit();
            this.min_max_records_per_packet_groupBox.ResumeLayout(false);
            this.min_max_records_per_packet_groupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.max_records_per_packet_numericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.min_records_per_packet_numericUpDown)).EndInit();
            this.sim0_tabPage.ResumeLayout(false);
            this.sim0_groupBox.ResumeLayout(false);
            this.sim0_groupBox.PerformLayout();
            this.ask_money_ussd_msg_groupBox.ResumeLayout(false);
            this.ask_money_ussd_msg_groupBox.PerformLayout();
            this.apn_groupBox.ResumeLayout(false);
            this.apn_groupBox.PerformLayout();
            this.sim1_tabPage.ResumeLayout(false);
            this.sim1_groupBox.ResumeLayout(false);
            this.sim1_groupBox.PerformLayout();
            this.ask_money_ussd_msg1_groupBox.ResumeLayout(false);
            this.ask_money_ussd_msg1_groupBox.PerformLayout();
            this.apn1_groupBox.ResumeLayout(false);
            this.apn1_groupBox.PerformLayout();
            this.digital_inputs_tabPage.ResumeLayout(false);
            this.inputs_config_groupBox.ResumeLayout(false);
            this.inputs_config_groupBox.PerformLayout();
            this.digital_outputs_tabPage.ResumeLayout(false);
            this.outputs_config_groupBox.ResumeLayout(false);
            this.outputs_config_groupBox.PerformLayout();
            this.digital_outputs_delay_groupBox.ResumeLayout(false);
            this.digital_outputs_delay_groupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.digital_output4_delay_numericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.digital_output3_delay_numericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.digital_output2_delay_numericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.digital_output1_delay_numericUpDown)).EndInit();
            this.digital_outputs_state_groupBox.ResumeLayout(false);
            this.digital_outputs_state_groupBox.PerformLayout();
            this.analog_inputs_tabPage.ResumeLayout(false);
            this.analog_inputs_config_groupBox.ResumeLayout(false);
            this.analog_inputs_config_groupBox.PerformLayout();
            this.fuel_tabPage.ResumeLayout(false);
            this.fuel_tabPage.PerformLayout();
            this.lls_fuel_meter_groupBox.ResumeLayout(false);
            this.lls_fuel_meter_groupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lls_fuel_meter7_address_numericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lls_fuel_meter6_address_numericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lls_fuel_meter5_address_numericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lls_fuel_meter4_address_numericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lls_fuel_meter3_address_numericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lls_fuel_meter2_address_numericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lls_fuel_meter1_address_numericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lls_fuel_meter0_address_numericUpDown)).EndInit();
            this.fuel_meter_groupBox.ResumeLayout(false);
            this.fuel_meter_groupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fuel_meter_prescaler_numericUpDown)).EndInit();
            this.tracking_tabPage.ResumeLayout(false);
            this.tracking_tabPage.PerformLayout();
            this.acceleration_gage_groupBox.ResumeLayout(false);
            this.acceleration_gage_groupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.motion_stop_detection_numericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.motion_start_detection_numericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.acceleration_numericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gps_storing_interval_numericUpDown)).EndInit();
            this.ai_tracking_groupBox.ResumeLayout(false);
            this.ai_tracking_groupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.max_angle_ai_tracking_numericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.max_ai_tracking_dist_numericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.min_ai_tracking_dist_numericUpDown)).EndInit();
            this.events_tabPage.ResumeLayout(false);
            this.events_groupBox.ResumeLayout(false);
            this.events_groupBox.PerformLayout();
            this.parameter_event_sms_groupBox.ResumeLayout(false);
            this.parameter_event_sms_groupBox.PerformLayout();
            this.insensibility_time_groupBox.ResumeLayout(false);
            this.insensibility_time_groupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.insensibility_time_value_numericUpDown)).EndInit();
            this.parameter_event_timeout_groupBox.ResumeLayout(false);
            this.parameter_event_timeout_groupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.parameter_event_timeout_val_numericUpDown)).EndInit();
            this.parameter_event_priority_groupBox.ResumeLayout(false);
            this.parameter_event_priority_groupBox.PerformLayout();
            this.parameter_upper_bound_groupBox.ResumeLayout(false);
            this.parameter_upper_bound_groupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.parameter_upper_bound_numericUpDown)).EndInit();
            this.parameter_lower_bound_groupBox.ResumeLayout(false);
            this.parameter_lower_bound_groupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.parameter_lower_bound_numericUpDown)).EndInit();
            this.events1_tabPage.ResumeLayout(false);
            this.speed_monitoring_event_groupBox.ResumeLayout(false);
            this.speed_monitoring_event_groupBox.PerformLayout();
            this.external_power_event_groupBox.ResumeLayout(false);
            this.external_power_event_groupBox.PerformLayout();
            this.battery_event_groupBox.ResumeLayout(false);
            this.battery_event_groupBox.PerformLayout();
            this.check_money_enable_groupBox.ResumeLayout(false);
            this.check_money_enable_groupBox.PerformLayout();
            this.one_wire_tabPage.ResumeLayout(false);
            this.one_wire_termometer_groupBox.ResumeLayout(false);
            this.one_wire_termometer_groupBox.PerformLayout();
            this.one_wire_i_buttons_groupBox.ResumeLayout(false);
            this.one_wire_i_buttons_groupBox.PerformLayout();
            this.one_wire_on_off_groupBox.ResumeLayout(false);
            this.one_wire_on_off_groupBox.PerformLayout();
            this.car_driver_deidentification_groupBox.ResumeLayout(false);
            this.car_driver_deidentification_groupBox.PerformLayout();
            this.work_mode_tabPage.ResumeLayout(false);
            this.config_lock_groupBox.ResumeLayout(false);
            this.config_lock_groupBox.PerformLayout();
            this.work_mode_sleep_groupBox.ResumeLayout(false);
            this.work_mode_sleep_groupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.work_mode_sleep_timeout_numericUpDown)).EndInit();
            this.can_tabPage.ResumeLayout(false);
            this.can_config_groupBox.ResumeLayout(false);
            this.can_config_groupBox.PerformLayout();
            this.can_config_bytes_mask_groupBox.ResumeLayout(false);
            this.can_config_bytes_mask_groupBox.PerformLayout();
            this.can_general_groupBox.ResumeLayout(false);
            this.can_general_groupBox.PerformLayout();
            this.indirect_gps_rightness_tabPage.ResumeLayout(false);
            this.virtual_sattelites_groupBox.ResumeLayout(false);
            this.virtual_sattelites_groupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.virtual_sattelites_min_numericUpDown)).EndInit();
            this.indirect_gps_rightness_groupBox.ResumeLayout(false);
            this.indirect_gps_rightness_groupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.max_indirect_gps_rightness_numericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.min_indirect_gps_rightness_numericUpDown)).EndInit();
            this.external_control_tabPage.ResumeLayout(false);
            this.set_defaults_groupBox.ResumeLayout(false);
            this.user_profile_groupBox.ResumeLayout(false);
            this.work_mode_reset_dev_groupBox.ResumeLayout(false);
            this.work_mode_reset_dev_groupBox.PerformLayout();
            this.external_modules_tabPage.ResumeLayout(false);
            this.external_modules_groupBox.ResumeLayout(false);
            this.external_modules_groupBox.PerformLayout();
            this.extra_tabPage.ResumeLayout(false);
            this.extra_tabPage.PerformLayout();
            this.sound_config_groupBox.ResumeLayout(false);
            this.sound_config_groupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sound_speaker_level_numericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sound_microphone_level_numericUpDown)).EndInit();
            this.basic_settings_tabPage.ResumeLayout(false);
            this.basic_settings_tabPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.basic_settings_connection_period_numericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.basic_settings_save_point_period_numericUpDown)).EndInit();
            this.basic_settings_gsm0_groupBox.ResumeLayout(false);
            this.basic_settings_gsm0_groupBox.PerformLayout();
            this.basic_settings_server_groupBox.ResumeLayout(false);
            this.basic_settings_server_groupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.basic_settings_server_port_numericUpDown)).EndInit();
            this.work_result_groupBox.ResumeLayout(false);
            this.main_menuStrip.ResumeLayout(false);
            this.main_menuStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

    }
    #endregion
  }
}
