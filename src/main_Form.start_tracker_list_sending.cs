/*
 * Handles the main configurator window's user events for a tracker: it keeps the in-memory
 * current_device configuration in step with the form controls, manages the list of stored
 * trackers, and turns send buttons into background write jobs. Value-changing handlers write a
 * control's value into current_device through SetValue and then call CleanAllParametersColor. Send
 * buttons collect device_config.Parameter keys, and SendSomeParameters reads their current values,
 * asks to save unless the transport is show_only, and starts backgroundWorker1 with a ThreadData
 * job. Reports from that worker come back through backgroundWorker1_ProgressChanged to the status
 * bar and the result list. Most handlers swallow exceptions in an empty catch, so a failure leaves
 * the form as it was at that point.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Runtime;

namespace obtelor
{
	/// <summary>
	/// The main RENNORIO configurator's form handling class
	/// </summary>
	public partial class main_Form : Form
	{
		#region Class fields

		/// <summary>
		/// Set to true by the compare menu item just before it clicks the button that opened the
		/// context menu, and only when that button is enabled.
		/// </summary>
		private bool isVerifyOnly = false;
		/// <summary>
		/// While false, Form1_Shown closes the window as soon as it is first shown.
		/// </summary>
		private bool isSingle = false;
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Flag to disable parameters output.
		/// </summary>
		private bool is_disable_output_cfg_update = false;
		/// <summary>
		/// Flag to disable checking on parameter load to form.
		/// </summary>
		private bool is_disable_checking_on_load_data_to_form = false;
		/// <summary>
		/// Thread for polling of parameters from the loaded device.
		/// </summary>
		private Thread polling_thread = null;
		/// <summary>
		/// The list of all tabs controls of configurator.
		/// </summary>
		private List<TabPage> tabPages = new List<TabPage>();
		private Object basic_settings_mode_locker = new Object();
		/// <summary>
		/// In-memory configuration of the selected tracker; control handlers write into it, and the
		/// send methods read parameter values from it at send time.
		/// </summary>
		private device_config current_device = new device_config();
		/// <summary>
		/// Gates the ignition prompt in CheckIfIgnitionSetupIncomplete; while it is false,
		/// mismatched output1 and input1 values are left as they are.
		/// </summary>
		private bool isIgnitionCheck = true;

		#endregion

		#region Basic configurator behaviors

		/// <summary>
		/// The constructor of RENNORIO configurator's form handling class
		/// </summary>
		public main_Form()
		{
			// Designer controls are created before Init runs, so anything Init does with controls
			// finds them already built.
			InitializeComponent();
			Init();
		}

		/// <summary>
		/// Handling worker's thread reports
		/// </summary>
		private void backgroundWorker1_ProgressChanged(object sender, ProgressChangedEventArgs e)
		{
			try
			{
				// UserState must carry a ThreadReport; any other type fails the cast and the outer
				// catch drops the report. The event runs on the thread that called RunWorkerAsync,
				// here the UI thread, so controls are updated directly.
				ThreadReport b = (ThreadReport)e.UserState;
				switch (b.report_status)
				{
					case ThreadReportStatus.update_status:
						// The status bar shows the report's state and result joined by a space.
						work_status_toolStripStatusLabel.Text = b.state + " " + b.result;
						break;
					case ThreadReportStatus.update_command:
						try
						{
							work_result_listBox.BeginUpdate();
							// A report with an empty command_result adds the command as a new
							// line; a later report with a result appends it to the last line, so
							// "X" becomes "X - OK". With an empty list the index -1 throws, the
							// catch ignores it, and EndUpdate still runs in finally.
							if (string.IsNullOrEmpty(b.command_result))
								work_result_listBox.Items.Add(b.command);
							else
							{
								string str = work_result_listBox.Items[work_result_listBox.Items.Count - 1].ToString();
								work_result_listBox.Items[work_result_listBox.Items.Count - 1] = str + " - " + b.command_result;
							}
							// Scrolls so the newest line is visible.
							work_result_listBox.TopIndex = work_result_listBox.Items.Count - 1;
						}
						catch { }
						finally
						{
							this.work_result_listBox.EndUpdate();
						}
						break;
					case ThreadReportStatus.break_by_user:
						// User cancellation returns globals.set_defaults_state to none, ending any
						// set-defaults step sequence in progress.
						globals.set_defaults_state = globals.set_defaults_steps.none;
						break;
					case ThreadReportStatus.error:
						// A worker error is shown in a modal box, and the set-defaults state is
						// then reset the same way as on cancellation.
						MessageBox.Show(b.error,
							localization.GetInstance().GetName(localization.name.error),
							MessageBoxButtons.OK, MessageBoxIcon.Error);
						globals.set_defaults_state = globals.set_defaults_steps.none;
						break;
				}
			}
			catch { }
		}

        private void firmware_version_value_label_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Mirrors the device version label into the basic settings label and stores the
                // same text as software_version in current_device.
                this.basic_settings_version_val_label.Text = this.device_version_value_label.Text;
                this.current_device.SetValue(device_config.Parameter.software_version, device_version_value_label.Text);
                this.CleanAllParametersColor();
            }
            catch { }
        }

        private void set_surrent_date_time_to_control_button_Click(object sender, EventArgs e)
        {
            try
            {
                // Only the picker is set to the local time; current_device is not changed here.
                this.set_current_date_time_dateTimePicker.Value = DateTime.Now;
                this.CleanAllParametersColor();
            }
            catch { }
        }

        private void login_name_textBox_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Whitespace is removed from the typed name, and the stripped text is written back
                // to the box and stored as login_name.
                string str = this.login_name_textBox.Text;
                for (int i = 0; i < str.Length; i++)
                    if (char.IsWhiteSpace(str[i]))
                        str = str.Remove(i, 1);
                this.login_name_textBox.Text = str;
                this.current_device.SetValue(device_config.Parameter.login_name, str);
                this.CleanAllParametersColor();
            }
            catch { }
        }

        private void sound_microphone_level_numericUpDown_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // The decimal value is stored as its text form, so a level of 5 is stored as "5".
                this.current_device.SetValue(device_config.Parameter.sound_microphone_level, sound_microphone_level_numericUpDown.Value.ToString());
                this.CleanAllParametersColor();	
			}
			catch { }
        }

        private void sound_speaker_level_numericUpDown_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Same storage rule as the microphone level, under the speaker key.
                this.current_device.SetValue(device_config.Parameter.sound_speaker_level, sound_speaker_level_numericUpDown.Value.ToString());
                this.CleanAllParametersColor();	
			}
			catch { }
        }

        /// <summary>
		/// Loading device config on changing device selection.
        /// </summary>
        private void rennorio_name_comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // SelectedIndex is -1 when nothing is selected, and then all controls are disabled
                // instead of loading a config.
                if (this.rennorio_name_comboBox.SelectedIndex >= 0)
                {
                    //ask to save old config               
                    this.AskToSaveConfig(true);  

                    // Raised only for the duration of LoadDeviceConfigToForm and lowered right
                    // after it.
                    this.is_disable_checking_on_load_data_to_form = true;
                    string device_name = rennorio_name_comboBox.Items[rennorio_name_comboBox.SelectedIndex].ToString();
                    LoadDeviceConfigToForm(device_name);

					// Loading fills the controls, so the change flag is reset afterwards to make
					// the just-loaded config count as unchanged.
					this.current_device.IsConfigChanged = false;					
					this.is_disable_checking_on_load_data_to_form = false;					
                    // The stored config is read again from xml_storage, and its whole
                    // software_version string is passed to hw_fw_vc.SetFullVersion.
                    device_config new_cfg = xml_storage.GetInstance().GetDeviceConfig(device_name);
                    hw_fw_vc.GetInstance().SetFullVersion(new_cfg.GetValue(device_config.Parameter.software_version));

                    // Each device switch unchecks the reset checkbox before all controls are
                    // enabled.
                    this.work_mode_reset_dev_bb_checkBox.Checked = false;
                    EnableAllControls(true);
                }
                else
                    EnableAllControls(false);			
			}
			catch { }
        }

        private void Form1_Shown(object sender, EventArgs e)
        {
            // Closes the form at first display unless isSingle is true.
            if (!isSingle)
                Close();
        }

        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Polling is stopped before the form closes; an exception from stopping does not
                // block closing.
                this.PollingStop();
            }
			catch { }
        }

        private void new_tracker_button_Click(object sender, EventArgs e)
        {
			try
			{
				// The dialog is disposed when the using block ends, whatever its result.
				using (add_new_tracker_name new_tracker_form = new add_new_tracker_name())
				{
					if (new_tracker_form.ShowDialog() == DialogResult.OK)
					{
						List<string> current_device_names = xml_storage.GetInstance().GetNames();
						string new_dev_name = new_tracker_form.TrackerName;

						// An empty name shows a warning, and no tracker is added.
						if(!string.IsNullOrEmpty(new_dev_name))
						{
							// List.Contains compares strings exactly, so a name differing only in
							// letter case counts as new. The version is passed as software and
							// hardware joined by one space.
							if(!current_device_names.Contains(new_dev_name))
								AddNewTracker(new_dev_name, new_tracker_form.TemplateName,
									new_tracker_form.SoftwareVersion + " " + new_tracker_form.HardwareVersion);
							else
							{
								MessageBox.Show(localization.GetInstance().GetName(localization.name.newTrackerNameExist0) + " \"" + 
									new_dev_name + "\" " + localization.GetInstance().GetName(localization.name.newTrackerNameExist1),
									localization.GetInstance().GetName(localization.name.attention), MessageBoxButtons.OK, MessageBoxIcon.Warning);
							}
						}
						else
						{
							MessageBox.Show(localization.GetInstance().GetName(localization.name.newTrackerNameNotSet),
								localization.GetInstance().GetName(localization.name.attention), MessageBoxButtons.OK, MessageBoxIcon.Warning);
						}					
					}
				}
			}
			catch { }
		}

		/// <summary>
		/// Handling delete tracker button click
		/// </summary>
		private void del_tracker_button_Click(object sender, EventArgs e)
		{
			try
			{
				// The name is taken from the combo box text; an empty text skips deletion
				// entirely.
				string device_name = rennorio_name_comboBox.Text;
				if (device_name.Length > 0)
				{
					DialogResult ask_before_delete_result = MessageBox.Show(localization.GetInstance().GetName(localization.name.deleteTrackerAsk) +
						":\n\"" + device_name + "\"?", 
						localization.GetInstance().GetName(localization.name.attention),
						MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
					// Deletion needs two confirmations: OK in the question box, then a keyword
					// dialog whose Keyword must equal DeleteTrackerKeyword exactly.
					if (ask_before_delete_result == DialogResult.OK)
					{
						using (ask_keyword_before_delete form = new ask_keyword_before_delete())
						{
							form.ShowDialog();
							if (form.DialogResult == DialogResult.OK)
							{
								if (form.Keyword == DeleteTrackerKeyword)
								{
									// Removes the tracker from storage before the confirmation
									// message is shown.
									xml_storage.GetInstance().DeleteDevice(device_name);
									MessageBox.Show(localization.GetInstance().GetName(localization.name.deleteTrackerConfirm0) +
										": \"" + device_name + "\" " + localization.GetInstance().GetName(localization.name.deleteTrackerConfirm1) +
										"!", localization.GetInstance().GetName(localization.name.information),
										MessageBoxButtons.OK, MessageBoxIcon.Information);
									// The device section is rebuilt so the combo box no longer
									// lists the deleted tracker, which is not offered for saving.
									current_device.IsConfigChanged = false;
									InitRENNORIODeviceConfigPart(true);
								}
								else
								{
									// A wrong keyword only shows an error; nothing is deleted.
									MessageBox.Show(localization.GetInstance().GetName(localization.name.deleteTrackerInvalidKeyword0) + "!\n" +
										localization.GetInstance().GetName(localization.name.deleteTrackerInvalidKeyword1) + "!",
										localization.GetInstance().GetName(localization.name.error),
										MessageBoxButtons.OK, MessageBoxIcon.Error);
								}
							}
						}
					}
				}
			}
			catch { }
		}

		/// <summary>
		/// Handling break thread button click
		/// </summary>
		private void break_thread_button_Click(object sender, EventArgs e)
		{
			// CancelAsync only requests cancellation, and the worker has to notice it. If the
			// worker does not support cancellation the call throws InvalidOperationException,
			// which the catch drops.
			try { this.backgroundWorker1.CancelAsync(); }
			catch { }
		}

		/// <summary>
		/// Processes the version information about current device
		/// </summary>
		private void ProcessCurrentDeviceVersion()
		{
			try
			{
				// software_version must hold at least three space-separated tokens: the first is
				// passed alone, and the second and third are rejoined, so "A B C" gives "A" and "B
				// C". RemoveEmptyEntries makes repeated spaces harmless; fewer than three tokens
				// throws, and the catch then skips EnableInterfaceParts.
				string dev_ver = this.current_device.GetValue(device_config.Parameter.software_version);
				string[] slices = dev_ver.Split(new string[] { " " }, StringSplitOptions.RemoveEmptyEntries);
				hw_fw_vc.GetInstance().SetFullVersion(slices[0], slices[1] + " " + slices[2]);
				EnableInterfaceParts();
			}
			catch { }
		}

		/// <summary>
		/// Ask about the version of device if transport is sms
		/// </summary>
		private void AskUserDeviceVersionIfSMSTransport()
		{
			try
			{
				// Only the SMS transport is handled; ToLower makes the comparison
				// case-insensitive.
				if (Properties.Settings.Default.transport_type.ToLower() == "sms")
				{
					// The user is asked only while the hardware version is unknown; an empty
					// answer leaves it null.
					if (hw_fw_vc.GetInstance().HardwareVersion == null)
					{
						using (ask_device_type_dialog ask_dev_form = new ask_device_type_dialog())
						{
							ask_dev_form.ShowDialog();
							if (!string.IsNullOrEmpty(ask_dev_form.DeviceTypeString))
								hw_fw_vc.GetInstance().SetHardwareVersion(ask_dev_form.DeviceTypeString);
						}
					}

					if (hw_fw_vc.GetInstance().SoftwareVersion == null)
						hw_fw_vc.GetInstance().SetSoftwareVersion("1.0.0.0");
				}
			}
			catch { }
		}

        /// <summary>
        /// Update parts of main form which related to new transport and serial port
        /// if it's changed.
        /// </summary>
        private void UpdateStatusStringConnectionPart()
        {
			try
			{
				string connection_string = "";
				// The saved transport name selects a localized label; any unknown name shows the
				// localized error word.
				switch (Properties.Settings.Default.transport_type.ToLower())
				{
					case "csd":
						connection_string = localization.GetInstance().GetName(localization.name.connectionTypeCSD);
						break;
					case "sms":
						connection_string = localization.GetInstance().GetName(localization.name.connectionTypeSMS);
						break;
					case "show_only":
						connection_string = localization.GetInstance().GetName(localization.name.connectionTypeShow);
						break;
					case "serial_port":
						connection_string = localization.GetInstance().GetName(localization.name.connectionTypeSerial);
						break;
					default:
						connection_string = localization.GetInstance().GetName(localization.name.error);
						break;
				}
				this.transport_toolStripStatusLabel.Text = connection_string;

				string serial_port_string = "";
				// A set port shows as name and speed, for example "COM3 (115200)"; an empty port
				// name leaves the label empty.
				if(!string.IsNullOrEmpty(Properties.Settings.Default.serial_port_name))
				{
					serial_port_string += Properties.Settings.Default.serial_port_name;
					serial_port_string += " (" + Properties.Settings.Default.serial_port_speed.ToString() + ")";
				}
				this.serial_port_toolStripStatusLabel.Text = serial_port_string;
				
				// Polling is stopped and controls are re-enabled so that later work starts under
				// the current transport and port settings.
				PollingStop();
				EnableAllControls(true);
			}
			catch { }
        }

        #endregion

		#region Context menu behaviors

		/// <summary>
		/// Initialize context menu on buttons on the first tab of configurator
		/// </summary>
		private void InitContextMenu()
		{
			LoadContextMenuLocalization();
		}

		/// <summary>
		/// Load context menu items localization
		/// </summary>
		private void LoadContextMenuLocalization()
		{
			try
			{
				// Both show-command items use the same localized text.
				this.show_command_toolStripMenuItem.Text = localization.GetInstance().GetName(localization.name.show_command_context_menu);
				this.show_command2_toolStripMenuItem.Text = localization.GetInstance().GetName(localization.name.show_command_context_menu);
				this.compare_toolStripMenuItem.Text = localization.GetInstance().GetName(localization.name.compare_context_menu);
			}
			catch { }
		}

		/// <summary>
		/// Perform show command for buttons on the first tab of configurator
		/// </summary>
		private void ShowCommand(Button btn)
		{
			try
			{
				// The real transport is remembered, the saved setting is switched to show_only,
				// the button is clicked, and the old value is saved back.
				string tmp_transport_type = Properties.Settings.Default.transport_type;
				Properties.Settings.Default.transport_type = "show_only";
				Properties.Settings.Default.Save();

				// PerformClick raises Click synchronously, so the button's send handler runs while
				// the setting reads show_only. A disabled button is skipped, but the old value is
				// still saved back.
				if (btn.Enabled)
					btn.PerformClick();

				Properties.Settings.Default.transport_type = tmp_transport_type;
				Properties.Settings.Default.Save();
			}
			catch { }
		}

		/// <summary>
		/// Clicking show command menu item
		/// </summary>
		private void show_command_toolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				// SourceControl is the control that opened the menu; a control that is not a
				// Button fails the cast, and the catch ignores it.
				ShowCommand((Button)this.show_contextMenuStrip.SourceControl);
			}
			catch { }
		}

		/// <summary>
		/// Clicking show command menu item (button right to many digital inputs)
		/// </summary>
		private void show_command2_toolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				// Same as above, for the menu strip attached to the buttons that also offer
				// compare.
				ShowCommand((Button)this.show_compare_contextMenuStrip.SourceControl);
			}
			catch { }
		}

		/// <summary>
		/// Clicking compare menu item
		/// </summary>
		private void compare_toolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				// A disabled button is neither clicked nor marks isVerifyOnly.
				Button btn = (Button)this.show_compare_contextMenuStrip.SourceControl;
				if(btn.Enabled)
				{
					isVerifyOnly = true;
					btn.PerformClick();
				}
			}
			catch { }
		}
		
		#endregion

		#region Tab "Basic settings"

		private void input1_config_comboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			try
			{
				// A negative index, meaning no selection, stores "0". The checkbox mirrors the
				// index: 0 is unchecked, 1 is indeterminate, and 2 or more is checked.
				this.current_device.SetValue(device_config.Parameter.input1,
					input1_config_comboBox.SelectedIndex >= 0 ? input1_config_comboBox.SelectedIndex.ToString() : "0");
				this.basic_settings_digital_input1_checkBox.CheckState = (input1_config_comboBox.SelectedIndex > 1 ? CheckState.Checked :
					(input1_config_comboBox.SelectedIndex > 0 ? CheckState.Indeterminate : CheckState.Unchecked));
				// Only input1 takes part in the ignition check, because it is paired with output1.
				CheckIfIgnitionSetupIncomplete();
				this.CleanAllParametersColor();
				
			}
			catch { }
		}

		private void input2_config_comboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			try
			{
				this.current_device.SetValue(device_config.Parameter.input2,
					input2_config_comboBox.SelectedIndex >= 0 ? input2_config_comboBox.SelectedIndex.ToString() : "0");
				// Same storage and checkbox mapping as input1, without the ignition check.
				this.basic_settings_digital_input2_checkBox.CheckState = (input2_config_comboBox.SelectedIndex > 1 ? CheckState.Checked :
					(input2_config_comboBox.SelectedIndex > 0 ? CheckState.Indeterminate : CheckState.Unchecked));
				
				this.CleanAllParametersColor();	
			}
			catch { }
		}

		private void input3_config_comboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			try
			{
				this.current_device.SetValue(device_config.Parameter.input3,
					input3_config_comboBox.SelectedIndex >= 0 ? input3_config_comboBox.SelectedIndex.ToString() : "0");
				// Same mapping for input3.
				this.basic_settings_digital_input3_checkBox.CheckState = (input3_config_comboBox.SelectedIndex > 1 ? CheckState.Checked :
					(input3_config_comboBox.SelectedIndex > 0 ? CheckState.Indeterminate : CheckState.Unchecked));
				
				this.CleanAllParametersColor();	
			}
			catch { }
		}

		private void input4_config_comboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			try
			{
				this.current_device.SetValue(device_config.Parameter.input4,
					input4_config_comboBox.SelectedIndex >= 0 ? input4_config_comboBox.SelectedIndex.ToString() : "0");
				// Same mapping for input4.
				this.basic_settings_digital_input4_checkBox.CheckState = (input4_config_comboBox.SelectedIndex > 1 ? CheckState.Checked :
					(input4_config_comboBox.SelectedIndex > 0 ? CheckState.Indeterminate : CheckState.Unchecked));
				
				this.CleanAllParametersColor();	
			}
			catch { }
		}

		private void CheckIfIgnitionSetupIncomplete()
		{
			// Prompts only when exactly one side of the pair is set: output1 "22" with input1 not
			// "10", or input1 "10" with output1 not "22". When both or neither are set, the method
			// returns silently.
			if (isIgnitionCheck && ((current_device.GetValue(device_config.Parameter.output1) == "22" &&
				current_device.GetValue(device_config.Parameter.input1) != "10") ||
				(current_device.GetValue(device_config.Parameter.output1) != "22" &&
				current_device.GetValue(device_config.Parameter.input1) == "10")))
			{
				DialogResult result = MessageBox.Show(localization.GetInstance().GetName(localization.name.ignition_incomplete_config_warning_message),
					localization.GetInstance().GetName(localization.name.attention), MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
				if (result == System.Windows.Forms.DialogResult.Yes)
				{
					// Yes completes the pair. Both values are stored before the combo box index
					// changes, so the SelectedIndexChanged call this triggers finds a matching
					// pair and does not prompt again.
					current_device.SetValue(device_config.Parameter.output1, "22");
					SetOutput1FormStateByIndex(22);
					current_device.SetValue(device_config.Parameter.input1, "10");
					input1_config_comboBox.SelectedIndex = 10;
				}
				else
				{
					// No clears both values to "0", again before the index change, so the
					// re-entered check finds neither side set.
					current_device.SetValue(device_config.Parameter.input1, "0");
					current_device.SetValue(device_config.Parameter.output1, "0");
					SetOutput1FormStateByIndex(0);
					input1_config_comboBox.SelectedIndex = 0;
				}
			}
		}

		private void one_wire_enable_checkBox_CheckedChanged(object sender, EventArgs e)
		{
			// Checked stores "1", unchecked "0".
			this.current_device.SetValue(device_config.Parameter.one_wire_on_off, one_wire_enable_checkBox.Checked ? "1" : "0");
			this.CleanAllParametersColor();	
		}

		private void car_driver_deidentification_low_radioButton_CheckedChanged(object sender, EventArgs e)
		{
			try
			{
				// The level comes from the low button alone: checked gives "0", unchecked "1".
				this.current_device.SetValue(device_config.Parameter.car_driver_deidentification_level, 
					car_driver_deidentification_low_radioButton.Checked ? "0" : "1");

				this.CleanAllParametersColor();	
			}
			catch { }
		}

		private void rom_read_only_checkBox_CheckedChanged(object sender, EventArgs e)
		{
			// Checked stores "1", unchecked "0".
			this.current_device.SetValue(device_config.Parameter.rom_read_only, rom_read_only_checkBox.Checked ? "1" : "0");
			this.CleanAllParametersColor();	
		}

		private void one_wire_i_button_num_comboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			try
			{
				int i_button_num = one_wire_i_button_num_comboBox.SelectedIndex;
				if (i_button_num >= 0)
				{
					// The selected index is added to the first key's enum value, so index 2 gives
					// the key two past one_wire_i_button_key1.
					device_config.Parameter param_key = device_config.Parameter.one_wire_i_button_key1 + i_button_num;
					// Setting the text raises TextChanged, which writes the same value back under
					// the same key.
					this.one_wire_i_button_value_textBox.Text = this.current_device.GetValue(param_key);
				}
				else
				{
					// Without a selection the box is cleared, and later edits are not stored.
					this.one_wire_i_button_value_textBox.Text = "";
				}
				
				this.CleanAllParametersColor();	
			}
			catch { }
		}

		private void one_wire_i_button_value_textBox_TextChanged(object sender, EventArgs e)
		{
			try
			{
				int i_button_num = one_wire_i_button_num_comboBox.SelectedIndex;
				if (i_button_num >= 0)
				{
					// Uses the same offset rule as the selection handler, so the edit lands under
					// the key shown.
					device_config.Parameter param_key = device_config.Parameter.one_wire_i_button_key1 + i_button_num;
					string i_button_val = one_wire_i_button_value_textBox.Text;
					this.current_device.SetValue(param_key, i_button_val);
				}
				
				this.CleanAllParametersColor();	
			}
			catch { }
		}

		private void one_wire_termometer_num_comboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			try
			{
				int termometer_num = one_wire_termometer_num_comboBox.SelectedIndex;
				if (termometer_num >= 0)
				{
					EnableTemperatueElements(true);
					// The enable key and the id key are both offset by the selected index from
					// their first members.
					device_config.Parameter param_key_en = device_config.Parameter.one_wire_termometer0_enable +
						termometer_num;
					device_config.Parameter param_key_id = device_config.Parameter.one_wire_termometer0_id +
						termometer_num;
					// Only a stored "1" ticks the checkbox; any other value leaves it clear.
					one_wire_termometer_enable_checkBox.Checked = this.current_device.GetValue(param_key_en) == "1";
					one_wire_termometer_id_textBox.Text = this.current_device.GetValue(param_key_id);
				}
				else
				{
					// With no thermometer selected, its edit and send controls are disabled.
					EnableTemperatueElements(false);
				}

				this.CleanAllParametersColor();	
			}
			catch { }
		}

		/// <summary>
		/// Enables or disables temperature elements (including buttons)
		/// </summary>
		private void EnableTemperatueElements(bool enable)
		{
			try
			{
				// The checkbox, the text box and all four thermometer buttons follow the same
				// flag.
				one_wire_termometer_enable_checkBox.Enabled = enable;
				one_wire_termometer_id_textBox.Enabled = enable;
				one_wire_termometer_enable_send_button.Enabled = enable;
				one_wire_termometer_enable_ask_button.Enabled = enable;
				one_wire_termometer_set_all_button.Enabled = enable;
				one_wire_termometer_read_all_button.Enabled = enable;
			}
			catch { }
		}

		private void one_wire_termometer_enable_checkBox_CheckedChanged(object sender, EventArgs e)
		{
			try
			{
				int termometer_num = one_wire_termometer_num_comboBox.SelectedIndex;
				if (termometer_num >= 0)
				{
					// Writes under the enable key of the selected thermometer; with no selection
					// nothing is stored.
					device_config.Parameter param_key = device_config.Parameter.one_wire_termometer0_enable +
						termometer_num;
					this.current_device.SetValue(param_key, one_wire_termometer_enable_checkBox.Checked ? "1" : "0");
					this.CleanAllParametersColor();	
				}
			}
			catch { }
		}

		/// <summary>
		/// Sends collection of some config parameters
		/// </summary>
		private void SendSomeParameters(Dictionary<device_config.Parameter, string> parameters)
		{
			try
			{
				// A null or empty dictionary returns at once without touching the form.
				if (parameters != null && parameters.Count > 0)
				{
					// The result list is cleared at the start of every send.
					this.work_result_listBox.Items.Clear();
					// In show_only mode the save prompt is skipped; otherwise
					// AskToSaveConfig(false) must return true, or nothing is sent and the controls
					// stay as they were.
					bool mode = globals.GetTransportType() == worker.TransportType.show_only;
					bool question            = true;
					if (!mode)
						question = AskToSaveConfig(false);

					if (mode || question)
					{
						// Controls are disabled before the worker starts; a missing port
						// re-enables them right away, and the outer catch does the same on an
						// exception.
						this.EnableAllControls(false);
						string serial_port_name = Properties.Settings.Default.serial_port_name;
						// A serial port name is required unless the transport is show_only.
						if ((!string.IsNullOrEmpty(serial_port_name)) || (globals.GetTransportType() == worker.TransportType.show_only))
						{
							string rennorio_phone        = rennorio_phone_textBox.Text;
							// 115200 stays if reading the speed setting throws.
							int serial_port_speed   = 115200;
							try
							{
								serial_port_speed = Properties.Settings.Default.serial_port_speed;
							}
							catch { }

							// An empty IMEI is sent if it cannot be read from current_device.
							string imei = "";
							try
							{
								imei = current_device.GetValue(device_config.Parameter.imei);
							}
							catch { }

							// Builds a writeConfig job carrying the values, transport, port
							// settings, phone text and IMEI. A second ThreadData built from it is
							// kept in sendingData, and the worker starts with the first; a busy
							// worker makes RunWorkerAsync throw, and the catch re-enables
							// controls.
							ThreadData parameters_data = new ThreadData(parameters, worker.JobType.writeConfig,
								globals.GetTransportType(), serial_port_name, serial_port_speed, rennorio_phone, imei);
							sendingData = new ThreadData(parameters_data);
							this.backgroundWorker1.RunWorkerAsync(parameters_data);
						}
						else
						{
							MessageBox.Show(localization.GetInstance().GetName(localization.name.serialPortNotSet),
								localization.GetInstance().GetName(localization.name.error), MessageBoxButtons.OK, MessageBoxIcon.Error);
							EnableAllControls(true);
						}
					}
				}
			}
			catch
			{
				EnableAllControls(true);
			}
		}

		/// <summary>
		/// Sends a collection of config parameters
		/// </summary>
		/// <param name="param_lst"></param>
		private void SendSomeParameters(List<device_config.Parameter> param_lst)
		{
			try
			{
				if (param_lst != null && param_lst.Count > 0)
				{
					// Values are read from current_device at the moment of sending. A parameter
					// listed twice makes Dictionary.Add throw, and the catch then drops the whole
					// send.
					Dictionary<device_config.Parameter, string> parameters = new Dictionary<device_config.Parameter,string>();
					for (int i = 0; i < param_lst.Count; i++)
					{
						parameters.Add(param_lst[i], this.current_device.GetValue(param_lst[i]));
					}
					SendSomeParameters(parameters);
				}
			}
			catch { }
		}

		/// <summary>
		/// Sends only one parameter from config
		/// </summary>
		/// <param name="parameter"></param>
		private void SendOneParameter(device_config.Parameter parameter)
		{
			try
			{
				// Applies the show_only or AskToSaveConfig gate, and SendSomeParameters applies
				// the same gate again once this one passes.
				bool mode = globals.GetTransportType() == worker.TransportType.show_only;
				bool questionIsOk = true;
				if (!mode)
					questionIsOk = AskToSaveConfig(false);

				if (mode || questionIsOk)
				{
					Dictionary<device_config.Parameter, string> parameters = new Dictionary<device_config.Parameter, string>();
					// The job carries a single key with its current value.
					parameters.Add(parameter, this.current_device.GetValue(parameter));

					SendSomeParameters(parameters);
				}
			}
			catch { }
		}

		#endregion

		#region Tab "Common"

		private void apn_sms_button_Click(object sender, EventArgs e)
		{
			try
			{
				// APN, login and password go out together in one job.
				List<device_config.Parameter> parameters = new List<device_config.Parameter>();
				parameters.Add(device_config.Parameter.apn);
				parameters.Add(device_config.Parameter.login);
				parameters.Add(device_config.Parameter.password);

				SendSomeParameters(parameters);
			}
			catch { }
		}

		private void apn1_send_button_Click(object sender, EventArgs e)
		{
			try
			{
				List<device_config.Parameter> parameters = new List<device_config.Parameter>();
				// The second APN set goes out as one job the same way.
				parameters.Add(device_config.Parameter.apn1);
				parameters.Add(device_config.Parameter.login1);
				parameters.Add(device_config.Parameter.password1);

				SendSomeParameters(parameters);
			}
			catch { }
		}

		private void ip_sms_button_Click(object sender, EventArgs e)
		{
			try
			{
				List<device_config.Parameter> parameters = new List<device_config.Parameter>();
				// Address and port go out together.
				parameters.Add(device_config.Parameter.ip);
				parameters.Add(device_config.Parameter.port);

				SendSomeParameters(parameters);
			}
			catch { }
		}

		private void phone0_sms_button_Click(object sender, EventArgs e)
		{
			// Single-value buttons each pass their own key to SendOneParameter.
			SendOneParameter(device_config.Parameter.phone0);
		}

		private void phone1_sms_button_Click(object sender, EventArgs e)
		{
			SendOneParameter(device_config.Parameter.phone1);
		}

		private void phone2_sms_button_Click(object sender, EventArgs e)
		{
			SendOneParameter(device_config.Parameter.phone2);
		}

		private void phone3_sms_button_Click(object sender, EventArgs e)
		{
			SendOneParameter(device_config.Parameter.phone3);
		}

		private void status0_sms_button_Click(object sender, EventArgs e)
		{
			SendOneParameter(device_config.Parameter.status0);
		}

		private void status1_sms_button_Click(object sender, EventArgs e)
		{
			SendOneParameter(device_config.Parameter.status1);
		}

		private void status2_sms_button_Click(object sender, EventArgs e)
		{
			SendOneParameter(device_config.Parameter.status2);
		}

		private void status3_sms_button_Click(object sender, EventArgs e)
		{
			SendOneParameter(device_config.Parameter.status3);
		}

		private void server_phone_sms_button_Click(object sender, EventArgs e)
		{
			SendOneParameter(device_config.Parameter.server_phone);
		}

		private void gps_storing_sms_button_Click(object sender, EventArgs e)
		{
			SendOneParameter(device_config.Parameter.gps_storing_interval);
		}

		private void connect_to_server_sms_button_Click(object sender, EventArgs e)
		{
			SendOneParameter(device_config.Parameter.connect_to_server_interval);
		}

		private void send_fuel_meter_prescaler_button_Click(object sender, EventArgs e)
		{
			SendOneParameter(device_config.Parameter.fuel_meter_prescaler);
		}

		/// <summary>
		/// Each input button sends only its own input configuration key.
		/// </summary>
		private void inputs_config1_send_button_Click(object sender, EventArgs e)
		{
			SendOneParameter(device_config.Parameter.input1);
		}

		private void inputs_config2_send_button_Click(object sender, EventArgs e)
		{
			SendOneParameter(device_config.Parameter.input2);
		}

		private void inputs_config3_send_button_Click(object sender, EventArgs e)
		{
			SendOneParameter(device_config.Parameter.input3);
		}

		private void inputs_config4_send_button_Click(object sender, EventArgs e)
		{
			SendOneParameter(device_config.Parameter.input4);
		}

		/// <summary>
		/// Each output button sends only its own output configuration key.
		/// </summary>
		private void outputs1_config_send_button_Click(object sender, EventArgs e)
		{
			SendOneParameter(device_config.Parameter.output1);
		}

		private void outputs2_config_send_button_Click(object sender, EventArgs e)
		{
			SendOneParameter(device_config.Parameter.output2);
		}

		private void outputs3_config_send_button_Click(object sender, EventArgs e)
		{
			SendOneParameter(device_config.Parameter.output3);
		}

		private void outputs4_config_send_button_Click(object sender, EventArgs e)
		{
			SendOneParameter(device_config.Parameter.output4);
		}

		private void tracker_phone_send_button_Click(object sender, EventArgs e)
		{
			SendOneParameter(device_config.Parameter.phone);
		}

		private void roaming_send_button_Click(object sender, EventArgs e)
		{
			SendOneParameter(device_config.Parameter.enable_roaming);
		}

		private void ai_tracking_enable_send_button_Click(object sender, EventArgs e)
		{
			SendOneParameter(device_config.Parameter.ai_tracking_enable);
		}

		private void send_min_ai_tracking_dist_button_Click(object sender, EventArgs e)
		{
			SendOneParameter(device_config.Parameter.ai_tracking_min_distance);
		}

		private void send_max_ai_tracking_dist_button_Click(object sender, EventArgs e)
		{
			SendOneParameter(device_config.Parameter.ai_tracking_max_distance);
		}

		private void send_max_angle_ai_tracking_button_Click(object sender, EventArgs e)
		{
			SendOneParameter(device_config.Parameter.ai_tracking_max_angle);
		}

		private void acceleration_gage_send_button_Click(object sender, EventArgs e)
		{
			try
			{
				List<device_config.Parameter> parameters = new List<device_config.Parameter>();
				// All four motion keys go out in one job.
				parameters.Add(device_config.Parameter.motion_x);
				parameters.Add(device_config.Parameter.motion_y);
				parameters.Add(device_config.Parameter.motion_z);
				parameters.Add(device_config.Parameter.motion_w);

				SendSomeParameters(parameters);
			}
			catch { }
		}

		private void protocol_type_button_Click(object sender, EventArgs e)
		{
			try
			{
				List<device_config.Parameter> parameters = new List<device_config.Parameter>();
				// The protocol type goes together with the flag for dropping the connection after
				// sending.
				parameters.Add(device_config.Parameter.protocol_type);
				parameters.Add(device_config.Parameter.drop_connection_after_data_sent);

				SendSomeParameters(parameters);
			}
			catch { }
		}

		private void max_connection_time_send_button_Click(object sender, EventArgs e)
		{
			SendOneParameter(device_config.Parameter.max_connection_time);
		}

		private void config_server_connect_period_send_button_Click(object sender, EventArgs e)
		{
			SendOneParameter(device_config.Parameter.config_server_connect_period);
		}

		/// <summary>
		/// Each analog input button sends only its own key.
		/// </summary>
		private void analog_input1_config_send_button_Click(object sender, EventArgs e)
		{
			SendOneParameter(device_config.Parameter.analog_input1);
		}

		private void analog_input2_config_send_button_Click(object sender, EventArgs e)
		{
			SendOneParameter(device_config.Parameter.analog_input2);
		}

		private void analog_input3_config_send_button_Click(object sender, EventArgs e)
		{
			SendOneParameter(device_config.Parameter.analog_input3);
		}

		private void analog_input4_config_send_button_Click(object sender, EventArgs e)
		{
			SendOneParameter(device_config.Parameter.analog_input4);
		}

		private void lls_fuel_meter_send_button_Click(object sender, EventArgs e)
		{
			try
			{
				// The meter number from the sender offsets all three key groups equally, so meter
				// 1 sends the enable, address and lls_485_enable keys each one past their first
				// member.
				int lls_fuel_meter = GetLLSMeterNumberByName(sender);
				List<device_config.Parameter> parameters = new List<device_config.Parameter>();
				device_config.Parameter param_0 = device_config.Parameter.lls_fuel_meter_enable + lls_fuel_meter;
				device_config.Parameter param_1 = device_config.Parameter.lls_fuel_meter_address + lls_fuel_meter;
				device_config.Parameter param_2 = device_config.Parameter.lls_485_enable + lls_fuel_meter;
				parameters.Add(param_0);
				parameters.Add(param_1);
				parameters.Add(param_2);
				SendSomeParameters(parameters);
			}
			catch { }
		}

		private void digital_output1_send_button_Click(object sender, EventArgs e)
		{
			// The output state buttons send the current state value for their output.
			SendOneParameter(device_config.Parameter.output_state1);
		}

		private void digital_output2_send_button_Click(object sender, EventArgs e)
		{
			SendOneParameter(device_config.Parameter.output_state2);
		}

		private void digital_output3_send_button_Click(object sender, EventArgs e)
		{
			SendOneParameter(device_config.Parameter.output_state3);
		}

		private void digital_output4_send_button_Click(object sender, EventArgs e)
		{
			SendOneParameter(device_config.Parameter.output_state4);
		}

		/// <summary>
		/// The delay buttons send the current delay value for their output.
		/// </summary>
		private void digital_output1_delay_send_button_Click(object sender, EventArgs e)
		{
			SendOneParameter(device_config.Parameter.output_delay1);
		}

		private void digital_output2_delay_send_button_Click(object sender, EventArgs e)
		{
			SendOneParameter(device_config.Parameter.output_delay2);
		}

		private void digital_output3_delay_send_button_Click(object sender, EventArgs e)
		{
			SendOneParameter(device_config.Parameter.output_delay3);
		}

		private void digital_output4_delay_send_button_Click(object sender, EventArgs e)
		{
			SendOneParameter(device_config.Parameter.output_delay4);
		}

		private void phones_clean_send_button_Click(object sender, EventArgs e)
		{
			try
			{
				// The save prompt runs here for every transport, show_only included, and a false
				// answer sends nothing.
				if (AskToSaveConfig(false))
				{
					// The IMEI key must exist and its value must be exactly 15 characters long.
					if (current_device.Parameters.ContainsKey(device_config.Parameter.imei) &&
						!string.IsNullOrEmpty(current_device.GetValue(device_config.Parameter.imei)) &&
						current_device.GetValue(device_config.Parameter.imei).Length == 15)
					{
						Dictionary<device_config.Parameter, string> parameters = new Dictionary<device_config.Parameter, string>();
						// The clean command key carries the IMEI as its value.
						parameters.Add(device_config.Parameter.clean_phones_by_imei_command,
							current_device.GetValue(device_config.Parameter.imei));
						SendSomeParameters(parameters);
					}
					else
					{
						// Any other IMEI shows an error box, and nothing is sent.
						MessageBox.Show(localization.GetInstance().GetName(localization.name.imeiLengthNot15Symbols),
							localization.GetInstance().GetName(localization.name.error));
					}
				}
			}
			catch { }
		}

		private void battery_event_send_button_Click(object sender, EventArgs e)
		{
			// Event buttons each send their single event key.
			SendOneParameter(device_config.Parameter.battery_event);
		}

		private void external_power_event_send_button_Click(object sender, EventArgs e)
		{
			SendOneParameter(device_config.Parameter.external_power_event);
		}

		private void speed_monitoring_event_send_button_Click(object sender, EventArgs e)
		{
			SendOneParameter(device_config.Parameter.speed_monitoring_event);
		}

		#endregion
	}
}
