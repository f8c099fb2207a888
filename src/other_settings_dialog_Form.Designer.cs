namespace obtelor
{
    partial class other_settings_dialog_Form
    {
        /// <summary>
        /// Обязательная переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором форм Windows

        /// <summary>
        /// Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.show_transport_dialog_checkBox = new System.Windows.Forms.CheckBox();
            this.version_request_checkBox = new System.Windows.Forms.CheckBox();
            this.ask_if_imei_changed_checkBox = new System.Windows.Forms.CheckBox();
            this.auto_verification_checkBox = new System.Windows.Forms.CheckBox();
            this.show_complete_commands_number_checkBox = new System.Windows.Forms.CheckBox();
            this.show_command_results_checkBox = new System.Windows.Forms.CheckBox();
            this.autosaving_checkBox = new System.Windows.Forms.CheckBox();
            this.save_button = new System.Windows.Forms.Button();
            this.cancel_button = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // show_transport_dialog_checkBox
            // 
            this.show_transport_dialog_checkBox.AutoSize = true;
            this.show_transport_dialog_checkBox.Checked = global::obtelor.Properties.Settings.Default.is_show_transport_dialod;
            this.show_transport_dialog_checkBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.show_transport_dialog_checkBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::obtelor.Properties.Settings.Default, "is_show_transport_dialod", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.show_transport_dialog_checkBox.Location = new System.Drawing.Point(12, 12);
            this.show_transport_dialog_checkBox.Name = "show_transport_dialog_checkBox";
            this.show_transport_dialog_checkBox.Size = new System.Drawing.Size(189, 17);
            this.show_transport_dialog_checkBox.TabIndex = 0;
            this.show_transport_dialog_checkBox.Text = "Запрашивать спрособ передачи";
            this.show_transport_dialog_checkBox.UseVisualStyleBackColor = true;
            // 
            // version_request_checkBox
            // 
            this.version_request_checkBox.AutoSize = true;
            this.version_request_checkBox.Checked = global::obtelor.Properties.Settings.Default.is_request_version_on_device_select;
            this.version_request_checkBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.version_request_checkBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::obtelor.Properties.Settings.Default, "is_request_version_on_device_select", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.version_request_checkBox.Location = new System.Drawing.Point(12, 35);
            this.version_request_checkBox.Name = "version_request_checkBox";
            this.version_request_checkBox.Size = new System.Drawing.Size(195, 17);
            this.version_request_checkBox.TabIndex = 1;
            this.version_request_checkBox.Text = "Запрашивать версию устройства";
            this.version_request_checkBox.UseVisualStyleBackColor = true;
            // 
            // ask_if_imei_changed_checkBox
            // 
            this.ask_if_imei_changed_checkBox.AutoSize = true;
            this.ask_if_imei_changed_checkBox.Checked = global::obtelor.Properties.Settings.Default.is_ask_if_imei_changed;
            this.ask_if_imei_changed_checkBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ask_if_imei_changed_checkBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::obtelor.Properties.Settings.Default, "is_ask_if_imei_changed", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ask_if_imei_changed_checkBox.Location = new System.Drawing.Point(12, 58);
            this.ask_if_imei_changed_checkBox.Name = "ask_if_imei_changed_checkBox";
            this.ask_if_imei_changed_checkBox.Size = new System.Drawing.Size(159, 17);
            this.ask_if_imei_changed_checkBox.TabIndex = 2;
            this.ask_if_imei_changed_checkBox.Text = "Подтверждать смену IMEI";
            this.ask_if_imei_changed_checkBox.UseVisualStyleBackColor = true;
            // 
            // auto_verification_checkBox
            // 
            this.auto_verification_checkBox.AutoSize = true;
            this.auto_verification_checkBox.Checked = global::obtelor.Properties.Settings.Default.is_auto_verification;
            this.auto_verification_checkBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.auto_verification_checkBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::obtelor.Properties.Settings.Default, "is_auto_verification", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.auto_verification_checkBox.Location = new System.Drawing.Point(12, 81);
            this.auto_verification_checkBox.Name = "auto_verification_checkBox";
            this.auto_verification_checkBox.Size = new System.Drawing.Size(161, 17);
            this.auto_verification_checkBox.TabIndex = 3;
            this.auto_verification_checkBox.Text = "Автоматическая проверка";
            this.auto_verification_checkBox.UseVisualStyleBackColor = true;
            // 
            // show_complete_commands_number_checkBox
            // 
            this.show_complete_commands_number_checkBox.AutoSize = true;
            this.show_complete_commands_number_checkBox.Checked = global::obtelor.Properties.Settings.Default.is_show_complete_commands_number;
            this.show_complete_commands_number_checkBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::obtelor.Properties.Settings.Default, "is_show_complete_commands_number", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.show_complete_commands_number_checkBox.Location = new System.Drawing.Point(12, 104);
            this.show_complete_commands_number_checkBox.Name = "show_complete_commands_number_checkBox";
            this.show_complete_commands_number_checkBox.Size = new System.Drawing.Size(249, 17);
            this.show_complete_commands_number_checkBox.TabIndex = 4;
            this.show_complete_commands_number_checkBox.Text = "Показать количество выполненных команд";
            this.show_complete_commands_number_checkBox.UseVisualStyleBackColor = true;
            // 
            // show_command_results_checkBox
            // 
            this.show_command_results_checkBox.AutoSize = true;
            this.show_command_results_checkBox.Checked = global::obtelor.Properties.Settings.Default.is_show_bottom_command_window;
            this.show_command_results_checkBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::obtelor.Properties.Settings.Default, "is_show_bottom_command_window", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.show_command_results_checkBox.Location = new System.Drawing.Point(12, 127);
            this.show_command_results_checkBox.Name = "show_command_results_checkBox";
            this.show_command_results_checkBox.Size = new System.Drawing.Size(308, 17);
            this.show_command_results_checkBox.TabIndex = 5;
            this.show_command_results_checkBox.Text = "Показать область с результатами выполнения команд";
            this.show_command_results_checkBox.UseVisualStyleBackColor = true;
            // 
            // autosaving_checkBox
            // 
            this.autosaving_checkBox.AutoSize = true;
            this.autosaving_checkBox.Checked = global::obtelor.Properties.Settings.Default.is_autosaving;
            this.autosaving_checkBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.autosaving_checkBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", global::obtelor.Properties.Settings.Default, "is_autosaving", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.autosaving_checkBox.Location = new System.Drawing.Point(12, 150);
            this.autosaving_checkBox.Name = "autosaving_checkBox";
            this.autosaving_checkBox.Size = new System.Drawing.Size(236, 17);
            this.autosaving_checkBox.TabIndex = 6;
            this.autosaving_checkBox.Text = "Автоматическое сохранение параметров";
            this.autosaving_checkBox.UseVisualStyleBackColor = true;
            // 
            // save_button
            // 
            this.save_button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.save_button.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.save_button.Location = new System.Drawing.Point(12, 177);
            this.save_button.Name = "save_button";
            this.save_button.Size = new System.Drawing.Size(75, 23);
            this.save_button.TabIndex = 10;
            this.save_button.Text = "Да";
            this.save_button.UseVisualStyleBackColor = true;
            this.save_button.Click += new System.EventHandler(this.save_button_Click);
            // 
            // cancel_button
            // 
            this.cancel_button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cancel_button.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancel_button.Location = new System.Drawing.Point(247, 177);
            this.cancel_button.Name = "cancel_button";
            this.cancel_button.Size = new System.Drawing.Size(75, 23);
            this.cancel_button.TabIndex = 11;
            this.cancel_button.Text = "Нет";
            this.cancel_button.UseVisualStyleBackColor = true;
            this.cancel_button.Click += new System.EventHandler(this.cancel_button_Click);
            // 
            // other_settings_dialog_Form
            // 
            this.AcceptButton = this.save_button;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancel_button;
            this.ClientSize = new System.Drawing.Size(334, 212);
            this.Controls.Add(this.cancel_button);
            this.Controls.Add(this.save_button);
            this.Controls.Add(this.autosaving_checkBox);
            this.Controls.Add(this.show_command_results_checkBox);
            this.Controls.Add(this.show_complete_commands_number_checkBox);
            this.Controls.Add(this.auto_verification_checkBox);
            this.Controls.Add(this.ask_if_imei_changed_checkBox);
            this.Controls.Add(this.version_request_checkBox);
            this.Controls.Add(this.show_transport_dialog_checkBox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "other_settings_dialog_Form";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Прочие настройки";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.CheckBox show_transport_dialog_checkBox;
        private System.Windows.Forms.CheckBox version_request_checkBox;
        private System.Windows.Forms.CheckBox ask_if_imei_changed_checkBox;
        private System.Windows.Forms.CheckBox auto_verification_checkBox;
        private System.Windows.Forms.CheckBox show_complete_commands_number_checkBox;
        private System.Windows.Forms.CheckBox show_command_results_checkBox;
        private System.Windows.Forms.CheckBox autosaving_checkBox;
        private System.Windows.Forms.Button save_button;
        private System.Windows.Forms.Button cancel_button;
    }
}
