namespace obtelor
{
    partial class ask_to_change_invalid_imei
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
            this.text_label = new System.Windows.Forms.Label();
            this.clear_and_save_button = new System.Windows.Forms.Button();
            this.return_back_button = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // text_label
            // 
            this.text_label.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.text_label.Location = new System.Drawing.Point(12, 12);
            this.text_label.Name = "text_label";
            this.text_label.Size = new System.Drawing.Size(320, 70);
            this.text_label.TabIndex = 0;
            // 
            // clear_and_save_button
            // 
            this.clear_and_save_button.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.clear_and_save_button.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.clear_and_save_button.Location = new System.Drawing.Point(12, 88);
            this.clear_and_save_button.Name = "clear_and_save_button";
            this.clear_and_save_button.Size = new System.Drawing.Size(155, 23);
            this.clear_and_save_button.TabIndex = 1;
            this.clear_and_save_button.Text = "Очистить и сохранить";
            this.clear_and_save_button.UseVisualStyleBackColor = true;
            // 
            // return_back_button
            // 
            this.return_back_button.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.return_back_button.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.return_back_button.Location = new System.Drawing.Point(177, 88);
            this.return_back_button.Name = "return_back_button";
            this.return_back_button.Size = new System.Drawing.Size(155, 23);
            this.return_back_button.TabIndex = 2;
            this.return_back_button.Text = "Вернуть старое значение";
            this.return_back_button.UseVisualStyleBackColor = true;
            // 
            // ask_to_change_invalid_imei
            // 
            this.AcceptButton = this.clear_and_save_button;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.return_back_button;
            this.ClientSize = new System.Drawing.Size(344, 123);
            this.Controls.Add(this.return_back_button);
            this.Controls.Add(this.clear_and_save_button);
            this.Controls.Add(this.text_label);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ask_to_change_invalid_imei";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Неверный IMEI";
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label text_label;
        private System.Windows.Forms.Button clear_and_save_button;
        private System.Windows.Forms.Button return_back_button;
    }
}
