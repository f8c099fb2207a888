namespace obtelor {
	partial class ask_device_type_dialog {
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		private void InitializeComponent() {
			this.type_label = new System.Windows.Forms.Label();
			this.type_comboBox = new System.Windows.Forms.ComboBox();
			this.ok_button = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// type_label
			// 
			this.type_label.AutoSize = true;
			this.type_label.Location = new System.Drawing.Point(12, 15);
			this.type_label.Name = "type_label";
			this.type_label.Size = new System.Drawing.Size(29, 13);
			this.type_label.TabIndex = 0;
			this.type_label.Text = "Тип:";
			// 
			// type_comboBox
			// 
			this.type_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.type_comboBox.FormattingEnabled = true;
			this.type_comboBox.Location = new System.Drawing.Point(47, 12);
			this.type_comboBox.Name = "type_comboBox";
			this.type_comboBox.Size = new System.Drawing.Size(233, 21);
			this.type_comboBox.TabIndex = 0;
			// 
			// ok_button
			// 
			this.ok_button.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.ok_button.Location = new System.Drawing.Point(113, 41);
			this.ok_button.Name = "ok_button";
			this.ok_button.Size = new System.Drawing.Size(75, 23);
			this.ok_button.TabIndex = 1;
			this.ok_button.Text = "Да";
			this.ok_button.UseVisualStyleBackColor = true;
			// 
			// ask_device_type_dialog
			// 
			this.AcceptButton = this.ok_button;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(292, 76);
			this.Controls.Add(this.ok_button);
			this.Controls.Add(this.type_comboBox);
			this.Controls.Add(this.type_label);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ask_device_type_dialog";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Укажите тип устройства";
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		private System.Windows.Forms.Label type_label;
		private System.Windows.Forms.ComboBox type_comboBox;
		private System.Windows.Forms.Button ok_button;
	}
}
