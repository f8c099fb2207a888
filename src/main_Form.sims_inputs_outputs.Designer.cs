using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;
using System.Timers;

namespace obtelor
{
    public partial class main_Form : Form
    {
        private void InitializeComponentPart3()
        {            
			max_records_per_packet_numericUpDown.TabIndex = 3;
            max_records_per_packet_numericUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            max_records_per_packet_numericUpDown.ValueChanged += new System.EventHandler(max_records_per_packet_numericUpDown_ValueChanged);
            // 
            // min_records_per_packet_numericUpDown
            // 
            min_records_per_packet_numericUpDown.Location = new System.Drawing.Point(93, 19);
            min_records_per_packet_numericUpDown.Name = "min_records_per_packet_numericUpDown";
            min_records_per_packet_numericUpDown.Size = new System.Drawing.Size(57, 20);
            min_records_per_packet_numericUpDown.TabIndex = 0;
            min_records_per_packet_numericUpDown.ValueChanged += new System.EventHandler(min_records_per_packet_numericUpDown_ValueChanged);
			// 
			// max_records_per_packet_label
			// 
			max_records_per_packet_label.AutoSize = true;
			max_records_per_packet_label.Location = new System.Drawing.Point(342, 21);
			max_records_per_packet_label.Name = "max_records_per_packet_label";
			max_records_per_packet_label.Size = new System.Drawing.Size(87, 13);
			max_records_per_packet_label.TabIndex = 1;
			max_records_per_packet_label.Text = "Максимальное:";
			// 
			// min_records_per_packet_label
			// 
			min_records_per_packet_label.AutoSize = true;
			min_records_per_packet_label.Location = new System.Drawing.Point(6, 21);
			min_records_per_packet_label.Name = "min_records_per_packet_label";
			min_records_per_packet_label.Size = new System.Drawing.Size(81, 13);
			min_records_per_packet_label.TabIndex = 0;
			min_records_per_packet_label.Text = "Минимальное:";

            sim0_tabPage.Controls.Add(this.sim0_groupBox);
            sim0_tabPage.Location = new System.Drawing.Point(4, 22);
            sim0_tabPage.Name = "sim0_tabPage";
            sim0_tabPage.Size = new System.Drawing.Size(667, 324);
            sim0_tabPage.TabIndex = 17;
            sim0_tabPage.Text = "SIM 0";
            sim0_tabPage.UseVisualStyleBackColor = true;
            // 
            // sim0_groupBox
            // 
            sim0_groupBox.Controls.Add(this.pin_code_send_button);
            sim0_groupBox.Controls.Add(this.pin_code_textBox);
            sim0_groupBox.Controls.Add(this.pin_code_label);
            sim0_groupBox.Controls.Add(this.ask_money_ussd_msg_groupBox);
            sim0_groupBox.Controls.Add(this.apn_groupBox);
            sim0_groupBox.Location = new System.Drawing.Point(3, 3);
            sim0_groupBox.Name = "sim0_groupBox";
            sim0_groupBox.Size = new System.Drawing.Size(661, 185);
            sim0_groupBox.TabIndex = 0;
            sim0_groupBox.TabStop = false;
            sim0_groupBox.Text = "SIM0:";

			pin_code_send_button.ContextMenuStrip = show_contextMenuStrip;
			pin_code_send_button.Location = new System.Drawing.Point(146, 155);
			pin_code_send_button.Name = "pin_code_send_button";
			pin_code_send_button.Size = new System.Drawing.Size(73, 23);
			pin_code_send_button.TabIndex = 53;
			pin_code_send_button.Text = "Отправить";
			pin_code_send_button.UseVisualStyleBackColor = true;
			pin_code_send_button.Click += new System.EventHandler(pin_code_send_button_Click);
			// 
			// pin_code_textBox
			// 
			pin_code_textBox.Location = new System.Drawing.Point(40, 157);
			pin_code_textBox.MaxLength = 4;
			pin_code_textBox.Name = "pin_code_textBox";
			pin_code_textBox.Size = new System.Drawing.Size(100, 20);
			pin_code_textBox.TabIndex = 52;
			pin_code_textBox.UseSystemPasswordChar = true;
			pin_code_textBox.TextChanged += new System.EventHandler(pin_code_textBox_TextChanged);
			// 
			// pin_code_label
			// 
			pin_code_label.AutoSize = true;
			pin_code_label.Location = new System.Drawing.Point(6, 160);
			pin_code_label.Name = "pin_code_label";
			pin_code_label.Size = new System.Drawing.Size(28, 13);
			pin_code_label.TabIndex = 54;
			pin_code_label.Text = "PIN:";
            // 
            // ask_money_ussd_msg_groupBox
            // 
			ask_money_ussd_msg_groupBox.Controls.Add(this.ask_money_ussd_msg_ask_button);
			ask_money_ussd_msg_groupBox.Controls.Add(this.ask_money_ussd_msg_send_button);
            ask_money_ussd_msg_groupBox.Controls.Add(this.ask_money_ussd_msg_textBox);
            ask_money_ussd_msg_groupBox.Controls.Add(this.ask_money_ussd_msg_label);
            ask_money_ussd_msg_groupBox.Location = new System.Drawing.Point(6, 100);
            ask_money_ussd_msg_groupBox.Name = "ask_money_ussd_msg_groupBox";
            ask_money_ussd_msg_groupBox.Size = new System.Drawing.Size(371, 49);
            ask_money_ussd_msg_groupBox.TabIndex = 4;
            ask_money_ussd_msg_groupBox.TabStop = false;
            ask_money_ussd_msg_groupBox.Text = "Текст USSD запроса для получения текущего баланса:";

			// 
			// ask_money_ussd_msg_ask_button
			// 
			ask_money_ussd_msg_ask_button.ContextMenuStrip = show_compare_contextMenuStrip;
			ask_money_ussd_msg_ask_button.Location = new System.Drawing.Point(284, 17);
			ask_money_ussd_msg_ask_button.Name = "ask_money_ussd_msg_ask_button";
			ask_money_ussd_msg_ask_button.Size = new System.Drawing.Size(75, 23);
			ask_money_ussd_msg_ask_button.TabIndex = 2;
			ask_money_ussd_msg_ask_button.Text = "Запросить";
			ask_money_ussd_msg_ask_button.UseVisualStyleBackColor = true;
			ask_money_ussd_msg_ask_button.Click += new System.EventHandler(ask_money_ussd_msg_ask_button_Click);
			// 
			// ask_money_ussd_msg_send_button
			// 
			ask_money_ussd_msg_send_button.ContextMenuStrip = show_contextMenuStrip;
			ask_money_ussd_msg_send_button.Location = new System.Drawing.Point(203, 17);
			ask_money_ussd_msg_send_button.Name = "ask_money_ussd_msg_send_button";
			ask_money_ussd_msg_send_button.Size = new System.Drawing.Size(75, 23);
			ask_money_ussd_msg_send_button.TabIndex = 1;
			ask_money_ussd_msg_send_button.Text = "Отправить";
			ask_money_ussd_msg_send_button.UseVisualStyleBackColor = true;
			ask_money_ussd_msg_send_button.Click += new System.EventHandler(ask_money_ussd_msg_send_button_Click);
			// 
			// ask_money_ussd_msg_textBox
			// 
			ask_money_ussd_msg_textBox.Location = new System.Drawing.Point(97, 19);
            ask_money_ussd_msg_textBox.MaxLength = 10;
            ask_money_ussd_msg_textBox.Name = "ask_money_ussd_msg_textBox";
            ask_money_ussd_msg_textBox.Size = new System.Drawing.Size(100, 20);
            ask_money_ussd_msg_textBox.TabIndex = 0;
            ask_money_ussd_msg_textBox.TextChanged += new System.EventHandler(ask_money_ussd_msg_textBox_TextChanged);
            // 
            // ask_money_ussd_msg_label
            // 
            ask_money_ussd_msg_label.AutoSize = true;
            ask_money_ussd_msg_label.Location = new System.Drawing.Point(6, 22);
            ask_money_ussd_msg_label.Name = "ask_money_ussd_msg_label";
            ask_money_ussd_msg_label.Size = new System.Drawing.Size(85, 13);
            ask_money_ussd_msg_label.TabIndex = 0;
            ask_money_ussd_msg_label.Text = "Текст запроса:";
            // 
            // apn_groupBox
            // 
            apn_groupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
            apn_groupBox.Controls.Add(this.apn_ask_button);
            apn_groupBox.Controls.Add(this.apn_predefined_comboBox);
            apn_groupBox.Controls.Add(this.apn_predefined_label);
            apn_groupBox.Controls.Add(this.apn_password_textBox);
            apn_groupBox.Controls.Add(this.apn_password_label);
            apn_groupBox.Controls.Add(this.apn_login_textBox);
            apn_groupBox.Controls.Add(this.apn_login_label);
            apn_groupBox.Controls.Add(this.apn_sms_button);
            apn_groupBox.Controls.Add(this.apn_textBox);
            apn_groupBox.Controls.Add(this.apn_label);
            apn_groupBox.Location = new System.Drawing.Point(6, 19);
            apn_groupBox.Name = "apn_groupBox";
            apn_groupBox.Size = new System.Drawing.Size(649, 75);
            apn_groupBox.TabIndex = 3;
            apn_groupBox.TabStop = false;
            apn_groupBox.Text = "Параметры точки доступа сотового оператора:";
			// 
			// apn_ask_button
			// 
			apn_ask_button.ContextMenuStrip = show_compare_contextMenuStrip;
			apn_ask_button.Location = new System.Drawing.Point(568, 45);
			apn_ask_button.Name = "apn_ask_button";
			apn_ask_button.Size = new System.Drawing.Size(75, 23);
			apn_ask_button.TabIndex = 5;
			apn_ask_button.Text = "Запросить";
			apn_ask_button.UseVisualStyleBackColor = true;
			apn_ask_button.Click += new System.EventHandler(apn_ask_button_Click);
			// 
			// apn_predefined_comboBox
			// 
			apn_predefined_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			apn_predefined_comboBox.FormattingEnabled = true;
			apn_predefined_comboBox.Location = new System.Drawing.Point(104, 45);
			apn_predefined_comboBox.Name = "apn_predefined_comboBox";
			apn_predefined_comboBox.Size = new System.Drawing.Size(146, 21);
			apn_predefined_comboBox.TabIndex = 3;
			apn_predefined_comboBox.SelectedIndexChanged += new System.EventHandler(apn_predefined_comboBox_SelectedIndexChanged);
			// 
			// apn_predefined_label
			// 
			apn_predefined_label.AutoEllipsis = true;
			apn_predefined_label.AutoSize = true;
			apn_predefined_label.Location = new System.Drawing.Point(6, 48);
			apn_predefined_label.Name = "apn_predefined_label";
			apn_predefined_label.Size = new System.Drawing.Size(92, 13);
			apn_predefined_label.TabIndex = 15;
			apn_predefined_label.Text = "Доступные APN:";
			// 
			// apn_password_textBox
			// 
			apn_password_textBox.Location = new System.Drawing.Point(453, 19);
			apn_password_textBox.Name = "apn_password_textBox";
			apn_password_textBox.Size = new System.Drawing.Size(100, 20);
			apn_password_textBox.TabIndex = 2;
			apn_password_textBox.TextChanged += new System.EventHandler(apn_password_textBox_TextChanged);
			// 
			// apn_password_label
			// 
			apn_password_label.AutoSize = true;
			apn_password_label.Location = new System.Drawing.Point(399, 22);
			apn_password_label.Name = "apn_password_label";
			apn_password_label.Size = new System.Drawing.Size(48, 13);
			apn_password_label.TabIndex = 14;
			apn_password_label.Text = "Пароль:";
			// 
			// apn_login_textBox
			// 
			apn_login_textBox.Location = new System.Drawing.Point(293, 19);
			apn_login_textBox.Name = "apn_login_textBox";
			apn_login_textBox.Size = new System.Drawing.Size(100, 20);
			apn_login_textBox.TabIndex = 1;
			apn_login_textBox.TextChanged += new System.EventHandler(apn_login_textBox_TextChanged);
			// 
			// apn_login_label
			// 
			apn_login_label.AutoSize = true;
			apn_login_label.Location = new System.Drawing.Point(181, 22);
			apn_login_label.Name = "apn_login_label";
			apn_login_label.Size = new System.Drawing.Size(106, 13);
			apn_login_label.TabIndex = 12;
			apn_login_label.Text = "Имя пользователя:";
			// 
			// apn_sms_button
			// 
			apn_sms_button.ContextMenuStrip = show_contextMenuStrip;
			apn_sms_button.Location = new System.Drawing.Point(489, 45);
			apn_sms_button.Name = "apn_sms_button";
			apn_sms_button.Size = new System.Drawing.Size(73, 23);
			apn_sms_button.TabIndex = 4;
			apn_sms_button.Text = "Отправить";
			apn_sms_button.UseVisualStyleBackColor = true;
			apn_sms_button.Click += new System.EventHandler(apn_sms_button_Click);
			// 
			// apn_textBox
			// 
			apn_textBox.Location = new System.Drawing.Point(75, 19);
            apn_textBox.Name = "apn_textBox";
            apn_textBox.Size = new System.Drawing.Size(100, 20);
            apn_textBox.TabIndex = 0;
            apn_textBox.TextChanged += new System.EventHandler(apn_textBox_TextChanged);
            // 
            // apn_label
            // 
            apn_label.AutoSize = true;
            apn_label.Location = new System.Drawing.Point(6, 22);
            apn_label.Name = "apn_label";
            apn_label.Size = new System.Drawing.Size(63, 13);
            apn_label.TabIndex = 7;
            apn_label.Text = "Имя (APN):";

            sim1_tabPage.Controls.Add(this.sim1_groupBox);
            sim1_tabPage.Location = new System.Drawing.Point(4, 22);
            sim1_tabPage.Name = "sim1_tabPage";
            sim1_tabPage.Size = new System.Drawing.Size(667, 324);
            sim1_tabPage.TabIndex = 18;
            sim1_tabPage.Text = "SIM 1";
            sim1_tabPage.UseVisualStyleBackColor = true;
            // 
            // sim1_groupBox
            // 
            sim1_groupBox.Controls.Add(this.pin_code1_send_button);
            sim1_groupBox.Controls.Add(this.pin_code1_textBox);
            sim1_groupBox.Controls.Add(this.pin_code1_label);
            sim1_groupBox.Controls.Add(this.ask_money_ussd_msg1_groupBox);
            sim1_groupBox.Controls.Add(this.apn1_groupBox);
            sim1_groupBox.Location = new System.Drawing.Point(3, 3);
            sim1_groupBox.Name = "sim1_groupBox";
            sim1_groupBox.Size = new System.Drawing.Size(661, 185);
            sim1_groupBox.TabIndex = 1;
            sim1_groupBox.TabStop = false;
            sim1_groupBox.Text = "SIM1:";

			pin_code1_send_button.ContextMenuStrip = show_contextMenuStrip;
			pin_code1_send_button.Location = new System.Drawing.Point(146, 155);
			pin_code1_send_button.Name = "pin_code1_send_button";
			pin_code1_send_button.Size = new System.Drawing.Size(73, 23);
			pin_code1_send_button.TabIndex = 53;
			pin_code1_send_button.Text = "Отправить";
			pin_code1_send_button.UseVisualStyleBackColor = true;
			pin_code1_send_button.Click += new System.EventHandler(pin_code1_send_button_Click);
			// 
			// pin_code1_textBox
			// 
			pin_code1_textBox.Location = new System.Drawing.Point(40, 157);
			pin_code1_textBox.MaxLength = 4;
			pin_code1_textBox.Name = "pin_code1_textBox";
			pin_code1_textBox.Size = new System.Drawing.Size(100, 20);
			pin_code1_textBox.TabIndex = 52;
			pin_code1_textBox.UseSystemPasswordChar = true;
			pin_code1_textBox.TextChanged += new System.EventHandler(pin_code1_textBox_TextChanged);
			// 
			// pin_code1_label
			// 
			pin_code1_label.AutoSize = true;
			pin_code1_label.Location = new System.Drawing.Point(6, 160);
			pin_code1_label.Name = "pin_code1_label";
			pin_code1_label.Size = new System.Drawing.Size(28, 13);
			pin_code1_label.TabIndex = 54;
			pin_code1_label.Text = "PIN:";
            // 
            // ask_money_ussd_msg1_groupBox
            // 
			ask_money_ussd_msg1_groupBox.Controls.Add(this.ask_money_ussd_msg1_ask_button);
			ask_money_ussd_msg1_groupBox.Controls.Add(this.ask_money_ussd_msg1_send_button);
            ask_money_ussd_msg1_groupBox.Controls.Add(this.ask_money_ussd_msg1_textBox);
            ask_money_ussd_msg1_groupBox.Controls.Add(this.ask_money_ussd_msg1_label);
            ask_money_ussd_msg1_groupBox.Location = new System.Drawing.Point(6, 100);
            ask_money_ussd_msg1_groupBox.Name = "ask_money_ussd_msg1_groupBox";
            ask_money_ussd_msg1_groupBox.Size = new System.Drawing.Size(371, 49);
            ask_money_ussd_msg1_groupBox.TabIndex = 4;
            ask_money_ussd_msg1_groupBox.TabStop = false;
            ask_money_ussd_msg1_groupBox.Text = "Текст USSD запроса для получения текущего баланса:";

			// 
			// ask_money_ussd_msg1_ask_button
			// 
			ask_money_ussd_msg1_ask_button.ContextMenuStrip = show_compare_contextMenuStrip;
			ask_money_ussd_msg1_ask_button.Location = new System.Drawing.Point(284, 17);
			ask_money_ussd_msg1_ask_button.Name = "ask_money_ussd_msg1_ask_button";
			ask_money_ussd_msg1_ask_button.Size = new System.Drawing.Size(75, 23);
			ask_money_ussd_msg1_ask_button.TabIndex = 2;
			ask_money_ussd_msg1_ask_button.Text = "Запросить";
			ask_money_ussd_msg1_ask_button.UseVisualStyleBackColor = true;
			ask_money_ussd_msg1_ask_button.Click += new System.EventHandler(ask_money_ussd_msg1_ask_button_Click);
			// 
			// ask_money_ussd_msg1_send_button
			// 
			ask_money_ussd_msg1_send_button.ContextMenuStrip = show_contextMenuStrip;
			ask_money_ussd_msg1_send_button.Location = new System.Drawing.Point(203, 17);
			ask_money_ussd_msg1_send_button.Name = "ask_money_ussd_msg1_send_button";
			ask_money_ussd_msg1_send_button.Size = new System.Drawing.Size(75, 23);
			ask_money_ussd_msg1_send_button.TabIndex = 1;
			ask_money_ussd_msg1_send_button.Text = "Отправить";
			ask_money_ussd_msg1_send_button.UseVisualStyleBackColor = true;
			ask_money_ussd_msg1_send_button.Click += new System.EventHandler(ask_money_ussd_msg1_send_button_Click);
			// 
			// ask_money_ussd_msg1_textBox
			// 
			ask_money_ussd_msg1_textBox.Location = new System.Drawing.Point(97, 19);
            ask_money_ussd_msg1_textBox.MaxLength = 10;
            ask_money_ussd_msg1_textBox.Name = "ask_money_ussd_msg1_textBox";
            ask_money_ussd_msg1_textBox.Size = new System.Drawing.Size(100, 20);
            ask_money_ussd_msg1_textBox.TabIndex = 0;
            ask_money_ussd_msg1_textBox.TextChanged += new System.EventHandler(ask_money_ussd_msg1_textBox_TextChanged);
            // 
            // ask_money_ussd_msg1_label
            // 
            ask_money_ussd_msg1_label.AutoSize = true;
            ask_money_ussd_msg1_label.Location = new System.Drawing.Point(6, 22);
            ask_money_ussd_msg1_label.Name = "ask_money_ussd_msg1_label";
            ask_money_ussd_msg1_label.Size = new System.Drawing.Size(85, 13);
            ask_money_ussd_msg1_label.TabIndex = 0;
            ask_money_ussd_msg1_label.Text = "Текст запроса:";
            // 
            // apn1_groupBox
            // 
			apn1_groupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
            apn1_groupBox.Controls.Add(this.apn1_ask_button);
            apn1_groupBox.Controls.Add(this.apn1_predefined_comboBox);
            apn1_groupBox.Controls.Add(this.apn1_predefined_label);
            apn1_groupBox.Controls.Add(this.apn1_password_textBox);
            apn1_groupBox.Controls.Add(this.apn1_password_label);
            apn1_groupBox.Controls.Add(this.apn1_login_textBox);
            apn1_groupBox.Controls.Add(this.apn1_login_label);
            apn1_groupBox.Controls.Add(this.apn1_send_button);
            apn1_groupBox.Controls.Add(this.apn1_textBox);
            apn1_groupBox.Controls.Add(this.apn1_label);
            apn1_groupBox.Location = new System.Drawing.Point(6, 19);
            apn1_groupBox.Name = "apn1_groupBox";
            apn1_groupBox.Size = new System.Drawing.Size(649, 75);
            apn1_groupBox.TabIndex = 3;
            apn1_groupBox.TabStop = false;
            apn1_groupBox.Text = "Параметры точки доступа сотового оператора:";
			// 
			// apn1_ask_button
			// 
			apn1_ask_button.ContextMenuStrip = show_compare_contextMenuStrip;
			apn1_ask_button.Location = new System.Drawing.Point(568, 45);
			apn1_ask_button.Name = "apn1_ask_button";
			apn1_ask_button.Size = new System.Drawing.Size(75, 23);
			apn1_ask_button.TabIndex = 5;
			apn1_ask_button.Text = "Запросить";
			apn1_ask_button.UseVisualStyleBackColor = true;
			apn1_ask_button.Click += new System.EventHandler(apn1_ask_button_Click);
			// 
			// apn1_predefined_comboBox
			// 
			apn1_predefined_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			apn1_predefined_comboBox.FormattingEnabled = true;
			apn1_predefined_comboBox.Location = new System.Drawing.Point(104, 45);
			apn1_predefined_comboBox.Name = "apn1_predefined_comboBox";
			apn1_predefined_comboBox.Size = new System.Drawing.Size(146, 21);
			apn1_predefined_comboBox.TabIndex = 3;
			apn1_predefined_comboBox.SelectedIndexChanged += new System.EventHandler(apn1_predefined_comboBox_SelectedIndexChanged);
			// 
			// apn1_predefined_label
			// 
			apn1_predefined_label.AutoEllipsis = true;
			apn1_predefined_label.AutoSize = true;
			apn1_predefined_label.Location = new System.Drawing.Point(6, 48);
			apn1_predefined_label.Name = "apn1_predefined_label";
			apn1_predefined_label.Size = new System.Drawing.Size(92, 13);
			apn1_predefined_label.TabIndex = 15;
			apn1_predefined_label.Text = "Доступные APN:";
			// 
			// apn1_password_textBox
			// 
			apn1_password_textBox.Location = new System.Drawing.Point(453, 19);
			apn1_password_textBox.Name = "apn1_password_textBox";
			apn1_password_textBox.Size = new System.Drawing.Size(100, 20);
			apn1_password_textBox.TabIndex = 2;
			apn1_password_textBox.TextChanged += new System.EventHandler(apn1_password_textBox_TextChanged);
			// 
			// apn1_password_label
			// 
			apn1_password_label.AutoSize = true;
			apn1_password_label.Location = new System.Drawing.Point(399, 22);
			apn1_password_label.Name = "apn1_password_label";
			apn1_password_label.Size = new System.Drawing.Size(48, 13);
			apn1_password_label.TabIndex = 14;
			apn1_password_label.Text = "Пароль:";
			// 
			// apn1_login_textBox
			// 
			apn1_login_textBox.Location = new System.Drawing.Point(293, 19);
			apn1_login_textBox.Name = "apn1_login_textBox";
			apn1_login_textBox.Size = new System.Drawing.Size(100, 20);
			apn1_login_textBox.TabIndex = 1;
			apn1_login_textBox.TextChanged += new System.EventHandler(apn1_login_textBox_TextChanged);
			// 
			// apn1_login_label
			// 
			apn1_login_label.AutoSize = true;
			apn1_login_label.Location = new System.Drawing.Point(181, 22);
			apn1_login_label.Name = "apn1_login_label";
			apn1_login_label.Size = new System.Drawing.Size(106, 13);
			apn1_login_label.TabIndex = 12;
			apn1_login_label.Text = "Имя пользователя:";
			// 
			// apn1_send_button
			// 
			apn1_send_button.ContextMenuStrip = show_contextMenuStrip;
			apn1_send_button.Location = new System.Drawing.Point(489, 45);
			apn1_send_button.Name = "apn1_send_button";
			apn1_send_button.Size = new System.Drawing.Size(73, 23);
			apn1_send_button.TabIndex = 4;
			apn1_send_button.Text = "Отправить";
			apn1_send_button.UseVisualStyleBackColor = true;
			apn1_send_button.Click += new System.EventHandler(apn1_send_button_Click);
			// 
			// apn1_textBox
			// 
			apn1_textBox.Location = new System.Drawing.Point(75, 19);
            apn1_textBox.Name = "apn1_textBox";
            apn1_textBox.Size = new System.Drawing.Size(100, 20);
            apn1_textBox.TabIndex = 0;
            apn1_textBox.TextChanged += new System.EventHandler(apn1_textBox_TextChanged);
            // 
            // apn1_label
            // 
            apn1_label.AutoSize = true;
            apn1_label.Location = new System.Drawing.Point(6, 22);
            apn1_label.Name = "apn1_label";
            apn1_label.Size = new System.Drawing.Size(63, 13);
            apn1_label.TabIndex = 7;
            apn1_label.Text = "Имя (APN):";

            digital_inputs_tabPage.Controls.Add(this.inputs_config_groupBox);
            digital_inputs_tabPage.Location = new System.Drawing.Point(4, 22);
            digital_inputs_tabPage.Name = "digital_inputs_tabPage";
            digital_inputs_tabPage.Size = new System.Drawing.Size(667, 324);
            digital_inputs_tabPage.TabIndex = 7;
            digital_inputs_tabPage.Text = "Дискретные входы";
            digital_inputs_tabPage.UseVisualStyleBackColor = true;
            // 
            // inputs_config_groupBox
            // 
            inputs_config_groupBox.Controls.Add(this.inputs_config4_ask_button);
            inputs_config_groupBox.Controls.Add(this.inputs_config3_ask_button);
            inputs_config_groupBox.Controls.Add(this.inputs_config2_ask_button);
            inputs_config_groupBox.Controls.Add(this.inputs_config1_ask_button);
            inputs_config_groupBox.Controls.Add(this.inputs_config4_send_button);
            inputs_config_groupBox.Controls.Add(this.inputs_config3_send_button);
            inputs_config_groupBox.Controls.Add(this.inputs_config2_send_button);
            inputs_config_groupBox.Controls.Add(this.inputs_config1_send_button);
            inputs_config_groupBox.Controls.Add(this.input4_config_comboBox);
            inputs_config_groupBox.Controls.Add(this.input3_config_comboBox);
            inputs_config_groupBox.Controls.Add(this.input2_config_comboBox);
            inputs_config_groupBox.Controls.Add(this.input1_config_comboBox);
            inputs_config_groupBox.Controls.Add(this.input4_config_label);
            inputs_config_groupBox.Controls.Add(this.input3_config_label);
            inputs_config_groupBox.Controls.Add(this.input2_config_label);
            inputs_config_groupBox.Controls.Add(this.input1_config_label);
            inputs_config_groupBox.Location = new System.Drawing.Point(3, 3);
            inputs_config_groupBox.Name = "inputs_config_groupBox";
            inputs_config_groupBox.Size = new System.Drawing.Size(322, 128);
            inputs_config_groupBox.TabIndex = 0;
            inputs_config_groupBox.TabStop = false;
            inputs_config_groupBox.Text = "Конфигурация входов:";
			// 
			// inputs_config4_ask_button
			// 
			inputs_config4_ask_button.ContextMenuStrip = show_compare_contextMenuStrip;
			inputs_config4_ask_button.Location = new System.Drawing.Point(241, 98);
			inputs_config4_ask_button.Name = "inputs_config4_ask_button";
			inputs_config4_ask_button.Size = new System.Drawing.Size(75, 23);
			inputs_config4_ask_button.TabIndex = 11;
			inputs_config4_ask_button.Text = "Запросить";
			inputs_config4_ask_button.UseVisualStyleBackColor = true;
			inputs_config4_ask_button.Click += new System.EventHandler(inputs_config4_ask_button_Click);
			// 
			// inputs_config3_ask_button
			// 
			inputs_config3_ask_button.ContextMenuStrip = show_compare_contextMenuStrip;
			inputs_config3_ask_button.Location = new System.Drawing.Point(241, 71);
			inputs_config3_ask_button.Name = "inputs_config3_ask_button";
			inputs_config3_ask_button.Size = new System.Drawing.Size(75, 23);
			inputs_config3_ask_button.TabIndex = 8;
			inputs_config3_ask_button.Text = "Запросить";
			inputs_config3_ask_button.UseVisualStyleBackColor = true;
			inputs_config3_ask_button.Click += new System.EventHandler(inputs_config3_ask_button_Click);
			// 
			// inputs_config2_ask_button
			// 
			inputs_config2_ask_button.ContextMenuStrip = show_compare_contextMenuStrip;
			inputs_config2_ask_button.Location = new System.Drawing.Point(241, 44);
			inputs_config2_ask_button.Name = "inputs_config2_ask_button";
			inputs_config2_ask_button.Size = new System.Drawing.Size(75, 23);
			inputs_config2_ask_button.TabIndex = 5;
			inputs_config2_ask_button.Text = "Запросить";
			inputs_config2_ask_button.UseVisualStyleBackColor = true;
			inputs_config2_ask_button.Click += new System.EventHandler(inputs_config2_ask_button_Click);
			// 
			// inputs_config1_ask_button
			// 
			inputs_config1_ask_button.ContextMenuStrip = show_compare_contextMenuStrip;
			inputs_config1_ask_button.Location = new System.Drawing.Point(241, 17);
			inputs_config1_ask_button.Name = "inputs_config1_ask_button";
			inputs_config1_ask_button.Size = new System.Drawing.Size(75, 23);
			inputs_config1_ask_button.TabIndex = 2;
			inputs_config1_ask_button.Text = "Запросить";
			inputs_config1_ask_button.UseVisualStyleBackColor = true;
			inputs_config1_ask_button.Click += new System.EventHandler(inputs_config1_ask_button_Click);
			// 
			// inputs_config4_send_button
			// 
			inputs_config4_send_button.ContextMenuStrip = show_contextMenuStrip;
			inputs_config4_send_button.Location = new System.Drawing.Point(162, 98);
			inputs_config4_send_button.Name = "inputs_config4_send_button";
			inputs_config4_send_button.Size = new System.Drawing.Size(73, 23);
			inputs_config4_send_button.TabIndex = 10;
			inputs_config4_send_button.Text = "Отправить";
			inputs_config4_send_button.UseVisualStyleBackColor = true;
			inputs_config4_send_button.Click += new System.EventHandler(inputs_config4_send_button_Click);
			// 
			// inputs_config3_send_button
			// 
			inputs_config3_send_button.ContextMenuStrip = show_contextMenuStrip;
			inputs_config3_send_button.Location = new System.Drawing.Point(162, 71);
			inputs_config3_send_button.Name = "inputs_config3_send_button";
			inputs_config3_send_button.Size = new System.Drawing.Size(73, 23);
			inputs_config3_send_button.TabIndex = 7;
			inputs_config3_send_button.Text = "Отправить";
			inputs_config3_send_button.UseVisualStyleBackColor = true;
			inputs_config3_send_button.Click += new System.EventHandler(inputs_config3_send_button_Click);
			// 
			// inputs_config2_send_button
			// 
			inputs_config2_send_button.ContextMenuStrip = show_contextMenuStrip;
			inputs_config2_send_button.Location = new System.Drawing.Point(162, 44);
			inputs_config2_send_button.Name = "inputs_config2_send_button";
			inputs_config2_send_button.Size = new System.Drawing.Size(73, 23);
			inputs_config2_send_button.TabIndex = 4;
			inputs_config2_send_button.Text = "Отправить";
			inputs_config2_send_button.UseVisualStyleBackColor = true;
			inputs_config2_send_button.Click += new System.EventHandler(inputs_config2_send_button_Click);
			// 
			// inputs_config1_send_button
			// 
			inputs_config1_send_button.ContextMenuStrip = show_contextMenuStrip;
			inputs_config1_send_button.Location = new System.Drawing.Point(162, 17);
			inputs_config1_send_button.Name = "inputs_config1_send_button";
			inputs_config1_send_button.Size = new System.Drawing.Size(73, 23);
			inputs_config1_send_button.TabIndex = 1;
			inputs_config1_send_button.Text = "Отправить";
			inputs_config1_send_button.UseVisualStyleBackColor = true;
			inputs_config1_send_button.Click += new System.EventHandler(inputs_config1_send_button_Click);
			// 
			// input4_config_comboBox
			// 
			input4_config_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			input4_config_comboBox.FormattingEnabled = true;
			input4_config_comboBox.Items.AddRange(new object[] {
            "Выключен",
            "Дискретный вход",
            "Оператор 0",
            "Оператор 1",
            "Оператор 2",
            "Оператор 3",
            "Сервер",
            "Тревога",
            "Импульсный счетчик",
			"Дифф. счетчик"});
            input4_config_comboBox.Location = new System.Drawing.Point(25, 100);
            input4_config_comboBox.MaxDropDownItems = 10;
            input4_config_comboBox.Name = "input4_config_comboBox";
            input4_config_comboBox.Size = new System.Drawing.Size(131, 21);
            input4_config_comboBox.TabIndex = 9;
            input4_config_comboBox.SelectedIndexChanged += new System.EventHandler(input4_config_comboBox_SelectedIndexChanged);
            // 
            // input3_config_comboBox
            // 
            input3_config_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            input3_config_comboBox.FormattingEnabled = true;
            input3_config_comboBox.Items.AddRange(new object[] {
            "Выключен",
            "Дискретный вход",
            "Оператор 0",
            "Оператор 1",
            "Оператор 2",
            "Оператор 3",
            "Сервер",
            "Тревога",
            "Импульсный счетчик"});
            input3_config_comboBox.Location = new System.Drawing.Point(25, 73);
            input3_config_comboBox.MaxDropDownItems = 10;
            input3_config_comboBox.Name = "input3_config_comboBox";
            input3_config_comboBox.Size = new System.Drawing.Size(131, 21);
            input3_config_comboBox.TabIndex = 6;
            input3_config_comboBox.SelectedIndexChanged += new System.EventHandler(input3_config_comboBox_SelectedIndexChanged);
            // 
            // input2_config_comboBox
            // 
            input2_config_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            input2_config_comboBox.FormattingEnabled = true;
            input2_config_comboBox.Items.AddRange(new object[] {
            "Выключен",
            "Дискретный вход",
            "Оператор 0",
            "Оператор 1",
            "Оператор 2",
            "Оператор 3",
            "Сервер",
            "Тревога",
            "Импульсный счетчик",
			"Дифф. счетчик"});
            input2_config_comboBox.Location = new System.Drawing.Point(25, 46);
            input2_config_comboBox.MaxDropDownItems = 10;
            input2_config_comboBox.Name = "input2_config_comboBox";
            input2_config_comboBox.Size = new System.Drawing.Size(131, 21);
            input2_config_comboBox.TabIndex = 3;
            input2_config_comboBox.SelectedIndexChanged += new System.EventHandler(input2_config_comboBox_SelectedIndexChanged);
            // 
            // input1_config_comboBox
            // 
            input1_config_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            input1_config_comboBox.FormattingEnabled = true;
            input1_config_comboBox.Items.AddRange(new object[] {
            "Выключен",
            "Дискретный вход",
            "Оператор 0",
            "Оператор 1",
            "Оператор 2",
            "Оператор 3",
            "Сервер",
            "Тревога",
            "Импульсный счетчик",
			"Спящий режим",
			"Зажигание"});
            input1_config_comboBox.Location = new System.Drawing.Point(25, 19);
            input1_config_comboBox.MaxDropDownItems = 11;
            input1_config_comboBox.Name = "input1_config_comboBox";
            input1_config_comboBox.Size = new System.Drawing.Size(131, 21);
            input1_config_comboBox.TabIndex = 0;
            input1_config_comboBox.SelectedIndexChanged += new System.EventHandler(input1_config_comboBox_SelectedIndexChanged);
            // 
            // input4_config_label
            // 
            input4_config_label.AutoSize = true;
            input4_config_label.Location = new System.Drawing.Point(6, 103);
            input4_config_label.Name = "input4_config_label";
            input4_config_label.Size = new System.Drawing.Size(13, 13);
            input4_config_label.TabIndex = 3;
            input4_config_label.Text = "4";
            // 
            // input3_config_label
            // 
            input3_config_label.AutoSize = true;
            input3_config_label.Location = new System.Drawing.Point(6, 76);
            input3_config_label.Name = "input3_config_label";
            input3_config_label.Size = new System.Drawing.Size(13, 13);
            input3_config_label.TabIndex = 2;
            input3_config_label.Text = "3";
            // 
            // input2_config_label
            // 
            input2_config_label.AutoSize = true;
            input2_config_label.Location = new System.Drawing.Point(6, 49);
            input2_config_label.Name = "input2_config_label";
            input2_config_label.Size = new System.Drawing.Size(13, 13);
            input2_config_label.TabIndex = 1;
            input2_config_label.Text = "2";
            // 
            // input1_config_label
            // 
            input1_config_label.AutoSize = true;
            input1_config_label.Location = new System.Drawing.Point(6, 22);
            input1_config_label.Name = "input1_config_label";
            input1_config_label.Size = new System.Drawing.Size(13, 13);
            input1_config_label.TabIndex = 0;
            input1_config_label.Text = "1";

            digital_outputs_tabPage.AutoScroll = true;
            digital_outputs_tabPage.Controls.Add(this.outputs_config_groupBox);
            digital_outputs_tabPage.Controls.Add(this.digital_outputs_delay_groupBox);
            digital_outputs_tabPage.Controls.Add(this.digital_outputs_state_groupBox);
            digital_outputs_tabPage.Location = new System.Drawing.Point(4, 22);
            digital_outputs_tabPage.Name = "digital_outputs_tabPage";
            digital_outputs_tabPage.Size = new System.Drawing.Size(667, 324);
            digital_outputs_tabPage.TabIndex = 4;
            digital_outputs_tabPage.Text = "Дискретные выходы";
            digital_outputs_tabPage.UseVisualStyleBackColor = true;
            // 
            // outputs_config_groupBox
            // 
            outputs_config_groupBox.Controls.Add(this.outputs4_config_ask_button);
            outputs_config_groupBox.Controls.Add(this.outputs3_config_ask_button);
            outputs_config_groupBox.Controls.Add(this.outputs2_config_ask_button);
            outputs_config_groupBox.Controls.Add(this.outputs1_config_ask_button);
            outputs_config_groupBox.Controls.Add(this.outputs4_config_send_button);
            outputs_config_groupBox.Controls.Add(this.outputs3_config_send_button);
            outputs_config_groupBox.Controls.Add(this.outputs2_config_send_button);
            outputs_config_groupBox.Controls.Add(this.output4_config_use_timer_checkBox);
            outputs_config_groupBox.Controls.Add(this.output3_config_use_timer_checkBox);
            outputs_config_groupBox.Controls.Add(this.output2_config_use_timer_checkBox);
            outputs_config_groupBox.Controls.Add(this.output1_config_use_timer_checkBox);
            outputs_config_groupBox.Controls.Add(this.output4_config_invert_checkBox);
            outputs_config_groupBox.Controls.Add(this.output3_config_invert_checkBox);
            outputs_config_groupBox.Controls.Add(this.output2_config_invert_checkBox);
            outputs_config_groupBox.Controls.Add(this.output1_config_invert_checkBox);
            outputs_config_groupBox.Controls.Add(this.outputs1_config_send_button);
            outputs_config_groupBox.Controls.Add(this.output4_config_comboBox);
            outputs_config_groupBox.Controls.Add(this.output3_config_comboBox);
            outputs_config_groupBox.Controls.Add(this.output2_config_comboBox);
            outputs_config_groupBox.Controls.Add(this.output1_config_comboBox);
            outputs_config_groupBox.Controls.Add(this.output4_config_label);
            outputs_config_groupBox.Controls.Add(this.output3_config_label);
            outputs_config_groupBox.Controls.Add(this.output2_config_label);
            outputs_config_groupBox.Controls.Add(this.output1_config_label);
            outputs_config_groupBox.Location = new System.Drawing.Point(3, 3);
            outputs_config_groupBox.Name = "outputs_config_groupBox";
            outputs_config_groupBox.Size = new System.Drawing.Size(551, 127);
            outputs_config_groupBox.TabIndex = 0;
            outputs_config_groupBox.TabStop = false;
            outputs_config_groupBox.Text = "Конфигурация выходов:";
			// 
			// outputs4_config_ask_button
			// 
			outputs4_config_ask_button.ContextMenuStrip = show_compare_contextMenuStrip;
			outputs4_config_ask_button.Location = new System.Drawing.Point(470, 98);
			outputs4_config_ask_button.Name = "outputs4_config_ask_button";
			outputs4_config_ask_button.Size = new System.Drawing.Size(75, 23);
			outputs4_config_ask_button.TabIndex = 19;
			outputs4_config_ask_button.Text = "Запросить";
			outputs4_config_ask_button.UseVisualStyleBackColor = true;
			outputs4_config_ask_button.Click += new System.EventHandler(outputs4_config_ask_button_Click);
			// 
			// outputs3_config_ask_button
			// 
			outputs3_config_ask_button.ContextMenuStrip = show_compare_contextMenuStrip;
			outputs3_config_ask_button.Location = new System.Drawing.Point(470, 71);
			outputs3_config_ask_button.Name = "outputs3_config_ask_button";
			outputs3_config_ask_button.Size = new System.Drawing.Size(75, 23);
			outputs3_config_ask_button.TabIndex = 14;
			outputs3_config_ask_button.Text = "Запросить";
			outputs3_config_ask_button.UseVisualStyleBackColor = true;
			outputs3_config_ask_button.Click += new System.EventHandler(outputs3_config_ask_button_Click);
			// 
			// outputs2_config_ask_button
			// 
			outputs2_config_ask_button.ContextMenuStrip = show_compare_contextMenuStrip;
			outputs2_config_ask_button.Location = new System.Drawing.Point(470, 44);
			outputs2_config_ask_button.Name = "outputs2_config_ask_button";
			outputs2_config_ask_button.Size = new System.Drawing.Size(75, 23);
			outputs2_config_ask_button.TabIndex = 9;
			outputs2_config_ask_button.Text = "Запросить";
			outputs2_config_ask_button.UseVisualStyleBackColor = true;
			outputs2_config_ask_button.Click += new System.EventHandler(outputs2_config_ask_button_Click);
			// 
			// outputs1_config_ask_button
			// 
			outputs1_config_ask_button.ContextMenuStrip = show_compare_contextMenuStrip;
			outputs1_config_ask_button.Location = new System.Drawing.Point(470, 17);
			outputs1_config_ask_button.Name = "outputs1_config_ask_button";
			outputs1_config_ask_button.Size = new System.Drawing.Size(75, 23);
			outputs1_config_ask_button.TabIndex = 4;
			outputs1_config_ask_button.Text = "Запросить";
			outputs1_config_ask_button.UseVisualStyleBackColor = true;
			outputs1_config_ask_button.Click += new System.EventHandler(outputs1_config_ask_button_Click);
			// 
			// outputs4_config_send_button
			// 
			outputs4_config_send_button.ContextMenuStrip = show_contextMenuStrip;
			outputs4_config_send_button.Location = new System.Drawing.Point(391, 98);
			outputs4_config_send_button.Name = "outputs4_config_send_button";
			outputs4_config_send_button.Size = new System.Drawing.Size(73, 23);
			outputs4_config_send_button.TabIndex = 18;
			outputs4_config_send_button.Text = "Отправить";
			outputs4_config_send_button.UseVisualStyleBackColor = true;
			outputs4_config_send_button.Click += new System.EventHandler(outputs4_config_send_button_Click);
			// 
			// outputs3_config_send_button
			// 
			outputs3_config_send_button.ContextMenuStrip = show_contextMenuStrip;
			outputs3_config_send_button.Location = new System.Drawing.Point(391, 71);
			outputs3_config_send_button.Name = "outputs3_config_send_button";
			outputs3_config_send_button.Size = new System.Drawing.Size(73, 23);
			outputs3_config_send_button.TabIndex = 13;
			outputs3_config_send_button.Text = "Отправить";
			outputs3_config_send_button.UseVisualStyleBackColor = true;
			outputs3_config_send_button.Click += new System.EventHandler(outputs3_config_send_button_Click);
			// 
			// outputs2_config_send_button
			// 
			outputs2_config_send_button.ContextMenuStrip = show_contextMenuStrip;
			outputs2_config_send_button.Location = new System.Drawing.Point(391, 44);
			outputs2_config_send_button.Name = "outputs2_config_send_button";
			outputs2_config_send_button.Size = new System.Drawing.Size(73, 23);
			outputs2_config_send_button.TabIndex = 8;
			outputs2_config_send_button.Text = "Отправить";
			outputs2_config_send_button.UseVisualStyleBackColor = true;
			outputs2_config_send_button.Click += new System.EventHandler(outputs2_config_send_button_Click);
			// 
			// output4_config_use_timer_checkBox
			// 
			output4_config_use_timer_checkBox.AutoSize = true;
			output4_config_use_timer_checkBox.Location = new System.Drawing.Point(300, 102);
			output4_config_use_timer_checkBox.Name = "output4_config_use_timer_checkBox";
			output4_config_use_timer_checkBox.Size = new System.Drawing.Size(85, 17);
			output4_config_use_timer_checkBox.TabIndex = 17;
			output4_config_use_timer_checkBox.Text = "По таймеру";
			output4_config_use_timer_checkBox.UseVisualStyleBackColor = true;
			output4_config_use_timer_checkBox.CheckedChanged += new System.EventHandler(this.ProcessOutput4Values);
			// 
			// output3_config_use_timer_checkBox
			// 
			output3_config_use_timer_checkBox.AutoSize = true;
			output3_config_use_timer_checkBox.Location = new System.Drawing.Point(300, 75);
			output3_config_use_timer_checkBox.Name = "output3_config_use_timer_checkBox";
			output3_config_use_timer_checkBox.Size = new System.Drawing.Size(85, 17);
			output3_config_use_timer_checkBox.TabIndex = 12;
			output3_config_use_timer_checkBox.Text = "По таймеру";
			output3_config_use_timer_checkBox.UseVisualStyleBackColor = true;
			output3_config_use_timer_checkBox.CheckedChanged += new System.EventHandler(this.ProcessOutput3Values);
			// 
			// output2_config_use_timer_checkBox
			// 
			output2_config_use_timer_checkBox.AutoSize = true;
			output2_config_use_timer_checkBox.Location = new System.Drawing.Point(300, 48);
			output2_config_use_timer_checkBox.Name = "output2_config_use_timer_checkBox";
			output2_config_use_timer_checkBox.Size = new System.Drawing.Size(85, 17);
			output2_config_use_timer_checkBox.TabIndex = 7;
			output2_config_use_timer_checkBox.Text = "По таймеру";
			output2_config_use_timer_checkBox.UseVisualStyleBackColor = true;
			output2_config_use_timer_checkBox.CheckedChanged += new System.EventHandler(this.ProcessOutput2Values);
			// 
			// output1_config_use_timer_checkBox
			// 
			output1_config_use_timer_checkBox.AutoSize = true;
			output1_config_use_timer_checkBox.Location = new System.Drawing.Point(300, 21);
			output1_config_use_timer_checkBox.Name = "output1_config_use_timer_checkBox";
			output1_config_use_timer_checkBox.Size = new System.Drawing.Size(85, 17);
			output1_config_use_timer_checkBox.TabIndex = 12;
			output1_config_use_timer_checkBox.Text = "По таймеру";
			output1_config_use_timer_checkBox.UseVisualStyleBackColor = true;
			output1_config_use_timer_checkBox.CheckedChanged += new System.EventHandler(this.ProcessOutput1Values);
			// 
			// output4_config_invert_checkBox
			// 
			output4_config_invert_checkBox.AutoSize = true;
			output4_config_invert_checkBox.Location = new System.Drawing.Point(162, 102);
			output4_config_invert_checkBox.Name = "output4_config_invert_checkBox";
			output4_config_invert_checkBox.Size = new System.Drawing.Size(132, 17);
			output4_config_invert_checkBox.TabIndex = 16;
			output4_config_invert_checkBox.Text = "Инверсное значение";
			output4_config_invert_checkBox.UseVisualStyleBackColor = true;
			output4_config_invert_checkBox.CheckedChanged += new System.EventHandler(this.ProcessOutput4Values);
			// 
			// output3_config_invert_checkBox
			// 
			output3_config_invert_checkBox.AutoSize = true;
			output3_config_invert_checkBox.Location = new System.Drawing.Point(162, 75);
			output3_config_invert_checkBox.Name = "output3_config_invert_checkBox";
			output3_config_invert_checkBox.Size = new System.Drawing.Size(132, 17);
			output3_config_invert_checkBox.TabIndex = 11;
			output3_config_invert_checkBox.Text = "Инверсное значение";
			output3_config_invert_checkBox.UseVisualStyleBackColor = true;
			output3_config_invert_checkBox.CheckedChanged += new System.EventHandler(this.ProcessOutput3Values);
			// 
			// output2_config_invert_checkBox
			// 
			output2_config_invert_checkBox.AutoSize = true;
			output2_config_invert_checkBox.Location = new System.Drawing.Point(162, 48);
			output2_config_invert_checkBox.Name = "output2_config_invert_checkBox";
			output2_config_invert_checkBox.Size = new System.Drawing.Size(132, 17);
			output2_config_invert_checkBox.TabIndex = 6;
			output2_config_invert_checkBox.Text = "Инверсное значение";
			output2_config_invert_checkBox.UseVisualStyleBackColor = true;
			output2_config_invert_checkBox.CheckedChanged += new System.EventHandler(this.ProcessOutput2Values);
			// 
			// output1_config_invert_checkBox
			// 
			output1_config_invert_checkBox.AutoSize = true;
			output1_config_invert_checkBox.Location = new System.Drawing.Point(162, 21);
			output1_config_invert_checkBox.Name = "output1_config_invert_checkBox";
			output1_config_invert_checkBox.Size = new System.Drawing.Size(132, 17);
			output1_config_invert_checkBox.TabIndex = 1;
			output1_config_invert_checkBox.Text = "Инверсное значение";
			output1_config_invert_checkBox.UseVisualStyleBackColor = true;
			output1_config_invert_checkBox.CheckedChanged += new System.EventHandler(this.ProcessOutput1Values);
			// 
			// outputs1_config_send_button
			// 
			outputs1_config_send_button.ContextMenuStrip = show_contextMenuStrip;
			outputs1_config_send_button.Location = new System.Drawing.Point(391, 17);
			outputs1_config_send_button.Name = "outputs1_config_send_button";
			outputs1_config_send_button.Size = new System.Drawing.Size(73, 23);
			outputs1_config_send_button.TabIndex = 3;
			outputs1_config_send_button.Text = "Отправить";
			outputs1_config_send_button.UseVisualStyleBackColor = true;
			outputs1_config_send_button.Click += new System.EventHandler(outputs1_config_send_button_Click);
			// 
			// output4_config_comboBox
			// 
			output4_config_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			output4_config_comboBox.FormattingEnabled = true;
			output4_config_comboBox.Items.AddRange(new object[] {
            "Выключен",
            "Цифровой выход",
            "Системный",
            "Дискретный вход1",
            "Дискретный вход2",
            "Дискретный вход3",
            "Дискретный вход4",
            "Аналоговый вход1",
			"Аналоговый вход2",
			"Аналоговый вход3",
			"Батарея",
			"Внешнее питание"});
            output4_config_comboBox.Location = new System.Drawing.Point(25, 100);
			output4_config_comboBox.MaxDropDownItems = 15;
            output4_config_comboBox.Name = "output4_config_comboBox";
            output4_config_comboBox.Size = new System.Drawing.Size(131, 21);
            output4_config_comboBox.TabIndex = 15;
            output4_config_comboBox.SelectedIndexChanged += new System.EventHandler(this.ProcessOutput4Values);
            // 
            // output3_config_comboBox
            // 
            output3_config_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            output3_config_comboBox.FormattingEnabled = true;
            output3_config_comboBox.Items.AddRange(new object[] {
            "Выключен",
            "Цифровой выход",
            "Системный",
            "Дискретный вход1",
            "Дискретный вход2",
            "Дискретный вход3",
            "Дискретный вход4",
            "Аналоговый вход1",
			"Аналоговый вход2",
			"Аналоговый вход3",
			"Батарея",
			"Внешнее питание"});
            output3_config_comboBox.Location = new System.Drawing.Point(25, 73);
			output3_config_comboBox.MaxDropDownItems = 15;
            output3_config_comboBox.Name = "output3_config_comboBox";
            output3_config_comboBox.Size = new System.Drawing.Size(131, 21);
            output3_config_comboBox.TabIndex = 10;
            output3_config_comboBox.SelectedIndexChanged += new System.EventHandler(this.ProcessOutput3Values);
            // 
            // output2_config_comboBox
            // 
            output2_config_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            output2_config_comboBox.FormattingEnabled = true;
            output2_config_comboBox.Items.AddRange(new object[] {
            "Выключен",
            "Цифровой выход",
            "Системный",
            "Дискретный вход1",
            "Дискретный вход2",
            "Дискретный вход3",
            "Дискретный вход4",
            "Аналоговый вход1",
			"Аналоговый вход2",
			"Аналоговый вход3",
			"Батарея",
			"Внешнее питание"});
            output2_config_comboBox.Location = new System.Drawing.Point(25, 46);
			output2_config_comboBox.MaxDropDownItems = 15;
            output2_config_comboBox.Name = "output2_config_comboBox";
            output2_config_comboBox.Size = new System.Drawing.Size(131, 21);
            output2_config_comboBox.TabIndex = 5;
            output2_config_comboBox.SelectedIndexChanged += new System.EventHandler(this.ProcessOutput2Values);
            // 
            // output1_config_comboBox
            // 
            output1_config_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            output1_config_comboBox.FormattingEnabled = true;
            output1_config_comboBox.Items.AddRange(new object[] {
            "Выключен",
            "Цифровой выход",
            "Системный",
            "Дискретный вход1",
            "Дискретный вход2",
            "Дискретный вход3",
            "Дискретный вход4",
            "Аналоговый вход1",
			"Аналоговый вход2",
			"Аналоговый вход3",
			"Батарея",
			"Внешнее питание",
			"ГЛОНАСС/GPS",
			"Зажигание"});
            output1_config_comboBox.Location = new System.Drawing.Point(25, 19);
			output1_config_comboBox.MaxDropDownItems = 15;
            output1_config_comboBox.Name = "output1_config_comboBox";
            output1_config_comboBox.Size = new System.Drawing.Size(131, 21);
            output1_config_comboBox.TabIndex = 0;
            output1_config_comboBox.SelectedIndexChanged += new System.EventHandler(this.ProcessOutput1Values);
            // 
            // output4_config_label
            // 
            output4_config_label.AutoSize = true;
            output4_config_label.Location = new System.Drawing.Point(6, 103);
            output4_config_label.Name = "output4_config_label";
            output4_config_label.Size = new System.Drawing.Size(13, 13);
            output4_config_label.TabIndex = 3;
            output4_config_label.Text = "4";
            // 
            // output3_config_label
            // 
            output3_config_label.AutoSize = true;
            output3_config_label.Location = new System.Drawing.Point(6, 76);
            output3_config_label.Name = "output3_config_label";
            output3_config_label.Size = new System.Drawing.Size(13, 13);
            output3_config_label.TabIndex = 2;
            output3_config_label.Text = "3";
            // 
            // output2_config_label
            // 
            output2_config_label.AutoSize = true;
            output2_config_label.Location = new System.Drawing.Point(6, 49);
            output2_config_label.Name = "output2_config_label";
            output2_config_label.Size = new System.Drawing.Size(13, 13);
            output2_config_label.TabIndex = 1;
            output2_config_label.Text = "2";
            // 
            // output1_config_label
            // 
            output1_config_label.AutoSize = true;
            output1_config_label.Location = new System.Drawing.Point(6, 22);
            output1_config_label.Name = "output1_config_label";
            output1_config_label.Size = new System.Drawing.Size(13, 13);
            output1_config_label.TabIndex = 0;
            output1_config_label.Text = "1";
            // 
            // digital_outputs_delay_groupBox
            // 
            digital_outputs_delay_groupBox.Controls.Add(this.digital_output4_delay_ask_button);
            digital_outputs_delay_groupBox.Controls.Add(this.digital_output3_delay_ask_button);
            digital_outputs_delay_groupBox.Controls.Add(this.digital_output2_delay_ask_button);
            digital_outputs_delay_groupBox.Controls.Add(this.digital_output1_delay_ask_button);
            digital_outputs_delay_groupBox.Controls.Add(this.digital_output4_delay_send_button);
            digital_outputs_delay_groupBox.Controls.Add(this.digital_output3_delay_send_button);
            digital_outputs_delay_groupBox.Controls.Add(this.digital_output2_delay_send_button);
            digital_outputs_delay_groupBox.Controls.Add(this.digital_output1_delay_send_button);
            digital_outputs_delay_groupBox.Controls.Add(this.digital_output4_delay_ms_label);
            digital_outputs_delay_groupBox.Controls.Add(this.digital_output3_delay_ms_label);
            digital_outputs_delay_groupBox.Controls.Add(this.digital_output2_delay_ms_label);
            digital_outputs_delay_groupBox.Controls.Add(this.digital_output1_delay_ms_label);
            digital_outputs_delay_groupBox.Controls.Add(this.digital_output4_delay_numericUpDown);
            digital_outputs_delay_groupBox.Controls.Add(this.digital_output3_delay_numericUpDown);
            digital_outputs_delay_groupBox.Controls.Add(this.digital_output2_delay_numericUpDown);
            digital_outputs_delay_groupBox.Controls.Add(this.digital_output1_delay_numericUpDown);
            digital_outputs_delay_groupBox.Controls.Add(this.digital_output4_delay_label);
            digital_outputs_delay_groupBox.Controls.Add(this.digital_output3_delay_label);
            digital_outputs_delay_groupBox.Controls.Add(this.digital_output2_delay_label);
            digital_outputs_delay_groupBox.Controls.Add(this.digital_output1_delay_label);
            digital_outputs_delay_groupBox.Location = new System.Drawing.Point(329, 136);
            digital_outputs_delay_groupBox.Name = "digital_outputs_delay_groupBox";
            digital_outputs_delay_groupBox.Size = new System.Drawing.Size(292, 127);
            digital_outputs_delay_groupBox.TabIndex = 2;
            digital_outputs_delay_groupBox.TabStop = false;
            digital_outputs_delay_groupBox.Text = "Дискретные выходы (задержка срабатывания):";
			// 
			// digital_output4_delay_ask_button
			// 
			digital_output4_delay_ask_button.ContextMenuStrip = show_compare_contextMenuStrip;
			digital_output4_delay_ask_button.Location = new System.Drawing.Point(210, 94);
			digital_output4_delay_ask_button.Name = "digital_output4_delay_ask_button";
			digital_output4_delay_ask_button.Size = new System.Drawing.Size(75, 23);
			digital_output4_delay_ask_button.TabIndex = 11;
			digital_output4_delay_ask_button.Text = "Запросить";
			digital_output4_delay_ask_button.UseVisualStyleBackColor = true;
			digital_output4_delay_ask_button.Click += new System.EventHandler(digital_output4_delay_ask_button_Click);
			// 
			// digital_output3_delay_ask_button
			// 
			digital_output3_delay_ask_button.ContextMenuStrip = show_compare_contextMenuStrip;
			digital_output3_delay_ask_button.Location = new System.Drawing.Point(210, 68);
			digital_output3_delay_ask_button.Name = "digital_output3_delay_ask_button";
			digital_output3_delay_ask_button.Size = new System.Drawing.Size(75, 23);
			digital_output3_delay_ask_button.TabIndex = 8;
			digital_output3_delay_ask_button.Text = "Запросить";
			digital_output3_delay_ask_button.UseVisualStyleBackColor = true;
			digital_output3_delay_ask_button.Click += new System.EventHandler(digital_output3_delay_ask_button_Click);
			// 
			// digital_output2_delay_ask_button
			// 
			digital_output2_delay_ask_button.ContextMenuStrip = show_compare_contextMenuStrip;
			digital_output2_delay_ask_button.Location = new System.Drawing.Point(210, 42);
			digital_output2_delay_ask_button.Name = "digital_output2_delay_ask_button";
			digital_output2_delay_ask_button.Size = new System.Drawing.Size(75, 23);
			digital_output2_delay_ask_button.TabIndex = 5;
			digital_output2_delay_ask_button.Text = "Запросить";
			digital_output2_delay_ask_button.UseVisualStyleBackColor = true;
			digital_output2_delay_ask_button.Click += new System.EventHandler(digital_output2_delay_ask_button_Click);
			// 
			// digital_output1_delay_ask_button
			// 
			digital_output1_delay_ask_button.ContextMenuStrip = show_compare_contextMenuStrip;
			digital_output1_delay_ask_button.Location = new System.Drawing.Point(210, 16);
			digital_output1_delay_ask_button.Name = "digital_output1_delay_ask_button";
			digital_output1_delay_ask_button.Size = new System.Drawing.Size(75, 23);
			digital_output1_delay_ask_button.TabIndex = 2;
			digital_output1_delay_ask_button.Text = "Запросить";
			digital_output1_delay_ask_button.UseVisualStyleBackColor = true;
			digital_output1_delay_ask_button.Click += new System.EventHandler(digital_output1_delay_ask_button_Click);
			// 
			// digital_output4_delay_send_button
			// 
			digital_output4_delay_send_button.ContextMenuStrip = show_contextMenuStrip;
			digital_output4_delay_send_button.Location = new System.Drawing.Point(129, 94);
			digital_output4_delay_send_button.Name = "digital_output4_delay_send_button";
			digital_output4_delay_send_button.Size = new System.Drawing.Size(75, 23);
			digital_output4_delay_send_button.TabIndex = 10;
			digital_output4_delay_send_button.Text = "Отправить";
			digital_output4_delay_send_button.UseVisualStyleBackColor = true;
			digital_output4_delay_send_button.Click += new System.EventHandler(digital_output4_delay_send_button_Click);
			// 
			// digital_output3_delay_send_button
			// 
			digital_output3_delay_send_button.ContextMenuStrip = show_contextMenuStrip;
			digital_output3_delay_send_button.Location = new System.Drawing.Point(129, 68);
			digital_output3_delay_send_button.Name = "digital_output3_delay_send_button";
			digital_output3_delay_send_button.Size = new System.Drawing.Size(75, 23);
			digital_output3_delay_send_button.TabIndex = 7;
			digital_output3_delay_send_button.Text = "Отправить";
			digital_output3_delay_send_button.UseVisualStyleBackColor = true;
			digital_output3_delay_send_button.Click += new System.EventHandler(digital_output3_delay_send_button_Click);
			// 
			// digital_output2_delay_send_button
			// 
			digital_output2_delay_send_button.ContextMenuStrip = show_contextMenuStrip;
			digital_output2_delay_send_button.Location = new System.Drawing.Point(129, 42);
			digital_output2_delay_send_button.Name = "digital_output2_delay_send_button";
			digital_output2_delay_send_button.Size = new System.Drawing.Size(75, 23);
			digital_output2_delay_send_button.TabIndex = 4;
			digital_output2_delay_send_button.Text = "Отправить";
			digital_output2_delay_send_button.UseVisualStyleBackColor = true;
			digital_output2_delay_send_button.Click += new System.EventHandler(digital_output2_delay_send_button_Click);
			// 
			// digital_output1_delay_send_button
			// 
			digital_output1_delay_send_button.ContextMenuStrip = show_contextMenuStrip;
			digital_output1_delay_send_button.Location = new System.Drawing.Point(129, 16);
			digital_output1_delay_send_button.Name = "digital_output1_delay_send_button";
			digital_output1_delay_send_button.Size = new System.Drawing.Size(75, 23);
			digital_output1_delay_send_button.TabIndex = 1;
			digital_output1_delay_send_button.Text = "Отправить";
			digital_output1_delay_send_button.UseVisualStyleBackColor = true;
			digital_output1_delay_send_button.Click += new System.EventHandler(digital_output1_delay_send_button_Click);
			// 
			// digital_output4_delay_ms_label
			// 
			digital_output4_delay_ms_label.AutoSize = true;
			digital_output4_delay_ms_label.Location = new System.Drawing.Point(79, 99);
			digital_output4_delay_ms_label.Name = "digital_output4_delay_ms_label";
			digital_output4_delay_ms_label.Size = new System.Drawing.Size(44, 13);
			digital_output4_delay_ms_label.TabIndex = 11;
			digital_output4_delay_ms_label.Text = "х10 мс.";
			// 
			// digital_output3_delay_ms_label
			// 
			digital_output3_delay_ms_label.AutoSize = true;
			digital_output3_delay_ms_label.Location = new System.Drawing.Point(79, 73);
			digital_output3_delay_ms_label.Name = "digital_output3_delay_ms_label";
			digital_output3_delay_ms_label.Size = new System.Drawing.Size(44, 13);
			digital_output3_delay_ms_label.TabIndex = 10;
			digital_output3_delay_ms_label.Text = "х10 мс.";
			// 
			// digital_output2_delay_ms_label
			// 
			digital_output2_delay_ms_label.AutoSize = true;
			digital_output2_delay_ms_label.Location = new System.Drawing.Point(79, 47);
			digital_output2_delay_ms_label.Name = "digital_output2_delay_ms_label";
			digital_output2_delay_ms_label.Size = new System.Drawing.Size(44, 13);
			digital_output2_delay_ms_label.TabIndex = 9;
			digital_output2_delay_ms_label.Text = "х10 мс.";
			// 
			// digital_output1_delay_ms_label
			// 
			digital_output1_delay_ms_label.AutoSize = true;
			digital_output1_delay_ms_label.Location = new System.Drawing.Point(79, 21);
			digital_output1_delay_ms_label.Name = "digital_output1_delay_ms_label";
			digital_output1_delay_ms_label.Size = new System.Drawing.Size(44, 13);
			digital_output1_delay_ms_label.TabIndex = 8;
			digital_output1_delay_ms_label.Text = "х10 мс.";
            // 
            // digital_output4_delay_numericUpDown
            // 
            digital_output4_delay_numericUpDown.Location = new System.Drawing.Point(28, 97);
            digital_output4_delay_numericUpDown.Maximum = new decimal(new int[] {
            250,
            0,
            0,
            0});
            digital_output4_delay_numericUpDown.Name = "digital_output4_delay_numericUpDown";
            digital_output4_delay_numericUpDown.Size = new System.Drawing.Size(45, 20);
            digital_output4_delay_numericUpDown.TabIndex = 9;
			digital_output4_delay_numericUpDown.ValueChanged += new System.EventHandler(this.digital_output4_delay_numericUpDown_ValueChanged);
            // 
            // digital_output3_delay_numericUpDown
            // 
            digital_output3_delay_numericUpDown.Location = new System.Drawing.Point(28, 71);
        }
    }
}
