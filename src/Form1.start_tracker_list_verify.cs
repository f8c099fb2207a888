namespace obtelor {
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Data;
	using System.Windows.Forms;

	public partial class Form1 : Form {

		private void apn1_textBox_TextChanged(object sender, EventArgs e) {
			try {
				current_device.SetValue(device_config.Parameter.apn1, apn1_textBox.Text);
				ProcessAPN1Preset();
				CleanAllParametersColor();
			} catch { }
		}

		private void apn1_login_textBox_TextChanged(object sender, EventArgs e) {
			try {
				current_device.SetValue(device_config.Parameter.login1, apn1_login_textBox.Text);
				ProcessAPN1Preset();
				CleanAllParametersColor();
			} catch { }
		}

		private void apn1_password_textBox_TextChanged(object sender, EventArgs e) {
			try {
				current_device.SetValue(device_config.Parameter.password1, apn1_password_textBox.Text);
				ProcessAPN1Preset();
				CleanAllParametersColor();
			} catch { }
		}

		private void apn1_predefined_comboBox_SelectedIndexChanged(object sender, EventArgs e) {
			try {
				List<internet_predefined_config.RecordAPN> apn_list_tmp = internet_predefined_config.GetInstance().APNList;
				String selected_item = apn1_predefined_comboBox.Items[apn1_predefined_comboBox.SelectedIndex].ToString();

				for (int i = 0; i < apn_list_tmp.Count; i++) {
					if (apn_list_tmp[i].name == selected_item) {
						apn1_textBox.Text = apn_list_tmp[i].apn;
						apn1_login_textBox.Text = apn_list_tmp[i].login;
						apn1_password_textBox.Text = apn_list_tmp[i].password;
						ask_money_ussd_msg1_textBox.Text = apn_list_tmp[i].ussd;
						break;
					}
				}
				CleanAllParametersColor();
			} catch {
			}
		}

		private void pin_code1_textBox_TextChanged(object sender, EventArgs e) {
			try {
				string pin_str = pin_code1_textBox.Text;
				for (int i = 0; i < pin_str.Length; i++) {
					if (!char.IsDigit(pin_str[i])) {
						pin_str = pin_str.Remove(i, 1);
					}
				}
				pin_code1_textBox.Text = pin_str;
				CleanAllParametersColor();
			} catch {
			}

		}

		private void ask_money_ussd_msg1_textBox_TextChanged(object sender, EventArgs e) {
			try {
				current_device.SetValue(device_config.Parameter.ask_money_ussd_request1, ask_money_ussd_msg1_textBox.Text);
				ProcessAPN1Preset();
				CleanAllParametersColor();
			} catch {
			}
		}
		
		private device_config current_device = new device_config();

		private bool isVerifyOnly = false;
		private bool isSingle = false;

		private System.Threading.Thread polling_thread = null;
		private List<TabPage> tabPages = new List<TabPage>();
		
		private System.ComponentModel.IContainer components = null;

		private bool isIgnitionCheck = true;

		public Form1() {
			InitializeComponent();

			Init();
			
		}
		
		void rennorio_name_comboBox_SelectedIndexChanged(object sender, EventArgs e) {
			try {
				if (rennorio_name_comboBox.SelectedIndex >= 0) {
					this.AskToSaveConfig();

					LoadDeviceConfigToForm(rennorio_name_comboBox.Items[rennorio_name_comboBox.SelectedIndex].ToString());
					current_device.IsConfigChanged = false;
					CheckAndAskDeviceVersionIfNeed();
					work_mode_reset_dev_bb_checkBox.Checked = false;
					if (backgroundWorker1.IsBusy == false) EnableAllControls(true);
				} else {
					EnableAllControls(false);
				}
			} catch {
			}
		}

		void Form1_Shown(object sender, EventArgs e) {
			if (this.isSingle == false) {
				this.Close();
			}
		}

		void Form1_FormClosing(object sender, FormClosingEventArgs e) {
			try {
				PollingStop();
			} catch { }
		}

		void new_tracker_button_Click(object sender, EventArgs e) {
			try {
				using (add_new_tracker_name form = new add_new_tracker_name()) {
					if (form.ShowDialog() == DialogResult.OK) {
						List<String> tNames = xml_storage.GetInstance().GetNames();
						string new_name = form.TrackerName;
						if (String.IsNullOrEmpty(new_name) == false) {
							if (tNames.Contains(new_name) == false) {
								AddNewTracker(new_name, form.TemplateName, form.SoftwareVersion, form.HardwareVersion);
								rennorio_name_comboBox.SelectedIndex = rennorio_name_comboBox.Items.IndexOf(new_name);
							} else {
								MessageBox.Show(localization.GetInstance().GetName(localization.name.newTrackerNameExist0) + " \"" + new_name + "\" " + localization.GetInstance().GetName(localization.name.newTrackerNameExist1), localization.GetInstance().GetName(localization.name.attention), MessageBoxButtons.OK, MessageBoxIcon.Warning);
							}
						} else {
							MessageBox.Show(localization.GetInstance().GetName(localization.name.newTrackerNameNotSet), localization.GetInstance().GetName(localization.name.attention), MessageBoxButtons.OK, MessageBoxIcon.Warning);
						}
					}
				}
			} catch {
			}
		}

		void del_tracker_button_Click(object sender, EventArgs e) {
			try {
				string name = rennorio_name_comboBox.Text;
				if (name.Length > 0) {
					DialogResult result = MessageBox.Show(localization.GetInstance().GetName(localization.name.deleteTrackerAsk) + ":\n\"" + name + "\"?", localization.GetInstance().GetName(localization.name.attention), MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
					if (result == DialogResult.OK) {
						ask_keyword_before_delete dialogWindow = new ask_keyword_before_delete();
						dialogWindow.ShowDialog();

						if (dialogWindow.DialogResult == DialogResult.OK) {
							if (dialogWindow.Keyword == DeleteTrackerKeyword) {
								xml_storage.GetInstance().DeleteDevice(name);
								MessageBox.Show(localization.GetInstance().GetName(localization.name.deleteTrackerConfirm0) + ": \"" + name + "\" " + localization.GetInstance().GetName(localization.name.deleteTrackerConfirm1) + "!", localization.GetInstance().GetName(localization.name.information), MessageBoxButtons.OK, MessageBoxIcon.Information);
								InitRENNORIODeviceConfigPart();
							} else {
								MessageBox.Show(localization.GetInstance().GetName(localization.name.deleteTrackerInvalidKeyword0) + "!\n" + localization.GetInstance().GetName(localization.name.deleteTrackerInvalidKeyword1) + "!", localization.GetInstance().GetName(localization.name.error), MessageBoxButtons.OK, MessageBoxIcon.Error);
							}
						}
					}
				}
			} catch {
			}
		}


		public static worker.TransportType GetTransportType() {
			worker.TransportType curType = worker.TransportType.serial;
			switch (obtelor.Properties.Settings.Default.transport_type.ToLower()) {
				case "serial_port":
					curType = worker.TransportType.serial;
					break;
				case "csd":
					curType = worker.TransportType.csd;
					break;
				case "sms":
					curType = worker.TransportType.sms;
					break;
				case "show_only":
					curType = worker.TransportType.show_only;
					break;
			}
			return curType;
		}

		void break_thread_button_Click(object sender, EventArgs e) {
			try {
				backgroundWorker1.CancelAsync();
			} catch {
			}
		}

		private void ProcessCurrentDeviceVersion() {
			try {
				string softVer = current_device.GetValue(device_config.Parameter.software_version);
				string[] tmpArr = softVer.Split(' ');
				string hwVerStr = "";
				string swVerStr = "";
				if (tmpArr.Length >= 3) {
					swVerStr = tmpArr[0];
					hwVerStr = tmpArr[1] + " " + tmpArr[2];
				} else if (tmpArr.Length == 1 || tmpArr.Length == 2) {
					swVerStr = tmpArr[0];
					hwVerStr = current_device.GetValue(device_config.Parameter.hardware_version);
				}
				hw_fw_vc.GetInstance().SetFullVersion(swVerStr, hwVerStr);
			} catch { }
		}

		private void AskUserDeviceVersionIfSMSTransport() {
			try {
				string transportType = obtelor.Properties.Settings.Default.transport_type.ToLower();
				if (transportType == "sms") {
					if (hw_fw_vc.GetInstance().HardwareVersion == null) {
						ask_device_type_dialog ask_window = new ask_device_type_dialog();
						ask_window.ShowDialog();
						if (!String.IsNullOrEmpty(ask_window.DeviceTypeString)) {
							hw_fw_vc.GetInstance().SetHardwareVersion(ask_window.DeviceTypeString);
						}
					}
					if (hw_fw_vc.GetInstance().SoftwareVersion == null) {
						hw_fw_vc.GetInstance().SetSoftwareVersion("1.0.0.0");
					}
				}
			} catch { }
		}

		private void CheckAndAskDeviceVersionIfNeed() {
			try {
				if (globals.connection != null) {
					if (obtelor.Properties.Settings.Default.is_request_version_on_device_select) {
						if (obtelor.Properties.Settings.Default.transport_type.ToLower() == "serial_port" && !String.IsNullOrEmpty(obtelor.Properties.Settings.Default.serial_port_name)) {
							if (rennorio_name_comboBox.SelectedIndex >= 0) {
								if (hw_fw_vc.GetInstance().HardwareVersion == null || hw_fw_vc.GetInstance().SoftwareVersion == null) {
									Dictionary<device_config.Parameter, string> data = new Dictionary<device_config.Parameter, string>();
									data.Add(device_config.Parameter.hardware_version, current_device.GetValue(device_config.Parameter.hardware_version));
									data.Add(device_config.Parameter.software_version, current_device.GetValue(device_config.Parameter.software_version));
									AskSomeParameters(data);
								}
							}
						}
					}
				}
			} catch { }
		}

		private void UpdateStatusStringConnectionPart() {
			try {
				string connectionTypeTmp = "";
				switch (obtelor.Properties.Settings.Default.transport_type.ToLower()) {
					case "serial_port":
						connectionTypeTmp = localization.GetInstance().GetName(localization.name.connectionTypeSerial);
						break;
					case "csd":
						connectionTypeTmp = localization.GetInstance().GetName(localization.name.connectionTypeCSD);
						break;
					case "sms":
						connectionTypeTmp = localization.GetInstance().GetName(localization.name.connectionTypeSMS);
						break;
					case "show_only":
						connectionTypeTmp = localization.GetInstance().GetName(localization.name.connectionTypeShow);
						break;
					default:
						connectionTypeTmp = localization.GetInstance().GetName(localization.name.error);
						break;
				}
				transport_toolStripStatusLabel.Text = connectionTypeTmp;

				string serial_port_name_tmp = "";
				if (!String.IsNullOrEmpty(obtelor.Properties.Settings.Default.serial_port_name)) {
					serial_port_name_tmp += obtelor.Properties.Settings.Default.serial_port_name;
					serial_port_name_tmp += " (" + obtelor.Properties.Settings.Default.serial_port_speed.ToString() + ")";
				}
				serial_port_toolStripStatusLabel.Text = serial_port_name_tmp;

				PollingStop();

				EnableAllControls(true);
			} catch { }
		}

		private void VerifyConfig(Dictionary<device_config.Parameter, string> data) {
			try {
				Dictionary<device_config.Parameter, string> mismatch_parameters = new Dictionary<device_config.Parameter, string>();

				foreach (KeyValuePair<device_config.Parameter, string> pair in data) {
					if (pair.Value != current_device.GetValue(pair.Key)) {
						mismatch_parameters.Add(pair.Key, pair.Value);
					}
				}
				ShowVerifyResult(mismatch_parameters);
			} catch { }
		}

		private void ShowVerifyResult(Dictionary<device_config.Parameter, string> result) {
			try {
				if (result.Count == 0) {
					MessageBox.Show(localization.GetInstance().GetName(localization.name.verify_no_mismatch_found), localization.GetInstance().GetName(localization.name.verify_dialog_name), MessageBoxButtons.OK, MessageBoxIcon.Information);
				} else {
					using (show_config_verify_result_dialog form = new show_config_verify_result_dialog()) {
						form.SetMismatchParameters(new device_config(result));
						form.SetCurrentConfig(current_device);
						form.ShowDialog();
					}
				}
			} catch { }
		}
	}
}
