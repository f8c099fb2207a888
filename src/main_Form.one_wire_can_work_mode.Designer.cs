using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO.Ports;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;

namespace obtelor
{
    public partial class main_Form : Form
    {
        /// <summary>
        /// Builds the 1-Wire, mode, CAN, satellite and external-control tabs; "Запросить" buttons
        /// get the compare menu.
        /// </summary>
        private void InitializeComponentPart6()
        {
            this.check_money_enable_send_button.Click += new System.EventHandler(this.check_money_enable_send_button_Click);
            //
            // check_money_enable_checkBox
            //
            this.check_money_enable_checkBox.AutoSize = true;
            this.check_money_enable_checkBox.Location = new System.Drawing.Point(9, 23);
            this.check_money_enable_checkBox.Name = "check_money_enable_checkBox";
            this.check_money_enable_checkBox.Size = new System.Drawing.Size(76, 17);
            this.check_money_enable_checkBox.TabIndex = 0;
            this.check_money_enable_checkBox.Text = "Включена";
            this.check_money_enable_checkBox.UseVisualStyleBackColor = true;
            this.check_money_enable_checkBox.CheckedChanged += new System.EventHandler(this.check_money_enable_checkBox_CheckedChanged);
            //
            // one_wire_tabPage
            //
            this.one_wire_tabPage.Controls.Add(this.one_wire_termometer_groupBox);
            this.one_wire_tabPage.Controls.Add(this.one_wire_i_buttons_groupBox);
            this.one_wire_tabPage.Controls.Add(this.one_wire_on_off_groupBox);
            this.one_wire_tabPage.Location = new System.Drawing.Point(4, 22);
            this.one_wire_tabPage.Name = "one_wire_tabPage";
            this.one_wire_tabPage.Size = new System.Drawing.Size(667, 324);
            this.one_wire_tabPage.TabIndex = 9;
            this.one_wire_tabPage.Text = "1-Wire";
            this.one_wire_tabPage.UseVisualStyleBackColor = true;
            //
            // one_wire_termometer_groupBox
            //
            this.one_wire_termometer_groupBox.Controls.Add(this.one_wire_termometer_read_all_button);
            this.one_wire_termometer_groupBox.Controls.Add(this.one_wire_termometer_set_all_button);
            this.one_wire_termometer_groupBox.Controls.Add(this.one_wire_termometer_enable_ask_button);
            this.one_wire_termometer_groupBox.Controls.Add(this.one_wire_termometer_enable_send_button);
            this.one_wire_termometer_groupBox.Controls.Add(this.one_wire_termometer_id_textBox);
            this.one_wire_termometer_groupBox.Controls.Add(this.one_wire_termometer_id_label);
            this.one_wire_termometer_groupBox.Controls.Add(this.one_wire_termometer_enable_checkBox);
            this.one_wire_termometer_groupBox.Controls.Add(this.one_wire_termometer_num_comboBox);
            this.one_wire_termometer_groupBox.Controls.Add(this.one_wire_termometer_num_label);
            this.one_wire_termometer_groupBox.Location = new System.Drawing.Point(3, 190);
            this.one_wire_termometer_groupBox.Name = "one_wire_termometer_groupBox";
            this.one_wire_termometer_groupBox.Size = new System.Drawing.Size(360, 76);
            this.one_wire_termometer_groupBox.TabIndex = 3;
            this.one_wire_termometer_groupBox.TabStop = false;
            this.one_wire_termometer_groupBox.Text = "Температурные датчики:";
            //
            // one_wire_termometer_read_all_button
            //
            this.one_wire_termometer_read_all_button.ContextMenuStrip = this.show_compare_contextMenuStrip;
            this.one_wire_termometer_read_all_button.Enabled = false;
            this.one_wire_termometer_read_all_button.Location = new System.Drawing.Point(254, 45);
            this.one_wire_termometer_read_all_button.Name = "one_wire_termometer_read_all_button";
            this.one_wire_termometer_read_all_button.Size = new System.Drawing.Size(100, 23);
            this.one_wire_termometer_read_all_button.TabIndex = 8;
            this.one_wire_termometer_read_all_button.Text = "Запросить все";
            this.one_wire_termometer_read_all_button.UseVisualStyleBackColor = true;
            this.one_wire_termometer_read_all_button.Click += new System.EventHandler(this.one_wire_termometer_read_all_button_Click);
            //
            // one_wire_termometer_set_all_button
            //
            this.one_wire_termometer_set_all_button.ContextMenuStrip = this.show_contextMenuStrip;
            this.one_wire_termometer_set_all_button.Enabled = false;
            this.one_wire_termometer_set_all_button.Location = new System.Drawing.Point(148, 44);
            this.one_wire_termometer_set_all_button.Name = "one_wire_termometer_set_all_button";
            this.one_wire_termometer_set_all_button.Size = new System.Drawing.Size(100, 23);
            this.one_wire_termometer_set_all_button.TabIndex = 7;
            this.one_wire_termometer_set_all_button.Text = "Установить все";
            this.one_wire_termometer_set_all_button.UseVisualStyleBackColor = true;
            this.one_wire_termometer_set_all_button.Click += new System.EventHandler(this.one_wire_termometer_set_all_button_Click);
            //
            // one_wire_termometer_enable_ask_button
            //
            this.one_wire_termometer_enable_ask_button.ContextMenuStrip = this.show_compare_contextMenuStrip;
            this.one_wire_termometer_enable_ask_button.Enabled = false;
            this.one_wire_termometer_enable_ask_button.Location = new System.Drawing.Point(279, 17);
            this.one_wire_termometer_enable_ask_button.Name = "one_wire_termometer_enable_ask_button";
            this.one_wire_termometer_enable_ask_button.Size = new System.Drawing.Size(75, 23);
            this.one_wire_termometer_enable_ask_button.TabIndex = 6;
            this.one_wire_termometer_enable_ask_button.Text = "Запросить";
            this.one_wire_termometer_enable_ask_button.UseVisualStyleBackColor = true;
            this.one_wire_termometer_enable_ask_button.Click += new System.EventHandler(this.one_wire_termometer_enable_ask_button_Click);
            //
            // one_wire_termometer_enable_send_button
            //
            this.one_wire_termometer_enable_send_button.ContextMenuStrip = this.show_contextMenuStrip;
            this.one_wire_termometer_enable_send_button.Enabled = false;
            this.one_wire_termometer_enable_send_button.Location = new System.Drawing.Point(198, 17);
            this.one_wire_termometer_enable_send_button.Name = "one_wire_termometer_enable_send_button";
            this.one_wire_termometer_enable_send_button.Size = new System.Drawing.Size(75, 23);
            this.one_wire_termometer_enable_send_button.TabIndex = 5;
            this.one_wire_termometer_enable_send_button.Text = "Отправить";
            this.one_wire_termometer_enable_send_button.UseVisualStyleBackColor = true;
            this.one_wire_termometer_enable_send_button.Click += new System.EventHandler(this.one_wire_termometer_enable_send_button_Click);
            //
            // one_wire_termometer_id_textBox
            //
            this.one_wire_termometer_id_textBox.Enabled = false;
            this.one_wire_termometer_id_textBox.Location = new System.Drawing.Point(33, 48);
            this.one_wire_termometer_id_textBox.Name = "one_wire_termometer_id_textBox";
            this.one_wire_termometer_id_textBox.ReadOnly = true;
            this.one_wire_termometer_id_textBox.Size = new System.Drawing.Size(100, 20);
            this.one_wire_termometer_id_textBox.TabIndex = 4;
            //
            // one_wire_termometer_id_label
            //
            this.one_wire_termometer_id_label.AutoSize = true;
            this.one_wire_termometer_id_label.Location = new System.Drawing.Point(6, 51);
            this.one_wire_termometer_id_label.Name = "one_wire_termometer_id_label";
            this.one_wire_termometer_id_label.Size = new System.Drawing.Size(21, 13);
            this.one_wire_termometer_id_label.TabIndex = 3;
            this.one_wire_termometer_id_label.Text = "ID:";
            //
            // one_wire_termometer_enable_checkBox
            //
            this.one_wire_termometer_enable_checkBox.AutoSize = true;
            this.one_wire_termometer_enable_checkBox.Enabled = false;
            this.one_wire_termometer_enable_checkBox.Location = new System.Drawing.Point(112, 21);
            this.one_wire_termometer_enable_checkBox.Name = "one_wire_termometer_enable_checkBox";
            this.one_wire_termometer_enable_checkBox.Size = new System.Drawing.Size(77, 17);
            this.one_wire_termometer_enable_checkBox.TabIndex = 2;
            this.one_wire_termometer_enable_checkBox.Text = "Разрешен";
            this.one_wire_termometer_enable_checkBox.UseVisualStyleBackColor = true;
            this.one_wire_termometer_enable_checkBox.CheckedChanged += new System.EventHandler(this.one_wire_termometer_enable_checkBox_CheckedChanged);
            //
            // one_wire_termometer_num_comboBox
            //
            this.one_wire_termometer_num_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.one_wire_termometer_num_comboBox.FormattingEnabled = true;
            this.one_wire_termometer_num_comboBox.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3"});
            this.one_wire_termometer_num_comboBox.Location = new System.Drawing.Point(56, 19);
            this.one_wire_termometer_num_comboBox.MaxDropDownItems = 10;
            this.one_wire_termometer_num_comboBox.Name = "one_wire_termometer_num_comboBox";
            this.one_wire_termometer_num_comboBox.Size = new System.Drawing.Size(47, 21);
            this.one_wire_termometer_num_comboBox.TabIndex = 1;
            this.one_wire_termometer_num_comboBox.SelectedIndexChanged += new System.EventHandler(this.one_wire_termometer_num_comboBox_SelectedIndexChanged);
            //
            // one_wire_termometer_num_label
            //
            this.one_wire_termometer_num_label.AutoSize = true;
            this.one_wire_termometer_num_label.Location = new System.Drawing.Point(6, 22);
            this.one_wire_termometer_num_label.Name = "one_wire_termometer_num_label";
            this.one_wire_termometer_num_label.Size = new System.Drawing.Size(44, 13);
            this.one_wire_termometer_num_label.TabIndex = 0;
            this.one_wire_termometer_num_label.Text = "Номер:";
            //
            // one_wire_i_buttons_groupBox
            //
            this.one_wire_i_buttons_groupBox.Controls.Add(this.one_wire_i_button_ask_button);
            this.one_wire_i_buttons_groupBox.Controls.Add(this.one_wire_i_button_set_current_button);
            this.one_wire_i_buttons_groupBox.Controls.Add(this.one_wire_i_button_send_button);
            this.one_wire_i_buttons_groupBox.Controls.Add(this.one_wire_i_button_value_textBox);
            this.one_wire_i_buttons_groupBox.Controls.Add(this.one_wire_i_buttons_value_label);
            this.one_wire_i_buttons_groupBox.Controls.Add(this.one_wire_i_button_num_comboBox);
            this.one_wire_i_buttons_groupBox.Controls.Add(this.one_wire_i_buttons_num_label);
            this.one_wire_i_buttons_groupBox.Location = new System.Drawing.Point(3, 134);
            this.one_wire_i_buttons_groupBox.Name = "one_wire_i_buttons_groupBox";
            this.one_wire_i_buttons_groupBox.Size = new System.Drawing.Size(606, 50);
            this.one_wire_i_buttons_groupBox.TabIndex = 2;
            this.one_wire_i_buttons_groupBox.TabStop = false;
            this.one_wire_i_buttons_groupBox.Text = "iButton:";
            //
            // one_wire_i_button_ask_button
            //
            this.one_wire_i_button_ask_button.ContextMenuStrip = this.show_compare_contextMenuStrip;
            this.one_wire_i_button_ask_button.Location = new System.Drawing.Point(525, 16);
            this.one_wire_i_button_ask_button.Name = "one_wire_i_button_ask_button";
            this.one_wire_i_button_ask_button.Size = new System.Drawing.Size(75, 23);
            this.one_wire_i_button_ask_button.TabIndex = 4;
            this.one_wire_i_button_ask_button.Text = "Запросить";
            this.one_wire_i_button_ask_button.UseVisualStyleBackColor = true;
            this.one_wire_i_button_ask_button.Click += new System.EventHandler(this.one_wire_i_button_ask_button_Click);
            //
            // one_wire_i_button_set_current_button
            //
            this.one_wire_i_button_set_current_button.ContextMenuStrip = this.show_contextMenuStrip;
            this.one_wire_i_button_set_current_button.Location = new System.Drawing.Point(414, 17);
            this.one_wire_i_button_set_current_button.Name = "one_wire_i_button_set_current_button";
            this.one_wire_i_button_set_current_button.Size = new System.Drawing.Size(105, 23);
            this.one_wire_i_button_set_current_button.TabIndex = 3;
            this.one_wire_i_button_set_current_button.Text = "Задать текущий";
            this.one_wire_i_button_set_current_button.UseVisualStyleBackColor = true;
            this.one_wire_i_button_set_current_button.Click += new System.EventHandler(this.one_wire_i_button_set_current_button_Click);
            //
            // one_wire_i_button_send_button
            //
            this.one_wire_i_button_send_button.ContextMenuStrip = this.show_contextMenuStrip;
            this.one_wire_i_button_send_button.Location = new System.Drawing.Point(333, 17);
            this.one_wire_i_button_send_button.Name = "one_wire_i_button_send_button";
            this.one_wire_i_button_send_button.Size = new System.Drawing.Size(75, 23);
            this.one_wire_i_button_send_button.TabIndex = 2;
            this.one_wire_i_button_send_button.Text = "Отправить";
            this.one_wire_i_button_send_button.UseVisualStyleBackColor = true;
            this.one_wire_i_button_send_button.Click += new System.EventHandler(this.one_wire_i_button_send_button_Click);
            //
            // one_wire_i_button_value_textBox
            //
            this.one_wire_i_button_value_textBox.Location = new System.Drawing.Point(173, 19);
            this.one_wire_i_button_value_textBox.Name = "one_wire_i_button_value_textBox";
            this.one_wire_i_button_value_textBox.Size = new System.Drawing.Size(152, 20);
            this.one_wire_i_button_value_textBox.TabIndex = 1;
            this.one_wire_i_button_value_textBox.TextChanged += new System.EventHandler(this.one_wire_i_button_value_textBox_TextChanged);
            //
            // one_wire_i_buttons_value_label
            //
            this.one_wire_i_buttons_value_label.AutoSize = true;
            this.one_wire_i_buttons_value_label.Location = new System.Drawing.Point(109, 22);
            this.one_wire_i_buttons_value_label.Name = "one_wire_i_buttons_value_label";
            this.one_wire_i_buttons_value_label.Size = new System.Drawing.Size(58, 13);
            this.one_wire_i_buttons_value_label.TabIndex = 2;
            this.one_wire_i_buttons_value_label.Text = "Значение:";
            //
            // one_wire_i_button_num_comboBox
            //
            this.one_wire_i_button_num_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.one_wire_i_button_num_comboBox.FormattingEnabled = true;
            this.one_wire_i_button_num_comboBox.Items.AddRange(new object[] {
            "1",
            "2"});
            this.one_wire_i_button_num_comboBox.Location = new System.Drawing.Point(56, 19);
            this.one_wire_i_button_num_comboBox.Name = "one_wire_i_button_num_comboBox";
            this.one_wire_i_button_num_comboBox.Size = new System.Drawing.Size(47, 21);
            this.one_wire_i_button_num_comboBox.TabIndex = 0;
            this.one_wire_i_button_num_comboBox.SelectedIndexChanged += new System.EventHandler(this.one_wire_i_button_num_comboBox_SelectedIndexChanged);
            //
            // one_wire_i_buttons_num_label
            //
            this.one_wire_i_buttons_num_label.AutoSize = true;
            this.one_wire_i_buttons_num_label.Location = new System.Drawing.Point(6, 22);
            this.one_wire_i_buttons_num_label.Name = "one_wire_i_buttons_num_label";
            this.one_wire_i_buttons_num_label.Size = new System.Drawing.Size(44, 13);
            this.one_wire_i_buttons_num_label.TabIndex = 0;
            this.one_wire_i_buttons_num_label.Text = "Номер:";
            //
            // one_wire_on_off_groupBox
            //
            this.one_wire_on_off_groupBox.Controls.Add(this.rom_read_only_checkBox);
            this.one_wire_on_off_groupBox.Controls.Add(this.one_wire_enable_checkBox);
            this.one_wire_on_off_groupBox.Controls.Add(this.one_wire_on_off_ask_button);
            this.one_wire_on_off_groupBox.Controls.Add(this.car_driver_deidentification_groupBox);
            this.one_wire_on_off_groupBox.Controls.Add(this.one_wire_on_off_send_button);
            this.one_wire_on_off_groupBox.Location = new System.Drawing.Point(3, 3);
            this.one_wire_on_off_groupBox.Name = "one_wire_on_off_groupBox";
            this.one_wire_on_off_groupBox.Size = new System.Drawing.Size(661, 125);
            this.one_wire_on_off_groupBox.TabIndex = 0;
            this.one_wire_on_off_groupBox.TabStop = false;
            this.one_wire_on_off_groupBox.Text = "1-Wire интерфейс:";
            // 
            // rom_read_only_checkBox
            // 
            this.rom_read_only_checkBox.AutoSize = true;
            this.rom_read_only_checkBox.Location = new System.Drawing.Point(10, 101);
            this.rom_read_only_checkBox.Name = "rom_read_only_checkBox";
            this.rom_read_only_checkBox.Size = new System.Drawing.Size(94, 17);
            this.rom_read_only_checkBox.TabIndex = 5;
            this.rom_read_only_checkBox.Text = "Rom read only";
            this.rom_read_only_checkBox.UseVisualStyleBackColor = true;
            this.rom_read_only_checkBox.CheckedChanged += new System.EventHandler(this.rom_read_only_checkBox_CheckedChanged);
            // 
            // one_wire_enable_checkBox
            // 
            this.one_wire_enable_checkBox.AutoSize = true;
            this.one_wire_enable_checkBox.Location = new System.Drawing.Point(6, 19);
            this.one_wire_enable_checkBox.Name = "one_wire_enable_checkBox";
            this.one_wire_enable_checkBox.Size = new System.Drawing.Size(48, 17);
            this.one_wire_enable_checkBox.TabIndex = 4;
            this.one_wire_enable_checkBox.Text = "Вкл.";
            this.one_wire_enable_checkBox.UseVisualStyleBackColor = true;
            this.one_wire_enable_checkBox.CheckedChanged += new System.EventHandler(this.one_wire_enable_checkBox_CheckedChanged);
            //
            // one_wire_on_off_ask_button
            //
            this.one_wire_on_off_ask_button.ContextMenuStrip = this.show_compare_contextMenuStrip;
            this.one_wire_on_off_ask_button.Location = new System.Drawing.Point(580, 96);
            this.one_wire_on_off_ask_button.Name = "one_wire_on_off_ask_button";
            this.one_wire_on_off_ask_button.Size = new System.Drawing.Size(75, 23);
            this.one_wire_on_off_ask_button.TabIndex = 3;
            this.one_wire_on_off_ask_button.Text = "Запросить";
            this.one_wire_on_off_ask_button.UseVisualStyleBackColor = true;
            this.one_wire_on_off_ask_button.Click += new System.EventHandler(this.one_wire_on_off_ask_button_Click);
            //
            // car_driver_deidentification_groupBox
            //
            this.car_driver_deidentification_groupBox.Controls.Add(this.car_driver_deidentification_hi_radioButton);
            this.car_driver_deidentification_groupBox.Controls.Add(this.car_driver_deidentification_low_radioButton);
            this.car_driver_deidentification_groupBox.Location = new System.Drawing.Point(6, 42);
            this.car_driver_deidentification_groupBox.Name = "car_driver_deidentification_groupBox";
            this.car_driver_deidentification_groupBox.Size = new System.Drawing.Size(190, 50);
            this.car_driver_deidentification_groupBox.TabIndex = 1;
            this.car_driver_deidentification_groupBox.TabStop = false;
            this.car_driver_deidentification_groupBox.Text = "Разидентификация водителя:";
            //
            // car_driver_deidentification_hi_radioButton
            //
            this.car_driver_deidentification_hi_radioButton.AutoSize = true;
            this.car_driver_deidentification_hi_radioButton.Location = new System.Drawing.Point(75, 19);
            this.car_driver_deidentification_hi_radioButton.Name = "car_driver_deidentification_hi_radioButton";
            this.car_driver_deidentification_hi_radioButton.Size = new System.Drawing.Size(70, 17);
            this.car_driver_deidentification_hi_radioButton.TabIndex = 1;
            this.car_driver_deidentification_hi_radioButton.Text = "Высокий";
            this.car_driver_deidentification_hi_radioButton.UseVisualStyleBackColor = true;
            //
            // car_driver_deidentification_low_radioButton
            //
            this.car_driver_deidentification_low_radioButton.AutoSize = true;
            this.car_driver_deidentification_low_radioButton.Checked = true;
            this.car_driver_deidentification_low_radioButton.Location = new System.Drawing.Point(6, 19);
            this.car_driver_deidentification_low_radioButton.Name = "car_driver_deidentification_low_radioButton";
            this.car_driver_deidentification_low_radioButton.Size = new System.Drawing.Size(63, 17);
            this.car_driver_deidentification_low_radioButton.TabIndex = 0;
            this.car_driver_deidentification_low_radioButton.TabStop = true;
            this.car_driver_deidentification_low_radioButton.Text = "Низкий";
            this.car_driver_deidentification_low_radioButton.UseVisualStyleBackColor = true;
            this.car_driver_deidentification_low_radioButton.CheckedChanged += new System.EventHandler(this.car_driver_deidentification_low_radioButton_CheckedChanged);
            //
            // one_wire_on_off_send_button
            //
            this.one_wire_on_off_send_button.ContextMenuStrip = this.show_contextMenuStrip;
            this.one_wire_on_off_send_button.Location = new System.Drawing.Point(499, 96);
            this.one_wire_on_off_send_button.Name = "one_wire_on_off_send_button";
            this.one_wire_on_off_send_button.Size = new System.Drawing.Size(75, 23);
            this.one_wire_on_off_send_button.TabIndex = 2;
            this.one_wire_on_off_send_button.Text = "Отправить";
            this.one_wire_on_off_send_button.UseVisualStyleBackColor = true;
            this.one_wire_on_off_send_button.Click += new System.EventHandler(this.one_wire_on_off_send_button_Click);
            //
            // work_mode_tabPage
            //
            this.work_mode_tabPage.Controls.Add(this.config_lock_groupBox);
            this.work_mode_tabPage.Controls.Add(this.work_mode_sleep_groupBox);
            this.work_mode_tabPage.Location = new System.Drawing.Point(4, 22);
            this.work_mode_tabPage.Name = "work_mode_tabPage";
            this.work_mode_tabPage.Size = new System.Drawing.Size(667, 324);
            this.work_mode_tabPage.TabIndex = 10;
            this.work_mode_tabPage.Text = "Режим";
            this.work_mode_tabPage.UseVisualStyleBackColor = true;
            //
            // config_lock_groupBox
            //
            this.config_lock_groupBox.Controls.Add(this.config_lock_password_send_button);
            this.config_lock_groupBox.Controls.Add(this.config_lock_password_label_label);
            this.config_lock_groupBox.Controls.Add(this.config_lock_ack_button);
            this.config_lock_groupBox.Controls.Add(this.config_lock_send_button);
            this.config_lock_groupBox.Controls.Add(this.config_lock_password_textBox);
            this.config_lock_groupBox.Controls.Add(this.config_lock_enable_checkBox);
            this.config_lock_groupBox.Location = new System.Drawing.Point(3, 83);
            this.config_lock_groupBox.Name = "config_lock_groupBox";
            this.config_lock_groupBox.Size = new System.Drawing.Size(346, 83);
            this.config_lock_groupBox.TabIndex = 70;
            this.config_lock_groupBox.TabStop = false;
            this.config_lock_groupBox.Text = "Блокировка настроек:";
            //
            // config_lock_password_send_button
            //
            this.config_lock_password_send_button.ContextMenuStrip = this.show_contextMenuStrip;
            this.config_lock_password_send_button.Location = new System.Drawing.Point(184, 46);
            this.config_lock_password_send_button.Name = "config_lock_password_send_button";
            this.config_lock_password_send_button.Size = new System.Drawing.Size(75, 23);
            this.config_lock_password_send_button.TabIndex = 5;
            this.config_lock_password_send_button.Text = "Отправить";
            this.config_lock_password_send_button.UseVisualStyleBackColor = true;
            this.config_lock_password_send_button.Click += new System.EventHandler(this.config_lock_password_send_button_Click);
            //
            // config_lock_password_label_label
            //
            this.config_lock_password_label_label.AutoSize = true;
            this.config_lock_password_label_label.Location = new System.Drawing.Point(6, 51);
            this.config_lock_password_label_label.Name = "config_lock_password_label_label";
            this.config_lock_password_label_label.Size = new System.Drawing.Size(48, 13);
            this.config_lock_password_label_label.TabIndex = 4;
            this.config_lock_password_label_label.Text = "Пароль:";
            //
            // config_lock_ack_button
            //
            this.config_lock_ack_button.ContextMenuStrip = this.show_compare_contextMenuStrip;
            this.config_lock_ack_button.Location = new System.Drawing.Point(265, 17);
            this.config_lock_ack_button.Name = "config_lock_ack_button";
            this.config_lock_ack_button.Size = new System.Drawing.Size(75, 23);
            this.config_lock_ack_button.TabIndex = 3;
            this.config_lock_ack_button.Text = "Запросить";
            this.config_lock_ack_button.UseVisualStyleBackColor = true;
            this.config_lock_ack_button.Click += new System.EventHandler(this.config_lock_ack_button_Click);
            //
            // config_lock_send_button
            //
            this.config_lock_send_button.ContextMenuStrip = this.show_contextMenuStrip;
            this.config_lock_send_button.Location = new System.Drawing.Point(184, 17);
            this.config_lock_send_button.Name = "config_lock_send_button";
            this.config_lock_send_button.Size = new System.Drawing.Size(75, 23);
            this.config_lock_send_button.TabIndex = 2;
            this.config_lock_send_button.Text = "Отправить";
            this.config_lock_send_button.UseVisualStyleBackColor = true;
            this.config_lock_send_button.Click += new System.EventHandler(this.config_lock_send_button_Click);
            //
            // config_lock_password_textBox
            //
            this.config_lock_password_textBox.Location = new System.Drawing.Point(60, 48);
            this.config_lock_password_textBox.MaxLength = 7;
            this.config_lock_password_textBox.Name = "config_lock_password_textBox";
            this.config_lock_password_textBox.Size = new System.Drawing.Size(100, 20);
            this.config_lock_password_textBox.TabIndex = 1;
            this.config_lock_password_textBox.UseSystemPasswordChar = true;
            //
            // config_lock_enable_checkBox
            //
            this.config_lock_enable_checkBox.AutoSize = true;
            this.config_lock_enable_checkBox.Location = new System.Drawing.Point(6, 21);
            this.config_lock_enable_checkBox.Name = "config_lock_enable_checkBox";
            this.config_lock_enable_checkBox.Size = new System.Drawing.Size(76, 17);
            this.config_lock_enable_checkBox.TabIndex = 0;
            this.config_lock_enable_checkBox.Text = "Включена";
            this.config_lock_enable_checkBox.UseVisualStyleBackColor = true;
            this.config_lock_enable_checkBox.CheckedChanged += new System.EventHandler(this.config_lock_enable_checkBox_CheckedChanged);
            //
            // work_mode_sleep_groupBox
            //
            this.work_mode_sleep_groupBox.Controls.Add(this.work_mode_sleep_timeout_ask_button);
            this.work_mode_sleep_groupBox.Controls.Add(this.work_mode_sleep_on_off_ask_button);
            this.work_mode_sleep_groupBox.Controls.Add(this.work_mode_sleep_timeout_minute_label);
            this.work_mode_sleep_groupBox.Controls.Add(this.work_mode_sleep_timeout_send_button);
            this.work_mode_sleep_groupBox.Controls.Add(this.work_mode_sleep_timeout_numericUpDown);
            this.work_mode_sleep_groupBox.Controls.Add(this.work_mode_sleep_timeout_label);
            this.work_mode_sleep_groupBox.Controls.Add(this.work_mode_sleep_on_off_send_button);
            this.work_mode_sleep_groupBox.Controls.Add(this.work_mode_sleep_on_radioButton);
            this.work_mode_sleep_groupBox.Controls.Add(this.work_mode_sleep_off_radioButton);
            this.work_mode_sleep_groupBox.Location = new System.Drawing.Point(3, 3);
            this.work_mode_sleep_groupBox.Name = "work_mode_sleep_groupBox";
            this.work_mode_sleep_groupBox.Size = new System.Drawing.Size(346, 74);
            this.work_mode_sleep_groupBox.TabIndex = 1;
            this.work_mode_sleep_groupBox.TabStop = false;
            this.work_mode_sleep_groupBox.Text = "Энергосбережение:";
            //
            // work_mode_sleep_timeout_ask_button
            //
            this.work_mode_sleep_timeout_ask_button.ContextMenuStrip = this.show_compare_contextMenuStrip;
            this.work_mode_sleep_timeout_ask_button.Location = new System.Drawing.Point(265, 42);
            this.work_mode_sleep_timeout_ask_button.Name = "work_mode_sleep_timeout_ask_button";
            this.work_mode_sleep_timeout_ask_button.Size = new System.Drawing.Size(75, 23);
            this.work_mode_sleep_timeout_ask_button.TabIndex = 6;
            this.work_mode_sleep_timeout_ask_button.Text = "Запросить";
            this.work_mode_sleep_timeout_ask_button.UseVisualStyleBackColor = true;
            this.work_mode_sleep_timeout_ask_button.Click += new System.EventHandler(this.work_mode_sleep_timeout_ask_button_Click);
            //
            // work_mode_sleep_on_off_ask_button
            //
            this.work_mode_sleep_on_off_ask_button.ContextMenuStrip = this.show_compare_contextMenuStrip;
            this.work_mode_sleep_on_off_ask_button.Location = new System.Drawing.Point(265, 13);
            this.work_mode_sleep_on_off_ask_button.Name = "work_mode_sleep_on_off_ask_button";
            this.work_mode_sleep_on_off_ask_button.Size = new System.Drawing.Size(75, 23);
            this.work_mode_sleep_on_off_ask_button.TabIndex = 3;
            this.work_mode_sleep_on_off_ask_button.Text = "Запросить";
            this.work_mode_sleep_on_off_ask_button.UseVisualStyleBackColor = true;
            this.work_mode_sleep_on_off_ask_button.Click += new System.EventHandler(this.work_mode_sleep_on_off_ask_button_Click);
            //
            // work_mode_sleep_timeout_minute_label
            //
            this.work_mode_sleep_timeout_minute_label.AutoSize = true;
            this.work_mode_sleep_timeout_minute_label.Location = new System.Drawing.Point(136, 47);
            this.work_mode_sleep_timeout_minute_label.Name = "work_mode_sleep_timeout_minute_label";
            this.work_mode_sleep_timeout_minute_label.Size = new System.Drawing.Size(37, 13);
            this.work_mode_sleep_timeout_minute_label.TabIndex = 8;
            this.work_mode_sleep_timeout_minute_label.Text = "минут";
            //
            // work_mode_sleep_timeout_send_button
            //
            this.work_mode_sleep_timeout_send_button.ContextMenuStrip = this.show_contextMenuStrip;
            this.work_mode_sleep_timeout_send_button.Location = new System.Drawing.Point(184, 42);
            this.work_mode_sleep_timeout_send_button.Name = "work_mode_sleep_timeout_send_button";
            this.work_mode_sleep_timeout_send_button.Size = new System.Drawing.Size(75, 23);
            this.work_mode_sleep_timeout_send_button.TabIndex = 5;
            this.work_mode_sleep_timeout_send_button.Text = "Отправить";
            this.work_mode_sleep_timeout_send_button.UseVisualStyleBackColor = true;
            this.work_mode_sleep_timeout_send_button.Click += new System.EventHandler(this.work_mode_sleep_timeout_send_button_Click);
            //
            // work_mode_sleep_timeout_numericUpDown
            //
            this.work_mode_sleep_timeout_numericUpDown.Location = new System.Drawing.Point(73, 45);
            this.work_mode_sleep_timeout_numericUpDown.Maximum = new decimal(new int[] {
            240,
            0,
            0,
            0});
            this.work_mode_sleep_timeout_numericUpDown.Name = "work_mode_sleep_timeout_numericUpDown";
            this.work_mode_sleep_timeout_numericUpDown.Size = new System.Drawing.Size(57, 20);
            this.work_mode_sleep_timeout_numericUpDown.TabIndex = 4;
            this.work_mode_sleep_timeout_numericUpDown.ValueChanged += new System.EventHandler(this.work_mode_sleep_timeout_numericUpDown_ValueChanged);
            //
            // work_mode_sleep_timeout_label
            //
            this.work_mode_sleep_timeout_label.AutoSize = true;
            this.work_mode_sleep_timeout_label.Location = new System.Drawing.Point(6, 47);
            this.work_mode_sleep_timeout_label.Name = "work_mode_sleep_timeout_label";
            this.work_mode_sleep_timeout_label.Size = new System.Drawing.Size(61, 13);
            this.work_mode_sleep_timeout_label.TabIndex = 4;
            this.work_mode_sleep_timeout_label.Text = "Задержка:";
            //
            // work_mode_sleep_on_off_send_button
            //
            this.work_mode_sleep_on_off_send_button.ContextMenuStrip = this.show_contextMenuStrip;
            this.work_mode_sleep_on_off_send_button.Location = new System.Drawing.Point(184, 13);
            this.work_mode_sleep_on_off_send_button.Name = "work_mode_sleep_on_off_send_button";
            this.work_mode_sleep_on_off_send_button.Size = new System.Drawing.Size(75, 23);
            this.work_mode_sleep_on_off_send_button.TabIndex = 2;
            this.work_mode_sleep_on_off_send_button.Text = "Отправить";
            this.work_mode_sleep_on_off_send_button.UseVisualStyleBackColor = true;
            this.work_mode_sleep_on_off_send_button.Click += new System.EventHandler(this.work_mode_sleep_on_off_send_button_Click);
            //
            // work_mode_sleep_on_radioButton
            //
            this.work_mode_sleep_on_radioButton.AutoSize = true;
            this.work_mode_sleep_on_radioButton.Location = new System.Drawing.Point(67, 19);
            this.work_mode_sleep_on_radioButton.Name = "work_mode_sleep_on_radioButton";
            this.work_mode_sleep_on_radioButton.Size = new System.Drawing.Size(47, 17);
            this.work_mode_sleep_on_radioButton.TabIndex = 1;
            this.work_mode_sleep_on_radioButton.Text = "Вкл.";
            this.work_mode_sleep_on_radioButton.UseVisualStyleBackColor = true;
            //
            // work_mode_sleep_off_radioButton
            //
            this.work_mode_sleep_off_radioButton.AutoSize = true;
            this.work_mode_sleep_off_radioButton.Checked = true;
            this.work_mode_sleep_off_radioButton.Location = new System.Drawing.Point(6, 19);
            this.work_mode_sleep_off_radioButton.Name = "work_mode_sleep_off_radioButton";
            this.work_mode_sleep_off_radioButton.Size = new System.Drawing.Size(55, 17);
            this.work_mode_sleep_off_radioButton.TabIndex = 0;
            this.work_mode_sleep_off_radioButton.TabStop = true;
            this.work_mode_sleep_off_radioButton.Text = "Выкл.";
            this.work_mode_sleep_off_radioButton.UseVisualStyleBackColor = true;
            this.work_mode_sleep_off_radioButton.CheckedChanged += new System.EventHandler(this.work_mode_sleep_off_radioButton_CheckedChanged);
            //
            // can_tabPage
            //
            this.can_tabPage.Controls.Add(this.can_config_groupBox);
            this.can_tabPage.Controls.Add(this.can_general_groupBox);
            this.can_tabPage.Location = new System.Drawing.Point(4, 22);
            this.can_tabPage.Name = "can_tabPage";
            this.can_tabPage.Size = new System.Drawing.Size(667, 324);
            this.can_tabPage.TabIndex = 14;
            this.can_tabPage.Text = "CAN";
            this.can_tabPage.UseVisualStyleBackColor = true;
            //
            // can_config_groupBox
            //
            this.can_config_groupBox.Controls.Add(this.can_preset_comboBox);
            this.can_config_groupBox.Controls.Add(this.can_config_enable_slot_checkBox);
            this.can_config_groupBox.Controls.Add(this.can_config_ask_button);
            this.can_config_groupBox.Controls.Add(this.can_config_send_button);
            this.can_config_groupBox.Controls.Add(this.can_config_bytes_mask_groupBox);
            this.can_config_groupBox.Controls.Add(this.can_config_id_textBox);
            this.can_config_groupBox.Controls.Add(this.can_config_id_label);
            this.can_config_groupBox.Controls.Add(this.can_config_field_comboBox);
            this.can_config_groupBox.Controls.Add(this.can_config_field_label);
            this.can_config_groupBox.Location = new System.Drawing.Point(3, 83);
            this.can_config_groupBox.Name = "can_config_groupBox";
            this.can_config_groupBox.Size = new System.Drawing.Size(661, 93);
            this.can_config_groupBox.TabIndex = 1;
            this.can_config_groupBox.TabStop = false;
            this.can_config_groupBox.Text = "Настройки:";
            //
            // can_preset_comboBox
            //
            this.can_preset_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.can_preset_comboBox.Enabled = false;
            this.can_preset_comboBox.FormattingEnabled = true;
            this.can_preset_comboBox.Location = new System.Drawing.Point(438, 19);
            this.can_preset_comboBox.Name = "can_preset_comboBox";
            this.can_preset_comboBox.Size = new System.Drawing.Size(217, 21);
            this.can_preset_comboBox.TabIndex = 4;
            this.can_preset_comboBox.SelectedIndexChanged += new System.EventHandler(this.can_preset_comboBox_SelectedIndexChanged);
            //
            // can_config_enable_slot_checkBox
            //
            this.can_config_enable_slot_checkBox.AutoSize = true;
            this.can_config_enable_slot_checkBox.Enabled = false;
            this.can_config_enable_slot_checkBox.Location = new System.Drawing.Point(317, 21);
            this.can_config_enable_slot_checkBox.Name = "can_config_enable_slot_checkBox";
            this.can_config_enable_slot_checkBox.Size = new System.Drawing.Size(70, 17);
            this.can_config_enable_slot_checkBox.TabIndex = 2;
            this.can_config_enable_slot_checkBox.Text = "Включен";
            this.can_config_enable_slot_checkBox.UseVisualStyleBackColor = true;
            this.can_config_enable_slot_checkBox.CheckedChanged += new System.EventHandler(this.can_config_enable_slot_checkBox_CheckedChanged);
            //
            // can_config_ask_button
            //
            this.can_config_ask_button.ContextMenuStrip = this.show_compare_contextMenuStrip;
            this.can_config_ask_button.Location = new System.Drawing.Point(580, 61);
            this.can_config_ask_button.Name = "can_config_ask_button";
            this.can_config_ask_button.Size = new System.Drawing.Size(75, 23);
            this.can_config_ask_button.TabIndex = 6;
            this.can_config_ask_button.Text = "Запросить";
            this.can_config_ask_button.UseVisualStyleBackColor = true;
            this.can_config_ask_button.Click += new System.EventHandler(this.can_config_ask_button_Click);
            //
            // can_config_send_button
            //
            this.can_config_send_button.ContextMenuStrip = this.show_contextMenuStrip;
            this.can_config_send_button.Location = new System.Drawing.Point(499, 61);
            this.can_config_send_button.Name = "can_config_send_button";
            this.can_config_send_button.Size = new System.Drawing.Size(75, 23);
            this.can_config_send_button.TabIndex = 5;
            this.can_config_send_button.Text = "Отправить";
            this.can_config_send_button.UseVisualStyleBackColor = true;
            this.can_config_send_button.Click += new System.EventHandler(this.can_config_send_button_Click);
            //
            // can_config_bytes_mask_groupBox
            //
            this.can_config_bytes_mask_groupBox.Controls.Add(this.can_config_bytes_mask7_checkBox);
            this.can_config_bytes_mask_groupBox.Controls.Add(this.can_config_bytes_mask6_checkBox);
            this.can_config_bytes_mask_groupBox.Controls.Add(this.can_config_bytes_mask5_checkBox);
            this.can_config_bytes_mask_groupBox.Controls.Add(this.can_config_bytes_mask4_checkBox);
            this.can_config_bytes_mask_groupBox.Controls.Add(this.can_config_bytes_mask3_checkBox);
            this.can_config_bytes_mask_groupBox.Controls.Add(this.can_config_bytes_mask2_checkBox);
            this.can_config_bytes_mask_groupBox.Controls.Add(this.can_config_bytes_mask1_checkBox);
            this.can_config_bytes_mask_groupBox.Controls.Add(this.can_config_bytes_mask0_checkBox);
            this.can_config_bytes_mask_groupBox.Enabled = false;
            this.can_config_bytes_mask_groupBox.Location = new System.Drawing.Point(6, 46);
            this.can_config_bytes_mask_groupBox.Name = "can_config_bytes_mask_groupBox";
            this.can_config_bytes_mask_groupBox.Size = new System.Drawing.Size(305, 40);
            this.can_config_bytes_mask_groupBox.TabIndex = 3;
            this.can_config_bytes_mask_groupBox.TabStop = false;
            this.can_config_bytes_mask_groupBox.Text = "Маска выбора байтов в пакете:";
            //
            // can_config_bytes_mask7_checkBox
            //
            this.can_config_bytes_mask7_checkBox.AutoSize = true;
            this.can_config_bytes_mask7_checkBox.Location = new System.Drawing.Point(6, 19);
            this.can_config_bytes_mask7_checkBox.Name = "can_config_bytes_mask7_checkBox";
            this.can_config_bytes_mask7_checkBox.Size = new System.Drawing.Size(32, 17);
            this.can_config_bytes_mask7_checkBox.TabIndex = 0;
            this.can_config_bytes_mask7_checkBox.Text = "7";
            this.can_config_bytes_mask7_checkBox.UseVisualStyleBackColor = true;
            this.can_config_bytes_mask7_checkBox.Click += new System.EventHandler(UpdateCANMask);
            //
            // can_config_bytes_mask6_checkBox
            //
            this.can_config_bytes_mask6_checkBox.AutoSize = true;
            this.can_config_bytes_mask6_checkBox.Location = new System.Drawing.Point(44, 19);
            this.can_config_bytes_mask6_checkBox.Name = "can_config_bytes_mask6_checkBox";
            this.can_config_bytes_mask6_checkBox.Size = new System.Drawing.Size(32, 17);
            this.can_config_bytes_mask6_checkBox.TabIndex = 1;
            this.can_config_bytes_mask6_checkBox.Text = "6";
            this.can_config_bytes_mask6_checkBox.UseVisualStyleBackColor = true;
            this.can_config_bytes_mask6_checkBox.Click += new System.EventHandler(UpdateCANMask);
            //
            // can_config_bytes_mask5_checkBox
            //
            this.can_config_bytes_mask5_checkBox.AutoSize = true;
            this.can_config_bytes_mask5_checkBox.Location = new System.Drawing.Point(82, 19);
            this.can_config_bytes_mask5_checkBox.Name = "can_config_bytes_mask5_checkBox";
            this.can_config_bytes_mask5_checkBox.Size = new System.Drawing.Size(32, 17);
            this.can_config_bytes_mask5_checkBox.TabIndex = 2;
            this.can_config_bytes_mask5_checkBox.Text = "5";
            this.can_config_bytes_mask5_checkBox.UseVisualStyleBackColor = true;
            this.can_config_bytes_mask5_checkBox.Click += new System.EventHandler(UpdateCANMask);
            //
            // can_config_bytes_mask4_checkBox
            //
            this.can_config_bytes_mask4_checkBox.AutoSize = true;
            this.can_config_bytes_mask4_checkBox.Location = new System.Drawing.Point(120, 19);
            this.can_config_bytes_mask4_checkBox.Name = "can_config_bytes_mask4_checkBox";
            this.can_config_bytes_mask4_checkBox.Size = new System.Drawing.Size(32, 17);
            this.can_config_bytes_mask4_checkBox.TabIndex = 3;
            this.can_config_bytes_mask4_checkBox.Text = "4";
            this.can_config_bytes_mask4_checkBox.UseVisualStyleBackColor = true;
            this.can_config_bytes_mask4_checkBox.Click += new System.EventHandler(UpdateCANMask);
            //
            // can_config_bytes_mask3_checkBox
            //
            this.can_config_bytes_mask3_checkBox.AutoSize = true;
            this.can_config_bytes_mask3_checkBox.Location = new System.Drawing.Point(158, 19);
            this.can_config_bytes_mask3_checkBox.Name = "can_config_bytes_mask3_checkBox";
            this.can_config_bytes_mask3_checkBox.Size = new System.Drawing.Size(32, 17);
            this.can_config_bytes_mask3_checkBox.TabIndex = 4;
            this.can_config_bytes_mask3_checkBox.Text = "3";
            this.can_config_bytes_mask3_checkBox.UseVisualStyleBackColor = true;
            this.can_config_bytes_mask3_checkBox.Click += new System.EventHandler(UpdateCANMask);
            //
            // can_config_bytes_mask2_checkBox
            //
            this.can_config_bytes_mask2_checkBox.AutoSize = true;
            this.can_config_bytes_mask2_checkBox.Location = new System.Drawing.Point(196, 19);
            this.can_config_bytes_mask2_checkBox.Name = "can_config_bytes_mask2_checkBox";
            this.can_config_bytes_mask2_checkBox.Size = new System.Drawing.Size(32, 17);
            this.can_config_bytes_mask2_checkBox.TabIndex = 5;
            this.can_config_bytes_mask2_checkBox.Text = "2";
            this.can_config_bytes_mask2_checkBox.UseVisualStyleBackColor = true;
            this.can_config_bytes_mask2_checkBox.Click += new System.EventHandler(UpdateCANMask);
            //
            // can_config_bytes_mask1_checkBox
            //
            this.can_config_bytes_mask1_checkBox.AutoSize = true;
            this.can_config_bytes_mask1_checkBox.Location = new System.Drawing.Point(234, 19);
            this.can_config_bytes_mask1_checkBox.Name = "can_config_bytes_mask1_checkBox";
            this.can_config_bytes_mask1_checkBox.Size = new System.Drawing.Size(32, 17);
            this.can_config_bytes_mask1_checkBox.TabIndex = 6;
            this.can_config_bytes_mask1_checkBox.Text = "1";
            this.can_config_bytes_mask1_checkBox.UseVisualStyleBackColor = true;
            this.can_config_bytes_mask1_checkBox.Click += new System.EventHandler(UpdateCANMask);
            //
            // can_config_bytes_mask0_checkBox
            //
            this.can_config_bytes_mask0_checkBox.AutoSize = true;
            this.can_config_bytes_mask0_checkBox.Location = new System.Drawing.Point(272, 19);
            this.can_config_bytes_mask0_checkBox.Name = "can_config_bytes_mask0_checkBox";
            this.can_config_bytes_mask0_checkBox.Size = new System.Drawing.Size(32, 17);
            this.can_config_bytes_mask0_checkBox.TabIndex = 7;
            this.can_config_bytes_mask0_checkBox.Text = "0";
            this.can_config_bytes_mask0_checkBox.UseVisualStyleBackColor = true;
            this.can_config_bytes_mask0_checkBox.Click += new System.EventHandler(UpdateCANMask);
            //
            // can_config_id_textBox
            //
            this.can_config_id_textBox.Enabled = false;
            this.can_config_id_textBox.Location = new System.Drawing.Point(211, 19);
            this.can_config_id_textBox.MaxLength = 8;
            this.can_config_id_textBox.Name = "can_config_id_textBox";
            this.can_config_id_textBox.Size = new System.Drawing.Size(100, 20);
            this.can_config_id_textBox.TabIndex = 1;
            this.can_config_id_textBox.TextChanged += new System.EventHandler(this.can_config_id_textBox_TextChanged);
            //
            // can_config_id_label
            //
            this.can_config_id_label.AutoSize = true;
            this.can_config_id_label.Location = new System.Drawing.Point(115, 22);
            this.can_config_id_label.Name = "can_config_id_label";
            this.can_config_id_label.Size = new System.Drawing.Size(90, 13);
            this.can_config_id_label.TabIndex = 2;
            this.can_config_id_label.Text = "Идентификатор:";
            //
            // can_config_field_comboBox
            //
            this.can_config_field_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.can_config_field_comboBox.FormattingEnabled = true;
            this.can_config_field_comboBox.Items.AddRange(new object[] {
            "CAN0",
            "CAN1",
            "CAN2",
            "CAN3",
            "CAN4",
            "CAN5"});
            this.can_config_field_comboBox.Location = new System.Drawing.Point(48, 19);
            this.can_config_field_comboBox.Name = "can_config_field_comboBox";
            this.can_config_field_comboBox.Size = new System.Drawing.Size(61, 21);
            this.can_config_field_comboBox.TabIndex = 0;
            this.can_config_field_comboBox.SelectedIndexChanged += new System.EventHandler(this.can_config_field_comboBox_SelectedIndexChanged);
            //
            // can_config_field_label
            //
            this.can_config_field_label.AutoSize = true;
            this.can_config_field_label.Location = new System.Drawing.Point(6, 22);
            this.can_config_field_label.Name = "can_config_field_label";
            this.can_config_field_label.Size = new System.Drawing.Size(36, 13);
            this.can_config_field_label.TabIndex = 0;
            this.can_config_field_label.Text = "Поле:";
            //
            // can_general_groupBox
            //
            this.can_general_groupBox.Controls.Add(this.can_general_ask_button);
            this.can_general_groupBox.Controls.Add(this.can_general_send_button);
            this.can_general_groupBox.Controls.Add(this.can_address_length_bits_label);
            this.can_general_groupBox.Controls.Add(this.can_address_length_comboBox);
            this.can_general_groupBox.Controls.Add(this.can_address_length_label);
            this.can_general_groupBox.Controls.Add(this.can_speed_comboBox);
            this.can_general_groupBox.Controls.Add(this.can_speed_label);
            this.can_general_groupBox.Location = new System.Drawing.Point(3, 3);
            this.can_general_groupBox.Name = "can_general_groupBox";
            this.can_general_groupBox.Size = new System.Drawing.Size(374, 74);
            this.can_general_groupBox.TabIndex = 0;
            this.can_general_groupBox.TabStop = false;
            this.can_general_groupBox.Text = "Общие настройки:";
            //
            // can_general_ask_button
            //
            this.can_general_ask_button.ContextMenuStrip = this.show_compare_contextMenuStrip;
            this.can_general_ask_button.Location = new System.Drawing.Point(290, 45);
            this.can_general_ask_button.Name = "can_general_ask_button";
            this.can_general_ask_button.Size = new System.Drawing.Size(75, 23);
            this.can_general_ask_button.TabIndex = 3;
            this.can_general_ask_button.Text = "Запросить";
            this.can_general_ask_button.UseVisualStyleBackColor = true;
            this.can_general_ask_button.Click += new System.EventHandler(this.can_general_ask_button_Click);
            //
            // can_general_send_button
            //
            this.can_general_send_button.ContextMenuStrip = this.show_contextMenuStrip;
            this.can_general_send_button.Location = new System.Drawing.Point(209, 45);
            this.can_general_send_button.Name = "can_general_send_button";
            this.can_general_send_button.Size = new System.Drawing.Size(75, 23);
            this.can_general_send_button.TabIndex = 2;
            this.can_general_send_button.Text = "Отправить";
            this.can_general_send_button.UseVisualStyleBackColor = true;
            this.can_general_send_button.Click += new System.EventHandler(this.can_general_send_button_Click);
            //
            // can_address_length_bits_label
            //
            this.can_address_length_bits_label.AutoSize = true;
            this.can_address_length_bits_label.Location = new System.Drawing.Point(179, 49);
            this.can_address_length_bits_label.Name = "can_address_length_bits_label";
            this.can_address_length_bits_label.Size = new System.Drawing.Size(24, 13);
            this.can_address_length_bits_label.TabIndex = 4;
            this.can_address_length_bits_label.Text = "бит";
            //
            // can_address_length_comboBox
            //
            this.can_address_length_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.can_address_length_comboBox.FormattingEnabled = true;
            this.can_address_length_comboBox.Items.AddRange(new object[] {
            "11",
            "29"});
            this.can_address_length_comboBox.Location = new System.Drawing.Point(127, 46);
            this.can_address_length_comboBox.Name = "can_address_length_comboBox";
            this.can_address_length_comboBox.Size = new System.Drawing.Size(46, 21);
            this.can_address_length_comboBox.TabIndex = 1;
            this.can_address_length_comboBox.SelectedIndexChanged += new System.EventHandler(this.can_address_length_comboBox_SelectedIndexChanged);
            //
            // can_address_length_label
            //
            this.can_address_length_label.AutoSize = true;
            this.can_address_length_label.Location = new System.Drawing.Point(6, 49);
            this.can_address_length_label.Name = "can_address_length_label";
            this.can_address_length_label.Size = new System.Drawing.Size(115, 13);
            this.can_address_length_label.TabIndex = 2;
            this.can_address_length_label.Text = "Размер поля адреса:";
            //
            // can_speed_comboBox
            //
            this.can_speed_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.can_speed_comboBox.FormattingEnabled = true;
            this.can_speed_comboBox.Items.AddRange(new object[] {
            "125",
            "250"});
            this.can_speed_comboBox.Location = new System.Drawing.Point(127, 19);
            this.can_speed_comboBox.Name = "can_speed_comboBox";
            this.can_speed_comboBox.Size = new System.Drawing.Size(46, 21);
            this.can_speed_comboBox.TabIndex = 0;
            this.can_speed_comboBox.SelectedIndexChanged += new System.EventHandler(this.can_speed_comboBox_SelectedIndexChanged);
            //
            // can_speed_label
            //
            this.can_speed_label.AutoSize = true;
            this.can_speed_label.Location = new System.Drawing.Point(6, 22);
            this.can_speed_label.Name = "can_speed_label";
            this.can_speed_label.Size = new System.Drawing.Size(58, 13);
            this.can_speed_label.TabIndex = 0;
            this.can_speed_label.Text = "Скорость:";
            //
            // indirect_gps_rightness_tabPage
            //
            this.indirect_gps_rightness_tabPage.Controls.Add(this.virtual_sattelites_groupBox);
            this.indirect_gps_rightness_tabPage.Controls.Add(this.indirect_gps_rightness_groupBox);
            this.indirect_gps_rightness_tabPage.Location = new System.Drawing.Point(4, 22);
            this.indirect_gps_rightness_tabPage.Name = "indirect_gps_rightness_tabPage";
            this.indirect_gps_rightness_tabPage.Size = new System.Drawing.Size(667, 324);
            this.indirect_gps_rightness_tabPage.TabIndex = 15;
            this.indirect_gps_rightness_tabPage.Text = "Глонасс/GPS";
            this.indirect_gps_rightness_tabPage.UseVisualStyleBackColor = true;
            //
            // virtual_sattelites_groupBox
            //
            this.virtual_sattelites_groupBox.Controls.Add(this.virtual_sattelites_min_ask_button);
            this.virtual_sattelites_groupBox.Controls.Add(this.virtual_sattelites_min_send_button);
            this.virtual_sattelites_groupBox.Controls.Add(this.virtual_sattelites_min_numericUpDown);
            this.virtual_sattelites_groupBox.Controls.Add(this.virtual_sattelites_min_label);
            this.virtual_sattelites_groupBox.Location = new System.Drawing.Point(3, 3);
            this.virtual_sattelites_groupBox.Name = "virtual_sattelites_groupBox";
            this.virtual_sattelites_groupBox.Size = new System.Drawing.Size(403, 51);
            this.virtual_sattelites_groupBox.TabIndex = 1;
            this.virtual_sattelites_groupBox.TabStop = false;
            this.virtual_sattelites_groupBox.Text = "Отображаемые спутники:";
            //
            // virtual_sattelites_min_ask_button
            //
            this.virtual_sattelites_min_ask_button.ContextMenuStrip = this.show_compare_contextMenuStrip;
            this.virtual_sattelites_min_ask_button.Location = new System.Drawing.Point(321, 19);
            this.virtual_sattelites_min_ask_button.Name = "virtual_sattelites_min_ask_button";
            this.virtual_sattelites_min_ask_button.Size = new System.Drawing.Size(75, 23);
            this.virtual_sattelites_min_ask_button.TabIndex = 3;
            this.virtual_sattelites_min_ask_button.Text = "Запросить";
            this.virtual_sattelites_min_ask_button.UseVisualStyleBackColor = true;
            this.virtual_sattelites_min_ask_button.Click += new System.EventHandler(this.virtual_sattelites_min_ask_button_Click);
            //
            // virtual_sattelites_min_send_button
            //
            this.virtual_sattelites_min_send_button.ContextMenuStrip = this.show_contextMenuStrip;
            this.virtual_sattelites_min_send_button.Location = new System.Drawing.Point(240, 19);
            this.virtual_sattelites_min_send_button.Name = "virtual_sattelites_min_send_button";
            this.virtual_sattelites_min_send_button.Size = new System.Drawing.Size(75, 23);
            this.virtual_sattelites_min_send_button.TabIndex = 2;
            this.virtual_sattelites_min_send_button.Text = "Отправить";
            this.virtual_sattelites_min_send_button.UseVisualStyleBackColor = true;
            this.virtual_sattelites_min_send_button.Click += new System.EventHandler(this.virtual_sattelites_min_send_button_Click);
            //
            // virtual_sattelites_min_numericUpDown
            //
            this.virtual_sattelites_min_numericUpDown.Location = new System.Drawing.Point(149, 22);
            this.virtual_sattelites_min_numericUpDown.Maximum = new decimal(new int[] {
            16,
            0,
            0,
            0});
            this.virtual_sattelites_min_numericUpDown.Name = "virtual_sattelites_min_numericUpDown";
            this.virtual_sattelites_min_numericUpDown.Size = new System.Drawing.Size(49, 20);
            this.virtual_sattelites_min_numericUpDown.TabIndex = 1;
            this.virtual_sattelites_min_numericUpDown.Value = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.virtual_sattelites_min_numericUpDown.ValueChanged += new System.EventHandler(this.virtual_sattelites_min_numericUpDown_ValueChanged);
            //
            // virtual_sattelites_min_label
            //
            this.virtual_sattelites_min_label.AutoSize = true;
            this.virtual_sattelites_min_label.Location = new System.Drawing.Point(6, 24);
            this.virtual_sattelites_min_label.Name = "virtual_sattelites_min_label";
            this.virtual_sattelites_min_label.Size = new System.Drawing.Size(131, 13);
            this.virtual_sattelites_min_label.TabIndex = 0;
            this.virtual_sattelites_min_label.Text = "Минимальное значение:";
            //
            // indirect_gps_rightness_groupBox
            //
            this.indirect_gps_rightness_groupBox.Controls.Add(this.max_indirect_gps_rightness_modifyer_label);
            this.indirect_gps_rightness_groupBox.Controls.Add(this.min_indirect_gps_rightness_modifyer_label);
            this.indirect_gps_rightness_groupBox.Controls.Add(this.max_indirect_gps_rightness_ask_button);
            this.indirect_gps_rightness_groupBox.Controls.Add(this.max_indirect_gps_rightness_send_button);
            this.indirect_gps_rightness_groupBox.Controls.Add(this.min_indirect_gps_rightness_ask_button);
            this.indirect_gps_rightness_groupBox.Controls.Add(this.min_indirect_gps_rightness_send_button);
            this.indirect_gps_rightness_groupBox.Controls.Add(this.max_indirect_gps_rightness_numericUpDown);
            this.indirect_gps_rightness_groupBox.Controls.Add(this.min_indirect_gps_rightness_numericUpDown);
            this.indirect_gps_rightness_groupBox.Controls.Add(this.max_indirect_gps_rightness_label);
            this.indirect_gps_rightness_groupBox.Controls.Add(this.min_indirect_gps_rightness_label);
            this.indirect_gps_rightness_groupBox.Controls.Add(this.use_indirect_gps_rightness_ask_button);
            this.indirect_gps_rightness_groupBox.Controls.Add(this.use_indirect_gps_rightness_send_button);
            this.indirect_gps_rightness_groupBox.Controls.Add(this.use_indirect_gps_rightness_checkBox);
            this.indirect_gps_rightness_groupBox.Location = new System.Drawing.Point(3, 194);
            this.indirect_gps_rightness_groupBox.Name = "indirect_gps_rightness_groupBox";
            this.indirect_gps_rightness_groupBox.Size = new System.Drawing.Size(403, 107);
            this.indirect_gps_rightness_groupBox.TabIndex = 0;
            this.indirect_gps_rightness_groupBox.TabStop = false;
            this.indirect_gps_rightness_groupBox.Text = "Косвенная проверка валидности навигационных данных:";
            this.indirect_gps_rightness_groupBox.Visible = false;
            //
            // max_indirect_gps_rightness_modifyer_label
            //
            this.max_indirect_gps_rightness_modifyer_label.AutoSize = true;
            this.max_indirect_gps_rightness_modifyer_label.Location = new System.Drawing.Point(204, 82);
            this.max_indirect_gps_rightness_modifyer_label.Name = "max_indirect_gps_rightness_modifyer_label";
            this.max_indirect_gps_rightness_modifyer_label.Size = new System.Drawing.Size(CANPresetEnableBit, 13);
            this.max_indirect_gps_rightness_modifyer_label.TabIndex = 12;
            this.max_indirect_gps_rightness_modifyer_label.Text = "x 0.1";
            //
            // min_indirect_gps_rightness_modifyer_label
            //
            this.min_indirect_gps_rightness_modifyer_label.AutoSize = true;
            this.min_indirect_gps_rightness_modifyer_label.Location = new System.Drawing.Point(204, 53);
            this.min_indirect_gps_rightness_modifyer_label.Name = "min_indirect_gps_rightness_modifyer_label";
            this.min_indirect_gps_rightness_modifyer_label.Size = new System.Drawing.Size(CANPresetEnableBit, 13);
            this.min_indirect_gps_rightness_modifyer_label.TabIndex = 11;
            this.min_indirect_gps_rightness_modifyer_label.Text = "x 0.1";
            //
            // max_indirect_gps_rightness_ask_button
            //
            this.max_indirect_gps_rightness_ask_button.ContextMenuStrip = this.show_compare_contextMenuStrip;
            this.max_indirect_gps_rightness_ask_button.Location = new System.Drawing.Point(321, 77);
            this.max_indirect_gps_rightness_ask_button.Name = "max_indirect_gps_rightness_ask_button";
            this.max_indirect_gps_rightness_ask_button.Size = new System.Drawing.Size(75, 23);
            this.max_indirect_gps_rightness_ask_button.TabIndex = 8;
            this.max_indirect_gps_rightness_ask_button.Text = "Запросить";
            this.max_indirect_gps_rightness_ask_button.UseVisualStyleBackColor = true;
            this.max_indirect_gps_rightness_ask_button.Click += new System.EventHandler(this.max_indirect_gps_rightness_ask_button_Click);
            //
            // max_indirect_gps_rightness_send_button
            //
            this.max_indirect_gps_rightness_send_button.ContextMenuStrip = this.show_contextMenuStrip;
            this.max_indirect_gps_rightness_send_button.Location = new System.Drawing.Point(240, 77);
            this.max_indirect_gps_rightness_send_button.Name = "max_indirect_gps_rightness_send_button";
            this.max_indirect_gps_rightness_send_button.Size = new System.Drawing.Size(75, 23);
            this.max_indirect_gps_rightness_send_button.TabIndex = 7;
            this.max_indirect_gps_rightness_send_button.Text = "Отправить";
            this.max_indirect_gps_rightness_send_button.UseVisualStyleBackColor = true;
            this.max_indirect_gps_rightness_send_button.Click += new System.EventHandler(this.max_indirect_gps_rightness_send_button_Click);
            //
            // min_indirect_gps_rightness_ask_button
            //
            this.min_indirect_gps_rightness_ask_button.ContextMenuStrip = this.show_compare_contextMenuStrip;
            this.min_indirect_gps_rightness_ask_button.Location = new System.Drawing.Point(321, 48);
            this.min_indirect_gps_rightness_ask_button.Name = "min_indirect_gps_rightness_ask_button";
            this.min_indirect_gps_rightness_ask_button.Size = new System.Drawing.Size(75, 23);
            this.min_indirect_gps_rightness_ask_button.TabIndex = 5;
            this.min_indirect_gps_rightness_ask_button.Text = "Запросить";
            this.min_indirect_gps_rightness_ask_button.UseVisualStyleBackColor = true;
            this.min_indirect_gps_rightness_ask_button.Click += new System.EventHandler(this.min_indirect_gps_rightness_ask_button_Click);
            //
            // min_indirect_gps_rightness_send_button
            //
            this.min_indirect_gps_rightness_send_button.ContextMenuStrip = this.show_contextMenuStrip;
            this.min_indirect_gps_rightness_send_button.Location = new System.Drawing.Point(240, 48);
            this.min_indirect_gps_rightness_send_button.Name = "min_indirect_gps_rightness_send_button";
            this.min_indirect_gps_rightness_send_button.Size = new System.Drawing.Size(75, 23);
            this.min_indirect_gps_rightness_send_button.TabIndex = 4;
            this.min_indirect_gps_rightness_send_button.Text = "Отправить";
            this.min_indirect_gps_rightness_send_button.UseVisualStyleBackColor = true;
            this.min_indirect_gps_rightness_send_button.Click += new System.EventHandler(this.min_indirect_gps_rightness_send_button_Click);
            //
            // max_indirect_gps_rightness_numericUpDown
            //
            this.max_indirect_gps_rightness_numericUpDown.Location = new System.Drawing.Point(149, 80);
            this.max_indirect_gps_rightness_numericUpDown.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.max_indirect_gps_rightness_numericUpDown.Name = "max_indirect_gps_rightness_numericUpDown";
            this.max_indirect_gps_rightness_numericUpDown.Size = new System.Drawing.Size(49, 20);
            this.max_indirect_gps_rightness_numericUpDown.TabIndex = 6;
            this.max_indirect_gps_rightness_numericUpDown.Value = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.max_indirect_gps_rightness_numericUpDown.ValueChanged += new System.EventHandler(this.max_indirect_gps_rightness_numericUpDown_ValueChanged);
            //
            // min_indirect_gps_rightness_numericUpDown
            //
            this.min_indirect_gps_rightness_numericUpDown.Location = new System.Drawing.Point(149, 51);
            this.min_indirect_gps_rightness_numericUpDown.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.min_indirect_gps_rightness_numericUpDown.Name = "min_indirect_gps_rightness_numericUpDown";
            this.min_indirect_gps_rightness_numericUpDown.Size = new System.Drawing.Size(49, 20);
            this.min_indirect_gps_rightness_numericUpDown.TabIndex = 3;
            this.min_indirect_gps_rightness_numericUpDown.Value = new decimal(new int[] {
            9,
            0,
            0,
            0});
            this.min_indirect_gps_rightness_numericUpDown.ValueChanged += new System.EventHandler(this.min_indirect_gps_rightness_numericUpDown_ValueChanged);
            //
            // max_indirect_gps_rightness_label
            //
            this.max_indirect_gps_rightness_label.AutoSize = true;
            this.max_indirect_gps_rightness_label.Location = new System.Drawing.Point(6, 82);
            this.max_indirect_gps_rightness_label.Name = "max_indirect_gps_rightness_label";
            this.max_indirect_gps_rightness_label.Size = new System.Drawing.Size(137, 13);
            this.max_indirect_gps_rightness_label.TabIndex = 4;
            this.max_indirect_gps_rightness_label.Text = "Максимальное значение:";
            //
            // min_indirect_gps_rightness_label
            //
            this.min_indirect_gps_rightness_label.AutoSize = true;
            this.min_indirect_gps_rightness_label.Location = new System.Drawing.Point(6, 53);
            this.min_indirect_gps_rightness_label.Name = "min_indirect_gps_rightness_label";
            this.min_indirect_gps_rightness_label.Size = new System.Drawing.Size(131, 13);
            this.min_indirect_gps_rightness_label.TabIndex = 3;
            this.min_indirect_gps_rightness_label.Text = "Минимальное значение:";
            //
            // use_indirect_gps_rightness_ask_button
            //
            this.use_indirect_gps_rightness_ask_button.ContextMenuStrip = this.show_compare_contextMenuStrip;
            this.use_indirect_gps_rightness_ask_button.Location = new System.Drawing.Point(321, 19);
            this.use_indirect_gps_rightness_ask_button.Name = "use_indirect_gps_rightness_ask_button";
            this.use_indirect_gps_rightness_ask_button.Size = new System.Drawing.Size(75, 23);
            this.use_indirect_gps_rightness_ask_button.TabIndex = 2;
            this.use_indirect_gps_rightness_ask_button.Text = "Запросить";
            this.use_indirect_gps_rightness_ask_button.UseVisualStyleBackColor = true;
            this.use_indirect_gps_rightness_ask_button.Click += new System.EventHandler(this.use_indirect_gps_rightness_ask_button_Click);
            //
            // use_indirect_gps_rightness_send_button
            //
            this.use_indirect_gps_rightness_send_button.ContextMenuStrip = this.show_contextMenuStrip;
            this.use_indirect_gps_rightness_send_button.Location = new System.Drawing.Point(240, 19);
            this.use_indirect_gps_rightness_send_button.Name = "use_indirect_gps_rightness_send_button";
            this.use_indirect_gps_rightness_send_button.Size = new System.Drawing.Size(75, 23);
            this.use_indirect_gps_rightness_send_button.TabIndex = 1;
            this.use_indirect_gps_rightness_send_button.Text = "Отправить";
            this.use_indirect_gps_rightness_send_button.UseVisualStyleBackColor = true;
            this.use_indirect_gps_rightness_send_button.Click += new System.EventHandler(this.use_indirect_gps_rightness_send_button_Click);
            //
            // use_indirect_gps_rightness_checkBox
            //
            this.use_indirect_gps_rightness_checkBox.AutoSize = true;
            this.use_indirect_gps_rightness_checkBox.Location = new System.Drawing.Point(6, 23);
            this.use_indirect_gps_rightness_checkBox.Name = "use_indirect_gps_rightness_checkBox";
            this.use_indirect_gps_rightness_checkBox.Size = new System.Drawing.Size(70, 17);
            this.use_indirect_gps_rightness_checkBox.TabIndex = 0;
            this.use_indirect_gps_rightness_checkBox.Text = "Включен";
            this.use_indirect_gps_rightness_checkBox.UseVisualStyleBackColor = true;
            this.use_indirect_gps_rightness_checkBox.CheckedChanged += new System.EventHandler(this.use_indirect_gps_rightness_checkBox_CheckedChanged);
            //
            // external_control_tabPage
            //
            this.external_control_tabPage.Controls.Add(this.set_defaults_groupBox);
            this.external_control_tabPage.Controls.Add(this.user_profile_groupBox);
            this.external_control_tabPage.Controls.Add(this.work_mode_reset_dev_groupBox);
            this.external_control_tabPage.Location = new System.Drawing.Point(4, 22);
            this.external_control_tabPage.Name = "external_control_tabPage";
            this.external_control_tabPage.Size = new System.Drawing.Size(667, 324);
            this.external_control_tabPage.TabIndex = 16;
            this.external_control_tabPage.Text = "Внешнее управление";
            this.external_control_tabPage.UseVisualStyleBackColor = true;
            //
            // set_defaults_groupBox
            //
            this.set_defaults_groupBox.Controls.Add(this.set_defaults_send_button);
            this.set_defaults_groupBox.Location = new System.Drawing.Point(272, 3);
            this.set_defaults_groupBox.Name = "set_defaults_groupBox";
            this.set_defaults_groupBox.Size = new System.Drawing.Size(250, 50);
            this.set_defaults_groupBox.TabIndex = 71;
            this.set_defaults_groupBox.TabStop = false;
            this.set_defaults_groupBox.Text = "Значения параметров по-умолчанию:";
            //
            // set_defaults_send_button
            //
            this.set_defaults_send_button.ContextMenuStrip = this.show_contextMenuStrip;
            this.set_defaults_send_button.Location = new System.Drawing.Point(169, 15);
            this.set_defaults_send_button.Name = "set_defaults_send_button";
            this.set_defaults_send_button.Size = new System.Drawing.Size(75, 23);
            this.set_defaults_send_button.TabIndex = 0;
            this.set_defaults_send_button.Text = "Установить";
            this.set_defaults_send_button.UseVisualStyleBackColor = true;
            this.set_defaults_send_button.Click += new System.EventHandler(this.set_defaults_send_button_Click);
            //
            // user_profile_groupBox
            //
            this.user_profile_groupBox.Controls.Add(this.load_user_profile_button);
            this.user_profile_groupBox.Controls.Add(this.save_user_profile_button);
            this.user_profile_groupBox.Location = new System.Drawing.Point(3, 59);
            this.user_profile_groupBox.Name = "user_profile_groupBox";
            this.user_profile_groupBox.Size = new System.Drawing.Size(170, 50);
            this.user_profile_groupBox.TabIndex = 70;
            this.user_profile_groupBox.TabStop = false;
            this.user_profile_groupBox.Text = "Профиль пользователя:";
            //
            // load_user_profile_button
            //
            this.load_user_profile_button.ContextMenuStrip = this.show_contextMenuStrip;
            this.load_user_profile_button.Location = new System.Drawing.Point(87, 19);
            this.load_user_profile_button.Name = "load_user_profile_button";
            this.load_user_profile_button.Size = new System.Drawing.Size(75, 23);
            this.load_user_profile_button.TabIndex = 1;
            this.load_user_profile_button.Text = "Загрузить";
            this.load_user_profile_button.UseVisualStyleBackColor = true;
            this.load_user_profile_button.Click += new System.EventHandler(this.load_user_profile_button_Click);
            //
            // save_user_profile_button
            //
            this.save_user_profile_button.ContextMenuStrip = this.show_contextMenuStrip;
            this.save_user_profile_button.Location = new System.Drawing.Point(6, 19);
            this.save_user_profile_button.Name = "save_user_profile_button";
        }
    }
}
