using System.ComponentModel;

namespace obtelor
{
    partial class add_new_tracker_name
    {
        private System.Windows.Forms.Label name_label;
        private System.Windows.Forms.TextBox name_textBox;
        private System.Windows.Forms.Button add_button;
        private System.Windows.Forms.Button cansel_button;
        private System.Windows.Forms.Label template_label;
        private System.Windows.Forms.ComboBox template_comboBox;
        private System.Windows.Forms.GroupBox device_version_groupBox;
        private System.Windows.Forms.Label firmware_version_label;
        private System.Windows.Forms.ComboBox device_version_comboBox;
        private System.Windows.Forms.ComboBox device_type_comboBox;
        private System.Windows.Forms.Label device_version_label;
        private System.Windows.Forms.Label device_type_label;
        private System.Windows.Forms.TextBox firmware_version_textBox;
        private System.Windows.Forms.Button ask_version_button;
        private BackgroundWorker ask_version_backgroundWorker;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.name_label = new System.Windows.Forms.Label();
            this.name_textBox = new System.Windows.Forms.TextBox();
            this.add_button = new System.Windows.Forms.Button();
            this.cansel_button = new System.Windows.Forms.Button();
            this.template_label = new System.Windows.Forms.Label();
            this.template_comboBox = new System.Windows.Forms.ComboBox();
            this.device_version_groupBox = new System.Windows.Forms.GroupBox();
            this.ask_version_button = new System.Windows.Forms.Button();
            this.firmware_version_textBox = new System.Windows.Forms.TextBox();
            this.firmware_version_label = new System.Windows.Forms.Label();
            this.device_version_comboBox = new System.Windows.Forms.ComboBox();
            this.device_type_comboBox = new System.Windows.Forms.ComboBox();
            this.device_version_label = new System.Windows.Forms.Label();
            this.device_type_label = new System.Windows.Forms.Label();
            this.ask_version_backgroundWorker = new System.ComponentModel.BackgroundWorker();
            this.device_version_groupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // name_label
            // 
            this.name_label.AutoSize = true;
            this.name_label.Location = new System.Drawing.Point(12, 15);
            this.name_label.Name = "name_label";
            this.name_label.Size = new System.Drawing.Size(32, 13);
            this.name_label.TabIndex = 0;
            this.name_label.Text = "Имя:";
            // 
            // name_textBox
            // 
            this.name_textBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.name_textBox.Location = new System.Drawing.Point(67, 12);
            this.name_textBox.Name = "name_textBox";
            this.name_textBox.Size = new System.Drawing.Size(285, 20);
            this.name_textBox.TabIndex = 0;
            // 
            // add_button
            // 
            this.add_button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.add_button.Location = new System.Drawing.Point(12, 202);
            this.add_button.Name = "add_button";
            this.add_button.Size = new System.Drawing.Size(75, 23);
            this.add_button.TabIndex = 2;
            this.add_button.Text = "Добавить";
            this.add_button.UseVisualStyleBackColor = true;
            this.add_button.Click += new System.EventHandler(this.add_button_Click);
            // 
            // cansel_button
            // 
            this.cansel_button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cansel_button.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cansel_button.Location = new System.Drawing.Point(277, 202);
            this.cansel_button.Name = "cansel_button";
            this.cansel_button.Size = new System.Drawing.Size(75, 23);
            this.cansel_button.TabIndex = 3;
            this.cansel_button.Text = "Отмена";
            this.cansel_button.UseVisualStyleBackColor = true;
            // 
            // template_label
            // 
            this.template_label.AutoSize = true;
            this.template_label.Location = new System.Drawing.Point(12, 41);
            this.template_label.Name = "template_label";
            this.template_label.Size = new System.Drawing.Size(49, 13);
            this.template_label.TabIndex = 4;
            this.template_label.Text = "Шаблон:";
            // 
            // template_comboBox
            // 
            this.template_comboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.template_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.template_comboBox.FormattingEnabled = true;
            this.template_comboBox.Location = new System.Drawing.Point(67, 38);
            this.template_comboBox.MaxDropDownItems = 10;
            this.template_comboBox.Name = "template_comboBox";
            this.template_comboBox.Size = new System.Drawing.Size(285, 21);
            this.template_comboBox.TabIndex = 1;
            this.template_comboBox.SelectedIndexChanged += new System.EventHandler(this.template_comboBox_SelectedIndexChanged);
            // 
            // device_version_groupBox
            // 
            this.device_version_groupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.device_version_groupBox.Controls.Add(this.ask_version_button);
            this.device_version_groupBox.Controls.Add(this.firmware_version_textBox);
            this.device_version_groupBox.Controls.Add(this.firmware_version_label);
            this.device_version_groupBox.Controls.Add(this.device_version_comboBox);
            this.device_version_groupBox.Controls.Add(this.device_type_comboBox);
            this.device_version_groupBox.Controls.Add(this.device_version_label);
            this.device_version_groupBox.Controls.Add(this.device_type_label);
            this.device_version_groupBox.Location = new System.Drawing.Point(12, 65);
            this.device_version_groupBox.Name = "device_version_groupBox";
            this.device_version_groupBox.Size = new System.Drawing.Size(340, 130);
            this.device_version_groupBox.TabIndex = 5;
            this.device_version_groupBox.TabStop = false;
            this.device_version_groupBox.Text = "Версия устройства:";
            // 
            // ask_version_button
            // 
            this.ask_version_button.Location = new System.Drawing.Point(249, 99);
            this.ask_version_button.Name = "ask_version_button";
            this.ask_version_button.Size = new System.Drawing.Size(75, 23);
            this.ask_version_button.TabIndex = 7;
            this.ask_version_button.Text = "Запросить";
            this.ask_version_button.UseVisualStyleBackColor = true;
            this.ask_version_button.Click += new System.EventHandler(this.ask_version_button_Click);
            // 
            // firmware_version_textBox
            // 
            this.firmware_version_textBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.firmware_version_textBox.Location = new System.Drawing.Point(121, 73);
            this.firmware_version_textBox.Name = "firmware_version_textBox";
            this.firmware_version_textBox.Size = new System.Drawing.Size(213, 20);
            this.firmware_version_textBox.TabIndex = 6;
            this.firmware_version_textBox.Text = "1.0.0.0";
            // 
            // firmware_version_label
            // 
            this.firmware_version_label.AutoSize = true;
            this.firmware_version_label.Location = new System.Drawing.Point(6, 76);
            this.firmware_version_label.Name = "firmware_version_label";
            this.firmware_version_label.Size = new System.Drawing.Size(109, 13);
            this.firmware_version_label.TabIndex = 5;
            this.firmware_version_label.Text = "Версия программы:";
            // 
            // device_version_comboBox
            // 
            this.device_version_comboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.device_version_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.device_version_comboBox.FormattingEnabled = true;
            this.device_version_comboBox.Items.AddRange(new object[] {
            "1.0",
            "1.1",
            "1.2",
            "4.0",
            "4.1",
            "4.2",
            "4.3",
            "4.4",
            "4.5",
            "4.6",
            "4.7",
            "4.8",
            "5.0",
            "6.0",
            "7.0",
            "8.0"});
            this.device_version_comboBox.Location = new System.Drawing.Point(121, 46);
            this.device_version_comboBox.Name = "device_version_comboBox";
            this.device_version_comboBox.Size = new System.Drawing.Size(213, 21);
            this.device_version_comboBox.TabIndex = 3;
            // 
            // device_type_comboBox
            // 
            this.device_type_comboBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.device_type_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.device_type_comboBox.FormattingEnabled = true;
            this.device_type_comboBox.Items.AddRange(new object[] {
            "RENNORIO-TRACK (NVCT)",
            "RENNORIO-GLONASS (NVCGLT)",
            "RENNORIO-MiniTRACK (NVCMT)",
            "RENNORIO-CONTACT (NVCCT)"});
            this.device_type_comboBox.Location = new System.Drawing.Point(121, 19);
            this.device_type_comboBox.Name = "device_type_comboBox";
            this.device_type_comboBox.Size = new System.Drawing.Size(213, 21);
            this.device_type_comboBox.TabIndex = 2;
            // 
            // device_version_label
            // 
            this.device_version_label.AutoSize = true;
            this.device_version_label.Location = new System.Drawing.Point(6, 49);
            this.device_version_label.Name = "device_version_label";
            this.device_version_label.Size = new System.Drawing.Size(81, 13);
            this.device_version_label.TabIndex = 1;
            this.device_version_label.Text = "Версия платы:";
            // 
            // device_type_label
            // 
            this.device_type_label.AutoSize = true;
            this.device_type_label.Location = new System.Drawing.Point(6, 22);
            this.device_type_label.Name = "device_type_label";
            this.device_type_label.Size = new System.Drawing.Size(89, 13);
            this.device_type_label.TabIndex = 0;
            this.device_type_label.Text = "Тип устройства:";
            // 
            // ask_version_backgroundWorker
            // 
            this.ask_version_backgroundWorker.WorkerSupportsCancellation = true;
            this.ask_version_backgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.ask_version_backgroundWorker_DoWork);
            this.ask_version_backgroundWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.ask_version_backgroundWorker_RunWorkerCompleted);
            // 
            // add_new_tracker_name
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(364, 237);
            this.Controls.Add(this.device_version_groupBox);
            this.Controls.Add(this.template_comboBox);
            this.Controls.Add(this.template_label);
            this.Controls.Add(this.cansel_button);
            this.Controls.Add(this.add_button);
            this.Controls.Add(this.name_textBox);
            this.Controls.Add(this.name_label);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(370, 250);
            this.Name = "add_new_tracker_name";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Новый трекер RENNORIO";
            this.device_version_groupBox.ResumeLayout(false);
            this.device_version_groupBox.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
