/*
 * Connects the form's buttons and inputs to the device configuration held in current_device, and
 * runs the jobs that read from or write to the device. Ask buttons map to Parameter values and
 * pass them to AskOneParameter, or build a dictionary for AskSomeParameters. Input handlers write
 * values straight into current_device and then call CleanAllParametersColor. PollingStart opens a
 * connection and starts a thread that polls the IMEI. The background worker's DoWork and that poll
 * thread share the gate formed by globals.IsStartWorking and StopWorking; RunWorkerCompleted
 * releases the gate after applying, verifying or re-reading the results.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace obtelor
{
  public partial class main_Form
  {
    #region Control Event Handlers

    #region Basic Settings

    private void ai_tracking_enable_ask_button_Click(object sender, EventArgs e)
    {
      AskOneParameter(device_config.Parameter.ai_tracking_enable);
    }

    private void ask_max_ai_tracking_dist_button_Click(object sender, EventArgs e)
    {
      AskOneParameter(device_config.Parameter.ai_tracking_max_distance);
    }

    private void ask_min_ai_tracking_dist_button_Click(object sender, EventArgs e)
    {
      AskOneParameter(device_config.Parameter.ai_tracking_min_distance);
    }

    private void ask_max_angle_ai_tracking_button_Click(object sender, EventArgs e)
    {
      AskOneParameter(device_config.Parameter.ai_tracking_max_angle);
    }

    private void gps_storing_send_button_Click(object sender, EventArgs e)
    {
      AskOneParameter(device_config.Parameter.gps_storing_interval);
    }

    /// <summary>
    /// Asks the four motion parameters in one request. Each key is paired with the value that
    /// current_device holds for it now.
    /// </summary>
    private void acceleration_gage_ask_button_Click(object sender, EventArgs e)
    {
      Dictionary<device_config.Parameter, string> p = new Dictionary<device_config.Parameter, string>();
      p.Add(device_config.Parameter.motion_x, current_device.GetValue(device_config.Parameter.motion_x));
      p.Add(device_config.Parameter.motion_y, current_device.GetValue(device_config.Parameter.motion_y));
      p.Add(device_config.Parameter.motion_z, current_device.GetValue(device_config.Parameter.motion_z));
      p.Add(device_config.Parameter.motion_w, current_device.GetValue(device_config.Parameter.motion_w));
      AskSomeParameters(p);
    }

    private void battery_event_ask_button_Click(object sender, EventArgs e)
    {
      AskOneParameter(device_config.Parameter.battery_event);
    }

    private void external_power_event_ask_button_Click(object sender, EventArgs e)
    {
      AskOneParameter(device_config.Parameter.external_power_event);
    }

    private void speed_monitoring_event_ask_button_Click(object sender, EventArgs e)
    {
      AskOneParameter(device_config.Parameter.speed_monitoring_event);
    }

    /// <summary>
    /// Only combo indexes above 3 request anything; indexes 0 to 3 and -1 (no selection) do
    /// nothing, and any exception is swallowed.
    /// </summary>
    private void parameter_lower_bound_ask_button_Click(object sender, EventArgs e)
    {
      try
      {
        if (event_parameter_comboBox.SelectedIndex > 3)
        {
          Dictionary<device_config.Parameter, string> p = new Dictionary<device_config.Parameter, string>();
          // The combo index is added to a fixed enum base, so the enum must list these parameters
          // consecutively in combo order. For example, index 5 gives (Parameter)97.
          device_config.Parameter ee = (device_config.Parameter)(92 + event_parameter_comboBox.SelectedIndex);
          AskOneParameter(ee);
        }
      }
      catch
      {
      }
    }

    /// <summary>
    /// Same rule as the lower bound: only indexes above 3 ask. The base here is 103, so index 4
    /// gives (Parameter)107.
    /// </summary>
    private void parameter_upper_bound_ask_button_Click(object sender, EventArgs e)
    {
      try
      {
        if (event_parameter_comboBox.SelectedIndex > 3)
        {
          Dictionary<device_config.Parameter, string> p = new Dictionary<device_config.Parameter, string>();
          device_config.Parameter ee = (device_config.Parameter)(103 + event_parameter_comboBox.SelectedIndex);
          AskOneParameter(ee);
        }
      }
      catch
      {
      }
    }

    /// <summary>
    /// One combo selection picks two parameters from two blocks, with bases 114 and 125. Index 0
    /// asks 114 and 125 together in one AskSomeParameters call. The bases used in this region are
    /// 11 apart, so an index of 11 or more would reach the next block.
    /// </summary>
    private void parameter_event_priority_ask_button_Click(object sender, EventArgs e)
    {
      try
      {
        if (event_parameter_comboBox.SelectedIndex >= 0)
        {
          device_config.Parameter a = (device_config.Parameter)(114 + event_parameter_comboBox.SelectedIndex),
            b = (device_config.Parameter)(125 + event_parameter_comboBox.SelectedIndex);
          Dictionary<device_config.Parameter, string> p = new Dictionary<device_config.Parameter, string>();
          p.Add(a, current_device.GetValue(a));
          p.Add(b, current_device.GetValue(b));
          AskSomeParameters(p);
        }
      }
      catch
      {
      }
    }

    /// <summary>
    /// Any selected index (0 or above) asks the parameter at base 136 plus the index, for example
    /// index 2 gives (Parameter)138.
    /// </summary>
    private void parameter_event_timeout_ask_button_Click(object sender, EventArgs e)
    {
      try
      {
        if (event_parameter_comboBox.SelectedIndex >= 0)
        {
          device_config.Parameter ee = (device_config.Parameter)(136 + event_parameter_comboBox.SelectedIndex);
          AskOneParameter(ee);
        }
      }
      catch
      {
      }
    }

    /// <summary>
    /// Base 158 plus the selected index; with nothing selected (index -1) nothing is asked.
    /// </summary>
    private void insensibility_time_ask_button_Click(object sender, EventArgs e)
    {
      try
      {
        if (event_parameter_comboBox.SelectedIndex >= 0)
        {
          Dictionary<device_config.Parameter, string> p = new Dictionary<device_config.Parameter, string>();
          device_config.Parameter ee = (device_config.Parameter)(158 + event_parameter_comboBox.SelectedIndex);
          AskOneParameter(ee);
        }
      }
      catch
      {
      }
    }

    /// <summary>
    /// Base 147 plus the selected index, so this block sits below the one used by the insensibility
    /// time handler at 158.
    /// </summary>
    private void parameter_event_sms_ask_button_Click(object sender, EventArgs e)
    {
      try
      {
        if (event_parameter_comboBox.SelectedIndex >= 0)
        {
          Dictionary<device_config.Parameter, string> p = new Dictionary<device_config.Parameter, string>();
          device_config.Parameter ee = (device_config.Parameter)(147 + event_parameter_comboBox.SelectedIndex);
          AskOneParameter(ee);
        }
      }
      catch
      {
      }
    }

    #endregion

    #region Money Request Settings

    private void ask_money_ussd_msg_ask_button_Click(object sender, EventArgs e)
    {
      AskOneParameter(device_config.Parameter.ask_money_ussd_request);
    }

    private void ask_money_ussd_msg1_ask_button_Click(object sender, EventArgs e)
    {
      AskOneParameter(device_config.Parameter.ask_money_ussd_request1);
    }

    private void check_money_enable_ask_button_Click(object sender, EventArgs e)
    {
      AskOneParameter(device_config.Parameter.check_money_enable);
    }

    #endregion

    #region One Wire Settings

    /// <summary>
    /// Asks the one-wire switch together with the two related settings in a single request.
    /// </summary>
    private void one_wire_on_off_ask_button_Click(object sender, EventArgs e)
    {
      Dictionary<device_config.Parameter, string> p = new Dictionary<device_config.Parameter, string>();
      p.Add(device_config.Parameter.one_wire_on_off, current_device.GetValue(device_config.Parameter.one_wire_on_off));
      p.Add(device_config.Parameter.car_driver_deidentification_level, current_device.GetValue(device_config.Parameter.car_driver_deidentification_level));
      p.Add(device_config.Parameter.rom_read_only, current_device.GetValue(device_config.Parameter.rom_read_only));
      AskSomeParameters(p);
    }

    /// <summary>
    /// The selected iButton slot is added to base 172, so slot 0 asks (Parameter)172 and slot 3
    /// asks (Parameter)175.
    /// </summary>
    private void one_wire_i_button_ask_button_Click(object sender, EventArgs e)
    {
      try
      {
        if (one_wire_i_button_num_comboBox.SelectedIndex >= 0)
        {
          device_config.Parameter ee = (device_config.Parameter)(172 + one_wire_i_button_num_comboBox.SelectedIndex);
          AskOneParameter(ee);
        }
      }
      catch
      {
      }
    }

    /// <summary>
    /// The selected thermometer number is added to base 187. Nothing is asked while the combo has
    /// no selection.
    /// </summary>
    private void one_wire_termometer_enable_ask_button_Click(object sender, EventArgs e)
    {
      try
      {
        if (one_wire_termometer_num_comboBox.SelectedIndex >= 0)
        {
          device_config.Parameter ee = (device_config.Parameter)(187 + one_wire_termometer_num_comboBox.SelectedIndex);
          AskOneParameter(ee);
        }
      }
      catch
      {
      }
    }

    /// <summary>
    /// Requests the single parameter one_wire_termometer0_id.
    /// </summary>
    private void one_wire_termometer_read_all_button_Click(object sender, EventArgs e)
    {
      AskOneParameter(device_config.Parameter.one_wire_termometer0_id);
    }

    #endregion

    #region Work Mode Settings

    private void work_mode_sleep_on_off_ask_button_Click(object sender, EventArgs e)
    {
      AskOneParameter(device_config.Parameter.sleep_mode_on_off);
    }

    private void work_mode_sleep_timeout_ask_button_Click(object sender, EventArgs e)
    {
      AskOneParameter(device_config.Parameter.sleep_mode_delay);
    }

    #endregion

    #region CAN settings

    private void can_general_ask_button_Click(object sender, EventArgs e)
    {
    }

    private void can_config_ask_button_Click(object sender, EventArgs e)
    {
    }

    #endregion

    #region Info Read and Modify

    private void ask_firmware_version_button_Click(object sender, EventArgs e)
    {
      AskOneParameter(device_config.Parameter.software_version);
    }

    private void ask_current_date_time_button_Click(object sender, EventArgs e)
    {
      AskOneParameter(device_config.Parameter.real_clock);
    }

    private void sound_microphone_level_ask_button_Click(object sender, EventArgs e)
    {
      AskOneParameter(device_config.Parameter.sound_microphone_level);
    }

    private void sound_speaker_level_ask_button_Click(object sender, EventArgs e)
    {
      AskOneParameter(device_config.Parameter.sound_speaker_level);
    }

    private void login_name_ask_button_Click(object sender, EventArgs e)
    {
      AskOneParameter(device_config.Parameter.login_name);
    }

    private void use_indirect_gps_rightness_ask_button_Click(object sender, EventArgs e)
    {
    }
    private void min_indirect_gps_rightness_ask_button_Click(object sender, EventArgs e)
    {
    }

    private void max_indirect_gps_rightness_ask_button_Click(object sender, EventArgs e)
    {
    }

    private void virtual_sattelites_min_ask_button_Click(object sender, EventArgs e)
    {
      AskOneParameter(device_config.Parameter.virtual_sattelites_min);
    }

    #endregion

    #region Disconnect

    private void drop_connection_after_data_sent_ask_button_Click(object sender, EventArgs e)
    {
      Dictionary<device_config.Parameter, string> p = new Dictionary<device_config.Parameter, string>();
      p.Add(device_config.Parameter.protocol_type, current_device.GetValue(device_config.Parameter.protocol_type));
      p.Add(device_config.Parameter.drop_connection_after_data_sent, current_device.GetValue(device_config.Parameter.drop_connection_after_data_sent));
      AskSomeParameters(p);
    }

    #endregion

    #region Configuration lock

    private void config_lock_ack_button_Click(object sender, EventArgs e)
    {
      Dictionary<device_config.Parameter, string> p = new Dictionary<device_config.Parameter, string>();
      p.Add(device_config.Parameter.config_lock_enable, current_device.GetValue(device_config.Parameter.config_lock_enable));
      p.Add(device_config.Parameter.config_lock_password, current_device.GetValue(device_config.Parameter.config_lock_password));
      AskSomeParameters(p);
    }

    #endregion

    #region External Module

    private void external_module_ask_button_Click(object sender, EventArgs e)
    {
      AskOneParameter(device_config.Parameter.external_modules_can);
    }

    #endregion

    #region Basic Settings

    private void basic_settings_imei_ask_button_Click(object sender, EventArgs e)
    {
      AskOneParameter(device_config.Parameter.imei);
    }

    /// <summary>
    /// Asks the same software_version parameter as ask_firmware_version_button_Click.
    /// </summary>
    private void basic_settings_version_ask_button_Click(object sender, EventArgs e)
    {
      AskOneParameter(device_config.Parameter.software_version);
    }

    #endregion

    #region Read/Write

    /// <summary>
    /// First calls AskUserDeviceVersionIfSMSTransport, then takes the parameter set that
    /// GetParametersSetByFilter(false) returns and requests it as one batch. The read results come
    /// back through backgroundWorker1_RunWorkerCompleted.
    /// </summary>
    private void ReadAll()
    {
      AskUserDeviceVersionIfSMSTransport();
      Dictionary<device_config.Parameter, string> p = GetParametersSetByFilter(false);
      AskSomeParameters(p);
    }

    private void read_all_over_transport_button_Click(object sender, EventArgs e)
    {
      ReadAll();
    }

    private void verify_config_button_Click(object sender, EventArgs e)
    {
      // The flag must be set before the read starts. RunWorkerCompleted reads it to send the data
      // to VerifyConfig instead of ProcessAskResult, and then clears it.
      isVerifyOnly = true;
      ReadAll();
    }

    #endregion

    #region User Settings

    /// <summary>
    /// Each text change is written into current_device at once. Parameter colours are cleared only
    /// if SetValue did not throw; a failure is swallowed and the colours stay as they were.
    /// </summary>
    private void phone0_textBox_TextChanged(object sender, EventArgs e)
    {
      try
      {
        current_device.SetValue(device_config.Parameter.phone0, phone0_textBox.Text);
        CleanAllParametersColor();
      }
      catch
      {
      }
    }

    private void phone1_textBox_TextChanged(object sender, EventArgs e)
    {
      try
      {
        current_device.SetValue(device_config.Parameter.phone1, phone1_textBox.Text);
        CleanAllParametersColor();
      }
      catch
      {
      }
    }

    private void phone2_textBox_TextChanged(object sender, EventArgs e)
    {
      try
      {
        current_device.SetValue(device_config.Parameter.phone2, phone2_textBox.Text);
        CleanAllParametersColor();
      }
      catch
      {
      }
    }

    private void phone3_textBox_TextChanged(object sender, EventArgs e)
    {
      try
      {
        current_device.SetValue(device_config.Parameter.phone3, phone3_textBox.Text);
        CleanAllParametersColor();
      }
      catch
      {
      }
    }

    #endregion

    #region RENNORIO Connection

    private void rennorio_phone_textBox_TextChanged(object sender, EventArgs e)
    {
      try
      {
        current_device.SetValue(device_config.Parameter.phone, rennorio_phone_textBox.Text);
        CleanAllParametersColor();
      }
      catch
      {
      }
    }

    private void server_phone_textBox_TextChanged(object sender, EventArgs e)
    {
      try
      {
        current_device.SetValue(device_config.Parameter.server_phone, server_phone_textBox.Text);
        CleanAllParametersColor();
      }
      catch
      {
      }
    }

    /// <summary>
    /// Builds a three-character status string from the checkboxes in the order call, SMS, enabled.
    /// For example, call checked, SMS unchecked and enabled checked gives "101". The sender is not
    /// used, so any of the three checkboxes can share this handler.
    /// </summary>
    private void UpdateStatusOperator0(object sender, EventArgs e)
    {
      try
      {
        string state = "";
        state += call_notify0_checkBox.Checked ? "1" : "0";
        state += sms_notify0_checkBox.Checked ? "1" : "0";
        state += enable_operator0_checkBox.Checked ? "1" : "0";
        current_device.SetValue(device_config.Parameter.status0, state);
        CleanAllParametersColor();
      }
      catch { }
    }
    private void UpdateStatusOperator1(object sender, EventArgs e)
    {
      try
      {
        string state = "";
        state += call_notify1_checkBox.Checked ? "1" : "0";
        state += sms_notify1_checkBox.Checked ? "1" : "0";
        state += enable_operator1_checkBox.Checked ? "1" : "0";
        current_device.SetValue(device_config.Parameter.status1, state);
        CleanAllParametersColor();
      }
      catch { }
    }
    private void UpdateStatusOperator2(object sender, EventArgs e)
    {
      try
      {
        string state = "";
        state += call_notify2_checkBox.Checked ? "1" : "0";
        state += sms_notify2_checkBox.Checked ? "1" : "0";
        state += enable_operator2_checkBox.Checked ? "1" : "0";
        current_device.SetValue(device_config.Parameter.status2, state);
        CleanAllParametersColor();
      }
      catch { }
    }
    private void UpdateStatusOperator3(object sender, EventArgs e)
    {
      try
      {
        string state = "";
        state += call_notify3_checkBox.Checked ? "1" : "0";
        state += sms_notify3_checkBox.Checked ? "1" : "0";
        state += enable_operator3_checkBox.Checked ? "1" : "0";
        current_device.SetValue(device_config.Parameter.status3, state);
        CleanAllParametersColor();
      }
      catch { }
    }

    #endregion

    #region Fuel Sensor

    private void fuel_meter_activity_checkBox_CheckedChanged(object sender, EventArgs e)
    {
      try
      {
        // Unchecking resets both inputs to zero. These assignments can raise the prescaler and
        // text handlers, which recompute Checked from the zeroed values and so leave it false.
        if (!fuel_meter_activity_checkBox.Checked)
        {
          fuel_meter_prescaler_numericUpDown.Value = 0;
          fuel_meter_pulses_per_liter_textBox.Text = "0";
        }
        // Both inputs are editable only while the checkbox is checked.
        fuel_meter_pulses_per_liter_textBox.Enabled = fuel_meter_prescaler_numericUpDown.Enabled = fuel_meter_activity_checkBox.Checked;
        // Only the prescaler is stored in current_device; pulses per liter is not written here.
        current_device.SetValue(device_config.Parameter.fuel_meter_prescaler, fuel_meter_prescaler_numericUpDown.Value.ToString());
        CleanAllParametersColor();
      }
      catch { }
    }

    /// <summary>
    /// The checkbox state is derived rather than set by the user. It is on when the prescaler is
    /// not 0 or the text is not exactly "0", so "00" or an empty box also counts as active. Turning
    /// it on raises CheckedChanged, which enables both inputs.
    /// </summary>
    private void fuel_meter_prescaler_numericUpDown_ValueChanged(object sender, EventArgs e)
    {
      try
      {
        fuel_meter_activity_checkBox.Checked = (fuel_meter_prescaler_numericUpDown.Value != 0) || (fuel_meter_pulses_per_liter_textBox.Text != "0");
        current_device.SetValue(device_config.Parameter.fuel_meter_prescaler, fuel_meter_prescaler_numericUpDown.Value.ToString());
        CleanAllParametersColor();
      }
      catch { }
    }

    /// <summary>
    /// Updates only the active checkbox and the colours; the pulses-per-liter text itself is not
    /// stored in current_device here.
    /// </summary>
    private void fuel_meter_pulses_per_liter_textBox_TextChanged(object sender, EventArgs e)
    {
      try
      {
        fuel_meter_activity_checkBox.Checked = (fuel_meter_prescaler_numericUpDown.Value != 0) || (fuel_meter_pulses_per_liter_textBox.Text != "0");
        CleanAllParametersColor();
      }
      catch { }
    }

    #endregion

    #region LLS Settings

    /// <summary>
    /// Reads the meter number from the control's Name: the characters from position 14 up to the
    /// next underscore. For example, a name with a 14-character prefix followed by "3_x" gives 3. A
    /// sender that is not a Control, a name too short, no underscore after position 14, or a
    /// non-numeric part all return -1.
    /// </summary>
    private int GetLLSMeterNumberByName(object sender)
    {
      int meter_number = -1;
      try
      {
        Control c = (Control)sender;
        string name = c.Name;
        string s = name.Substring(14, name.IndexOf("_", 14) - 14);
        meter_number = int.Parse(s);
      }
      catch
      {
      }
      return meter_number;
    }

    private void LLSEnable_CheckedChanged(object sender, EventArgs e)
    {
      try
      {
        CheckBox c = (CheckBox)sender;
        // If the name does not parse, the -1 offset selects the parameter just before lls_fuel_meter_enable, so
        // control names must keep the fixed prefix length.
        current_device.SetValue(device_config.Parameter.lls_fuel_meter_enable + GetLLSMeterNumberByName(sender), c.Checked ? "1" : "0");
      }
      catch
      {
      }
    }

    private void LLS485_CheckedChanged(object sender, EventArgs e)
    {
      try
      {
        CheckBox c = (CheckBox)sender;
        // The meter number offsets from lls_485_enable, so the enum must keep one entry per meter
        // in meter order.
        current_device.SetValue(device_config.Parameter.lls_485_enable + GetLLSMeterNumberByName(sender), c.Checked ? "1" : "0");
      }
      catch
      {
      }
    }

    private void LLSAddress_ValueChanged(object sender, EventArgs e)
    {
      try
      {
        NumericUpDown c = (NumericUpDown)sender;
        // The address is stored as the NumericUpDown value's decimal string, offset from
        // lls_fuel_meter_address by the meter number.
        current_device.SetValue(device_config.Parameter.lls_fuel_meter_address + GetLLSMeterNumberByName(sender), c.Value.ToString()); 
      }
      catch
      {
      }
    }

    #endregion

    #region Connection

    /// <summary>
    /// Applies a read result to the form. The IMEI is handled first, through UpdateValueIMEI and
    /// its prompts. All other values are then stored in current_device. If one SetValue throws, the
    /// inner catch stops the loop and the remaining values are not applied. The finally block
    /// reloads the form from current_device in every case; EnableInterfaceParts runs afterwards.
    /// </summary>
    private void ProcessAskResult(Dictionary<device_config.Parameter, string> result, bool is_say_good)
    {
      try
      {
        try
        {
          if (result.ContainsKey(device_config.Parameter.imei))
          {
            UpdateValueIMEI(result[device_config.Parameter.imei], is_say_good);
          }
          foreach (KeyValuePair<obtelor.device_config.Parameter, string> kv in result)
          {
            // The IMEI is stored by UpdateValueIMEI only when the user accepts it.
            if (kv.Key != device_config.Parameter.imei)
              current_device.SetValue(kv.Key, kv.Value);
          }
        }
        catch
        {
        }
      }
      finally
      {
        LoadDeviceConfigToForm(current_device);
      }
      EnableInterfaceParts();
    }

    /// <summary>
    /// Chooses among four cases. With the ask setting off, the new IMEI replaces the text silently.
    /// With it on: an empty box is filled and the user is told; a different IMEI is taken only if
    /// the user presses OK; a matching IMEI shows a confirmation only when is_say_good is true. The
    /// poll thread passes false, so matching polls stay silent. Any exception is swallowed.
    /// </summary>
    private void UpdateValueIMEI(string new_imei, bool is_say_good)
    {
      try
      {
        if (Properties.Settings.Default.is_ask_if_imei_changed)
        {
          if (rennorio_imei_textBox.Text.Length > 0)
          {
            if (rennorio_imei_textBox.Text != new_imei)
            {
              DialogResult res = MessageBox.Show(localization.GetInstance().GetName(localization.name.askIMEINotLikeInConfig0) + "!\n" + localization.GetInstance().GetName(localization.name.askIMEINotLikeInConfig1) + ": " + new_imei + "\n" + localization.GetInstance().GetName(localization.name.askIMEINotLikeInConfig2) + "?",
                localization.GetInstance().GetName(localization.name.attention), MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
              if (res == DialogResult.OK)
              {
                rennorio_imei_textBox.Text = new_imei;
              }
            }
            else
            {
              if (is_say_good)
              {
                MessageBox.Show(localization.GetInstance().GetName(localization.name.askIMEILikeInConfig), localization.GetInstance().GetName(localization.name.attention),
                  MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
              }
            }
          }
          else
          {
            rennorio_imei_textBox.Text = new_imei;
            MessageBox.Show(localization.GetInstance().GetName(localization.name.askIMEIGetSuccessfully), localization.GetInstance().GetName(localization.name.information),
              MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
          }
        }
        else
        {
          rennorio_imei_textBox.Text = new_imei;
        }
      }
      catch
      {
      }
    }

    private void connect_button_Click(object sender, EventArgs e)
    {
      PollingStart();
    }

    private void disconnect_button_Click(object sender, EventArgs e)
    {
      PollingStop();
    }

    /// <summary>
    /// Controls are disabled and any previous connection is closed before a new one is opened to
    /// the phone text. The IMEI poll thread starts before the version check, so it runs even when
    /// the check fails and PollingStop closes the connection again. If anything throws, the message
    /// is shown and controls are re-enabled; if CreateConnection throws, no thread is started.
    /// </summary>
    private void PollingStart()
    {
      try
      {
        EnableAllControls(false);
        globals.CloseConnection();

        globals.CreateConnection(rennorio_phone_textBox.Text);
        polling_thread = new System.Threading.Thread(AskIMEIThreadFunction);
        polling_thread.Start();
        if (CheckDeviceVersionAndAskIfDIfferent())
        {
          ReadAll();
        }
        else
        {
          PollingStop();
        }
      }
      catch (Exception ex)
      {
        MessageBox.Show(ex.Message, localization.GetInstance().GetName(localization.name.error), MessageBoxButtons.OK, MessageBoxIcon.Error);
        EnableAllControls(true);
      }
    }

    /// <summary>
    /// Cancels a running job if there is one, closes the connection and re-enables controls. The
    /// IMEI poll thread's loop runs only while globals.connection is non-null.
    /// </summary>
    private void PollingStop()
    {
      try
      {
        if (backgroundWorker1.IsBusy)
        {
          backgroundWorker1.CancelAsync();
        }
      }
      catch
      {
      }
      globals.CloseConnection();
      EnableAllControls(true);
    }

    /// <summary>
    /// Runs on its own thread. Each time the 10000 timer expires, it tries to take the working
    /// gate. If a background job holds the gate, that attempt is skipped until the next period. The
    /// 1 ms sleep keeps the loop from spinning a core.
    /// </summary>
    private void AskIMEIThreadFunction()
    {
      try
      {
        timer t = new timer(10000);
        while (globals.connection != null)
        {
          if (t.IsTimeout())
          {
            if (globals.IsStartWorking())
            {
              // Sends "#IM;" and takes the text that follows "IMO" up to the next ";".
              string res = SendCommandAndWaitResponse("#IM;", "IMO");
              // StopWorking must follow each successful IsStartWorking, or the background worker
              // waits forever in its start loop. It comes before the question, as the UI thread
              // may itself be waiting for the connection.
              globals.StopWorking();

              if (!String.IsNullOrEmpty(res))
              {
                // The form and MessageBox are touched on the UI thread, and the poll waits for the answer.
                Invoke((Action)(() => UpdateValueIMEI(res, false)));
              }
            }
            // The timer is restarted after every expiry, whether or not the gate was taken.
            t.Start();
          }
          System.Threading.Thread.Sleep(1);
        }
      }
      catch
      {
      }
    }

    /// <summary>
    /// Makes up to three attempts. Each attempt writes the command as UTF-8 and then, for up to
    /// 2000 timer units, adds whatever is read to a fresh buffer. It looks for the response marker
    /// and the next ";" after it, and returns the trimmed text between them. For example, "xxIMO
    /// 123;" with "IMO" gives ind 2, end_ind 9, substring " 123" and result "123". It returns "" if
    /// there is no connection, all attempts fail, or anything throws.
    /// </summary>
    private string SendCommandAndWaitResponse(string cmd, string resp)
    {
      string res = "";
      try
      {
        if (globals.connection != null)
        {
          int counter = 0;
          // The post-increment lets counter values 0, 1 and 2 pass, which gives three attempts.
          while (counter ++ < 3)
          {
            globals.connection.Write(new List<byte>(System.Text.Encoding.UTF8.GetBytes(cmd)));

            timer t = new timer(2000);
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            while (!t.IsTimeout() && (globals.connection != null))
            {
              List<byte> data = globals.connection.Read();

              if (data != null)
              {
                sb.Append(System.Text.Encoding.UTF8.GetString(data.ToArray()));
              }

              // The whole buffer is searched again on each pass, so a marker split across two
              // reads is still found once both parts have arrived.
              int ind = sb.ToString().IndexOf(resp);
              if (ind >= 0)
              {
                int end_ind = sb.ToString().IndexOf(";", ind);
                if (end_ind > 0)
                {
                  res = sb.ToString().Substring(ind + resp.Length, end_ind - (ind + resp.Length)).Trim();
                  break;
                }
              }
              System.Threading.Thread.Sleep(1);
            }
            // A match whose trimmed text is empty leaves res empty, so another attempt is made.
            if (!String.IsNullOrEmpty(res))
            {
              break;
            }
          }
        }
      }
      catch
      {
      }
      return res;
    }

    #endregion

    #region Tabs

    /// <summary>
    /// Copies every designer tab page into tabPages once. Later filters remove pages from the
    /// control and add them back from this copy by index. Setting SelectedIndex from the saved
    /// filter raises tabs_filter_comboBox_SelectedIndexChanged when the index changes, which
    /// applies the filter.
    /// </summary>
    private void InitTabPages()
    {
      try
      {
        foreach (TabPage p in configs_tabControl.TabPages)
        {
          tabPages.Add(p);
        }
        tabs_filter_comboBox.SelectedIndex = (int)GetSettingsFilterType();
      }
      catch
      {
      }
    }

    /// <summary>
    /// Returns the saved filter. If the setting is missing or does not parse, Enum.Parse throws and
    /// the default all is kept.
    /// </summary>
    private SettingsFilterName GetSettingsFilterType()
    {
      SettingsFilterName res = SettingsFilterName.all;
      try
      {
        object sett = Enum.Parse(typeof(SettingsFilterName), Properties.Settings.Default.settings_filter_name);
        res = (SettingsFilterName)sett;
      }
      catch
      {
      }
      return res;
    }

    /// <summary>
    /// Clears the tab control and adds back pages by their position in the tabPages copy, so these
    /// indexes depend on the designer's page order. The basic filter uses the last copied page.
    /// Indexes out of range are skipped by RestoreTabByIndex. No filter case here adds back pages 0
    /// or 9 by index.
    /// </summary>
    private void ShowTabsByFilter(SettingsFilterName sfn)
    {
      DeleteAllTabs();
      switch (sfn)
      {
        case SettingsFilterName.basic:
          RestoreTabByIndex(tabPages.Count - 1);
          break;
        case SettingsFilterName.server_connection:
          RestoreTabByIndex(1);
          RestoreTabByIndex(2);
          RestoreTabByIndex(3);
          RestoreTabByIndex(4);
          break;
        case SettingsFilterName.inputs_outputs:
          RestoreTabByIndex(5);
          RestoreTabByIndex(6);
          RestoreTabByIndex(7);
          break;
        case SettingsFilterName.fuel_meter:
          RestoreTabByIndex(5);
          RestoreTabByIndex(8);
          // Selects the second of the two pages added back for this filter.
          configs_tabControl.SelectedIndex = 1;
          break;
        case SettingsFilterName.events_generation:
          RestoreTabByIndex(10);
          RestoreTabByIndex(11);
          break;
        case SettingsFilterName.car_driver_identification:
          RestoreTabByIndex(12);
          break;
        case SettingsFilterName.all:
          RestoreAllTabs();
          break;
      }
      EnableAllControls(true);
      // When a connection is open, changing the filter also starts a read.
      if (globals.connection != null)
      {
        ReadAll();
      }
    }

    private void tabs_filter_comboBox_SelectedIndexChanged(object sender, EventArgs e)
    {
      int indx = tabs_filter_comboBox.SelectedIndex;
      // An index that is not a defined enum value, such as -1 when the combo is cleared, falls
      // back to all. The choice is saved to settings every time it changes.
      SettingsFilterName sfn = (SettingsFilterName)indx;
      if (Enum.IsDefined(typeof(SettingsFilterName), indx))
      {
        Properties.Settings.Default.settings_filter_name = sfn.ToString();
      }
      else
      {
        sfn = SettingsFilterName.all;
        Properties.Settings.Default.settings_filter_name = sfn.ToString();
      }
      Properties.Settings.Default.Save();
      ShowTabsByFilter(sfn);
    }

    private void DeleteAllTabs()
    {
      try
      {
        configs_tabControl.TabPages.Clear();
      }
      catch
      {
      }
    }

    /// <summary>
    /// Adds back every copied page in order, except pages whose Name contains "can" or "basic" (a
    /// case-sensitive match). The basic page is therefore shown only by the basic filter.
    /// </summary>
    private void RestoreAllTabs()
    {
      try
      {
        for (int i=0; i<tabPages.Count; i++)
        {
          if (!tabPages[i].Name.Contains("can") &&
              !tabPages[i].Name.Contains("basic"))
          {
            configs_tabControl.TabPages.Add(tabPages[i]);
          }
        }
      }
      catch
      {
      }
    }

    private void RestoreTabByIndex(int indx)
    {
      try
      {
        if ((indx >= 0) && (indx < tabPages.Count))
        {
          configs_tabControl.TabPages.Add(tabPages[indx]);
        }
      }
      catch
      {
      }
    }

    #endregion

    #endregion

    #region BackgroundWorker

    /// <summary>
    /// Runs off the UI thread. It spins until it takes the working gate, which is the same gate the
    /// IMEI poll thread uses; RunWorkerCompleted releases it. It then drives worker.Process until
    /// the job ends or cancellation is requested. A progress report is sent only when the status,
    /// result and error triple changes, or when the command pair changes, and each report carries
    /// all five latest values.
    /// </summary>
    private void backgroundWorker1_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
    {
      ThreadStopResult stop_type = ThreadStopResult.good;

      try
      {
        ThreadData d = (ThreadData)e.Argument;

        while (!globals.IsStartWorking())
        {
          System.Threading.Thread.Sleep(1);
        }

        using (worker w = new worker(d.port, d.port_speed, d.phone,
          d.data, d.job, d.transport, d.imei))
        {
          string old_status = "";
          string old_result = "";
          string old_err_string = "";
          string old_command = "";
          string old_command_result = "";
          // Cancellation is checked once per loop pass, so a cancel takes effect only after the
          // current Process call returns.
          while ((!backgroundWorker1.CancellationPending) && (w.IsWorking))
          {
            try
            {
              w.Process();
              if ((old_status != w.Status) || (old_result != w.Result) || (old_err_string != w.ErrorString))
              {
                old_status = w.Status;
                old_result = w.Result;
                old_err_string = w.ErrorString;
                ThreadReport r = new ThreadReport(old_status, old_result, old_err_string, old_command, old_command_result, ThreadReportStatus.update_status);
                backgroundWorker1.ReportProgress(0, r);
              }
              if ((old_command != w.Command) || (old_command_result != w.CommandResult))
              {
                old_command = w.Command;
                old_command_result = w.CommandResult;
                ThreadReport r = new ThreadReport(old_status, old_result, old_err_string, old_command, old_command_result, ThreadReportStatus.update_command);
                backgroundWorker1.ReportProgress(0, r);
              }
            }
            catch (Exception ex)
            {
              ThreadReport r = new ThreadReport(localization.GetInstance().GetName(localization.name.threadWorkError), localization.GetInstance().GetName(localization.name.error), ex.Message, "", "", ThreadReportStatus.error);
              backgroundWorker1.ReportProgress(0, r);
              stop_type = ThreadStopResult.error;
              break;
            }
            System.Threading.Thread.Sleep(1);
          }
          // A worker that is still working after the loop was stopped by CancelAsync and is
          // reported as a user break. A finished worker is reported as an error only when it has
          // both IsError and a message.
          if (w.IsWorking)
          {
            ThreadReport r = new ThreadReport(localization.GetInstance().GetName(localization.name.action_cancelled_by_user), "", "", "", "", ThreadReportStatus.break_by_user);
            backgroundWorker1.ReportProgress(0, r);
            stop_type = ThreadStopResult.break_by_user;
          }
          else
          {
            if (w.IsError && !String.IsNullOrEmpty(w.ErrorString))
            {
              ThreadReport r = new ThreadReport(localization.GetInstance().GetName(localization.name.threadWorkError), localization.GetInstance().GetName(localization.name.error), w.ErrorString, "", "", ThreadReportStatus.error);
              backgroundWorker1.ReportProgress(0, r);
              stop_type = ThreadStopResult.error;
            }
          }
          System.Threading.Thread.Sleep(100);
          // For the show_only transport, the result message is left empty in the work result.
          string res = (d.transport == worker.TransportType.show_only) ? "" : w.Result;
          e.Result = new ThreadWorkResult(w.AskResult, w.ParametersWithError, res, stop_type);
        }
      }
      catch (Exception ex)
      {
        // On this path e.Result is never set. The completion handler's casts then fail, its catch
        // paths run, and controls are re-enabled.
        ThreadReport r = new ThreadReport(localization.GetInstance().GetName(localization.name.threadWorkError), localization.GetInstance().GetName(localization.name.error), ex.Message, "", "", ThreadReportStatus.error);
        backgroundWorker1.ReportProgress(0, r);
        System.Threading.Thread.Sleep(100);
      }
    }

    /// <summary>
    /// Runs on the UI thread after DoWork. It applies the read data, marks failed parameters in
    /// red, and may show a summary box. The finally block clears the verify flag, may start an
    /// automatic read-back, and releases the working gate last.
    /// </summary>
    private void backgroundWorker1_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
    {
      try
      {
        try
        {
          ThreadWorkResult r = (ThreadWorkResult)e.Result;
          // Data is applied only when something was read; the verify flag is cleared in the
          // finally block whatever the read returned.
          if ((r.data != null) && (r.data.Count > 0))
          {
            if (isVerifyOnly)
            {
              VerifyConfig(r.data);
            }
            else
            {
              ProcessAskResult(r.data, false);
            }
          }
          ProcessSetDefaultsState();

          if ((r.parameters_with_error != null) && (r.parameters_with_error.Count > 0))
          {
            ShowParametersWithErrors(r.parameters_with_error, Color.Red);
            work_result_listBox.Items.Add(localization.GetInstance().GetName(localization.name.have_read_data_errors));
            // Scrolls the list so the line just added is visible.
            work_result_listBox.TopIndex = work_result_listBox.Items.Count - 1;
          }
          // The summary box appears only when data was returned and the setting asks for it.
          if (r.data.Count > 0)
          {
            if (Properties.Settings.Default.is_show_complete_commands_number)
            {
              MessageBox.Show(r.result_message, localization.GetInstance().GetName(localization.name.workerWorkComplete), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
          }
        }
        catch
        {
        }
      }
      finally
      {
        // The flag is cleared before the auto verification check, so only the read-back started
        // below can set it again.
        isVerifyOnly = false;
        try
        {
          ThreadWorkResult r = (ThreadWorkResult)e.Result;
          // Auto verification applies only to writes that finished cleanly over a real
          // transport. It starts a second job, so controls stay disabled until that job completes.
          if (Properties.Settings.Default.is_auto_verification &&
            (sendingData.job == worker.JobType.writeConfig) &&
            (sendingData.transport != worker.TransportType.show_only) &&
            (r.stop_result == ThreadStopResult.good))
          {
            isVerifyOnly = true;
            // The read-back asks for exactly the parameters that were just written
            // (sendingData.data), in verify mode.
            AskSomeParameters(sendingData.data);
          }
          else
          {
            EnableAllControls(true);
          }
        }
        catch
        {
          EnableAllControls(true);
        }
        // The gate is released after any new job has been requested, which ends the start loop of
        // the next DoWork or a poll attempt.
        globals.StopWorking();
      }
    }

    #endregion

  }
}
