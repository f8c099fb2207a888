/*
 * Handlers for the first SIM card's settings on the main form copy each text box edit into
 * current_device through SetValue, then call ProcessAPN1Preset and CleanAllParametersColor.
 * Choosing a preset fills four of these text boxes, so their own handlers store the values.
 * VerifyConfig keeps the given parameters whose value differs from current_device and hands them
 * to ShowVerifyResult, which shows either a message or a dialog. Every handler ignores any
 * exception.
 */
using System;
using System.IO.Ports;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Forms;


namespace obtelor
{
	public partial class main_Form : System.Windows.Forms.Form
	{
        private void apn1_textBox_TextChanged(object sender, System.EventArgs e) {
            try {
                current_device.SetValue(device_config.Parameter.apn1,apn1_textBox.Text);
                ProcessAPN1Preset();
                CleanAllParametersColor();
            }
            catch {}
        }

        private void apn1_login_textBox_TextChanged(object sender, System.EventArgs e) {
            try {
                current_device.SetValue(device_config.Parameter.login1,apn1_login_textBox.Text);
                ProcessAPN1Preset();
                CleanAllParametersColor();
            }
            catch {}
        }

        private void apn1_password_textBox_TextChanged(object sender, System.EventArgs e) {
            try {
                current_device.SetValue(device_config.Parameter.password1,apn1_password_textBox.Text);
                ProcessAPN1Preset();
                CleanAllParametersColor();
            }
            catch {}
        }

        private void apn1_predefined_comboBox_SelectedIndexChanged(object sender, System.EventArgs e) {
            try {
                // Presets are matched by display name, and the first match wins. If nothing
                // matches, the boxes keep their text.
                List<internet_predefined_config.RecordAPN> list = internet_predefined_config.GetInstance().APNList;
                string number = apn1_predefined_comboBox.Items[apn1_predefined_comboBox.SelectedIndex].ToString();

                for (int i = 0; i < list.Count; i++) {
                    if (list[i].name == number) {
                        // Each assignment here raises that box's TextChanged handler, which writes
                        // the value into current_device.
                        apn1_textBox.Text = list[i].apn;
                        apn1_login_textBox.Text = list[i].login;
                        apn1_password_textBox.Text = list[i].password;
                        ask_money_ussd_msg1_textBox.Text = list[i].ussd;
                        break;
                    }
                }

                CleanAllParametersColor();
            }
            catch {}
        }

        /// <summary>
        /// Unlike the other handlers, this one only filters the text and does not call SetValue.
        /// </summary>
        private void pin_code1_textBox_TextChanged(object sender, System.EventArgs e) {     
            try {
                // убираем все буквы
                string copy = pin_code1_textBox.Text;

                for (int i = 0; i < copy.Length; i++) {
                    if (char.IsDigit(copy[i]) == false) {
                        // Removing a character shifts the next one into index i, so i is stepped
                        // back to test it again. For example, "1a2b" becomes "12".
                        copy = copy.Remove(i, 1);
                        i--;
                    }
                }
                // Setting Text raises this handler again, but the second pass removes nothing, so
                // it does not loop.
                pin_code1_textBox.Text = copy;
                CleanAllParametersColor();
            }
            catch {}
        }

        private void ask_money_ussd_msg1_textBox_TextChanged(object sender, System.EventArgs e) {
            try {
                current_device.SetValue(device_config.Parameter.ask_money_ussd_request1,ask_money_ussd_msg1_textBox.Text);
                ProcessAPN1Preset();
                CleanAllParametersColor();
            }
            catch {}
        }

        private void VerifyConfig(Dictionary<device_config.Parameter,string> data){
            try {
                Dictionary<device_config.Parameter,string> result = new Dictionary<device_config.Parameter, string>();
                foreach (KeyValuePair<device_config.Parameter,string> pair in data) {
                    // Values are compared as plain strings, so any difference in spelling or case
                    // counts as a mismatch. An empty result means every parameter matched.
                    if (pair.Value != current_device.GetValue(pair.Key)) {
                        result.Add(pair.Key,pair.Value);
                    }
                }

                ShowVerifyResult(result);
            }
            catch{}
        }

        private void ShowVerifyResult(Dictionary<device_config.Parameter,string> result){
            try{
                if (result.Count == 0) {
                    MessageBox.Show(localization.GetInstance().GetName(localization.name.verify_no_mismatch_found),localization.GetInstance().GetName(localization.name.verify_dialog_name),MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
                }
                else {
                    // The using block disposes the dialog once its modal ShowDialog call returns.
                    using (show_config_verify_result_dialog dialog = new show_config_verify_result_dialog()) {
                        // The mismatches are wrapped in a new device_config and shown next to the
                        // current config.
                        dialog.SetMismatchParameters(new device_config(result));
                        dialog.SetCurrentConfig(current_device);
                        dialog.ShowDialog();
                    }
                }
            }
            catch {}
        }
    }
}
