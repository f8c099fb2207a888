namespace obtelor
{
    partial class ask_keyword_before_delete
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
            this.info1_label = new System.Windows.Forms.Label();
            this.info2_label = new System.Windows.Forms.Label();
            this.keyword_textBox = new System.Windows.Forms.TextBox();
            this.confirm_button = new System.Windows.Forms.Button();
            this.cansel_button = new System.Windows.Forms.Button();
            this.info0_label = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // info1_label
            // 
            this.info1_label.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.info1_label.Location = new System.Drawing.Point(9, 31);
            this.info1_label.Name = "info1_label";
            this.info1_label.Size = new System.Drawing.Size(222, 13);
            this.info1_label.TabIndex = 0;
            this.info1_label.Text = "Для подтверждения удаления трекера";
            this.info1_label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // info2_label
            // 
            this.info2_label.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.info2_label.Location = new System.Drawing.Point(12, 44);
            this.info2_label.Name = "info2_label";
            this.info2_label.Size = new System.Drawing.Size(222, 13);
            this.info2_label.TabIndex = 1;
            this.info2_label.Text = "необходимо ввести ключевое слово:";
            this.info2_label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // keyword_textBox
            // 
            this.keyword_textBox.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.keyword_textBox.Location = new System.Drawing.Point(12, 63);
            this.keyword_textBox.Name = "keyword_textBox";
            this.keyword_textBox.Size = new System.Drawing.Size(222, 20);
            this.keyword_textBox.TabIndex = 0;
            // 
            // confirm_button
            // 
            this.confirm_button.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.confirm_button.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.confirm_button.Location = new System.Drawing.Point(12, 89);
            this.confirm_button.Name = "confirm_button";
            this.confirm_button.Size = new System.Drawing.Size(90, 23);
            this.confirm_button.TabIndex = 1;
            this.confirm_button.Text = "Подтвердить";
            this.confirm_button.UseVisualStyleBackColor = true;
            // 
            // cansel_button
            // 
            this.cansel_button.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.cansel_button.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cansel_button.Location = new System.Drawing.Point(144, 89);
            this.cansel_button.Name = "cansel_button";
            this.cansel_button.Size = new System.Drawing.Size(90, 23);
            this.cansel_button.TabIndex = 2;
            this.cansel_button.Text = "Отмена";
            this.cansel_button.UseVisualStyleBackColor = true;
            // 
            // info0_label
            // 
            this.info0_label.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.info0_label.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            this.info0_label.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.info0_label.Location = new System.Drawing.Point(12, 9);
            this.info0_label.Name = "info0_label";
            this.info0_label.Size = new System.Drawing.Size(222, 22);
            this.info0_label.TabIndex = 5;
            this.info0_label.Text = "Внимание!";
            this.info0_label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ask_keyword_before_delete
            // 
            this.AcceptButton = this.confirm_button;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(246, 125);
            this.Controls.Add(this.info0_label);
            this.Controls.Add(this.cansel_button);
            this.Controls.Add(this.confirm_button);
            this.Controls.Add(this.keyword_textBox);
            this.Controls.Add(this.info2_label);
            this.Controls.Add(this.info1_label);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ask_keyword_before_delete";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Подтверждение удаления!";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label info1_label;
        private System.Windows.Forms.Label info2_label;
        private System.Windows.Forms.TextBox keyword_textBox;
        private System.Windows.Forms.Button confirm_button;
        private System.Windows.Forms.Button cansel_button;
        private System.Windows.Forms.Label info0_label;
    }
}
