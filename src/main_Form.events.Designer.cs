namespace obtelor {
    public partial class main_Form : System.Windows.Forms.Form {
        private void InitializeComponentPart5() {
            fuel_meter_prescaler_numericUpDown
                .Maximum = new decimal(new int[] {
                255,
                0,
                0,
                0});
            fuel_meter_prescaler_numericUpDown.Name = "fuel_meter_prescaler_numericUpDown";
            fuel_meter_prescaler_numericUpDown.Size = new System.Drawing.Size(69, 20);
            fuel_meter_prescaler_numericUpDown.TabIndex = 1;
            fuel_meter_prescaler_numericUpDown
                .ValueChanged += new System.EventHandler(fuel_meter_prescaler_numericUpDown_ValueChanged);
            // 
            // fuel_meter_pulses_per_liter_label
            // 
            fuel_meter_pulses_per_liter_label.AutoSize = true;
            fuel_meter_pulses_per_liter_label
                .Location = new System.Drawing.Point(3, 39);
            fuel_meter_pulses_per_liter_label.Name = "fuel_meter_pulses_per_liter_label";
            fuel_meter_pulses_per_liter_label.Size = new System.Drawing.Size(177, 13);
            fuel_meter_pulses_per_liter_label.TabIndex = 2;
            fuel_meter_pulses_per_liter_label.Text = "Количество импульсов на 1 литр:";
            // 
            // fuel_meter_prescaler_label
            // 
            fuel_meter_prescaler_label.AutoSize = true;
            fuel_meter_prescaler_label.Location = new System.Drawing.Point(157, 16);
            fuel_meter_prescaler_label.Name = "fuel_meter_prescaler_label";
            fuel_meter_prescaler_label.Size = new System.Drawing.Size(132, 13);
            fuel_meter_prescaler_label.TabIndex = 1;
            fuel_meter_prescaler_label.Text = "Значение предделителя:";
            // 
            // fuel_meter_activity_checkBox
            // 
            fuel_meter_activity_checkBox.AutoSize = true;
            fuel_meter_activity_checkBox.Location = new System.Drawing.Point(3, 15);
            fuel_meter_activity_checkBox.Name = "fuel_meter_activity_checkBox";
            fuel_meter_activity_checkBox.Size = new System.Drawing.Size(107, 17);
            fuel_meter_activity_checkBox.TabIndex = 0;
            fuel_meter_activity_checkBox.Text = "Датчик активен";
            fuel_meter_activity_checkBox.UseVisualStyleBackColor = true;
            fuel_meter_activity_checkBox
                .CheckedChanged += new System.EventHandler(fuel_meter_activity_checkBox_CheckedChanged);
            // 
            // tracking_tabPage
            // 
            tracking_tabPage.Controls.Add(this.acceleration_gage_groupBox);
            tracking_tabPage.Controls.Add(this.gps_storing_send_button);
            tracking_tabPage.Controls.Add(this.gps_storing_sms_button);
            tracking_tabPage.Controls.Add(this.gps_storing_interval_numericUpDown);
            tracking_tabPage.Controls.Add(this.gps_storing_seconds_label);
            tracking_tabPage.Controls.Add(this.gps_storing_label);
            tracking_tabPage.Controls.Add(this.ai_tracking_groupBox);
            tracking_tabPage.Location = new System.Drawing.Point(4, 22);
            tracking_tabPage.Name = "tracking_tabPage";
            tracking_tabPage.Size = new System.Drawing.Size(667, 324);
            tracking_tabPage.TabIndex = 6;
            tracking_tabPage.Text = "Трекинг";
            tracking_tabPage.UseVisualStyleBackColor = true;
            // 
            // acceleration_gage_groupBox
            // 
            this.acceleration_gage_groupBox
                .Controls.Add(this.acceleration_gage_ask_button);
            this.acceleration_gage_groupBox
                .Controls.Add(this.acceleration_gage_send_button);
            this.acceleration_gage_groupBox
                .Controls.Add(this.motion_stop_detection_sec_label);
            this.acceleration_gage_groupBox
                .Controls.Add(this.motion_stop_detection_numericUpDown);
            this.acceleration_gage_groupBox
                .Controls.Add(this.motion_stop_detection_label);
            this.acceleration_gage_groupBox
                .Controls.Add(this.motion_start_detection_sec_label);
            this.acceleration_gage_groupBox
                .Controls.Add(this.motion_start_detection_numericUpDown);
            this.acceleration_gage_groupBox
                .Controls.Add(this.motion_start_detection_label);
            this.acceleration_gage_groupBox
                .Controls.Add(this.acceleration_precent_label);
            this.acceleration_gage_groupBox
                .Controls.Add(this.acceleration_numericUpDown);
            this.acceleration_gage_groupBox
                .Controls.Add(this.acceleration_label);
            this.acceleration_gage_groupBox
                .Controls.Add(this.acceleration_gage_enable_checkBox);
            this.acceleration_gage_groupBox.Location = new System.Drawing.Point(3, 171);
            this.acceleration_gage_groupBox.Name = "acceleration_gage_groupBox";
            this.acceleration_gage_groupBox.Size = new System.Drawing.Size(661, 100);
            this.acceleration_gage_groupBox.TabIndex = 19;
            this.acceleration_gage_groupBox.TabStop = false;
            this.acceleration_gage_groupBox.Text = "Акселерометр:";
            // 
            // acceleration_gage_ask_button
            // 
            this
                .acceleration_gage_ask_button
                .ContextMenuStrip = this.show_compare_contextMenuStrip;
            this.acceleration_gage_ask_button.Location = new System.Drawing.Point(580, 71);
            this.acceleration_gage_ask_button.Name = "acceleration_gage_ask_button";
            this.acceleration_gage_ask_button.Size = new System.Drawing.Size(75, 23);
            this.acceleration_gage_ask_button.TabIndex = 11;
            this.acceleration_gage_ask_button.Text = "Запросить";
            this.acceleration_gage_ask_button.UseVisualStyleBackColor = true;
            this
                .acceleration_gage_ask_button
                .Click += new System.EventHandler(this.acceleration_gage_ask_button_Click);
            // 
            // acceleration_gage_send_button
            // 
            this
                .acceleration_gage_send_button
                .ContextMenuStrip = this.show_contextMenuStrip;
            this.acceleration_gage_send_button.Location = new System.Drawing.Point(499, 71);
            this.acceleration_gage_send_button.Name = "acceleration_gage_send_button";
            this.acceleration_gage_send_button.Size = new System.Drawing.Size(75, 23);
            this.acceleration_gage_send_button.TabIndex = 10;
            this.acceleration_gage_send_button.Text = "Отправить";
            this.acceleration_gage_send_button.UseVisualStyleBackColor = true;
            this
                .acceleration_gage_send_button
                .Click += new System.EventHandler(this.acceleration_gage_send_button_Click);
            // 
            // motion_stop_detection_sec_label
            // 
            this.motion_stop_detection_sec_label.AutoSize = true;
            this.motion_stop_detection_sec_label
                .Location = new System.Drawing.Point(289, 72);
            this.motion_stop_detection_sec_label.Name = "motion_stop_detection_sec_label";
            this.motion_stop_detection_sec_label.Size = new System.Drawing.Size(42, 13);
            this.motion_stop_detection_sec_label.TabIndex = 9;
            this.motion_stop_detection_sec_label.Text = "секунд";
            // 
            // motion_stop_detection_numericUpDown
            // 
            this.motion_stop_detection_numericUpDown.DecimalPlaces = 1;
            this.motion_stop_detection_numericUpDown.Location = new System.Drawing.Point(233, 70);
            this.motion_stop_detection_numericUpDown.Name = "motion_stop_detection_numericUpDown";
            this.motion_stop_detection_numericUpDown.Size = new System.Drawing.Size(50, 20);
            this.motion_stop_detection_numericUpDown.TabIndex = 8;
            this
                .motion_stop_detection_numericUpDown
                .ValueChanged += new System.EventHandler(this.moution_stop_detection_numericUpDown_ValueChanged);
            // 
            // motion_stop_detection_label
            // 
            this.motion_stop_detection_label.AutoSize = true;
            this.motion_stop_detection_label.Location = new System.Drawing.Point(6, 72);
            this.motion_stop_detection_label.Name = "motion_stop_detection_label";
            this.motion_stop_detection_label.Size = new System.Drawing.Size(221, 13);
            this.motion_stop_detection_label.TabIndex = 7;
            this.motion_stop_detection_label.Text = "Время определения окончания движения:";
            // 
            // motion_start_detection_sec_label
            // 
            this.motion_start_detection_sec_label.AutoSize = true;
            this.motion_start_detection_sec_label
                .Location = new System.Drawing.Point(290, 46);
            this.motion_start_detection_sec_label.Name = "motion_start_detection_sec_label";
            this.motion_start_detection_sec_label.Size = new System.Drawing.Size(42, 13);
            this.motion_start_detection_sec_label.TabIndex = 6;
            this.motion_start_detection_sec_label.Text = "секунд";
            // 
            // motion_start_detection_numericUpDown
            // 
            this.motion_start_detection_numericUpDown.DecimalPlaces = 1;
            this.motion_start_detection_numericUpDown.Location = new System.Drawing.Point(233, 44);
            this.motion_start_detection_numericUpDown.Name = "motion_start_detection_numericUpDown";
            this.motion_start_detection_numericUpDown.Size = new System.Drawing.Size(50, 20);
            this.motion_start_detection_numericUpDown.TabIndex = 5;
            this
                .motion_start_detection_numericUpDown
                .ValueChanged += new System.EventHandler(this.moution_start_detection_numericUpDown_ValueChanged);
            // 
            // motion_start_detection_label
            // 
            this.motion_start_detection_label.AutoSize = true;
            this.motion_start_detection_label.Location = new System.Drawing.Point(6, 46);
            this.motion_start_detection_label.Name = "motion_start_detection_label";
            this.motion_start_detection_label.Size = new System.Drawing.Size(203, 13);
            this.motion_start_detection_label.TabIndex = 4;
            this.motion_start_detection_label.Text = "Время определения начала движения:";
            // 
            // acceleration_precent_label
            // 
            this.acceleration_precent_label.AutoSize = true;
            this.acceleration_precent_label.Location = new System.Drawing.Point(289, 20);
            this.acceleration_precent_label.Name = "acceleration_precent_label";
            this.acceleration_precent_label.Size = new System.Drawing.Size(40, 13);
            this.acceleration_precent_label.TabIndex = 3;
            this.acceleration_precent_label.Text = "% от G";
            // 
            // acceleration_numericUpDown
            // 
            this.acceleration_numericUpDown.DecimalPlaces = 1;
            this.acceleration_numericUpDown.Location = new System.Drawing.Point(233, 18);
            this.acceleration_numericUpDown.Name = "acceleration_numericUpDown";
            this.acceleration_numericUpDown.Size = new System.Drawing.Size(50, 20);
            this.acceleration_numericUpDown.TabIndex = 2;
            this
                .acceleration_numericUpDown
                .ValueChanged += new System.EventHandler(this.acceleration_numericUpDown_ValueChanged);
            // 
            // acceleration_label
            // 
            this.acceleration_label.AutoSize = true;
            this.acceleration_label.Location = new System.Drawing.Point(143, 20);
            this.acceleration_label.Name = "acceleration_label";
            this.acceleration_label.Size = new System.Drawing.Size(66, 13);
            this.acceleration_label.TabIndex = 1;
            this.acceleration_label.Text = "Ускорение:";
            // 
            // acceleration_gage_enable_checkBox
            // 
            this.acceleration_gage_enable_checkBox.AutoSize = true;
            this.acceleration_gage_enable_checkBox.Location = new System.Drawing.Point(6, 19);
            this.acceleration_gage_enable_checkBox.Name = "acceleration_gage_enable_checkBox";
            this.acceleration_gage_enable_checkBox.Size = new System.Drawing.Size(48, 17);
            this.acceleration_gage_enable_checkBox.TabIndex = 0;
            this.acceleration_gage_enable_checkBox.Text = "Вкл.";
            this.acceleration_gage_enable_checkBox.UseVisualStyleBackColor = true;
            this
                .acceleration_gage_enable_checkBox
                .CheckedChanged += new System.EventHandler(this.acceleration_gage_enable_checkBox_CheckedChanged);
            // 
            // gps_storing_send_button
            // 
            this.gps_storing_send_button.ContextMenuStrip = this.show_compare_contextMenuStrip;
            this.gps_storing_send_button.Location = new System.Drawing.Point(375, 142);
            this.gps_storing_send_button.Name = "gps_storing_send_button";
            this.gps_storing_send_button.Size = new System.Drawing.Size(75, 23);
            this.gps_storing_send_button.TabIndex = 3;
            this.gps_storing_send_button.Text = "Запросить";
            this.gps_storing_send_button.UseVisualStyleBackColor = true;
            this
                .gps_storing_send_button
                .Click += new System.EventHandler(this.gps_storing_send_button_Click);
            // 
            // gps_storing_sms_button
            // 
            this.gps_storing_sms_button.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.gps_storing_sms_button.ContextMenuStrip = this.show_contextMenuStrip;
            this.gps_storing_sms_button.Location = new System.Drawing.Point(296, 142);
            this.gps_storing_sms_button.Name = "gps_storing_sms_button";
            this.gps_storing_sms_button.Size = new System.Drawing.Size(73, 23);
            this.gps_storing_sms_button.TabIndex = 2;
            this.gps_storing_sms_button.Text = "Отправить";
            this.gps_storing_sms_button.UseVisualStyleBackColor = true;
            this
                .gps_storing_sms_button
                .Click += new System.EventHandler(this.gps_storing_sms_button_Click);
            // 
            // gps_storing_interval_numericUpDown
            // 
            this.gps_storing_interval_numericUpDown.Location = new System.Drawing.Point(174, 145);
            this.gps_storing_interval_numericUpDown
                .Maximum = new decimal(new int[] {
                32000,
                0,
                0,
                0});
            this.gps_storing_interval_numericUpDown.Name = "gps_storing_interval_numericUpDown";
            this.gps_storing_interval_numericUpDown.Size = new System.Drawing.Size(57, 20);
            this.gps_storing_interval_numericUpDown.TabIndex = 1;
            this.gps_storing_interval_numericUpDown.Value = new decimal(new int[] {
                300,
                0,
                0,
                0});
            this
                .gps_storing_interval_numericUpDown
                .ValueChanged += new System.EventHandler(this.gps_storing_interval_numericUpDown_ValueChanged);
            // 
            // gps_storing_seconds_label
            // 
            this.gps_storing_seconds_label.AutoSize = true;
            this.gps_storing_seconds_label.Location = new System.Drawing.Point(237, 147);
            this.gps_storing_seconds_label.Name = "gps_storing_seconds_label";
            this.gps_storing_seconds_label.Size = new System.Drawing.Size(42, 13);
            this.gps_storing_seconds_label.TabIndex = 18;
            this.gps_storing_seconds_label.Text = "секунд";
            // 
            // gps_storing_label
            // 
            this.gps_storing_label.AutoSize = true;
            this.gps_storing_label.Location = new System.Drawing.Point(3, 147);
            this.gps_storing_label.Name = "gps_storing_label";
            this.gps_storing_label.Size = new System.Drawing.Size(166, 13);
            this.gps_storing_label.TabIndex = 17;
            this.gps_storing_label.Text = "Период сохранения координат:";
            // 
            // ai_tracking_groupBox
            // 
            this.ai_tracking_groupBox
                .Controls.Add(this.ai_tracking_enable_ask_button);
            this.ai_tracking_groupBox
                .Controls.Add(this.ai_tracking_enable_send_button);
            this.ai_tracking_groupBox
                .Controls.Add(this.ai_tracking_enable_checkBox);
            this.ai_tracking_groupBox
                .Controls.Add(this.ask_max_angle_ai_tracking_button);
            this.ai_tracking_groupBox
                .Controls.Add(this.ask_min_ai_tracking_dist_button);
            this.ai_tracking_groupBox
                .Controls.Add(this.ask_max_ai_tracking_dist_button);
            this.ai_tracking_groupBox
                .Controls.Add(this.send_max_angle_ai_tracking_button);
            this.ai_tracking_groupBox
                .Controls.Add(this.send_max_ai_tracking_dist_button);
            this.ai_tracking_groupBox
                .Controls.Add(this.send_min_ai_tracking_dist_button);
            this.ai_tracking_groupBox
                .Controls.Add(this.max_angle_ai_tracking_degrees_label);
            this.ai_tracking_groupBox
                .Controls.Add(this.max_ai_tracking_dist_meters_label);
            this.ai_tracking_groupBox
                .Controls.Add(this.min_ai_tracking_dist_meters_label);
            this.ai_tracking_groupBox
                .Controls.Add(this.max_angle_ai_tracking_numericUpDown);
            this.ai_tracking_groupBox
                .Controls.Add(this.max_ai_tracking_dist_numericUpDown);
            this.ai_tracking_groupBox
                .Controls.Add(this.max_angle_ai_tracking_label);
            this.ai_tracking_groupBox
                .Controls.Add(this.min_ai_tracking_dist_label);
            this.ai_tracking_groupBox
                .Controls.Add(this.max_ai_tracking_dist_label);
            this.ai_tracking_groupBox
                .Controls.Add(this.min_ai_tracking_dist_numericUpDown);
            this.ai_tracking_groupBox.Location = new System.Drawing.Point(3, 3);
            this.ai_tracking_groupBox.Name = "ai_tracking_groupBox";
            this.ai_tracking_groupBox.Size = new System.Drawing.Size(453, 133);
            this.ai_tracking_groupBox.TabIndex = 0;
            this.ai_tracking_groupBox.TabStop = false;
            this.ai_tracking_groupBox.Text = "Иинтеллектуальный трекинг:";
            // 
            // ai_tracking_enable_ask_button
            // 
            this
                .ai_tracking_enable_ask_button
                .ContextMenuStrip = this.show_compare_contextMenuStrip;
            this.ai_tracking_enable_ask_button.Location = new System.Drawing.Point(372, 15);
            this.ai_tracking_enable_ask_button.Name = "ai_tracking_enable_ask_button";
            this.ai_tracking_enable_ask_button.Size = new System.Drawing.Size(75, 23);
            this.ai_tracking_enable_ask_button.TabIndex = 11;
            this.ai_tracking_enable_ask_button.Text = "Запросить";
            this.ai_tracking_enable_ask_button.UseVisualStyleBackColor = true;
            this
                .ai_tracking_enable_ask_button
                .Click += new System.EventHandler(this.ai_tracking_enable_ask_button_Click);
            // 
            // ai_tracking_enable_send_button
            // 
            this
                .ai_tracking_enable_send_button
                .ContextMenuStrip = this.show_contextMenuStrip;
            this.ai_tracking_enable_send_button.Location = new System.Drawing.Point(293, 15);
            this.ai_tracking_enable_send_button.Name = "ai_tracking_enable_send_button";
            this.ai_tracking_enable_send_button.Size = new System.Drawing.Size(73, 23);
            this.ai_tracking_enable_send_button.TabIndex = 10;
            this.ai_tracking_enable_send_button.Text = "Отправить";
            this.ai_tracking_enable_send_button.UseVisualStyleBackColor = true;
            this
                .ai_tracking_enable_send_button
                .Click += new System.EventHandler(this.ai_tracking_enable_send_button_Click);
            // 
            // ai_tracking_enable_checkBox
            // 
            this.ai_tracking_enable_checkBox.AutoSize = true;
            this.ai_tracking_enable_checkBox.Location = new System.Drawing.Point(6, 19);
            this.ai_tracking_enable_checkBox.Name = "ai_tracking_enable_checkBox";
            this.ai_tracking_enable_checkBox.Size = new System.Drawing.Size(70, 17);
            this.ai_tracking_enable_checkBox.TabIndex = 9;
            this.ai_tracking_enable_checkBox.Text = "Включен";
            this.ai_tracking_enable_checkBox.UseVisualStyleBackColor = true;
            this
                .ai_tracking_enable_checkBox
                .CheckedChanged += new System.EventHandler(this.ai_tracking_enable_checkBox_CheckedChanged);
            // 
            // ask_max_angle_ai_tracking_button
            // 
            this
                .ask_max_angle_ai_tracking_button
                .ContextMenuStrip = this.show_compare_contextMenuStrip;
            this.ask_max_angle_ai_tracking_button.Location = new System.Drawing.Point(372, 102);
            this.ask_max_angle_ai_tracking_button.Name = "ask_max_angle_ai_tracking_button";
            this.ask_max_angle_ai_tracking_button.Size = new System.Drawing.Size(75, 23);
            this.ask_max_angle_ai_tracking_button.TabIndex = 8;
            this.ask_max_angle_ai_tracking_button.Text = "Запросить";
            this.ask_max_angle_ai_tracking_button.UseVisualStyleBackColor = true;
            this
                .ask_max_angle_ai_tracking_button
                .Click += new System.EventHandler(this.ask_max_angle_ai_tracking_button_Click);
            // 
            // ask_min_ai_tracking_dist_button
            // 
            this
                .ask_min_ai_tracking_dist_button
                .ContextMenuStrip = this.show_compare_contextMenuStrip;
            this.ask_min_ai_tracking_dist_button.Location = new System.Drawing.Point(372, 73);
            this.ask_min_ai_tracking_dist_button.Name = "ask_min_ai_tracking_dist_button";
            this.ask_min_ai_tracking_dist_button.Size = new System.Drawing.Size(75, 23);
            this.ask_min_ai_tracking_dist_button.TabIndex = 5;
            this.ask_min_ai_tracking_dist_button.Text = "Запросить";
            this.ask_min_ai_tracking_dist_button.UseVisualStyleBackColor = true;
            this
                .ask_min_ai_tracking_dist_button
                .Click += new System.EventHandler(this.ask_min_ai_tracking_dist_button_Click);
            // 
            // ask_max_ai_tracking_dist_button
            // 
            this
                .ask_max_ai_tracking_dist_button
                .ContextMenuStrip = this.show_compare_contextMenuStrip;
            this.ask_max_ai_tracking_dist_button.Location = new System.Drawing.Point(372, 44);
            this.ask_max_ai_tracking_dist_button.Name = "ask_max_ai_tracking_dist_button";
            this.ask_max_ai_tracking_dist_button.Size = new System.Drawing.Size(75, 23);
            this.ask_max_ai_tracking_dist_button.TabIndex = 2;
            this.ask_max_ai_tracking_dist_button.Text = "Запросить";
            this.ask_max_ai_tracking_dist_button.UseVisualStyleBackColor = true;
            this
                .ask_max_ai_tracking_dist_button
                .Click += new System.EventHandler(this.ask_max_ai_tracking_dist_button_Click);
            // 
            // send_max_angle_ai_tracking_button
            // 
            this
                .send_max_angle_ai_tracking_button
                .ContextMenuStrip = this.show_contextMenuStrip;
            this.send_max_angle_ai_tracking_button.Location = new System.Drawing.Point(293, 102);
            this.send_max_angle_ai_tracking_button.Name = "send_max_angle_ai_tracking_button";
            this.send_max_angle_ai_tracking_button.Size = new System.Drawing.Size(73, 23);
            this.send_max_angle_ai_tracking_button.TabIndex = 7;
            this.send_max_angle_ai_tracking_button.Text = "Отправить";
            this.send_max_angle_ai_tracking_button.UseVisualStyleBackColor = true;
            this
                .send_max_angle_ai_tracking_button
                .Click += new System.EventHandler(this.send_max_angle_ai_tracking_button_Click);
            // 
            // send_max_ai_tracking_dist_button
            // 
            this
                .send_max_ai_tracking_dist_button
                .ContextMenuStrip = this.show_contextMenuStrip;
            this.send_max_ai_tracking_dist_button.Location = new System.Drawing.Point(293, 44);
            this.send_max_ai_tracking_dist_button.Name = "send_max_ai_tracking_dist_button";
            this.send_max_ai_tracking_dist_button.Size = new System.Drawing.Size(73, 23);
            this.send_max_ai_tracking_dist_button.TabIndex = 1;
            this.send_max_ai_tracking_dist_button.Text = "Отправить";
            this.send_max_ai_tracking_dist_button.UseVisualStyleBackColor = true;
            this
                .send_max_ai_tracking_dist_button
                .Click += new System.EventHandler(this.send_max_ai_tracking_dist_button_Click);
            // 
            // send_min_ai_tracking_dist_button
            // 
            this
                .send_min_ai_tracking_dist_button
                .ContextMenuStrip = this.show_contextMenuStrip;
            this.send_min_ai_tracking_dist_button.Location = new System.Drawing.Point(293, 73);
            this.send_min_ai_tracking_dist_button.Name = "send_min_ai_tracking_dist_button";
            this.send_min_ai_tracking_dist_button.Size = new System.Drawing.Size(73, 23);
            this.send_min_ai_tracking_dist_button.TabIndex = 4;
            this.send_min_ai_tracking_dist_button.Text = "Отправить";
            this.send_min_ai_tracking_dist_button.UseVisualStyleBackColor = true;
            this
                .send_min_ai_tracking_dist_button
                .Click += new System.EventHandler(this.send_min_ai_tracking_dist_button_Click);
            // 
            // max_angle_ai_tracking_degrees_label
            // 
            this.max_angle_ai_tracking_degrees_label.AutoSize = true;
            this.max_angle_ai_tracking_degrees_label
                .Location = new System.Drawing.Point(225, 107);
            this.max_angle_ai_tracking_degrees_label.Name = "max_angle_ai_tracking_degrees_label";
            this.max_angle_ai_tracking_degrees_label.Size = new System.Drawing.Size(53, 13);
            this.max_angle_ai_tracking_degrees_label.TabIndex = 2;
            this.max_angle_ai_tracking_degrees_label.Text = "градусов";
            // 
            // max_ai_tracking_dist_meters_label
            // 
            this.max_ai_tracking_dist_meters_label.AutoSize = true;
            this.max_ai_tracking_dist_meters_label
                .Location = new System.Drawing.Point(225, 49);
            this.max_ai_tracking_dist_meters_label.Name = "max_ai_tracking_dist_meters_label";
            this.max_ai_tracking_dist_meters_label.Size = new System.Drawing.Size(44, 13);
            this.max_ai_tracking_dist_meters_label.TabIndex = 2;
            this.max_ai_tracking_dist_meters_label.Text = "метров";
            // 
            // min_ai_tracking_dist_meters_label
            // 
            this.min_ai_tracking_dist_meters_label.AutoSize = true;
            this.min_ai_tracking_dist_meters_label
                .Location = new System.Drawing.Point(225, 78);
            this.min_ai_tracking_dist_meters_label.Name = "min_ai_tracking_dist_meters_label";
            this.min_ai_tracking_dist_meters_label.Size = new System.Drawing.Size(44, 13);
            this.min_ai_tracking_dist_meters_label.TabIndex = 2;
            this.min_ai_tracking_dist_meters_label.Text = "метров";
            // 
            // max_angle_ai_tracking_numericUpDown
            // 
            this.max_angle_ai_tracking_numericUpDown.Location = new System.Drawing.Point(162, 105);
            this.max_angle_ai_tracking_numericUpDown.Maximum = new decimal(new int[] {
                360,
                0,
                0,
                0});
            this.max_angle_ai_tracking_numericUpDown.Name = "max_angle_ai_tracking_numericUpDown";
            this.max_angle_ai_tracking_numericUpDown.Size = new System.Drawing.Size(57, 20);
            this.max_angle_ai_tracking_numericUpDown.TabIndex = 6;
            this.max_angle_ai_tracking_numericUpDown.Value = new decimal(new int[] {
                10,
                0,
                0,
                0});
            this
                .max_angle_ai_tracking_numericUpDown
                .ValueChanged += new System.EventHandler(this.max_angle_ai_tracking_numericUpDown_ValueChanged);
            // 
            // max_ai_tracking_dist_numericUpDown
            // 
            this.max_ai_tracking_dist_numericUpDown.Location = new System.Drawing.Point(162, 47);
            this.max_ai_tracking_dist_numericUpDown.Maximum = new decimal(new int[] {
                9999,
                0,
                0,
                0});
            this.max_ai_tracking_dist_numericUpDown.Name = "max_ai_tracking_dist_numericUpDown";
            this.max_ai_tracking_dist_numericUpDown.Size = new System.Drawing.Size(57, 20);
            this.max_ai_tracking_dist_numericUpDown.TabIndex = 0;
            this.max_ai_tracking_dist_numericUpDown.Value = new decimal(new int[] {
                500,
                0,
                0,
                0});
            this
                .max_ai_tracking_dist_numericUpDown
                .ValueChanged += new System.EventHandler(this.max_ai_tracking_dist_numericUpDown_ValueChanged);
            // 
            // max_angle_ai_tracking_label
            // 
            this.max_angle_ai_tracking_label.AutoSize = true;
            this.max_angle_ai_tracking_label.Location = new System.Drawing.Point(6, 107);
            this.max_angle_ai_tracking_label.Name = "max_angle_ai_tracking_label";
            this.max_angle_ai_tracking_label.Size = new System.Drawing.Size(114, 13);
            this.max_angle_ai_tracking_label.TabIndex = 0;
            this.max_angle_ai_tracking_label.Text = "Максимальный угол:";
            // 
            // min_ai_tracking_dist_label
            // 
            this.min_ai_tracking_dist_label.AutoSize = true;
            this.min_ai_tracking_dist_label.Location = new System.Drawing.Point(6, 78);
            this.min_ai_tracking_dist_label.Name = "min_ai_tracking_dist_label";
            this.min_ai_tracking_dist_label.Size = new System.Drawing.Size(143, 13);
            this.min_ai_tracking_dist_label.TabIndex = 1;
            this.min_ai_tracking_dist_label.Text = "Минимальное расстояние:";
            // 
            // max_ai_tracking_dist_label
            // 
            this.max_ai_tracking_dist_label.AutoSize = true;
            this.max_ai_tracking_dist_label.Location = new System.Drawing.Point(7, 49);
            this.max_ai_tracking_dist_label.Name = "max_ai_tracking_dist_label";
            this.max_ai_tracking_dist_label.Size = new System.Drawing.Size(149, 13);
            this.max_ai_tracking_dist_label.TabIndex = 0;
            this.max_ai_tracking_dist_label.Text = "Максимальное расстояние:";
            // 
            // min_ai_tracking_dist_numericUpDown
            // 
            this.min_ai_tracking_dist_numericUpDown.Location = new System.Drawing.Point(162, 76);
            this.min_ai_tracking_dist_numericUpDown.Maximum = new decimal(new int[] {
                9999,
                0,
                0,
                0});
            this.min_ai_tracking_dist_numericUpDown.Name = "min_ai_tracking_dist_numericUpDown";
            this.min_ai_tracking_dist_numericUpDown.Size = new System.Drawing.Size(57, 20);
            this.min_ai_tracking_dist_numericUpDown.TabIndex = 3;
            this.min_ai_tracking_dist_numericUpDown.Value = new decimal(new int[] {
                10,
                0,
                0,
                0});
            this
                .min_ai_tracking_dist_numericUpDown
                .ValueChanged += new System.EventHandler(this.min_ai_tracking_dist_numericUpDown_ValueChanged);
            // 
            // events_tabPage
            // 
            events_tabPage.Controls.Add(this.events_groupBox);
            events_tabPage.Location = new System.Drawing.Point(4, 22);
            events_tabPage.Name = "events_tabPage";
            events_tabPage.Size = new System.Drawing.Size(667, 324);
            events_tabPage.TabIndex = 8;
            events_tabPage.Text = "События";
            events_tabPage.UseVisualStyleBackColor = true;
            // 
            // events_groupBox
            // 
            this.events_groupBox
                .Controls.Add(this.parameter_event_sms_groupBox);
            this.events_groupBox
                .Controls.Add(this.insensibility_time_groupBox);
            this.events_groupBox
                .Controls.Add(this.parameter_event_timeout_groupBox);
            this.events_groupBox.Controls.Add(this.event_parameter_comboBox);
            this.events_groupBox
                .Controls.Add(this.parameter_event_priority_groupBox);
            this.events_groupBox.Controls.Add(this.event_parameter_label);
            this.events_groupBox
                .Controls.Add(this.parameter_upper_bound_groupBox);
            this.events_groupBox
                .Controls.Add(this.parameter_lower_bound_groupBox);
            this.events_groupBox.Location = new System.Drawing.Point(3, 5);
            this.events_groupBox.Name = "events_groupBox";
            this.events_groupBox.Size = new System.Drawing.Size(659, 270);
            this.events_groupBox.TabIndex = 0;
            this.events_groupBox.TabStop = false;
            this.events_groupBox.Text = "События:";
            // 
            // parameter_event_sms_groupBox
            // 
            this
                .parameter_event_sms_groupBox
                .Controls.Add(this.parameter_event_sms_ask_button);
            this
                .parameter_event_sms_groupBox
                .Controls.Add(this.parameter_event_sms_send_button);
            this
                .parameter_event_sms_groupBox
                .Controls.Add(this.parameter_event_sms_param_val_textBox);
            this
                .parameter_event_sms_groupBox
                .Controls.Add(this.parameter_event_sms_val_label);
            this.parameter_event_sms_groupBox.Enabled = false;
            this.parameter_event_sms_groupBox.Location = new System.Drawing.Point(6, 214);
            this.parameter_event_sms_groupBox.Name = "parameter_event_sms_groupBox";
            this.parameter_event_sms_groupBox.Size = new System.Drawing.Size(479, 50);
            this.parameter_event_sms_groupBox.TabIndex = 6;
            this.parameter_event_sms_groupBox.TabStop = false;
            this.parameter_event_sms_groupBox.Text = "Текст SMS-сообщения на событие:";
            // 
            // parameter_event_sms_ask_button
            // 
            this
                .parameter_event_sms_ask_button
                .ContextMenuStrip = this.show_compare_contextMenuStrip;
            this.parameter_event_sms_ask_button.Location = new System.Drawing.Point(395, 17);
            this.parameter_event_sms_ask_button.Name = "parameter_event_sms_ask_button";
            this.parameter_event_sms_ask_button.Size = new System.Drawing.Size(75, 23);
            this.parameter_event_sms_ask_button.TabIndex = 2;
            this.parameter_event_sms_ask_button.Text = "Запросить";
            this.parameter_event_sms_ask_button.UseVisualStyleBackColor = true;
            this
                .parameter_event_sms_ask_button
                .Click += new System.EventHandler(this.parameter_event_sms_ask_button_Click);
            // 
            // parameter_event_sms_send_button
            // 
            this
                .parameter_event_sms_send_button
                .ContextMenuStrip = this.show_contextMenuStrip;
            this.parameter_event_sms_send_button.Location = new System.Drawing.Point(314, 17);
            this.parameter_event_sms_send_button.Name = "parameter_event_sms_send_button";
            this.parameter_event_sms_send_button.Size = new System.Drawing.Size(75, 23);
            this.parameter_event_sms_send_button.TabIndex = 1;
            this.parameter_event_sms_send_button.Text = "Отправить";
            this.parameter_event_sms_send_button.UseVisualStyleBackColor = true;
            this
                .parameter_event_sms_send_button
                .Click += new System.EventHandler(this.parameter_event_sms_send_button_Click);
            // 
            // parameter_event_sms_param_val_textBox
            // 
            this.parameter_event_sms_param_val_textBox.Location = new System.Drawing.Point(80, 19);
            this.parameter_event_sms_param_val_textBox.MaxLength = 32;
            this.parameter_event_sms_param_val_textBox.Name =
                "parameter_event_sms_param_val_textBox";
            this.parameter_event_sms_param_val_textBox.Size = new System.Drawing.Size(228, 20);
            this.parameter_event_sms_param_val_textBox.TabIndex = 0;
            this
                .parameter_event_sms_param_val_textBox
                .TextChanged += new System.EventHandler(this.parameter_event_sms_param_val_textBox_TextChanged);
            // 
            // parameter_event_sms_val_label
            // 
            this.parameter_event_sms_val_label.AutoSize = true;
            this.parameter_event_sms_val_label.Location = new System.Drawing.Point(6, 22);
            this.parameter_event_sms_val_label.Name = "parameter_event_sms_val_label";
            this.parameter_event_sms_val_label.Size = new System.Drawing.Size(68, 13);
            this.parameter_event_sms_val_label.TabIndex = 2;
            this.parameter_event_sms_val_label.Text = "Сообщение:";
            // 
            // insensibility_time_groupBox
            // 
            this
                .insensibility_time_groupBox
                .Controls.Add(this.insensibility_time_ask_button);
            this
                .insensibility_time_groupBox
                .Controls.Add(this.insensibility_time_value_x10_label);
            this
                .insensibility_time_groupBox
                .Controls.Add(this.insensibility_time_send_button);
            this
                .insensibility_time_groupBox
                .Controls.Add(this.insensibility_time_value_numericUpDown);
            this
                .insensibility_time_groupBox
                .Controls.Add(this.insensibility_time_value_label);
            this.insensibility_time_groupBox.Enabled = false;
            this.insensibility_time_groupBox.Location = new System.Drawing.Point(6, 158);
            this.insensibility_time_groupBox.Name = "insensibility_time_groupBox";
            this.insensibility_time_groupBox.Size = new System.Drawing.Size(337, 50);
            this.insensibility_time_groupBox.TabIndex = 3;
            this.insensibility_time_groupBox.TabStop = false;
            this.insensibility_time_groupBox.Text = "Время нечувствительности после срабатывания события:";
            // 
            // insensibility_time_ask_button
            // 
            this
                .insensibility_time_ask_button
                .ContextMenuStrip = this.show_compare_contextMenuStrip;
            this.insensibility_time_ask_button.Location = new System.Drawing.Point(254, 16);
            this.insensibility_time_ask_button.Name = "insensibility_time_ask_button";
            this.insensibility_time_ask_button.Size = new System.Drawing.Size(75, 23);
            this.insensibility_time_ask_button.TabIndex = 2;
            this.insensibility_time_ask_button.Text = "Запросить";
            this.insensibility_time_ask_button.UseVisualStyleBackColor = true;
            this
                .insensibility_time_ask_button
                .Click += new System.EventHandler(this.insensibility_time_ask_button_Click);
            // 
            // insensibility_time_value_x10_label
            // 
            this.insensibility_time_value_x10_label.AutoSize = true;
            this.insensibility_time_value_x10_label
                .Location = new System.Drawing.Point(123, 21);
            this.insensibility_time_value_x10_label.Name = "insensibility_time_value_x10_label";
            this.insensibility_time_value_x10_label.Size = new System.Drawing.Size(44, 13);
            this.insensibility_time_value_x10_label.TabIndex = 6;
            this.insensibility_time_value_x10_label.Text = "x10 мс.";
            // 
            // insensibility_time_send_button
            // 
            this
                .insensibility_time_send_button
                .ContextMenuStrip = this.show_contextMenuStrip;
            this.insensibility_time_send_button.Location = new System.Drawing.Point(173, 16);
            this.insensibility_time_send_button.Name = "insensibility_time_send_button";
            this.insensibility_time_send_button.Size = new System.Drawing.Size(75, 23);
            this.insensibility_time_send_button.TabIndex = 1;
            this.insensibility_time_send_button.Text = "Отправить";
            this.insensibility_time_send_button.UseVisualStyleBackColor = true;
            this
                .insensibility_time_send_button
                .Click += new System.EventHandler(this.insensibility_time_send_button_Click);
            // 
            // insensibility_time_value_numericUpDown
            // 
            this.insensibility_time_value_numericUpDown.Location = new System.Drawing.Point(70, 19);
            this.insensibility_time_value_numericUpDown
                .Maximum = new decimal(new int[] {
                255,
                0,
                0,
                0});
            this.insensibility_time_value_numericUpDown.Name = "insensibility_time_value_numericUpDown";
            this.insensibility_time_value_numericUpDown.Size = new System.Drawing.Size(45, 20);
            this.insensibility_time_value_numericUpDown.TabIndex = 0;
            this
                .insensibility_time_value_numericUpDown
                .ValueChanged += new System.EventHandler(this.insensibility_time_value_numericUpDown_ValueChanged);
            // 
            // insensibility_time_value_label
            // 
            this.insensibility_time_value_label.AutoSize = true;
            this.insensibility_time_value_label.Location = new System.Drawing.Point(6, 21);
            this.insensibility_time_value_label.Name = "insensibility_time_value_label";
            this.insensibility_time_value_label.Size = new System.Drawing.Size(58, 13);
            this.insensibility_time_value_label.TabIndex = 2;
            this.insensibility_time_value_label.Text = "Значение:";
            // 
            // parameter_event_timeout_groupBox
            // 
            this
                .parameter_event_timeout_groupBox
                .Controls.Add(this.parameter_event_timeout_ask_button);
            this
                .parameter_event_timeout_groupBox
                .Controls.Add(this.parameter_event_timeout_send_button);
            this
                .parameter_event_timeout_groupBox
                .Controls.Add(this.parameter_event_timeout_val_modifier_label);
            this
                .parameter_event_timeout_groupBox
                .Controls.Add(this.parameter_event_timeout_val_numericUpDown);
            this
                .parameter_event_timeout_groupBox
                .Controls.Add(this.parameter_event_timeout_val_label);
            this.parameter_event_timeout_groupBox.Enabled = false;
            this.parameter_event_timeout_groupBox.Location = new System.Drawing.Point(6, 102);
            this.parameter_event_timeout_groupBox.Name = "parameter_event_timeout_groupBox";
            this.parameter_event_timeout_groupBox.Size = new System.Drawing.Size(337, 50);
            this.parameter_event_timeout_groupBox.TabIndex = 2;
            this.parameter_event_timeout_groupBox.TabStop = false;
            this.parameter_event_timeout_groupBox.Text = "Таймаут генерации события:";
            // 
            // parameter_event_timeout_ask_button
            // 
            this
                .parameter_event_timeout_ask_button
                .ContextMenuStrip = this.show_compare_contextMenuStrip;
            this.parameter_event_timeout_ask_button.Location = new System.Drawing.Point(254, 17);
            this.parameter_event_timeout_ask_button.Name = "parameter_event_timeout_ask_button";
            this.parameter_event_timeout_ask_button.Size = new System.Drawing.Size(75, 23);
            this.parameter_event_timeout_ask_button.TabIndex = 2;
            this.parameter_event_timeout_ask_button.Text = "Запросить";
            this.parameter_event_timeout_ask_button.UseVisualStyleBackColor = true;
            this
                .parameter_event_timeout_ask_button
                .Click += new System.EventHandler(this.parameter_event_timeout_ask_button_Click);
            // 
            // parameter_event_timeout_send_button
            // 
            this
                .parameter_event_timeout_send_button
                .ContextMenuStrip = this.show_contextMenuStrip;
            this.parameter_event_timeout_send_button.Location = new System.Drawing.Point(173, 17);
            this.parameter_event_timeout_send_button.Name = "parameter_event_timeout_send_button";
            this.parameter_event_timeout_send_button.Size = new System.Drawing.Size(75, 23);
            this.parameter_event_timeout_send_button.TabIndex = 1;
            this.parameter_event_timeout_send_button.Text = "Отправить";
            this.parameter_event_timeout_send_button.UseVisualStyleBackColor = true;
            this
                .parameter_event_timeout_send_button
                .Click += new System.EventHandler(this.parameter_event_timeout_send_button_Click);
            // 
            // parameter_event_timeout_val_modifier_label
            // 
            this.parameter_event_timeout_val_modifier_label.AutoSize = true;
            this.parameter_event_timeout_val_modifier_label
                .Location = new System.Drawing.Point(123, 22);
            this.parameter_event_timeout_val_modifier_label.Name =
                "parameter_event_timeout_val_modifier_label";
            this.parameter_event_timeout_val_modifier_label.Size = new System.Drawing.Size(44, 13);
            this.parameter_event_timeout_val_modifier_label.TabIndex = 4;
            this.parameter_event_timeout_val_modifier_label.Text = "х10 мс.";
            // 
            // parameter_event_timeout_val_numericUpDown
            // 
            this.parameter_event_timeout_val_numericUpDown.Location = new System.Drawing.Point(70, 19);
            this.parameter_event_timeout_val_numericUpDown
                .Maximum = new decimal(new int[] {
                255,
                0,
                0,
                0});
            this.parameter_event_timeout_val_numericUpDown.Name =
                "parameter_event_timeout_val_numericUpDown";
            this.parameter_event_timeout_val_numericUpDown.Size = new System.Drawing.Size(47, 20);
            this.parameter_event_timeout_val_numericUpDown.TabIndex = 0;
            this
                .parameter_event_timeout_val_numericUpDown
                .ValueChanged += new System.EventHandler(this.parameter_event_timeout_val_numericUpDown_ValueChanged);
            // 
            // parameter_event_timeout_val_label
            // 
            this.parameter_event_timeout_val_label.AutoSize = true;
            this.parameter_event_timeout_val_label.Location = new System.Drawing.Point(6, 22);
            this.parameter_event_timeout_val_label.Name = "parameter_event_timeout_val_label";
            this.parameter_event_timeout_val_label.Size = new System.Drawing.Size(53, 13);
            this.parameter_event_timeout_val_label.TabIndex = 2;
            this.parameter_event_timeout_val_label.Text = "Таймаут:";
            // 
            // event_parameter_comboBox
            // 
            this.event_parameter_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.event_parameter_comboBox.FormattingEnabled = true;
            this.event_parameter_comboBox.Items.AddRange(new object[] {
                "Дискр. вход 1",
                "Дискр. вход 2",
                "Дискр. вход 3",
                "Дискр. вход 4",
                "Аналог. вход 1",
                "Аналог. вход 2",
                "Аналог. вход 3",
                "Напряж. аккум.",
                "Внешн. питание",
                "GPS-скорость",
                "Баланс (руб.)"});
            this.event_parameter_comboBox.Location = new System.Drawing.Point(73, 19);
            this.event_parameter_comboBox.MaxDropDownItems = 15;
            this.event_parameter_comboBox.Name = "event_parameter_comboBox";
            this.event_parameter_comboBox.Size = new System.Drawing.Size(150, 21);
            this.event_parameter_comboBox.TabIndex = 0;
            this
                .event_parameter_comboBox
                .SelectedIndexChanged += new System.EventHandler(this.event_parameter_comboBox_SelectedIndexChanged);
            // 
            // parameter_event_priority_groupBox
            // 
            this
                .parameter_event_priority_groupBox
                .Controls.Add(this.parameter_event_priority_ask_button);
            this
                .parameter_event_priority_groupBox
                .Controls.Add(this.parameter_event_priority_send_button);
            this
                .parameter_event_priority_groupBox
                .Controls.Add(this.parameter_event_priority_type_comboBox);
            this
                .parameter_event_priority_groupBox
                .Controls.Add(this.parameter_event_priority_type_label);
            this
                .parameter_event_priority_groupBox
                .Controls.Add(this.parameter_event_priority_comboBox);
            this
                .parameter_event_priority_groupBox
                .Controls.Add(this.parameter_event_priority_prior_label);
            this.parameter_event_priority_groupBox.Enabled = false;
            this.parameter_event_priority_groupBox.Location = new System.Drawing.Point(6, 46);
            this.parameter_event_priority_groupBox.Name = "parameter_event_priority_groupBox";
            this.parameter_event_priority_groupBox.Size = new System.Drawing.Size(495, 50);
            this.parameter_event_priority_groupBox.TabIndex = 1;
            this.parameter_event_priority_groupBox.TabStop = false;
            this.parameter_event_priority_groupBox.Text = "Приоритет события:";
            // 
            // parameter_event_priority_ask_button
            // 
            this
                .parameter_event_priority_ask_button
                .ContextMenuStrip = this.show_compare_contextMenuStrip;
            this.parameter_event_priority_ask_button.Location = new System.Drawing.Point(411, 17);
            this.parameter_event_priority_ask_button.Name = "parameter_event_priority_ask_button";
            this.parameter_event_priority_ask_button.Size = new System.Drawing.Size(75, 23);
            this.parameter_event_priority_ask_button.TabIndex = 3;
            this.parameter_event_priority_ask_button.Text = "Запросить";
            this.parameter_event_priority_ask_button.UseVisualStyleBackColor = true;
            this
                .parameter_event_priority_ask_button
                .Click += new System.EventHandler(this.parameter_event_priority_ask_button_Click);
            // 
            // parameter_event_priority_send_button
            // 
            this
                .parameter_event_priority_send_button
                .ContextMenuStrip = this.show_contextMenuStrip;
            this.parameter_event_priority_send_button.Location = new System.Drawing.Point(330, 17);
            this.parameter_event_priority_send_button.Name = "parameter_event_priority_send_button";
            this.parameter_event_priority_send_button.Size = new System.Drawing.Size(75, 23);
            this.parameter_event_priority_send_button.TabIndex = 2;
            this.parameter_event_priority_send_button.Text = "Отправить";
            this.parameter_event_priority_send_button.UseVisualStyleBackColor = true;
            this
                .parameter_event_priority_send_button
                .Click += new System.EventHandler(this.parameter_event_priority_send_button_Click);
            // 
            // parameter_event_priority_type_comboBox
            // 
            this.parameter_event_priority_type_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.parameter_event_priority_type_comboBox.FormattingEnabled = true;
            this.parameter_event_priority_type_comboBox.Items.AddRange(new object[] {
                "Выход (1 -> 0 - цифр.)",
                "Вход (0 -> 1 - цифр.)",
                "Вход и выход (оба - цифр.)"});
            this.parameter_event_priority_type_comboBox.Location = new System.Drawing.Point(214, 19);
            this.parameter_event_priority_type_comboBox.Name = "parameter_event_priority_type_comboBox";
            this.parameter_event_priority_type_comboBox.Size = new System.Drawing.Size(110, 21);
            this.parameter_event_priority_type_comboBox.TabIndex = 1;
            this
                .parameter_event_priority_type_comboBox
                .SelectedIndexChanged += new System.EventHandler(this.parameter_event_priority_type_comboBox_SelectedIndexChanged);
            // 
            // parameter_event_priority_type_label
            // 
            this.parameter_event_priority_type_label.AutoSize = true;
            this.parameter_event_priority_type_label.Location = new System.Drawing.Point(179, 22);
            this.parameter_event_priority_type_label.Name = "parameter_event_priority_type_label";
            this.parameter_event_priority_type_label.Size = new System.Drawing.Size(29, 13);
            this.parameter_event_priority_type_label.TabIndex = 5;
            this.parameter_event_priority_type_label.Text = "Тип:";
            // 
            // parameter_event_priority_comboBox
            // 
            this.parameter_event_priority_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.parameter_event_priority_comboBox.FormattingEnabled = true;
            this.parameter_event_priority_comboBox.Items.AddRange(new object[] {
                "Отслеживание",
                "Низкий",
                "Высокий",
                "Тревога"});
            this.parameter_event_priority_comboBox.Location = new System.Drawing.Point(76, 19);
            this.parameter_event_priority_comboBox.Name = "parameter_event_priority_comboBox";
            this.parameter_event_priority_comboBox.Size = new System.Drawing.Size(97, 21);
            this.parameter_event_priority_comboBox.TabIndex = 0;
            this
                .parameter_event_priority_comboBox
                .SelectedIndexChanged += new System.EventHandler(this.parameter_event_priority_comboBox_SelectedIndexChanged);
            // 
            // parameter_event_priority_prior_label
            // 
            this.parameter_event_priority_prior_label.AutoSize = true;
            this.parameter_event_priority_prior_label.Location = new System.Drawing.Point(6, 22);
            this.parameter_event_priority_prior_label.Name = "parameter_event_priority_prior_label";
            this.parameter_event_priority_prior_label.Size = new System.Drawing.Size(64, 13);
            this.parameter_event_priority_prior_label.TabIndex = 3;
            this.parameter_event_priority_prior_label.Text = "Приоритет:";
            // 
            // event_parameter_label
            // 
            this.event_parameter_label.AutoSize = true;
            this.event_parameter_label.Location = new System.Drawing.Point(6, 22);
            this.event_parameter_label.Name = "event_parameter_label";
            this.event_parameter_label.Size = new System.Drawing.Size(61, 13);
            this.event_parameter_label.TabIndex = 0;
            this.event_parameter_label.Text = "Параметр:";
            // 
            // parameter_upper_bound_groupBox
            // 
            this
                .parameter_upper_bound_groupBox
                .Controls.Add(this.parameter_upper_bound_ask_button);
            this
                .parameter_upper_bound_groupBox
                .Controls.Add(this.parameter_upper_bound_send_button);
            this
                .parameter_upper_bound_groupBox
                .Controls.Add(this.parameter_upper_bound_val_label);
            this
                .parameter_upper_bound_groupBox
                .Controls.Add(this.parameter_upper_bound_numericUpDown);
            this.parameter_upper_bound_groupBox.Enabled = false;
            this.parameter_upper_bound_groupBox.Location = new System.Drawing.Point(349, 158);
            this.parameter_upper_bound_groupBox.Name = "parameter_upper_bound_groupBox";
            this.parameter_upper_bound_groupBox.Size = new System.Drawing.Size(298, 50);
            this.parameter_upper_bound_groupBox.TabIndex = 5;
            this.parameter_upper_bound_groupBox.TabStop = false;
            this.parameter_upper_bound_groupBox.Text = "Верхний предел параметра:";
            // 
            // parameter_upper_bound_ask_button
            // 
            this
                .parameter_upper_bound_ask_button
                .ContextMenuStrip = this.show_compare_contextMenuStrip;
            this.parameter_upper_bound_ask_button.Location = new System.Drawing.Point(213, 16);
            this.parameter_upper_bound_ask_button.Name = "parameter_upper_bound_ask_button";
            this.parameter_upper_bound_ask_button.Size = new System.Drawing.Size(75, 23);
            this.parameter_upper_bound_ask_button.TabIndex = 2;
            this.parameter_upper_bound_ask_button.Text = "Запросить";
            this.parameter_upper_bound_ask_button.UseVisualStyleBackColor = true;
            this
                .parameter_upper_bound_ask_button
                .Click += new System.EventHandler(this.parameter_upper_bound_ask_button_Click);
            // 
            // parameter_upper_bound_send_button
            // 
            this
                .parameter_upper_bound_send_button
                .ContextMenuStrip = this.show_contextMenuStrip;
            this.parameter_upper_bound_send_button.Location = new System.Drawing.Point(132, 16);
            this.parameter_upper_bound_send_button.Name = "parameter_upper_bound_send_button";
            this.parameter_upper_bound_send_button.Size = new System.Drawing.Size(75, 23);
            this.parameter_upper_bound_send_button.TabIndex = 1;
            this.parameter_upper_bound_send_button.Text = "Отправить";
            this.parameter_upper_bound_send_button.UseVisualStyleBackColor = true;
            this
                .parameter_upper_bound_send_button
                .Click += new System.EventHandler(this.parameter_upper_bound_send_button_Click);
            // 
            // parameter_upper_bound_val_label
            // 
            this.parameter_upper_bound_val_label.AutoSize = true;
            this.parameter_upper_bound_val_label.Location = new System.Drawing.Point(6, 21);
            this.parameter_upper_bound_val_label.Name = "parameter_upper_bound_val_label";
            this.parameter_upper_bound_val_label.Size = new System.Drawing.Size(58, 13);
            this.parameter_upper_bound_val_label.TabIndex = 3;
            this.parameter_upper_bound_val_label.Text = "Значение:";
            // 
            // parameter_upper_bound_numericUpDown
            // 
            this.parameter_upper_bound_numericUpDown.Location = new System.Drawing.Point(70, 19);
            this.parameter_upper_bound_numericUpDown
                .Maximum = new decimal(new int[] {
                99999,
                0,
                0,
                0});
            this.parameter_upper_bound_numericUpDown.Name = "parameter_upper_bound_numericUpDown";
            this.parameter_upper_bound_numericUpDown.Size = new System.Drawing.Size(56, 20);
            this.parameter_upper_bound_numericUpDown.TabIndex = 0;
            this.parameter_upper_bound_numericUpDown.Value = new decimal(new int[] {
                99999,
                0,
                0,
                0});
            this
                .parameter_upper_bound_numericUpDown
                .ValueChanged += new System.EventHandler(this.parameter_upper_bound_numericUpDown_ValueChanged);
            // 
            // parameter_lower_bound_groupBox
            // 
            this
                .parameter_lower_bound_groupBox
                .Controls.Add(this.parameter_lower_bound_ask_button);
            this
                .parameter_lower_bound_groupBox
                .Controls.Add(this.parameter_lower_bound_send_button);
            this
                .parameter_lower_bound_groupBox
                .Controls.Add(this.parameter_lower_bound_val_label);
            this
                .parameter_lower_bound_groupBox
                .Controls.Add(this.parameter_lower_bound_numericUpDown);
            this.parameter_lower_bound_groupBox.Enabled = false;
            this.parameter_lower_bound_groupBox.Location = new System.Drawing.Point(349, 102);
            this.parameter_lower_bound_groupBox.Name = "parameter_lower_bound_groupBox";
            this.parameter_lower_bound_groupBox.Size = new System.Drawing.Size(296, 50);
            this.parameter_lower_bound_groupBox.TabIndex = 4;
            this.parameter_lower_bound_groupBox.TabStop = false;
            this.parameter_lower_bound_groupBox.Text = "Нижний предел параметра:";
            // 
            // parameter_lower_bound_ask_button
            // 
            this
                .parameter_lower_bound_ask_button
                .ContextMenuStrip = this.show_compare_contextMenuStrip;
            this.parameter_lower_bound_ask_button.Location = new System.Drawing.Point(213, 16);
            this.parameter_lower_bound_ask_button.Name = "parameter_lower_bound_ask_button";
            this.parameter_lower_bound_ask_button.Size = new System.Drawing.Size(75, 23);
            this.parameter_lower_bound_ask_button.TabIndex = 2;
            this.parameter_lower_bound_ask_button.Text = "Запросить";
            this.parameter_lower_bound_ask_button.UseVisualStyleBackColor = true;
            this
                .parameter_lower_bound_ask_button
                .Click += new System.EventHandler(this.parameter_lower_bound_ask_button_Click);
            // 
            // parameter_lower_bound_send_button
            // 
            this
                .parameter_lower_bound_send_button
                .ContextMenuStrip = this.show_contextMenuStrip;
            this.parameter_lower_bound_send_button.Location = new System.Drawing.Point(132, 16);
            this.parameter_lower_bound_send_button.Name = "parameter_lower_bound_send_button";
            this.parameter_lower_bound_send_button.Size = new System.Drawing.Size(75, 23);
            this.parameter_lower_bound_send_button.TabIndex = 1;
            this.parameter_lower_bound_send_button.Text = "Отправить";
            this.parameter_lower_bound_send_button.UseVisualStyleBackColor = true;
            this
                .parameter_lower_bound_send_button
                .Click += new System.EventHandler(this.parameter_lower_bound_send_button_Click);
            // 
            // parameter_lower_bound_val_label
            // 
            this.parameter_lower_bound_val_label.AutoSize = true;
            this.parameter_lower_bound_val_label.Location = new System.Drawing.Point(6, 22);
            this.parameter_lower_bound_val_label.Name = "parameter_lower_bound_val_label";
            this.parameter_lower_bound_val_label.Size = new System.Drawing.Size(58, 13);
            this.parameter_lower_bound_val_label.TabIndex = 3;
            this.parameter_lower_bound_val_label.Text = "Значение:";
            // 
            // parameter_lower_bound_numericUpDown
            // 
            this.parameter_lower_bound_numericUpDown.Location = new System.Drawing.Point(70, 19);
            this.parameter_lower_bound_numericUpDown
                .Maximum = new decimal(new int[] {
                99999,
                0,
                0,
                0});
            this.parameter_lower_bound_numericUpDown.Name = "parameter_lower_bound_numericUpDown";
            this.parameter_lower_bound_numericUpDown.Size = new System.Drawing.Size(56, 20);
            this.parameter_lower_bound_numericUpDown.TabIndex = 0;
            this
                .parameter_lower_bound_numericUpDown
                .ValueChanged += new System.EventHandler(this.parameter_lower_bound_numericUpDown_ValueChanged);
            // 
            // events1_tabPage
            // 
            events1_tabPage.Controls.Add(this.speed_monitoring_event_groupBox);
            events1_tabPage.Controls.Add(this.external_power_event_groupBox);
            events1_tabPage.Controls.Add(this.battery_event_groupBox);
            events1_tabPage.Controls.Add(this.check_money_enable_groupBox);
            events1_tabPage.Location = new System.Drawing.Point(4, 22);
            events1_tabPage.Name = "events1_tabPage";
            events1_tabPage.Size = new System.Drawing.Size(667, 324);
            events1_tabPage.TabIndex = 11;
            events1_tabPage.Text = "События доп.";
            events1_tabPage.UseVisualStyleBackColor = true;
            // 
            // speed_monitoring_event_groupBox
            // 
            this
                .speed_monitoring_event_groupBox
                .Controls.Add(this.speed_monitoring_event_ask_button);
            this
                .speed_monitoring_event_groupBox
                .Controls.Add(this.speed_monitoring_event_send_button);
            this
                .speed_monitoring_event_groupBox
                .Controls.Add(this.speed_monitoring_event_on_radioButton);
            this
                .speed_monitoring_event_groupBox
                .Controls.Add(this.speed_monitoring_event_off_radioButton);
            this.speed_monitoring_event_groupBox.Location = new System.Drawing.Point(3, 58);
            this.speed_monitoring_event_groupBox.Name = "speed_monitoring_event_groupBox";
            this.speed_monitoring_event_groupBox.Size = new System.Drawing.Size(294, 47);
            this.speed_monitoring_event_groupBox.TabIndex = 2;
            this.speed_monitoring_event_groupBox.TabStop = false;
            this.speed_monitoring_event_groupBox.Text = "Отслеживание скоростного режима:";
            // 
            // speed_monitoring_event_ask_button
            // 
            this
                .speed_monitoring_event_ask_button
                .ContextMenuStrip = this.show_compare_contextMenuStrip;
            this.speed_monitoring_event_ask_button.Location = new System.Drawing.Point(213, 16);
            this.speed_monitoring_event_ask_button.Name = "speed_monitoring_event_ask_button";
            this.speed_monitoring_event_ask_button.Size = new System.Drawing.Size(75, 23);
            this.speed_monitoring_event_ask_button.TabIndex = 3;
            this.speed_monitoring_event_ask_button.Text = "Запросить";
            this.speed_monitoring_event_ask_button.UseVisualStyleBackColor = true;
            this
                .speed_monitoring_event_ask_button
                .Click += new System.EventHandler(this.speed_monitoring_event_ask_button_Click);
            // 
            // speed_monitoring_event_send_button
            // 
            this
                .speed_monitoring_event_send_button
                .ContextMenuStrip = this.show_contextMenuStrip;
            this.speed_monitoring_event_send_button.Location = new System.Drawing.Point(132, 16);
            this.speed_monitoring_event_send_button.Name = "speed_monitoring_event_send_button";
            this.speed_monitoring_event_send_button.Size = new System.Drawing.Size(75, 23);
            this.speed_monitoring_event_send_button.TabIndex = 2;
            this.speed_monitoring_event_send_button.Text = "Отправить";
            this.speed_monitoring_event_send_button.UseVisualStyleBackColor = true;
            this
                .speed_monitoring_event_send_button
                .Click += new System.EventHandler(this.speed_monitoring_event_send_button_Click);
            // 
            // speed_monitoring_event_on_radioButton
            // 
            this.speed_monitoring_event_on_radioButton.AutoSize = true;
            this.speed_monitoring_event_on_radioButton.Location = new System.Drawing.Point(67, 19);
            this.speed_monitoring_event_on_radioButton.Name
                = "speed_monitoring_event_on_radioButton";
            this.speed_monitoring_event_on_radioButton.Size = new System.Drawing.Size(47, 17);
            this.speed_monitoring_event_on_radioButton.TabIndex = 1;
            this.speed_monitoring_event_on_radioButton.Text = "Вкл.";
            this.speed_monitoring_event_on_radioButton.UseVisualStyleBackColor = true;
            // 
            // speed_monitoring_event_off_radioButton
            // 
            this.speed_monitoring_event_off_radioButton.AutoSize = true;
            this.speed_monitoring_event_off_radioButton.Checked = true;
            this.speed_monitoring_event_off_radioButton.Location = new System.Drawing.Point(6, 19);
            this.speed_monitoring_event_off_radioButton.Name
                = "speed_monitoring_event_off_radioButton";
            this.speed_monitoring_event_off_radioButton.Size = new System.Drawing.Size(55, 17);
            this.speed_monitoring_event_off_radioButton.TabIndex = 0;
            this.speed_monitoring_event_off_radioButton.TabStop = true;
            this.speed_monitoring_event_off_radioButton.Text = "Выкл.";
            this.speed_monitoring_event_off_radioButton.UseVisualStyleBackColor = true;
            this
                .speed_monitoring_event_off_radioButton
                .CheckedChanged += new System.EventHandler(this.speed_monitoring_event_off_radioButton_CheckedChanged);
            // 
            // external_power_event_groupBox
            // 
            this
                .external_power_event_groupBox
                .Controls.Add(this.external_power_event_ask_button);
            this
                .external_power_event_groupBox
                .Controls.Add(this.external_power_event_send_button);
            this
                .external_power_event_groupBox
                .Controls.Add(this.external_power_event_on_radioButton);
            this
                .external_power_event_groupBox
                .Controls.Add(this.external_power_event_off_radioButton);
            this.external_power_event_groupBox.Location = new System.Drawing.Point(303, 3);
            this.external_power_event_groupBox.Name = "external_power_event_groupBox";
            this.external_power_event_groupBox.Size = new System.Drawing.Size(292, 49);
            this.external_power_event_groupBox.TabIndex = 1;
            this.external_power_event_groupBox.TabStop = false;
            this.external_power_event_groupBox.Text = "Ослеживание внешнего питания:";
            // 
            // external_power_event_ask_button
            // 
            this
                .external_power_event_ask_button
                .ContextMenuStrip = this.show_compare_contextMenuStrip;
            this.external_power_event_ask_button.Location = new System.Drawing.Point(206, 16);
            this.external_power_event_ask_button.Name = "external_power_event_ask_button";
            this.external_power_event_ask_button.Size = new System.Drawing.Size(75, 23);
            this.external_power_event_ask_button.TabIndex = 3;
            this.external_power_event_ask_button.Text = "Запросить";
            this.external_power_event_ask_button.UseVisualStyleBackColor = true;
            this
                .external_power_event_ask_button
                .Click += new System.EventHandler(this.external_power_event_ask_button_Click);
            // 
            // external_power_event_send_button
            // 
            this
                .external_power_event_send_button
                .ContextMenuStrip = this.show_contextMenuStrip;
            this.external_power_event_send_button.Location = new System.Drawing.Point(125, 16);
            this.external_power_event_send_button.Name = "external_power_event_send_button";
            this.external_power_event_send_button.Size = new System.Drawing.Size(75, 23);
            this.external_power_event_send_button.TabIndex = 2;
            this.external_power_event_send_button.Text = "Отправить";
            this.external_power_event_send_button.UseVisualStyleBackColor = true;
            this
                .external_power_event_send_button
                .Click += new System.EventHandler(this.external_power_event_send_button_Click);
            // 
            // external_power_event_on_radioButton
            // 
            this.external_power_event_on_radioButton.AutoSize = true;
            this.external_power_event_on_radioButton.Location = new System.Drawing.Point(67, 19);
            this.external_power_event_on_radioButton.Name
                = "external_power_event_on_radioButton";
            this.external_power_event_on_radioButton.Size = new System.Drawing.Size(47, 17);
            this.external_power_event_on_radioButton.TabIndex = 1;
            this.external_power_event_on_radioButton.Text = "Вкл.";
            this.external_power_event_on_radioButton.UseVisualStyleBackColor = true;
            // 
            // external_power_event_off_radioButton
            // 
            this.external_power_event_off_radioButton.AutoSize = true;
            this.external_power_event_off_radioButton.Checked = true;
            this.external_power_event_off_radioButton.Location = new System.Drawing.Point(6, 19);
            this.external_power_event_off_radioButton.Name
                = "external_power_event_off_radioButton";
            this.external_power_event_off_radioButton.Size = new System.Drawing.Size(55, 17);
            this.external_power_event_off_radioButton.TabIndex = 0;
            this.external_power_event_off_radioButton.TabStop = true;
            this.external_power_event_off_radioButton.Text = "Выкл.";
            this.external_power_event_off_radioButton.UseVisualStyleBackColor = true;
            this
                .external_power_event_off_radioButton
                .CheckedChanged += new System.EventHandler(this.external_power_event_off_radioButton_CheckedChanged);
            // 
            // battery_event_groupBox
            // 
            this
                .battery_event_groupBox
                .Controls.Add(this.battery_event_ask_button);
            this
                .battery_event_groupBox
                .Controls.Add(this.battery_event_on_radioButton);
            this
                .battery_event_groupBox
                .Controls.Add(this.battery_event_off_radioButton);
            this
                .battery_event_groupBox
                .Controls.Add(this.battery_event_send_button);
            this.battery_event_groupBox.Location = new System.Drawing.Point(3, 3);
            this.battery_event_groupBox.Name = "battery_event_groupBox";
            this.battery_event_groupBox.Size = new System.Drawing.Size(294, 49);
            this.battery_event_groupBox.TabIndex = 0;
            this.battery_event_groupBox.TabStop = false;
            this.battery_event_groupBox.Text = "Отслеживание состояния аккумулятора:";
            // 
            // battery_event_ask_button
            // 
            this
                .battery_event_ask_button
                .ContextMenuStrip = this.show_compare_contextMenuStrip;
            this.battery_event_ask_button.Location = new System.Drawing.Point(213, 16);
            this.battery_event_ask_button.Name = "battery_event_ask_button";
            this.battery_event_ask_button.Size = new System.Drawing.Size(75, 23);
            this.battery_event_ask_button.TabIndex = 3;
            this.battery_event_ask_button.Text = "Запросить";
            this.battery_event_ask_button.UseVisualStyleBackColor = true;
            this
                .battery_event_ask_button
                .Click += new System.EventHandler(this.battery_event_ask_button_Click);
            // 
            // battery_event_on_radioButton
            // 
            this.battery_event_on_radioButton.AutoSize = true;
            this.battery_event_on_radioButton.Location = new System.Drawing.Point(67, 19);
            this.battery_event_on_radioButton.Name = "battery_event_on_radioButton";
            this.battery_event_on_radioButton.Size = new System.Drawing.Size(47, 17);
            this.battery_event_on_radioButton.TabIndex = 1;
            this.battery_event_on_radioButton.Text = "Вкл.";
            this.battery_event_on_radioButton.UseVisualStyleBackColor = true;
            // 
            // battery_event_off_radioButton
            // 
            this.battery_event_off_radioButton.AutoSize = true;
            this.battery_event_off_radioButton.Checked = true;
            this.battery_event_off_radioButton.Location = new System.Drawing.Point(6, 19);
            this.battery_event_off_radioButton.Name = "battery_event_off_radioButton";
            this.battery_event_off_radioButton.Size = new System.Drawing.Size(55, 17);
            this.battery_event_off_radioButton.TabIndex = 0;
            this.battery_event_off_radioButton.TabStop = true;
            this.battery_event_off_radioButton.Text = "Выкл.";
            this.battery_event_off_radioButton.UseVisualStyleBackColor = true;
            this
                .battery_event_off_radioButton
                .CheckedChanged += new System.EventHandler(this.battery_event_off_radioButton_CheckedChanged);
            // 
            // battery_event_send_button
            // 
            this
                .battery_event_send_button
                .ContextMenuStrip = this.show_contextMenuStrip;
            this.battery_event_send_button.Location = new System.Drawing.Point(132, 16);
            this.battery_event_send_button.Name = "battery_event_send_button";
            this.battery_event_send_button.Size = new System.Drawing.Size(75, 23);
            this.battery_event_send_button.TabIndex = 2;
            this.battery_event_send_button.Text = "Отправить";
            this.battery_event_send_button.UseVisualStyleBackColor = true;
            this
                .battery_event_send_button
                .Click += new System.EventHandler(this.battery_event_send_button_Click);
            // 
            // check_money_enable_groupBox
            // 
            this
                .check_money_enable_groupBox
                .Controls.Add(this.check_money_enable_ask_button);
            this
                .check_money_enable_groupBox
                .Controls.Add(this.check_money_enable_send_button);
            this
                .check_money_enable_groupBox
                .Controls.Add(this.check_money_enable_checkBox);
            this.check_money_enable_groupBox.Location = new System.Drawing.Point(3, 111);
            this.check_money_enable_groupBox.Name = "check_money_enable_groupBox";
            this.check_money_enable_groupBox.Size = new System.Drawing.Size(294, 49);
            this.check_money_enable_groupBox.TabIndex = 4;
            this.check_money_enable_groupBox.TabStop = false;
            this.check_money_enable_groupBox.Text = "Проверка баланса:";
            // 
            // check_money_enable_ask_button
            // 
            this
                .check_money_enable_ask_button
                .ContextMenuStrip = this.show_compare_contextMenuStrip;
            this.check_money_enable_ask_button.Location = new System.Drawing.Point(213, 19);
            this.check_money_enable_ask_button.Name = "check_money_enable_ask_button";
            this.check_money_enable_ask_button.Size = new System.Drawing.Size(75, 23);
            this.check_money_enable_ask_button.TabIndex = 2;
            this.check_money_enable_ask_button.Text = "Запросить";
            this.check_money_enable_ask_button.UseVisualStyleBackColor = true;
            this
                .check_money_enable_ask_button
                .Click += new System.EventHandler(this.check_money_enable_ask_button_Click);
            // 
            // check_money_enable_send_button
            // 
            this
                .check_money_enable_send_button
                .ContextMenuStrip = this.show_contextMenuStrip;
            this.check_money_enable_send_button.Location = new System.Drawing.Point(132, 19);
            this.check_money_enable_send_button.Name = "check_money_enable_send_button";
            this.check_money_enable_send_button.Size = new System.Drawing.Size(75, 23);
            this.check_money_enable_send_button.TabIndex = 1;
            this.check_money_enable_send_button.Text = "Отправить";
            this.check_money_enable_send_button.UseVisualStyleBackColor = true;
            }
        }
    }
