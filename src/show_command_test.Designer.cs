namespace obtelor.dialogs
{
    partial class show_command_test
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
            this.command_textBox = new System.Windows.Forms.TextBox();
            this.copy_button = new System.Windows.Forms.Button();
            this.close_button = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // command_textBox
            // 
            this.command_textBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.command_textBox.Location = new System.Drawing.Point(12, 12);
            this.command_textBox.Multiline = true;
            this.command_textBox.Name = "command_textBox";
            this.command_textBox.ReadOnly = true;
            this.command_textBox.Size = new System.Drawing.Size(360, 60);
            this.command_textBox.TabIndex = 0;
            // 
            // copy_button
            // 
            this.copy_button.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.copy_button.Location = new System.Drawing.Point(12, 78);
            this.copy_button.Name = "copy_button";
            this.copy_button.Size = new System.Drawing.Size(170, 23);
            this.copy_button.TabIndex = 1;
            this.copy_button.Text = "Копировать в буфер обмена";
            this.copy_button.UseVisualStyleBackColor = true;
            this.copy_button.Click += new System.EventHandler(this.copy_button_Click);
            // 
            // close_button
            // 
            this.close_button.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.close_button.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.close_button.Location = new System.Drawing.Point(282, 78);
            this.close_button.Name = "close_button";
            this.close_button.Size = new System.Drawing.Size(90, 23);
            this.close_button.TabIndex = 2;
            this.close_button.Text = "Закрыть";
            this.close_button.UseVisualStyleBackColor = true;
            // 
            // show_command_test
            // 
            this.AcceptButton = this.close_button;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.close_button;
            this.ClientSize = new System.Drawing.Size(384, 113);
            this.Controls.Add(this.close_button);
            this.Controls.Add(this.copy_button);
            this.Controls.Add(this.command_textBox);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "show_command_test";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Текст команды";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TextBox command_textBox;
        private System.Windows.Forms.Button copy_button;
        private System.Windows.Forms.Button close_button;
    }
}
