/*
 * Dialog of general options whose checkboxes are bound to the application settings with
 * OnPropertyChanged, so each toggle changes the in-memory settings at once. The save button
 * persists them to storage and closes the dialog, while the cancel button reloads the stored
 * values, discarding the toggles. The constructor builds the controls and then replaces their
 * texts with localized ones.
 */
using System;
using System.Windows.Forms;

namespace obtelor
{
    public partial class other_settings_dialog_Form : Form
    {
        public other_settings_dialog_Form()
        {
            InitializeComponent();
            // Must follow InitializeComponent, since it writes to the controls created there.
            LoadLocale();
        }

        private void LoadLocale()
        {
            // locale
            try
            {
                // Any failure is swallowed, so texts set before it stay localized and the rest
                // keep their designer texts.
                this.Text = localization.GetInstance().GetName(localization.name.other_settings_caption);
                this.show_transport_dialog_checkBox.Text = localization.GetInstance().GetName(localization.name.other_settings_ask_connection_type);
                this.version_request_checkBox.Text = localization.GetInstance().GetName(localization.name.other_settings_ask_device_version);
                this.ask_if_imei_changed_checkBox.Text = localization.GetInstance().GetName(localization.name.other_settings_confirm_imei_change);
                this.auto_verification_checkBox.Text = localization.GetInstance().GetName(localization.name.other_settings_auto_verification);
                this.show_complete_commands_number_checkBox.Text = localization.GetInstance().GetName(localization.name.other_settings_show_complete_commands_number);
                this.show_command_results_checkBox.Text = localization.GetInstance().GetName(localization.name.other_settings_show_command_results);
                this.autosaving_checkBox.Text = localization.GetInstance().GetName(localization.name.other_settings_autosave_config);
                this.save_button.Text = localization.GetInstance().GetName(localization.name.yesText);
                this.cancel_button.Text = localization.GetInstance().GetName(localization.name.noText);
            }
            catch
            { }
        }

        private void save_button_Click(object sender, EventArgs e)
        {
            // Writes the values changed through the bindings; without this they would be lost at
            // exit.
            global::obtelor.Properties.Settings.Default.Save();
            Close();
        }

        private void cancel_button_Click(object sender, EventArgs e)
        {
            // Restores the last saved values over the changes the bindings already made; the
            // button's Cancel result closes the dialog.
            global::obtelor.Properties.Settings.Default.Reload();
        }
    }
}
