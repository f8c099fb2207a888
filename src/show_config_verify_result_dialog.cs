/*
 * Shows a dialog listing configuration parameters whose device values differ from the program's
 * values, one row per parameter with its display name, device value and program value. Callers
 * pass two device_config objects through SetMismatchParameters and SetCurrentConfig in either
 * order; the list is built only once both are set and is rebuilt on every later call. Window and
 * column titles are replaced from localization after the designer layout is created. The single
 * close button acts as both accept and cancel button, so Enter and Esc close the dialog with
 * DialogResult.OK.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace obtelor
{
    public class show_config_verify_result_dialog : Form
    {
        private GroupBox mismatch_groupBox;
        private ListView mismatch_listView;
        private ColumnHeader parameter_name_columnHeader;
        private ColumnHeader device_value_columnHeader;
        private ColumnHeader config_value_columnHeader;
        private Button close_button;
        /// <summary>
        /// Supplies the rows: each key is a differing parameter and its value is what the device
        /// reported.
        /// </summary>
        private device_config mismatchParameters;
        /// <summary>
        /// Supplies the program column through GetValue for each key found in mismatchParameters.
        /// </summary>
        private device_config currentConfig;

        /// <summary>
        /// освобождение используемых ресурсов
        /// </summary>
        /// <param name="disposing">истина, если управляемый ресурс должен быть удален, иначе - ложь</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Обязательный метод для поддержки конструктора - не изменяйте
        /// содержимое данного метода при помощи редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.mismatch_groupBox = new System.Windows.Forms.GroupBox();
            this.mismatch_listView = new System.Windows.Forms.ListView();
            this.parameter_name_columnHeader = new System.Windows.Forms.ColumnHeader();
            this.device_value_columnHeader = new System.Windows.Forms.ColumnHeader();
            this.config_value_columnHeader = new System.Windows.Forms.ColumnHeader();
            this.close_button = new System.Windows.Forms.Button();
            this.mismatch_groupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // mismatch_groupBox
            // 
            this.mismatch_groupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mismatch_groupBox.Controls.Add(this.mismatch_listView);
            this.mismatch_groupBox.Location = new System.Drawing.Point(12, 12);
            this.mismatch_groupBox.Name = "mismatch_groupBox";
            this.mismatch_groupBox.Size = new System.Drawing.Size(478, 273);
            this.mismatch_groupBox.TabIndex = 0;
            this.mismatch_groupBox.TabStop = false;
            this.mismatch_groupBox.Text = "Список различающихся параметров:";
            // 
            // mismatch_listView
            // 
            this.mismatch_listView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mismatch_listView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.parameter_name_columnHeader,
            this.device_value_columnHeader,
            this.config_value_columnHeader});
            this.mismatch_listView.FullRowSelect = true;
            this.mismatch_listView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.mismatch_listView.Location = new System.Drawing.Point(6, 19);
            this.mismatch_listView.MultiSelect = false;
            this.mismatch_listView.Name = "mismatch_listView";
            this.mismatch_listView.Size = new System.Drawing.Size(466, 248);
            this.mismatch_listView.TabIndex = 0;
            this.mismatch_listView.UseCompatibleStateImageBehavior = false;
            this.mismatch_listView.View = System.Windows.Forms.View.Details;
            // 
            // parameter_name_columnHeader
            // 
            this.parameter_name_columnHeader.Text = "Параметр";
            this.parameter_name_columnHeader.Width = 180;
            // 
            // device_value_columnHeader
            // 
            this.device_value_columnHeader.Text = "Устройство";
            this.device_value_columnHeader.Width = 130;
            // 
            // config_value_columnHeader
            // 
            this.config_value_columnHeader.Text = "Программа";
            this.config_value_columnHeader.Width = 130;
            // 
            // close_button
            // 
            this.close_button.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.close_button.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.close_button.Location = new System.Drawing.Point(213, 291);
            this.close_button.Name = "close_button";
            this.close_button.Size = new System.Drawing.Size(75, 23);
            this.close_button.TabIndex = 1;
            this.close_button.Text = "Закрыть";
            this.close_button.UseVisualStyleBackColor = true;
            // 
            // show_config_verify_result_dialog
            // 
            this.AcceptButton = this.close_button;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.close_button;
            this.ClientSize = new System.Drawing.Size(502, 326);
            this.Controls.Add(this.close_button);
            this.Controls.Add(this.mismatch_groupBox);
            this.Name = "show_config_verify_result_dialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Результат сравнения настроек";
            this.mismatch_groupBox.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        private System.ComponentModel.IContainer components = null;
    
        public show_config_verify_result_dialog()
        {
            InitializeComponent();
            // Runs after InitializeComponent because it overwrites the designer texts; if a lookup
            // throws, the texts not yet set keep their designer defaults.
            LoadLocalization();
        }
        /// <summary>
        /// загрузка локализации
        /// </summary>
        void LoadLocalization()
        {
            try
            {
                Text = localization.GetInstance().GetName(localization.name.verify_dialog_name);
                mismatch_groupBox.Text = localization.GetInstance().GetName(localization.name.verify_dialog_mismatch_parametrs_list);
                parameter_name_columnHeader.Text = localization.GetInstance().GetName(localization.name.verify_dialog_parameter);
                device_value_columnHeader.Text = localization.GetInstance().GetName(localization.name.verify_dialog_device);
                config_value_columnHeader.Text = localization.GetInstance().GetName(localization.name.verify_dialog_program);
            }
            catch
            {
            }
        }
        #region интерфейс
        /// <summary>
        /// установка параметров устройства с ошибками
        /// </summary>
        /// <param name="data">параметры устройства с ошибками</param>
        public void SetMismatchParameters(device_config data)
        {
            try
            {
                // A failure while building the config or updating the list is swallowed, and the
                // previous state of the list stays on screen.
                mismatchParameters = new device_config(data);
                UpdateForm();
            }
            catch
            {
            }
        }
        /// <summary>
        /// Установка правильных параметров
        /// </summary>
        /// <param name="data">Правильные параметры</param>
        public void SetCurrentConfig(device_config data)
        {
            try
            {
                currentConfig = new device_config(data);
                UpdateForm();
            }
            catch
            {
            }
        }
        /// <summary>
        /// Обновление формы
        /// </summary>
        private void UpdateForm()
        {
            // Until both configs are set nothing is drawn, so after the first setter call the list
            // is still empty.
            if (mismatchParameters != null && currentConfig != null)
            {
                try
                {
                    mismatch_listView.BeginUpdate();
                    // Clearing first makes each repeated setter call replace the rows instead of
                    // adding duplicates.
                    mismatch_listView.Items.Clear();
                    foreach (KeyValuePair<device_config.Parameter, string> kv in mismatchParameters.Parameters)
                    {
                        var item = new ListViewItem(device_config.GetParameterName(kv.Key));
                        item.SubItems.Add(kv.Value);
                        item.SubItems.Add(currentConfig.GetValue(kv.Key));
                        mismatch_listView.Items.Add(item);
                    }                    
                }
                catch 
                {
                }
                finally
                {
                    // In finally so that an exception in the loop cannot leave the list view with
                    // redrawing suspended.
                    mismatch_listView.EndUpdate();
                }
            }
        }
        #endregion
    }
}
