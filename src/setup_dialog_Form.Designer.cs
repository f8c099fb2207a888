namespace obtelor
{
    partial class setup_dialog_Form
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.channel_type_groupBox = new System.Windows.Forms.GroupBox();
            this.serial_radioButton = new System.Windows.Forms.RadioButton();
            this.csd_radioButton = new System.Windows.Forms.RadioButton();
            this.sms_radioButton = new System.Windows.Forms.RadioButton();
            this.show_only_radioButton = new System.Windows.Forms.RadioButton();
            this.serial_port_groupBox = new System.Windows.Forms.GroupBox();
            this.serial_port_name_label = new System.Windows.Forms.Label();
            this.serial_port_name_comboBox = new System.Windows.Forms.ComboBox();
            this.serial_port_speed_label = new System.Windows.Forms.Label();
            this.serial_port_speed_comboBox = new System.Windows.Forms.ComboBox();
            this.show_on_startup_checkBox = new System.Windows.Forms.CheckBox();
            this.ok_button = new System.Windows.Forms.Button();
            this.cancel_button = new System.Windows.Forms.Button();
            this.channel_type_groupBox.SuspendLayout();
            this.serial_port_groupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // channel_type_groupBox
            // 
            this.channel_type_groupBox.Controls.Add(this.serial_radioButton);
            this.channel_type_groupBox.Controls.Add(this.csd_radioButton);
            this.channel_type_groupBox.Controls.Add(this.sms_radioButton);
            this.channel_type_groupBox.Controls.Add(this.show_only_radioButton);
            this.channel_type_groupBox.Location = new System.Drawing.Point(12, 12);
            this.channel_type_groupBox.Size = new System.Drawing.Size(260, 70);
            this.channel_type_groupBox.Name = "channel_type_groupBox";
            this.channel_type_groupBox.TabIndex = 0;
            this.channel_type_groupBox.TabStop = false;
            this.channel_type_groupBox.Text = "Тип канала связи";
            // 
            // serial_radioButton
            // 
            this.serial_radioButton.AutoSize = true;
            this.serial_radioButton.Location = new System.Drawing.Point(10, 20);
            this.serial_radioButton.Name = "serial_radioButton";
            this.serial_radioButton.TabIndex = 0;
            this.serial_radioButton.TabStop = true;
            this.serial_radioButton.Text = "Кабель";
            this.serial_radioButton.UseVisualStyleBackColor = true;
            // 
            // csd_radioButton
            // 
            this.csd_radioButton.AutoSize = true;
            this.csd_radioButton.Location = new System.Drawing.Point(130, 20);
            this.csd_radioButton.Name = "csd_radioButton";
            this.csd_radioButton.TabIndex = 1;
            this.csd_radioButton.TabStop = true;
            this.csd_radioButton.Text = "CSD";
            this.csd_radioButton.UseVisualStyleBackColor = true;
            // 
            // sms_radioButton
            // 
            this.sms_radioButton.AutoSize = true;
            this.sms_radioButton.Location = new System.Drawing.Point(10, 44);
            this.sms_radioButton.Name = "sms_radioButton";
            this.sms_radioButton.TabIndex = 2;
            this.sms_radioButton.TabStop = true;
            this.sms_radioButton.Text = "SMS";
            this.sms_radioButton.UseVisualStyleBackColor = true;
            // 
            // show_only_radioButton
            // 
            this.show_only_radioButton.AutoSize = true;
            this.show_only_radioButton.Location = new System.Drawing.Point(130, 44);
            this.show_only_radioButton.Name = "show_only_radioButton";
            this.show_only_radioButton.TabIndex = 3;
            this.show_only_radioButton.TabStop = true;
            this.show_only_radioButton.Text = "Только показать";
            this.show_only_radioButton.UseVisualStyleBackColor = true;
            // 
            // serial_port_groupBox
            // 
            this.serial_port_groupBox.Controls.Add(this.serial_port_name_label);
            this.serial_port_groupBox.Controls.Add(this.serial_port_name_comboBox);
            this.serial_port_groupBox.Controls.Add(this.serial_port_speed_label);
            this.serial_port_groupBox.Controls.Add(this.serial_port_speed_comboBox);
            this.serial_port_groupBox.Location = new System.Drawing.Point(12, 88);
            this.serial_port_groupBox.Size = new System.Drawing.Size(260, 76);
            this.serial_port_groupBox.Name = "serial_port_groupBox";
            this.serial_port_groupBox.TabIndex = 1;
            this.serial_port_groupBox.TabStop = false;
            this.serial_port_groupBox.Text = "Последовательный порт";
            // 
            // serial_port_name_label
            // 
            this.serial_port_name_label.AutoSize = true;
            this.serial_port_name_label.Location = new System.Drawing.Point(10, 22);
            this.serial_port_name_label.Name = "serial_port_name_label";
            this.serial_port_name_label.TabIndex = 0;
            this.serial_port_name_label.Text = "Порт:";
            // 
            // serial_port_name_comboBox
            // 
            this.serial_port_name_comboBox.Location = new System.Drawing.Point(120, 19);
            this.serial_port_name_comboBox.Size = new System.Drawing.Size(130, 21);
            this.serial_port_name_comboBox.Name = "serial_port_name_comboBox";
            this.serial_port_name_comboBox.TabIndex = 1;
            // 
            // serial_port_speed_label
            // 
            this.serial_port_speed_label.AutoSize = true;
            this.serial_port_speed_label.Location = new System.Drawing.Point(10, 49);
            this.serial_port_speed_label.Name = "serial_port_speed_label";
            this.serial_port_speed_label.TabIndex = 2;
            this.serial_port_speed_label.Text = "Скорость:";
            // 
            // serial_port_speed_comboBox
            // 
            this.serial_port_speed_comboBox.Location = new System.Drawing.Point(120, 46);
            this.serial_port_speed_comboBox.Size = new System.Drawing.Size(130, 21);
            this.serial_port_speed_comboBox.Name = "serial_port_speed_comboBox";
            this.serial_port_speed_comboBox.Items.AddRange(new object[] {"9600", "19200", "38400", "57600", "115200"});
            this.serial_port_speed_comboBox.TabIndex = 3;
            // 
            // show_on_startup_checkBox
            // 
            this.show_on_startup_checkBox.AutoSize = true;
            this.show_on_startup_checkBox.Location = new System.Drawing.Point(12, 172);
            this.show_on_startup_checkBox.Name = "show_on_startup_checkBox";
            this.show_on_startup_checkBox.TabIndex = 2;
            this.show_on_startup_checkBox.Text = "Показывать при запуске";
            this.show_on_startup_checkBox.UseVisualStyleBackColor = true;
            // 
            // ok_button
            // 
            this.ok_button.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.ok_button.Location = new System.Drawing.Point(116, 198);
            this.ok_button.Size = new System.Drawing.Size(75, 23);
            this.ok_button.Name = "ok_button";
            this.ok_button.TabIndex = 3;
            this.ok_button.Text = "OK";
            this.ok_button.UseVisualStyleBackColor = true;
            this.ok_button.Click += new System.EventHandler(this.ok_button_Click);
            // 
            // cancel_button
            // 
            this.cancel_button.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancel_button.Location = new System.Drawing.Point(197, 198);
            this.cancel_button.Size = new System.Drawing.Size(75, 23);
            this.cancel_button.Name = "cancel_button";
            this.cancel_button.TabIndex = 4;
            this.cancel_button.Text = "Отмена";
            this.cancel_button.UseVisualStyleBackColor = true;
            // 
            // setup_dialog_Form
            // 
            this.AcceptButton = this.ok_button;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancel_button;
            this.ClientSize = new System.Drawing.Size(284, 233);
            this.Controls.Add(this.cancel_button);
            this.Controls.Add(this.ok_button);
            this.Controls.Add(this.show_on_startup_checkBox);
            this.Controls.Add(this.serial_port_groupBox);
            this.Controls.Add(this.channel_type_groupBox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "setup_dialog_Form";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Настройки связи";
            this.channel_type_groupBox.ResumeLayout(false);
            this.channel_type_groupBox.PerformLayout();
            this.serial_port_groupBox.ResumeLayout(false);
            this.serial_port_groupBox.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.GroupBox channel_type_groupBox;
        private System.Windows.Forms.RadioButton serial_radioButton;
        private System.Windows.Forms.RadioButton csd_radioButton;
        private System.Windows.Forms.RadioButton sms_radioButton;
        private System.Windows.Forms.RadioButton show_only_radioButton;
        private System.Windows.Forms.GroupBox serial_port_groupBox;
        private System.Windows.Forms.Label serial_port_name_label;
        private System.Windows.Forms.ComboBox serial_port_name_comboBox;
        private System.Windows.Forms.Label serial_port_speed_label;
        private System.Windows.Forms.ComboBox serial_port_speed_comboBox;
        private System.Windows.Forms.CheckBox show_on_startup_checkBox;
        private System.Windows.Forms.Button ok_button;
        private System.Windows.Forms.Button cancel_button;
    }
}
