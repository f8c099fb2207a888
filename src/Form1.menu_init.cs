/*
 * Drives the main form's menu, its startup sequence and the handlers that edit the device
 * configuration held in current_device. Init first checks for another running copy through a named
 * mutex. Only when this copy is the first does it run the transport dialog, build the menus and
 * preset lists, fill the device list and refresh the status string. EnableAllControls gates the
 * device parameter buttons on three things: a named device being loaded, the configured transport
 * type, and globals.connection being set. Change handlers copy control values into current_device
 * and reset highlight colors, which the MarkOneParameterControl family applies tab by tab.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Timers;
using System.Threading;

namespace obtelor {
	public partial class Form1 : Form {
		#region Enable controls
		/// <summary>
		/// Enable internal part of enable function
		/// </summary>
		private void EnableButtonsInt(Control.ControlCollection cc, bool enable) {
			// Walks the control tree depth first. Buttons get the flag directly, and any other
			// control that has children is recursed into, so buttons nested in panels or tab pages
			// are reached too. A button's own children are not visited. An exception stops the
			// walk silently and leaves the remaining buttons unchanged.
			try {
				for (int i = 0; i < cc.Count; i++) {
					if (cc[i] is Button) {
						cc[i].Enabled = enable;
					}
					else if (cc[i].Controls.Count > 0) {
						this.EnableButtonsInt(cc[i].Controls, enable);
					}
				}
			}
			catch {}
		}
		/// <summary>
		/// Operations asking device variables can be make only after:
		/// 	connection type is selected;
		/// 	device is selected;
		/// 	status bar info is shown.
		/// </summary>
		private void EnableAllControls(bool enable) {
			// First level enable/disable
			this.main_menuStrip.Enabled = enable;
			// These first-level groups follow the flag whether or not a device is loaded.
			this.rennorio_device_name_select_groupBox.Enabled = enable;
			this.tabs_preset_groupBox.Enabled = enable;
			// Second level enable/disable
			if (this.current_device != null && !string.IsNullOrEmpty(this.current_device.GetValue(device_config.Parameter.name))) {
				// The parameter group opens only when current_device exists and has a non-empty
				// name. Otherwise the else branch below forces every listed button off, whatever
				// enable is.
				this.rennorio_device_parameters_groupBox.Enabled = enable;
				// For direct transport control buttons
				if (obtelor.Properties.Settings.Default.transport_type.ToLower() != "show_only" && obtelor.Properties.Settings.Default.transport_type.ToLower() != "sms") {
					// For transports other than show_only and sms (compared after ToLower, so case
					// does not matter), parameter buttons also need a live connection. With enable
					// true but globals.connection null, they stay disabled.
					this.EnableButtonsInt(this.rennorio_device_parameters_groupBox.Controls, enable && globals.connection != null);
					if (enable && globals.connection != null) {
						// Runs after the blanket button pass, so any button state it sets is not
						// overwritten by that pass.
						this.EnableInterfaceParts();
					}
					// These three transport actions need a connection in addition to the enable
					// flag.
					this.verify_config_button.Enabled = (globals.connection != null) ? enable : false;
					this.read_all_over_transport_button.Enabled = (globals.connection != null) ? enable : false;
					this.send_all_over_transport_button.Enabled = (globals.connection != null) ? enable : false;
					// Connect and disconnect ignore the enable flag and mirror only the connection
					// state, so exactly one of the two is enabled.
					this.connect_button.Enabled = globals.connection == null;
					this.disconnect_button.Enabled = globals.connection != null;
				}
				else {
					// For show_only and sms, buttons follow enable alone. The transport actions
					// and connect/disconnect stay off whatever the flag is.
					this.EnableButtonsInt(this.rennorio_device_parameters_groupBox.Controls, enable);
					if (enable) {
						this.EnableInterfaceParts();
					}
					this.verify_config_button.Enabled = false;
					this.read_all_over_transport_button.Enabled = false;
					this.send_all_over_transport_button.Enabled = false;
					this.connect_button.Enabled = false;
					this.disconnect_button.Enabled = false;
				}
				// For all transport control buttons
				this.save_button.Enabled = enable;
				// The break button is the inverse of enable, so it is usable only while the other
				// controls are locked, matching the progress bar shown below.
				this.break_thread_button.Enabled = !enable;
			}
			else {
				this.rennorio_device_parameters_groupBox.Enabled = false;
				this.EnableButtonsInt(this.rennorio_device_parameters_groupBox.Controls, false);
				this.verify_config_button.Enabled = false;
				this.read_all_over_transport_button.Enabled = false;
				this.send_all_over_transport_button.Enabled = false;
				this.connect_button.Enabled = false;
				this.disconnect_button.Enabled = false;
				this.save_button.Enabled = false;
				this.break_thread_button.Enabled = false;
			}
			// The progress bar shows while controls are disabled. On re-enable, the status label
			// is cleared only if it still holds the localized wait text, so a message set in the
			// meantime survives.
			this.work_status_toolStripProgressBar.Visible = !enable;
			if (!enable) {
				this.work_status_toolStripStatusLabel.Text = localization.GetInstance().GetName(localization.name.wait);
			}
			else {
				if (this.work_status_toolStripStatusLabel.Text == localization.GetInstance().GetName(localization.name.wait)) {
					this.work_status_toolStripStatusLabel.Text = "";
				}
			}
		}

		#endregion // Enable controls
		#region Menu
		/// <summary>
		/// Localizes the menu texts first, then sets each option item's check mark from its
		/// persisted setting. The toggle handlers below keep check mark and setting in step. Any
		/// failure silently skips the remaining items.
		/// </summary>
		private void InitMainMenu() {
			try {
				this.LoadMenuLocalization();
				this.show_transport_dialog_toolStripMenuItem.Checked = obtelor.Properties.Settings.Default.is_show_transport_dialod;
                this.show_save_complete_toolStripMenuItem.Checked = obtelor.Properties.Settings.Default.is_show_save_complete_window;
                this.version_request_toolStripMenuItem.Checked = obtelor.Properties.Settings.Default.is_request_version_on_device_select;
                this.ask_if_imei_changed_toolStripMenuItem.Checked = obtelor.Properties.Settings.Default.is_ask_if_imei_changed;
                this.auto_verification_toolStripMenuItem.Checked = obtelor.Properties.Settings.Default.is_auto_verification;
                this.show_complete_commands_number_toolStripMenuItem.Checked = obtelor.Properties.Settings.Default.is_show_complete_commands_number;
			}
			catch {}
		}
		/// <summary>
		/// Each caption comes from the localization singleton. An exception on one item leaves that
		/// item and all later ones with their designer text.
		/// </summary>
		private void LoadMenuLocalization() {
			try {
				this.file_toolStripMenuItem.Text = localization.GetInstance().GetName(localization.name.file_menu);
				this.setup_toolStripMenuItem.Text = localization.GetInstance().GetName(localization.name.settings_menu);
				this.control_toolStripMenuItem.Text = localization.GetInstance().GetName(localization.name.control_menu);
				this.save_toolStripMenuItem.Text = localization.GetInstance().GetName(localization.name.save_submenu);
				this.save_as_toolStripMenuItem.Text = localization.GetInstance().GetName(localization.name.save_as_submenu);
				this.load_toolStripMenuItem.Text = localization.GetInstance().GetName(localization.name.load_from_file_submenu);
				this.load_template_toolStripMenuItem.Text = localization.GetInstance().GetName(localization.name.load_template_submenu);
				this.exit_toolStripMenuItem.Text = localization.GetInstance().GetName(localization.name.exit_submenu);
				this.transport_toolStripMenuItem.Text = localization.GetInstance().GetName(localization.name.connection_settings_submenu);
				this.show_transport_dialog_toolStripMenuItem.Text = localization.GetInstance().GetName(localization.name.ask_connection_type_submenu);
				this.show_save_complete_toolStripMenuItem.Text = localization.GetInstance().GetName(localization.name.save_confirmation_submenu);
				this.version_request_toolStripMenuItem.Text = localization.GetInstance().GetName(localization.name.ask_device_versuon_submenu);
				this.ask_if_imei_changed_toolStripMenuItem.Text = localization.GetInstance().GetName(localization.name.confirm_imei_change_submenu);
				this.auto_verification_toolStripMenuItem.Text = localization.GetInstance().GetName(localization.name.auto_checking_submenu);
				this.show_complete_commands_number_toolStripMenuItem.Text = localization.GetInstance().GetName(localization.name.show_complete_commands_number);
				this.information_toolStripMenuItem.Text = localization.GetInstance().GetName(localization.name.information_menu);
				this.about_toolStripMenuItem.Text = localization.GetInstance().GetName(localization.name.about_submenu);
                this.commands_toolStripMenuItem.Text = localization.GetInstance().GetName(localization.name.commands_submenu);
			}
			catch {}
		}
		/// <summary>
		/// Saves only when IsInputParametersValid passes; otherwise nothing is written and no
		/// message appears here.
		/// </summary>
		private void save_toolStripMenuItem_Click(object sender, EventArgs e) {
			if (this.IsInputParametersValid()) {
				this.SaveConfig();
			}
		}
		/// <summary>
		/// Does nothing when no device is loaded. No validation runs before the file is written.
		/// </summary>
		private void save_as_toolStripMenuItem_Click(object sender, EventArgs e) {
			try {
				if (this.current_device != null) {
					// ExecutablePath includes the executable's file name, not just its folder. The
					// suggested file name is the device's name parameter.
					this.config_saveFileDialog.InitialDirectory = Application.ExecutablePath;
					this.config_saveFileDialog.FileName = this.current_device.GetValue(device_config.Parameter.name);
					DialogResult result = this.config_saveFileDialog.ShowDialog();
					// Only a confirmed dialog writes the file; any exception, including a failed
					// write, is reported to the user.
					if (result == DialogResult.Yes || result == DialogResult.OK) {
						xml_storage.GetInstance().AddNewDeviceFile(this.current_device, this.config_saveFileDialog.FileName);
					}
				}
			}
			catch (Exception ex) {
				MessageBox.Show(ex.Message, localization.GetInstance().GetName(localization.name.error), MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
		// Load config to programm
		private void load_toolStripMenuItem_Click(object sender, EventArgs e) {
			// Any exception in this handler, from the dialog or from storage, is swallowed without
			// a message.
			try {
				this.config_openFileDialog.InitialDirectory = Application.ExecutablePath;
				DialogResult result = this.config_openFileDialog.ShowDialog();
				if (result == DialogResult.Yes || result == DialogResult.OK) {
					// A null result is treated as an invalid file and reported in the else branch
					// below.
					device_config device = xml_storage.GetInstance().LoadConfigFromFile(this.config_openFileDialog.FileName);
                    if (device != null) {
                        // If new device name is already exist, then delete old record and put new
                        string device_name = device.GetValue(device_config.Parameter.name);
                        List<string> available_devices = xml_storage.GetInstance().GetNames();
                        // The name match uses List.IndexOf, so it is exact and case-sensitive. On
                        // a match the user is asked whether to replace, and answering No discards
                        // the loaded config.
                        int index = available_devices.IndexOf(device_name);
                        bool load_config = false;
                        if (index >= 0) {
                            DialogResult replace_result = MessageBox.Show(localization.GetInstance().GetName(localization.name.newTrackerNameExist0) + " \"" + device_name + "\" " + localization.GetInstance().GetName(localization.name.newTrackerNameExist1) + "!\n" + localization.GetInstance().GetName(localization.name.replace) + "?", localization.GetInstance().GetName(localization.name.attention), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                            load_config = (replace_result == DialogResult.Yes);
                        }
                        else {
                            load_config = true;
                        }
                        if (load_config) {
                            // After the config is stored, the device list is rebuilt, and that
                            // rebuild selects the first entry rather than the device just loaded.
                            xml_storage.GetInstance().SetDeviceConfig(device);
                            this.InitRENNORIODeviceConfigPart();
                        }
                    }
                    else {
                        MessageBox.Show(localization.GetInstance().GetName(localization.name.invlalid_config_file) + ": " + this.config_openFileDialog.FileName, localization.GetInstance().GetName(localization.name.error), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
			}
			catch {
			}
		}
		/// <summary>
		/// Merges a file's values into the current device while keeping its name. The name is read
		/// first, UpdateValues overwrites the values, and then the name is restored, so a template
		/// never renames the device. Only OK from the dialog counts here, while the load handler
		/// also accepts Yes.
		/// </summary>
		private void load_template_toolStripMenuItem_Click(object sender, EventArgs e) {
			if (this.current_device != null) {
				this.config_openFileDialog.InitialDirectory = Application.ExecutablePath;
				if (this.config_openFileDialog.ShowDialog() == DialogResult.OK) {
					device_config device = xml_storage.GetInstance().LoadConfigFromFile(this.config_openFileDialog.FileName);
					if (device != null) {
						if (MessageBox.Show(localization.GetInstance().GetName(localization.name.load_template_ask_confirmation), localization.GetInstance().GetName(localization.name.attention), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
							string current_device_name = this.current_device.GetValue(device_config.Parameter.name);
							this.current_device.UpdateValues(device);
							this.current_device.SetValue(device_config.Parameter.name, current_device_name);
							// Pushes the merged values back into the form controls so the user
							// sees them.
							this.LoadDeviceConfigToForm(this.current_device);
						}
					}
					else {
						MessageBox.Show(localization.GetInstance().GetName(localization.name.invlalid_config_file) + ": " + this.config_openFileDialog.FileName, localization.GetInstance().GetName(localization.name.error), MessageBoxButtons.OK, MessageBoxIcon.Hand);
					}
				}
			}
			else {
				// Reached when no device is loaded, so there is nothing to apply a template to.
				MessageBox.Show(localization.GetInstance().GetName(localization.name.newTrackerNameNotSet), localization.GetInstance().GetName(localization.name.attention), MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}
		private void exit_toolStripMenuItem_Click(object sender, EventArgs e) {
			// AskToSaveConfig runs before Close, so the prompt appears while the form and its data
			// still exist.
			this.AskToSaveConfig();
			this.Close();
		}
		private void transport_toolStripMenuItem_Click(object sender, EventArgs e) {
			try {
				using (setup_dialog_Form l_setup_dialog_Form = new setup_dialog_Form()) {
					if (l_setup_dialog_Form.ShowDialog() == DialogResult.OK) {
						// The status string refreshes only when the dialog returns OK; cancelling
						// leaves it as it was.
						this.UpdateStatusStringConnectionPart();
					}
				}
			}
			catch {}
		}
		private void show_transport_dialog_toolStripMenuItem_Click(object sender, EventArgs e) {
			try {
				// The chained assignment flips the setting and copies the new value to the check
				// mark in one step. Settings.Save then persists it so the choice survives a
				// restart. The five handlers below follow the same pattern.
				this.show_transport_dialog_toolStripMenuItem.Checked = obtelor.Properties.Settings.Default.is_show_transport_dialod = !obtelor.Properties.Settings.Default.is_show_transport_dialod;
				obtelor.Properties.Settings.Default.Save();
			}
			catch {}
		}
		private void show_save_complete_toolStripMenuItem_Click(object sender, EventArgs e) {
			try {
				this.show_save_complete_toolStripMenuItem.Checked = obtelor.Properties.Settings.Default.is_show_save_complete_window = !obtelor.Properties.Settings.Default.is_show_save_complete_window;
				obtelor.Properties.Settings.Default.Save();
			}
			catch {}
		}
		private void version_request_toolStripMenuItem_Click(object sender, EventArgs e) {
			try {
				this.version_request_toolStripMenuItem.Checked = obtelor.Properties.Settings.Default.is_request_version_on_device_select = !obtelor.Properties.Settings.Default.is_request_version_on_device_select;
				obtelor.Properties.Settings.Default.Save();
			}
			catch {}
		}
		private void ask_if_imei_changed_toolStripMenuItem_Click(object sender, EventArgs e) {
			try {
				this.ask_if_imei_changed_toolStripMenuItem.Checked = obtelor.Properties.Settings.Default.is_ask_if_imei_changed = !obtelor.Properties.Settings.Default.is_ask_if_imei_changed;
				obtelor.Properties.Settings.Default.Save();
			}
			catch {}
		}
		private void auto_verification_toolStripMenuItem_Click(object sender, EventArgs e) {
			try {
				this.auto_verification_toolStripMenuItem.Checked = obtelor.Properties.Settings.Default.is_auto_verification = !obtelor.Properties.Settings.Default.is_auto_verification;
				obtelor.Properties.Settings.Default.Save();
			}
			catch {}
		}
		private void show_complete_commands_number_toolStripMenuItem_Click(object sender, EventArgs e) {
			try {
				this.show_complete_commands_number_toolStripMenuItem.Checked = obtelor.Properties.Settings.Default.is_show_complete_commands_number = !obtelor.Properties.Settings.Default.is_show_complete_commands_number;
				obtelor.Properties.Settings.Default.Save();
			}
			catch {}
		}
		private void commands_toolStripMenuItem_Click(object sender, EventArgs e) {
			try {
				// The command console needs a serial port name in settings. It is opened with the
				// current contents of the device phone text box.
				if (!string.IsNullOrEmpty(obtelor.Properties.Settings.Default.serial_port_name)) {
					using (console_dialog_Form l_console_dialog_Form = new console_dialog_Form(this.rennorio_phone_textBox.Text)) {
						l_console_dialog_Form.ShowDialog();
					}
				}
				else {
					// Without a port name the console is not opened and an error box explains why.
					MessageBox.Show(localization.GetInstance().GetName(localization.name.serialPortNotSet) + "!", localization.GetInstance().GetName(localization.name.error), MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
			catch{}
		}
		private void about_toolStripMenuItem_Click(object sender, EventArgs e) {
			try {
				using (main_AboutBox l_main_AboutBox = new main_AboutBox()) {
					l_main_AboutBox.ShowDialog();
				}
			}
			catch {}
		}
		#endregion // Menu
		#region Init
		/// <summary>
		/// Localization must load first because both the mutex warning and the window title use it.
		/// When another copy is running, the form hides and minimizes instead of initialising.
		/// Otherwise the transport dialog appears before the menus, preset lists and device list
		/// are built, and the status string is refreshed last, after transport and device are
		/// known.
		/// </summary>
		public void Init() {
			this.InitLocalization();
			this.CheckMutex();
			if (this.isSingle) {
				this.Text = localization.GetInstance().GetName(localization.name.applicationName) + " " + Application.ProductVersion;
				this.ShowAskTransportDialogAndSelectTransport();
				this.InitMainMenu();
				this.InitContextMenu();
				this.InitPredefinedValuesList();
				this.InitRENNORIODeviceConfigPart();
				this.InitTabPages();
				this.UpdateStatusStringConnectionPart();
			}
			else {
				this.Visible = false;
				this.WindowState = FormWindowState.Minimized;
			}
		}
		// Check, if program is already running
		private void CheckMutex() {
			// The out argument is true only when this call created the named mutex, so a second
			// copy sees false. The mutex is kept in a field so it stays alive as long as the form
			// does.
			this.m = new Mutex(false, MutexName, out this.isSingle);
			if (!this.isSingle) {
				this.Visible = false;
				MessageBox.Show(localization.GetInstance().GetName(localization.name.onlyOneApplicationCopyCanStart), localization.GetInstance().GetName(localization.name.attention), MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}
		// Fill combobox by all devices and check conection to previous selected
		private void InitRENNORIODeviceConfigPart() {
			try {
				// BeginUpdate batches repainting. EndUpdate sits in finally so the combo box
				// resumes drawing even if storage throws.
				this.rennorio_name_comboBox.BeginUpdate();
				this.rennorio_name_comboBox.Items.Clear();
				this.rennorio_name_comboBox.Items.AddRange(xml_storage.GetInstance().GetNames().ToArray());
				// With no stored devices, current_device becomes a fresh config. With devices,
				// setting SelectedIndex to 0 after the Clear changes the selection from -1 and
				// raises the combo box's selection-changed event for the first device.
				if (this.rennorio_name_comboBox.Items.Count == 0) {
					this.rennorio_name_comboBox.SelectedIndex = -1;
					this.current_device = new device_config();
				}
				else {
					this.rennorio_name_comboBox.SelectedIndex = 0;
				}
				// EnableAllControls then decides, from current_device's name, whether the
				// parameter group actually opens.
				this.EnableAllControls(true);
			}
			catch {}
			finally {
				this.rennorio_name_comboBox.EndUpdate();
			}
		}
		// Init GPRS/Server prestes lists
		private void InitPredefinedValuesList() {
			// Each of the three combo boxes is filled in its own try block, so a failure in one
			// still lets the others fill. Both APN boxes list the same APN presets by name; the
			// server box lists server presets.
			List<internet_predefined_config.RecordAPN> apn_list;
			// APN combobox init
			try {
				this.apn_predefined_comboBox.BeginUpdate();
				this.apn_predefined_comboBox.Items.Clear();
				apn_list = internet_predefined_config.GetInstance().APNList;
				for (int i = 0; i < apn_list.Count; i++) {
					this.apn_predefined_comboBox.Items.Add(apn_list[i].name);
				}
			}
			catch {}
			finally {
				this.apn_predefined_comboBox.EndUpdate();
			}
			// SIM1 APN combobox init
			try {
				this.apn1_predefined_comboBox.BeginUpdate();
				this.apn1_predefined_comboBox.Items.Clear();
				apn_list = internet_predefined_config.GetInstance().APNList;
				for (int i = 0; i < apn_list.Count; i++) {
					this.apn1_predefined_comboBox.Items.Add(apn_list[i].name);
				}
			}
			catch {}
			finally {
				this.apn1_predefined_comboBox.EndUpdate();
			}
			try {
				List<internet_predefined_config.RecordServer> server_list;
				// Server combobox init
				this.server_predefined_comboBox.BeginUpdate();
				this.server_predefined_comboBox.Items.Clear();
				server_list = internet_predefined_config.GetInstance().ServerList;
				for (int i = 0; i < server_list.Count; i++) {
					this.server_predefined_comboBox.Items.Add(server_list[i].name);
				}
			}
			catch {}
			finally {
				this.server_predefined_comboBox.EndUpdate();
			}
		}
		// At program load dislolay connection dialog
		private void ShowAskTransportDialogAndSelectTransport() {
			try {
				// The startup dialog appears only when this setting is on. Its result is ignored
				// here, while the menu entry refreshes the status string on OK.
				if (obtelor.Properties.Settings.Default.is_show_transport_dialod) {
					using (setup_dialog_Form l_setup_dialog_Form = new setup_dialog_Form()) {
						l_setup_dialog_Form.ShowDialog();
					}
				}
			}
			catch {}
		}
		#endregion // Init
		#region Form actions
		private void ip_textBox_TextChanged(object sender, EventArgs e) {
			try {
				// The new value is stored before ProcessServerPreset runs. Every highlight is
				// cleared afterwards because the data changed. A null current_device throws and is
				// swallowed, so nothing is stored.
				this.current_device.SetValue(device_config.Parameter.ip, this.ip_textBox.Text);
				this.ProcessServerPreset();
				this.CleanAllParametersColor();
			}
			catch {}
		}
		private void tcp_udp_port_numericUpDown_ValueChanged(object sender, EventArgs e) {
			try {
				// The numeric value is stored in its decimal string form.
				this.current_device.SetValue(device_config.Parameter.port, this.tcp_udp_port_numericUpDown1.Value.ToString());
				this.ProcessServerPreset();
				this.CleanAllParametersColor();
			}
			catch {}
		}
		private void server_predefined_comboBox_SelectedIndexChanged(object sender, EventArgs e) {
			try {
				List<internet_predefined_config.RecordServer> server_list = internet_predefined_config.GetInstance().ServerList;
				// Finds the preset by display name and copies the first match's IP and TCP port
				// into the controls. A SelectedIndex of -1 throws on the Items lookup, and so does
				// a port outside the numeric box's range; both exceptions are swallowed.
				string selected_name = this.server_predefined_comboBox.Items[this.server_predefined_comboBox.SelectedIndex].ToString();
				for	(int i = 0; i < server_list.Count; i++) {
					if (server_list[i].name == selected_name) {
						this.ip_textBox.Text = server_list[i].ip;
						this.tcp_udp_port_numericUpDown1.Value = server_list[i].portTCP;
						break;
					}
				}
				this.CleanAllParametersColor();
			}
			catch {}
		}

		private void min_records_per_packet_numericUpDown_ValueChanged(object sender, EventArgs e) {
			try {
				// Stored as the decimal string of the numeric box value, like the other numeric
				// handlers here.
				this.current_device.SetValue(device_config.Parameter.min_records_per_event, this.min_records_per_packet_numericUpDown.Value.ToString());
				this.CleanAllParametersColor();
			}
			catch {}
		}
		private void max_records_per_packet_numericUpDown_ValueChanged(object sender, EventArgs e) {
			try {
				this.current_device.SetValue(device_config.Parameter.max_records_per_event, this.max_records_per_packet_numericUpDown.Value.ToString());
				this.CleanAllParametersColor();
			}
			catch {}
		}
		private void protocol_type_comboBox_SelectedIndexChanged(object sender, EventArgs e) {
			try {
				// The protocol is stored as the selected index, so an empty selection is stored as
				// "-1".
				this.current_device.SetValue(device_config.Parameter.protocol_type, this.protocol_type_comboBox.SelectedIndex.ToString());
				this.CleanAllParametersColor();
			}
			catch {}
		}
		private void drop_connection_after_data_sent_checkBox_CheckedChanged(object sender, EventArgs e) {
			try {
				// Checkbox state is stored as "1" or "0".
				string value = this.drop_connection_after_data_sent_checkBox.Checked ? "1" : "0";
				this.current_device.SetValue(device_config.Parameter.drop_connection_after_data_sent, value);
				this.CleanAllParametersColor();
			}
			catch {}
		}
		private void config_server_connect_period_numericUpDown_ValueChanged(object sender, EventArgs e) {
			try {
				this.current_device.SetValue(device_config.Parameter.config_server_connect_period, this.config_server_connect_period_numericUpDown.Value.ToString());
				this.CleanAllParametersColor();
			}
			catch {}
		}
		private void UpdateExternalModulesCanConfig(object sender, EventArgs e) {
			string value = "";
			// Builds a positional digit string. The first part is the module type index in
			// decimal, or 0 when nothing is selected. Thirteen flags follow, each "1" or "0", in
			// this fixed order. For example, type index 2 with only security and mileage checked
			// gives "21010000000000". Reordering these lines changes the stored format, and an
			// index of 10 or more takes two characters.
			value += (this.external_module_type_comboBox.SelectedIndex >= 0 ? this.external_module_type_comboBox.SelectedIndex : 0).ToString();
			value += this.external_module_security_flag_checkBox.Checked ? "1" : "0";
			value += this.external_module_runtime_engine_checkBox.Checked ? "1" : "0";
			value += this.external_module_mileage_checkBox.Checked ? "1" : "0";
			value += this.external_module_fuel_consumption_checkBox.Checked ? "1" : "0";
			value += this.external_module_fuel_level_checkBox.Checked ? "1" : "0";
			value += this.external_module_engine_rpm_checkBox.Checked ? "1" : "0";
			value += this.external_module_engine_temperature_checkBox.Checked ? "1" : "0";
			value += this.external_module_vehicle_speed_checkBox.Checked ? "1" : "0";
			value += this.external_module_axle_1_load_checkBox.Checked ? "1" : "0";
			value += this.external_module_axle_2_load_checkBox.Checked ? "1" : "0";
			value += this.external_module_axle_3_load_checkBox.Checked ? "1" : "0";
			value += this.external_module_axle_4_load_checkBox.Checked ? "1" : "0";
			value += this.external_module_axle_5_load_checkBox.Checked ? "1" : "0";
			// Unlike the handlers around it, this one has no try block and does not clear
			// highlight colors.
			this.current_device.SetValue(device_config.Parameter.external_modules_can, value);
		}
		private void apn_textBox_TextChanged(object sender, EventArgs e) {
			try {
				// The APN, login, password and USSD handlers all store their value first and then
				// call ProcessAPNPreset, so it sees the updated field.
				this.current_device.SetValue(device_config.Parameter.apn, this.apn_textBox.Text);
				this.ProcessAPNPreset();
				this.CleanAllParametersColor();
			}
			catch {}
		}
		private void apn_login_textBox_TextChanged(object sender, EventArgs e) {
			try {
				this.current_device.SetValue(device_config.Parameter.login, this.apn_login_textBox.Text);
				this.ProcessAPNPreset();
				this.CleanAllParametersColor();
			}
			catch {}
		}
		private void apn_password_textBox_TextChanged(object sender, EventArgs e) {
			try {
				this.current_device.SetValue(device_config.Parameter.password, this.apn_password_textBox.Text);
				this.ProcessAPNPreset();
				this.CleanAllParametersColor();
			}
			catch {}
		}
		private void apn_predefined_comboBox_SelectedIndexChanged(object sender, EventArgs e) {
			try {
				List<internet_predefined_config.RecordAPN> apn_list = internet_predefined_config.GetInstance().APNList;
				// Copies the APN, login, password and USSD of the first preset with the selected
				// name into the text boxes. An index of -1 throws on the lookup and is swallowed.
				string selected_name = this.apn_predefined_comboBox.Items[this.apn_predefined_comboBox.SelectedIndex].ToString();
				for	(int i = 0; i < apn_list.Count; i++) {
					if (apn_list[i].name == selected_name) {
						this.apn_textBox.Text = apn_list[i].apn;
						this.apn_login_textBox.Text = apn_list[i].login;
						this.apn_password_textBox.Text = apn_list[i].password;
						this.ask_money_ussd_msg_textBox.Text = apn_list[i].ussd;
						break;
					}
				}
				this.CleanAllParametersColor();
			}
			catch {}
		}
		private void pin_code_textBox_TextChanged(object sender, EventArgs e) {
			try {
				// We want to see only numbers, so remove not numeric symbols
				string editedText = this.pin_code_textBox.Text;
				// Removes non-digits in place. i is stepped back after each removal so the
				// character that slides into position i is checked too: "1a2b" goes to "12b" and
				// then "12". Char.IsDigit also accepts Unicode decimal digits beyond 0 to 9.
				for (int i = 0; i < editedText.Length; i++) {
					if (!Char.IsDigit(editedText[i])) {
						editedText = editedText.Remove(i, 1);
						i--;
					}
				}
				// Assigning Text raises TextChanged again. That second pass finds nothing to
				// remove, so the handler does not keep recursing.
				this.pin_code_textBox.Text = editedText;
				this.CleanAllParametersColor();
			}
			catch {}
		}
		private void ask_money_ussd_msg_textBox_TextChanged(object sender, EventArgs e) {
			try {
				this.current_device.SetValue(device_config.Parameter.ask_money_ussd_request, this.ask_money_ussd_msg_textBox.Text);
				this.ProcessAPNPreset();
				this.CleanAllParametersColor();
			}
			catch {}
		}
		private void ShowParametersWithErrors(List<device_config.Parameter> parameters, Color color) {
			try {
				// Clears every highlight first so only the listed parameters end up colored.
				this.CleanAllParametersColor();
				foreach (device_config.Parameter parameter in parameters) {
					this.MarkOneParameterControl(parameter, color);
				}
			}
			catch {}
		}
		private void CleanAllParametersColor() {
			try {
				// The fresh device_config is used only to enumerate every Parameter key in its
				// Parameters collection. Each key is reset to Color.Empty, which returns the
				// control to its default back color.
				device_config dev = new device_config();
				foreach (KeyValuePair<device_config.Parameter, string> pair in dev.Parameters) {
					this.MarkOneParameterControl(pair.Key, Color.Empty);
				}
			}
			catch {}
		}
		/// <summary>
		/// Passes the parameter to every per-tab marker in turn. A marker whose switch has no case
		/// for it leaves its controls untouched.
		/// </summary>
		private void MarkOneParameterControl(device_config.Parameter parameter, Color color) {
			this.MarkOneParameterControl_phonesTab(parameter, color);
			this.MarkOneParameterControl_internetTab(parameter, color);
			this.MarkOneParameterControl_internetExtraTab(parameter, color);
			this.MarkOneParameterControl_sim0Tab(parameter, color);
			this.MarkOneParameterControl_sim1Tab(parameter, color);
			this.MarkOneParameterControl_digitalInputsTab(parameter, color);
			this.MarkOneParameterControl_digitalOutputsTab(parameter, color);
			this.MarkOneParameterControl_analogInputsTab(parameter, color);
			this.MarkOneParameterControl_fuelTab(parameter, color);
			this.MarkOneParameterControl_trackingTab(parameter, color);
			this.MarkOneParameterControl_eventstTab(parameter, color);
			this.MarkOneParameterControl_eventsExtraTab(parameter, color);
			this.MarkOneParameterControl_oneWireTab(parameter, color);
			this.MarkOneParameterControl_workModeTab(parameter, color);
			this.MarkOneParameterControl_canTab(parameter, color);
			this.MarkOneParameterControl_indirectGpsTab(parameter, color);
			this.MarkOneParameterControl_extraTab(parameter, color);
			this.MarkOneParameterControl_externalModulesTab(parameter, color);
		}
		private void MarkOneParameterControl_phonesTab(device_config.Parameter parameter, Color color) {
			try {
				switch (parameter) {
					case device_config.Parameter.phone0:
						this.phone0_textBox.BackColor = color;
						break;
					case device_config.Parameter.phone1:
						this.phone1_textBox.BackColor = color;
						break;
					case device_config.Parameter.phone2:
						this.phone2_textBox.BackColor = color;
						break;
					case device_config.Parameter.phone3:
						this.phone3_textBox.BackColor = color;
						break;
					case device_config.Parameter.phone:
						this.rennorio_phone_textBox.BackColor = color;
						break;
					case device_config.Parameter.server_phone:
						this.server_phone_textBox.BackColor = color;
						break;
					// Each operator status parameter colors all three of that operator's check
					// boxes together.
					case device_config.Parameter.status0:
						this.enable_operator0_checkBox.BackColor = color;
						this.sms_notify0_checkBox.BackColor = color;
						this.call_notify0_checkBox.BackColor = color;
						break;
					case device_config.Parameter.status1:
						this.enable_operator1_checkBox.BackColor = color;
						this.sms_notify1_checkBox.BackColor = color;
						this.call_notify1_checkBox.BackColor = color;
						break;
					case device_config.Parameter.status2:
						this.enable_operator2_checkBox.BackColor = color;
						this.sms_notify2_checkBox.BackColor = color;
						this.call_notify2_checkBox.BackColor = color;
						break;
					case device_config.Parameter.status3:
						this.enable_operator3_checkBox.BackColor = color;
						this.sms_notify3_checkBox.BackColor = color;
						this.call_notify3_checkBox.BackColor = color;
						break;
				}
			}
			catch {}
		}
		private void MarkOneParameterControl_internetTab(device_config.Parameter parameter, Color color) {
			try {
				switch (parameter) {
					// Imei
					case device_config.Parameter.imei:
						// The IMEI, server address, port, protocol and roaming boxes are colored
						// from this marker.
						this.rennorio_imei_textBox.BackColor = color;
						break;
					// Server IP address
					case device_config.Parameter.ip:
						this.ip_textBox.BackColor = color;
						break;
					// Server port
					case device_config.Parameter.port:
						this.tcp_udp_port_numericUpDown1.BackColor = color;
						break;
					case device_config.Parameter.protocol_type:
						this.protocol_type_comboBox.BackColor = color;
						break;
					case device_config.Parameter.enable_roaming:
						this.roaming_checkBox.BackColor = color;
						break;
				}
			}
			catch {}
		}
		private void MarkOneParameterControl_internetExtraTab(device_config.Parameter parameter, Color color) {
			try {
				switch (parameter) {
					// Connect to server after time
					case device_config.Parameter.connect_to_server_interval:
						this.connect_to_server_interval_numericUpDown.BackColor = color;
						break;
					// Close connection on timeout
					case device_config.Parameter.max_connection_time:
						this.max_connection_time_numericUpDown.BackColor = color;
						break;
					// The minimum and maximum records-per-event parameters each color their own
					// numeric box.
					case device_config.Parameter.min_records_per_event:
						this.min_records_per_packet_numericUpDown.BackColor = color;
						break;
					case device_config.Parameter.max_records_per_event:
						this.max_records_per_packet_numericUpDown.BackColor = color;
						break;
						case device_config.Parameter.config_server_connect_period:
						this.config_server_connect_period_numericUpDown.BackColor = color;
						break;
				}
			}
			catch {}
		}
		private void MarkOneParameterControl_sim0Tab(device_config.Parameter parameter, Color color) {
			try {
				switch (parameter) {
					// APN
					case device_config.Parameter.apn:
						this.apn_textBox.BackColor = color;
						break;
					// GPRS login
					case device_config.Parameter.login:
						this.apn_login_textBox.BackColor = color;
						break;
					// GPRS password
					case device_config.Parameter.password:
						this.apn_password_textBox.BackColor = color;
						break;
					case device_config.Parameter.ask_money_ussd_request:
						this.ask_money_ussd_msg_textBox.BackColor = color;
						break;
				}
			}
			catch {}
		}
		private void MarkOneParameterControl_sim1Tab(device_config.Parameter parameter, Color color) {
			try {
				switch (parameter) {
					// APN
					case device_config.Parameter.apn1:
						this.apn1_textBox.BackColor = color;
						break;
					// GPRS login
					case device_config.Parameter.login1:
						this.apn1_login_textBox.BackColor = color;
						break;
					// GPRS password
					case device_config.Parameter.password1:
						this.apn1_password_textBox.BackColor = color;
						break;
					case device_config.Parameter.ask_money_ussd_request1:
						this.ask_money_ussd_msg1_textBox.BackColor = color;
						break;
				}
			}
			catch {}
		}
		private void MarkOneParameterControl_digitalInputsTab(device_config.Parameter parameter, Color color) {
			try {
				switch (parameter) {
					// Digital input parameters map one to one to their configuration combo boxes;
					// other parameters fall through unchanged.
					case device_config.Parameter.input1:
						this.input1_config_comboBox.BackColor = color;
						break;
					case device_config.Parameter.input2:
						this.input2_config_comboBox.BackColor = color;
						break;
					case device_config.Parameter.input3:
						this.input3_config_comboBox.BackColor = color;
						break;
					case device_config.Parameter.input4:
						this.input4_config_comboBox.BackColor = color;
						break;
				}
			}
			catch {}
		}
		#endregion // Form actions
	}
}
