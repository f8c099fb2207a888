namespace obtelor
{
    partial class ask_one_active_from_duplicated_imei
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
            this.imei_list_comboBox = new System.Windows.Forms.ComboBox();
            this.ok_button = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // imei_list_comboBox
            // 
            this.imei_list_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.imei_list_comboBox.FormattingEnabled = true;
            this.imei_list_comboBox.Location = new System.Drawing.Point(12, 12);
            this.imei_list_comboBox.Name = "imei_list_comboBox";
            this.imei_list_comboBox.Size = new System.Drawing.Size(268, 21);
            this.imei_list_comboBox.TabIndex = 0;
            this.imei_list_comboBox.SelectedIndexChanged += new System.EventHandler(this.imei_list_comboBox_SelectedIndexChanged);
            // 
            // ok_button
            // 
            this.ok_button.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.ok_button.Location = new System.Drawing.Point(109, 39);
            this.ok_button.Name = "ok_button";
            this.ok_button.Size = new System.Drawing.Size(75, 23);
            this.ok_button.TabIndex = 1;
            this.ok_button.Text = "Выбрать";
            this.ok_button.UseVisualStyleBackColor = true;
            // 
            // ask_one_active_from_duplicated_imei
            // 
            this.AcceptButton = this.ok_button;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(294, 81);
            this.Controls.Add(this.ok_button);
            this.Controls.Add(this.imei_list_comboBox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(300, 109);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(300, 109);
            this.Name = "ask_one_active_from_duplicated_imei";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Выберите активный трекер";
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.ComboBox imei_list_comboBox;
        private System.Windows.Forms.Button ok_button;
    }
}
