/*
 * Declares the state held by a Windows Forms window. This includes a named system mutex and its
 * name, the form's starting size, a public CAN preset bit index, a private keyword constant, a
 * ThreadData field, and over six hundred private control fields for phones, network, SIM, inputs,
 * outputs, fuel meters, CAN, events and other settings pages. The class is partial, so these
 * members combine with any other main_Form declaration in the assembly into one Form-derived type.
 * Nothing here is initialized, so reference-typed fields start null and the Size starts at 0 by 0
 * until assigned. Numbered control families use different index ranges, which matters when mapping
 * them to loops or arrays.
 */
using System.ComponentModel;
using System.Threading;
using System.Drawing;
using System.Windows.Forms;

namespace obtelor
{
    public partial class main_Form : Form
    {
        #region internal vars
        /// <summary>
        /// The name of a named Mutex. A named mutex is one kernel object shared by every process
        /// that opens the same string, so the text must stay the same for separate runs to see each
        /// other. With no Global\ prefix, the name lives in the session's local namespace, so
        /// processes in different Windows sessions get separate mutexes.
        /// </summary>
        private const string MutexName = "RENNORIO configurator double start detection mutex";
        /// <summary>
        /// Holding the Mutex in a field keeps it reachable for as long as the form object lives, so
        /// the garbage collector cannot finalize it and close its handle while the window is open.
        /// It is null until assigned.
        /// </summary>
        Mutex m;
        #endregion

        /// <summary>
        /// System.Drawing.Size is a value type, so this starts as Width 0 and Height 0. Assigning
        /// it copies both numbers, so it does not follow later resizing of the form.
        /// </summary>
        Size initial_form_size;

        /// <summary>
        /// As a public const, the value 30 is copied into every compiled reference, including those
        /// in other assemblies, which must be rebuilt if it changes. As a bit position in a 32-bit
        /// int, 1 &lt;&lt; 30 is 0x40000000 (1073741824), the highest bit below the sign bit, so
        /// setting it keeps a non-negative int positive, whereas 1 &lt;&lt; 31 would make the int
        /// negative.
        /// </summary>
        public const int CANPresetEnableBit = 30;
        /// <summary>
        /// The compiler inlines this private const literal wherever it is read. An == comparison
        /// against it matches only the exact same ten characters, with no trimming or case folding.
        /// </summary>
        private const string DeleteTrackerKeyword = "1234567890";

        /// <summary>
        /// If ThreadData is a class, this field starts null and must be assigned before any of its
        /// members are read.
        /// </summary>
        ThreadData sendingData;

        #region controls
        /// <summary>
        /// No control field below is assigned in this declaration, so each stays null until
        /// created, and reading a property earlier throws NullReferenceException. Windows Forms
        /// controls may only be used from the thread that created them; other threads must go
        /// through Invoke or BeginInvoke.
        /// </summary>
        private StatusStrip statusStrip1;
        private GroupBox rennorio_device_groupBox;
        private GroupBox phones_groupBox;
        /// <summary>
        /// TextBox.Text returns an empty string, not null, when nothing is typed, so parsing code
        /// sees "" for an empty box.
        /// </summary>
        private TextBox phone1_textBox;
        private TextBox phone0_textBox;
        /// <summary>
        /// Phone slots run 0 to 3. Each index has a text box, a label, an SMS button, an ask
        /// button, status SMS and ask buttons, an enable check box, and call and SMS notify check
        /// boxes. They are declared out of order, so match them by the digit in the name, not by
        /// position.
        /// </summary>
        private Label phone3_label;
        private Label phone2_label;
        private Label phone1_label;
        private Label phone0_label;
        private TextBox phone3_textBox;
        private TextBox phone2_textBox;
        private Button phone0_sms_button;
        private Button phone3_sms_button;
        private Button phone2_sms_button;
        private Button phone1_sms_button;
        /// <summary>
        /// Checked is a plain bool per slot, so the four enable boxes and the eight notify boxes
        /// each give one independent on or off value.
        /// </summary>
        private CheckBox enable_operator0_checkBox;
        private CheckBox enable_operator3_checkBox;
        private CheckBox enable_operator2_checkBox;
        private CheckBox enable_operator1_checkBox;
        private CheckBox call_notify3_checkBox;
        private CheckBox sms_notify3_checkBox;
        private CheckBox call_notify2_checkBox;
        private CheckBox sms_notify2_checkBox;
        private CheckBox call_notify1_checkBox;
        private CheckBox sms_notify1_checkBox;
        private CheckBox call_notify0_checkBox;
        private CheckBox sms_notify0_checkBox;
        private Button status3_sms_button;
        private Button status2_sms_button;
        private Button status1_sms_button;
        private Button status0_sms_button;
        /// <summary>
        /// ComboBox.SelectedIndex is -1 when no item is chosen, so any code that indexes a list
        /// with it must handle -1. With the DropDown style, Text can also hold typed text that
        /// matches no item.
        /// </summary>
        private ComboBox rennorio_name_comboBox;
        private Label rennorio_name_label;
        private Button save_button;
        /// <summary>
        /// This tracker phone box is separate from the four operator phone boxes above and has its
        /// own send and ask buttons further down.
        /// </summary>
        private TextBox rennorio_phone_textBox;
        private GroupBox server_config_groupBox;
        private TextBox server_phone_textBox;
        private Button server_phone_sms_button;
        private Label server_phone_label;
        /// <summary>
        /// BackgroundWorker runs its DoWork handler on a thread-pool thread, so that handler must
        /// not touch the controls here directly. ProgressChanged and RunWorkerCompleted are raised
        /// through the synchronization context captured by RunWorkerAsync, which lets them update
        /// controls when it is called from the UI thread. ReportProgress throws unless
        /// WorkerReportsProgress is true, CancelAsync throws unless WorkerSupportsCancellation is
        /// true, and RunWorkerAsync throws while IsBusy is true.
        /// </summary>
        private BackgroundWorker backgroundWorker1;
        /// <summary>
        /// This is one of three labels on the status strip, next to the transport and serial port
        /// labels and the progress bar.
        /// </summary>
        private ToolStripStatusLabel work_status_toolStripStatusLabel;
        private Button new_tracker_button;
        private Button del_tracker_button;
        /// <summary>
        /// TabPages.Remove takes a page out of the control without disposing it, so a removed page
        /// and its child controls keep their values and can be inserted again.
        /// </summary>
        private TabControl configs_tabControl;
        private TabPage phones_tabPage;
        private TabPage internet_tabPage;
        private TabPage extra_tabPage;
        private TabPage digital_outputs_tabPage;
        private Button send_all_over_transport_button;
        private Button read_all_over_transport_button;
        private TabPage fuel_tabPage;
        private GroupBox fuel_meter_groupBox;
        private CheckBox fuel_meter_activity_checkBox;
        /// <summary>
        /// NumericUpDown.Value is a decimal kept within Minimum and Maximum, and setting it outside
        /// that range throws ArgumentOutOfRangeException. Converting it with an (int) cast
        /// truncates toward zero, so 2.7m gives 2.
        /// </summary>
        private NumericUpDown fuel_meter_prescaler_numericUpDown;
        private Label fuel_meter_pulses_per_liter_label;
        private Label fuel_meter_prescaler_label;
        private Button send_fuel_meter_prescaler_button;
        private TextBox fuel_meter_pulses_per_liter_textBox;
        private Button tracker_phone_send_button;
        private Label device_version_value_label;
        private Label device_version_name_label;
        private Button ask_device_version_button;
        private TabPage tracking_tabPage;
        private GroupBox ai_tracking_groupBox;
        /// <summary>
        /// The tracking group pairs each NumericUpDown with a send button declared here and an ask
        /// button declared further down under names that start with ask_.
        /// </summary>
        private Label min_ai_tracking_dist_label;
        private NumericUpDown min_ai_tracking_dist_numericUpDown;
        private Label min_ai_tracking_dist_meters_label;
        private Button send_max_ai_tracking_dist_button;
        private Label max_ai_tracking_dist_meters_label;
        private NumericUpDown max_ai_tracking_dist_numericUpDown;
        private Label max_ai_tracking_dist_label;
        private Button send_min_ai_tracking_dist_button;
        private Button send_max_angle_ai_tracking_button;
        private Label max_angle_ai_tracking_degrees_label;
        private NumericUpDown max_angle_ai_tracking_numericUpDown;
        private Label max_angle_ai_tracking_label;
        /// <summary>
        /// GPS storing has an SMS button here and a second button, gps_storing_send_button, further
        /// down; both belong to the same interval box.
        /// </summary>
        private Button gps_storing_sms_button;
        private NumericUpDown gps_storing_interval_numericUpDown;
        private Label gps_storing_seconds_label;
        private Label gps_storing_label;
        /// <summary>
        /// Meter 0's send button is declared here, away from the rest of the fuel meter rows near
        /// the end.
        /// </summary>
        private Button lls_fuel_meter0_send_button;
        private TabPage digital_inputs_tabPage;
        private GroupBox inputs_config_groupBox;
        private Button inputs_config1_send_button;
        /// <summary>
        /// Digital input rows run 1 to 4, unlike the phone slots, which run 0 to 3. A zero-based
        /// loop index i maps to inputN with N = i + 1, so i = 0 gives input1_config_comboBox.
        /// </summary>
        private ComboBox input4_config_comboBox;
        private ComboBox input3_config_comboBox;
        private ComboBox input2_config_comboBox;
        private ComboBox input1_config_comboBox;
        private Label input4_config_label;
        private Label input3_config_label;
        private Label input2_config_label;
        private Label input1_config_label;
        private GroupBox digital_outputs_state_groupBox;
        /// <summary>
        /// Digital output rows also run 1 to 4. Their on or off combo boxes are declared further
        /// down, next to the output configuration controls.
        /// </summary>
        private Label digital_output4_label;
        private Label digital_output3_label;
        private Label digital_output2_label;
        private Label digital_output1_label;
        private Button digital_output4_send_button;
        private Button digital_output3_send_button;
        private Button digital_output2_send_button;
        private Button digital_output1_send_button;
        private GroupBox digital_outputs_delay_groupBox;
        private Label digital_output4_delay_label;
        private Label digital_output3_delay_label;
        private Label digital_output2_delay_label;
        private Label digital_output1_delay_label;
        /// <summary>
        /// Each delay row has a NumericUpDown, a millisecond label, and send and ask buttons with
        /// the same digit 1 to 4. The delay ask buttons are declared in the long run of ask buttons
        /// below.
        /// </summary>
        private NumericUpDown digital_output4_delay_numericUpDown;
        private NumericUpDown digital_output3_delay_numericUpDown;
        private NumericUpDown digital_output2_delay_numericUpDown;
        private NumericUpDown digital_output1_delay_numericUpDown;
        private Label digital_output4_delay_ms_label;
        private Label digital_output3_delay_ms_label;
        private Label digital_output2_delay_ms_label;
        private Label digital_output1_delay_ms_label;
        private Button digital_output4_delay_send_button;
        private Button digital_output3_delay_send_button;
        private Button digital_output2_delay_send_button;
        private Button digital_output1_delay_send_button;
        private Button phones_clean_send_button;
        private Label phones_clean_label;
        private TabPage events_tabPage;
        private GroupBox parameter_upper_bound_groupBox;
        /// <summary>
        /// Upper and lower bound boxes are separate NumericUpDown controls, so nothing in these
        /// declarations stops the lower value from exceeding the upper one.
        /// </summary>
        private NumericUpDown parameter_upper_bound_numericUpDown;
        private Button parameter_upper_bound_send_button;
        private Label parameter_upper_bound_val_label;
        private GroupBox parameter_lower_bound_groupBox;
        private Button parameter_lower_bound_send_button;
        private Label parameter_lower_bound_val_label;
        private NumericUpDown parameter_lower_bound_numericUpDown;
        private GroupBox parameter_event_priority_groupBox;
        private Label parameter_event_priority_prior_label;
        /// <summary>
        /// Two combo boxes work together for priority: one for the priority level and one for the
        /// type. SelectedIndex in either can be -1 when nothing is chosen.
        /// </summary>
        private ComboBox parameter_event_priority_comboBox;
        private ComboBox parameter_event_priority_type_comboBox;
        private Label parameter_event_priority_type_label;
        private Button parameter_event_priority_send_button;
        private TabPage one_wire_tabPage;
        private GroupBox one_wire_on_off_groupBox;
        private Button one_wire_on_off_send_button;
        private GroupBox one_wire_i_buttons_groupBox;
        private Label one_wire_i_buttons_value_label;
        /// <summary>
        /// The iButton slot is picked by number in this combo box. The value text box and the send,
        /// ask and set-current buttons then act on the chosen slot.
        /// </summary>
        private ComboBox one_wire_i_button_num_comboBox;
        private Label one_wire_i_buttons_num_label;
        private TextBox one_wire_i_button_value_textBox;
        private Button one_wire_i_button_send_button;
        private Button one_wire_i_button_set_current_button;
        private TabPage work_mode_tabPage;
        private GroupBox work_mode_sleep_groupBox;
        private NumericUpDown work_mode_sleep_timeout_numericUpDown;
        private Label work_mode_sleep_timeout_label;
        private Button work_mode_sleep_on_off_send_button;
        /// <summary>
        /// Radio buttons with AutoCheck in one parent container clear each other, so after a user
        /// choice exactly one reads Checked. Before any is set, both can read false.
        /// </summary>
        private RadioButton work_mode_sleep_on_radioButton;
        private RadioButton work_mode_sleep_off_radioButton;
        private Button work_mode_sleep_timeout_send_button;
        /// <summary>
        /// The send buttons for inputs 2 to 4 are declared here, apart from input 1's send button
        /// above.
        /// </summary>
        private Button inputs_config4_send_button;
        private Button inputs_config3_send_button;
        private Button inputs_config2_send_button;
        private TabPage events1_tabPage;
        private TabPage internet1_tabPage;
        private GroupBox min_max_records_per_packet_groupBox;
        private Button max_records_per_packet_send_button;
        private Button min_records_per_packet_send_button;
        private NumericUpDown max_records_per_packet_numericUpDown;
        /// <summary>
        /// The minimum and maximum records per packet are separate NumericUpDown controls, each
        /// with its own send and ask buttons.
        /// </summary>
        private NumericUpDown min_records_per_packet_numericUpDown;
        private Label max_records_per_packet_label;
        private Label min_records_per_packet_label;
        private ComboBox tabs_filter_comboBox;
        /// <summary>
        /// Analog input rows run 1 to 4. Input 4's label, check box and buttons, and the check
        /// boxes for inputs 1 to 3, are declared further down.
        /// </summary>
        private TabPage analog_inputs_tabPage;
        private GroupBox analog_inputs_config_groupBox;
        private Button analog_input3_config_send_button;
        private Button analog_input2_config_send_button;
        private Button analog_input1_config_send_button;
        private Label analog_input3_config_label;
        private Label analog_input2_config_label;
        private Label analog_input1_config_label;
        private GroupBox outputs_config_groupBox;
        private Button outputs4_config_send_button;
        private Button outputs3_config_send_button;
        private Button outputs2_config_send_button;
        /// <summary>
        /// Each output row 1 to 4 has a function combo box, an invert check box and a use-timer
        /// check box, so one row gives one selected index and two bools.
        /// </summary>
        private CheckBox output4_config_use_timer_checkBox;
        private CheckBox output3_config_use_timer_checkBox;
        private CheckBox output2_config_use_timer_checkBox;
        private CheckBox output1_config_use_timer_checkBox;
        private CheckBox output4_config_invert_checkBox;
        private CheckBox output3_config_invert_checkBox;
        private CheckBox output2_config_invert_checkBox;
        private CheckBox output1_config_invert_checkBox;
        private Button outputs1_config_send_button;
        private ComboBox output4_config_comboBox;
        private ComboBox output3_config_comboBox;
        private ComboBox output2_config_comboBox;
        private ComboBox output1_config_comboBox;
        private Label output4_config_label;
        private Label output3_config_label;
        private Label output2_config_label;
        private Label output1_config_label;
        /// <summary>
        /// These on or off combo boxes belong to the digital output state rows 1 to 4 declared
        /// above, not to the output configuration rows.
        /// </summary>
        private ComboBox digital_output4_on_off_comboBox;
        private ComboBox digital_output3_on_off_comboBox;
        private ComboBox digital_output2_on_off_comboBox;
        private ComboBox digital_output1_on_off_comboBox;
        /// <summary>
        /// DateTimePicker.Value is a DateTime, and setting it outside MinDate to MaxDate throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        private DateTimePicker set_current_date_time_dateTimePicker;
        private Label set_current_date_time_label;
        private Button set_current_date_time_send_button;
        /// <summary>
        /// Two buttons move date and time in opposite directions: one sends the picker's value, the
        /// other fills the picker.
        /// </summary>
        private Button set_surrent_date_time_to_control_button;
        private Button break_thread_button;
        /// <summary>
        /// An IMEI is 15 digits. This box is separate from basic_settings_imei_textBox, and each
        /// has its own ask button.
        /// </summary>
        private Button ask_imei_button;
        private TextBox rennorio_imei_textBox;
        private Label rennorio_imei_label;
        private GroupBox work_result_groupBox;
        /// <summary>
        /// ListBox.Items keeps every added entry until it is cleared or removed. Adding from a
        /// worker thread must go through Invoke, as with every control here.
        /// </summary>
        private ListBox work_result_listBox;
        private Label fuel_for_pulse_meter2_label;
        private Label fuel_for_pulse_meter1_label;
        private Label work_mode_sleep_timeout_minute_label;
        private Button ask_current_date_time_button;
        private GroupBox rennorio_device_name_select_groupBox;
        private GroupBox tabs_preset_groupBox;
        private GroupBox rennorio_device_parameters_groupBox;
        private TabPage can_tabPage;
        private GroupBox can_general_groupBox;
        private Label can_address_length_bits_label;
        /// <summary>
        /// This is the choice between standard 11-bit CAN identifiers (0 to 0x7FF) and extended
        /// 29-bit ones (0 to 0x1FFFFFFF). An ID typed into can_config_id_textBox must fit the
        /// chosen width.
        /// </summary>
        private ComboBox can_address_length_comboBox;
        private Label can_address_length_label;
        private ComboBox can_speed_comboBox;
        private Label can_speed_label;
        private GroupBox can_config_groupBox;
        private GroupBox can_config_bytes_mask_groupBox;
        /// <summary>
        /// Eight boxes, numbered 0 to 7, one per position. Packed one bit each, they fill one byte
        /// from 0 to 255: boxes 0 and 7 alone give 1 + 128 = 129.
        /// </summary>
        private CheckBox can_config_bytes_mask7_checkBox;
        private CheckBox can_config_bytes_mask6_checkBox;
        private CheckBox can_config_bytes_mask5_checkBox;
        private CheckBox can_config_bytes_mask4_checkBox;
        private CheckBox can_config_bytes_mask3_checkBox;
        private CheckBox can_config_bytes_mask2_checkBox;
        private CheckBox can_config_bytes_mask1_checkBox;
        private CheckBox can_config_bytes_mask0_checkBox;
        /// <summary>
        /// The CAN ID arrives as free text in a TextBox, so it has to be parsed, and empty or
        /// non-numeric input has to be handled before any use.
        /// </summary>
        private TextBox can_config_id_textBox;
        private Label can_config_id_label;
        /// <summary>
        /// The field combo box selects which CAN configuration slot the ID, byte mask and enable
        /// check box apply to.
        /// </summary>
        private ComboBox can_config_field_comboBox;
        private Label can_config_field_label;
        private Button can_config_send_button;
        private Button can_general_send_button;
        private GroupBox sound_config_groupBox;
        private Button sound_speaker_level_send_button;
        /// <summary>
        /// The speaker and microphone levels are independent NumericUpDown values, each with its
        /// own send and ask buttons.
        /// </summary>
        private NumericUpDown sound_speaker_level_numericUpDown;
        private Label sound_speaker_level_label;
        private Button sound_microphone_level_send_button;
        private NumericUpDown sound_microphone_level_numericUpDown;
        private Label sound_microphone_level_label;
        private GroupBox phones_extra_groupBox;
        private Label phones_extra3_label;
        private Label phones_extra2_label;
        private Label phones_extra1_label;
        private Label phones_extra0_label;
        /// <summary>
        /// Most ask buttons are declared in this run, apart from their send buttons. Each name
        /// carries the words of the setting it belongs to, so pair them by name.
        /// </summary>
        private Button tracker_phone_ask_button;
        private Button status3_ask_button;
        private Button status2_ask_button;
        private Button status1_ask_button;
        private Button status0_ask_button;
        private Button phone3_ask_button;
        private Button phone2_ask_button;
        private Button phone1_ask_button;
        private Button phone0_ask_button;
        private Button server_phone_ask_button;
        private GroupBox tracker_phone_groupBox;
        private Label rennorio_phone_label;
        private Button max_records_per_packet_ask_button;
        private Button min_records_per_packet_ask_button;
        private Button inputs_config4_ask_button;
        private Button inputs_config3_ask_button;
        private Button inputs_config2_ask_button;
        private Button inputs_config1_ask_button;
        private Button outputs4_config_ask_button;
        private Button outputs3_config_ask_button;
        private Button outputs2_config_ask_button;
        private Button outputs1_config_ask_button;
        private Button digital_output4_delay_ask_button;
        private Button digital_output3_delay_ask_button;
        private Button digital_output2_delay_ask_button;
        private Button digital_output1_delay_ask_button;
        private Button digital_output4_ask_button;
        private Button digital_output3_ask_button;
        private Button digital_output2_ask_button;
        private Button digital_output1_ask_button;
        private Button analog_input3_config_ask_button;
        private Button analog_input2_config_ask_button;
        private Button analog_input1_config_ask_button;
        private Button lls_fuel_meter0_ask_button;
        private Button send_fuel_meter_prescaler_ask_button;
        private Button gps_storing_send_button;
        private Button ask_max_angle_ai_tracking_button;
        private Button ask_min_ai_tracking_dist_button;
        private Button ask_max_ai_tracking_dist_button;
        private Button parameter_event_priority_ask_button;
        private Button parameter_lower_bound_ask_button;
        private Button parameter_upper_bound_ask_button;
        private Button one_wire_i_button_ask_button;
        private Button one_wire_on_off_ask_button;
        private Button work_mode_sleep_timeout_ask_button;
        private Button work_mode_sleep_on_off_ask_button;
        private Button can_config_ask_button;
        private Button can_general_ask_button;
        private Button sound_speaker_level_ask_button;
        private Button sound_microphone_level_ask_button;
        /// <summary>
        /// The money-check enable setting is a single check box with its own send and ask buttons.
        /// </summary>
        private GroupBox check_money_enable_groupBox;
        private Button check_money_enable_ask_button;
        private Button check_money_enable_send_button;
        private CheckBox check_money_enable_checkBox;
        private CheckBox can_config_enable_slot_checkBox;
        private GroupBox battery_event_groupBox;
        private Button battery_event_ask_button;
        /// <summary>
        /// The battery, external power and speed monitoring events each use an on and off radio
        /// pair. A pair clears itself only when both buttons share a parent container.
        /// </summary>
        private RadioButton battery_event_on_radioButton;
        private RadioButton battery_event_off_radioButton;
        private Button battery_event_send_button;
        private GroupBox external_power_event_groupBox;
        private Button external_power_event_ask_button;
        private Button external_power_event_send_button;
        private RadioButton external_power_event_on_radioButton;
        private RadioButton external_power_event_off_radioButton;
        private GroupBox speed_monitoring_event_groupBox;
        private Button speed_monitoring_event_ask_button;
        private Button speed_monitoring_event_send_button;
        private RadioButton speed_monitoring_event_on_radioButton;
        private RadioButton speed_monitoring_event_off_radioButton;
        private GroupBox events_groupBox;
        private GroupBox parameter_event_timeout_groupBox;
        private Button parameter_event_timeout_ask_button;
        private Button parameter_event_timeout_send_button;
        private Label parameter_event_timeout_val_modifier_label;
        /// <summary>
        /// The event timeout, insensibility time and SMS parameter groups each hold one value
        /// control with a send and an ask button. The SMS parameter is free text, while the two
        /// times are NumericUpDown values.
        /// </summary>
        private NumericUpDown parameter_event_timeout_val_numericUpDown;
        private Label parameter_event_timeout_val_label;
        /// <summary>
        /// This event parameter combo box sits beside the timeout, insensibility and SMS groups.
        /// SelectedIndex is -1 until an item is chosen.
        /// </summary>
        private ComboBox event_parameter_comboBox;
        private Label event_parameter_label;
        private GroupBox insensibility_time_groupBox;
        private Button insensibility_time_ask_button;
        private Label insensibility_time_value_x10_label;
        private Button insensibility_time_send_button;
        private NumericUpDown insensibility_time_value_numericUpDown;
        private Label insensibility_time_value_label;
        private GroupBox parameter_event_sms_groupBox;
        private Button parameter_event_sms_ask_button;
        private Button parameter_event_sms_send_button;
        private TextBox parameter_event_sms_param_val_textBox;
        private Label parameter_event_sms_val_label;
        private GroupBox car_driver_deidentification_groupBox;
        /// <summary>
        /// The high and low radio buttons form a second two-way choice for driver deidentification,
        /// separate from the event on and off pairs.
        /// </summary>
        private RadioButton car_driver_deidentification_hi_radioButton;
        private RadioButton car_driver_deidentification_low_radioButton;
        private GroupBox lls_fuel_meter_groupBox;
        /// <summary>
        /// This CAN preset combo box is declared apart from the CAN general and configuration
        /// groups; SelectedIndex is -1 when it is empty.
        /// </summary>
        private ComboBox can_preset_comboBox;
        private ToolStripStatusLabel transport_toolStripStatusLabel;
        private ToolStripStatusLabel serial_port_toolStripStatusLabel;
        private MenuStrip main_menuStrip;
        private ToolStripMenuItem file_toolStripMenuItem;
        private ToolStripMenuItem exit_toolStripMenuItem;
        private ToolStripMenuItem setup_toolStripMenuItem;
        private ToolStripMenuItem transport_toolStripMenuItem;
        private ToolStripMenuItem save_toolStripMenuItem;
        /// <summary>
        /// ToolStripProgressBar.Value must stay between Minimum and Maximum, 0 and 100 by default,
        /// or setting it throws ArgumentOutOfRangeException. With the defaults, 3 of 8 steps done
        /// is 3 * 100 / 8 = 37 in integer math.
        /// </summary>
        private ToolStripProgressBar work_status_toolStripProgressBar;
        /// <summary>
        /// There are two context menus: this one with a show-command item, and
        /// show_compare_contextMenuStrip, which adds a compare item.
        /// </summary>
        private ContextMenuStrip show_contextMenuStrip;
        private ToolStripMenuItem show_command_toolStripMenuItem;
        private Button verify_config_button;
        private Button login_name_ask_button;
        private Button login_name_send_button;
        private TextBox login_name_textBox;
        private Label login_name_label;
        private TabPage indirect_gps_rightness_tabPage;
        private GroupBox indirect_gps_rightness_groupBox;
        private Button max_indirect_gps_rightness_ask_button;
        private Button max_indirect_gps_rightness_send_button;
        private Button min_indirect_gps_rightness_ask_button;
        private Button min_indirect_gps_rightness_send_button;
        /// <summary>
        /// The min and max rightness limits are separate NumericUpDown controls, and the use check
        /// box has its own send and ask buttons.
        /// </summary>
        private NumericUpDown max_indirect_gps_rightness_numericUpDown;
        private NumericUpDown min_indirect_gps_rightness_numericUpDown;
        private Label max_indirect_gps_rightness_label;
        private Label min_indirect_gps_rightness_label;
        private Button use_indirect_gps_rightness_ask_button;
        private Button use_indirect_gps_rightness_send_button;
        private CheckBox use_indirect_gps_rightness_checkBox;
        private Label max_indirect_gps_rightness_modifyer_label;
        private Label min_indirect_gps_rightness_modifyer_label;
        private ToolStripMenuItem save_as_toolStripMenuItem;
        /// <summary>
        /// ShowDialog returns DialogResult.OK only when the user confirms. After Cancel, FileName
        /// keeps its previous value, so the result must be checked before the name is used.
        /// </summary>
        private SaveFileDialog config_saveFileDialog;
        private ToolStripMenuItem load_toolStripMenuItem;
        private OpenFileDialog config_openFileDialog;
        private ContextMenuStrip show_compare_contextMenuStrip;
        private ToolStripMenuItem show_command2_toolStripMenuItem;
        private ToolStripMenuItem compare_toolStripMenuItem;
        private ToolStripMenuItem control_toolStripMenuItem;
        private ToolStripMenuItem commands_toolStripMenuItem;
        private GroupBox virtual_sattelites_groupBox;
        private Button virtual_sattelites_min_ask_button;
        private Button virtual_sattelites_min_send_button;
        /// <summary>
        /// The minimum satellites value has a NumericUpDown with send and ask buttons, like the
        /// other single-value groups.
        /// </summary>
        private NumericUpDown virtual_sattelites_min_numericUpDown;
        private Label virtual_sattelites_min_label;
        private Button drop_connection_after_data_sent_ask_button;
        private Button drop_connection_after_data_sent_send_button;
        private CheckBox drop_connection_after_data_sent_checkBox;
        private GroupBox one_wire_termometer_groupBox;
        private Button one_wire_termometer_enable_ask_button;
        private Button one_wire_termometer_enable_send_button;
        private TextBox one_wire_termometer_id_textBox;
        private Label one_wire_termometer_id_label;
        private CheckBox one_wire_termometer_enable_checkBox;
        /// <summary>
        /// The thermometer slot is chosen by number, and the ID text box and enable check box act
        /// on that slot. The read-all and set-all buttons cover every slot at once.
        /// </summary>
        private ComboBox one_wire_termometer_num_comboBox;
        private Label one_wire_termometer_num_label;
        private Button one_wire_termometer_read_all_button;
        private Button one_wire_termometer_set_all_button;
        private Button config_server_connect_period_ask_button;
        private Button config_server_connect_period_send_button;
        private Label config_server_connect_period_sec_label;
        /// <summary>
        /// The connection period in seconds is a decimal Value like every NumericUpDown, so it
        /// needs conversion before integer use.
        /// </summary>
        private NumericUpDown config_server_connect_period_numericUpDown;
        private Label config_server_connect_period_label;
        private ToolStripMenuItem information_toolStripMenuItem;
        private ToolStripMenuItem about_toolStripMenuItem;
        private Button ai_tracking_enable_ask_button;
        private Button ai_tracking_enable_send_button;
        /// <summary>
        /// The AI tracking enable and roaming settings are single check boxes, each with its own
        /// send and ask buttons.
        /// </summary>
        private CheckBox ai_tracking_enable_checkBox;
        private Button roaming_ask_button;
        private Button roaming_send_button;
        private CheckBox roaming_checkBox;
        private TabPage external_control_tabPage;
        private GroupBox user_profile_groupBox;
        private Button load_user_profile_button;
        private Button save_user_profile_button;
        private GroupBox work_mode_reset_dev_groupBox;
        private Button work_mode_reset_dev_send_button;
        /// <summary>
        /// The reset and set-defaults groups each have only a send button, with no ask button to
        /// read a value back.
        /// </summary>
        private CheckBox work_mode_reset_dev_bb_checkBox;
        private CheckBox one_wire_enable_checkBox;
        private CheckBox rom_read_only_checkBox;
        private TabPage sim0_tabPage;
        private GroupBox sim0_groupBox;
        private GroupBox apn_groupBox;
        private Button apn_ask_button;
        /// <summary>
        /// SIM pages mirror each other. SIM 0 controls have no digit (apn_textBox,
        /// pin_code_textBox), while SIM 1 controls carry a 1 (apn1_textBox, pin_code1_textBox). SIM
        /// 0's APN send button is apn_sms_button, but SIM 1's is apn1_send_button.
        /// </summary>
        private ComboBox apn_predefined_comboBox;
        private Label apn_predefined_label;
        private TextBox apn_password_textBox;
        private Label apn_password_label;
        private TextBox apn_login_textBox;
        private Label apn_login_label;
        private Button apn_sms_button;
        private TextBox apn_textBox;
        private Label apn_label;
        private GroupBox ask_money_ussd_msg_groupBox;
        private Button ask_money_ussd_msg_ask_button;
        private Button ask_money_ussd_msg_send_button;
        private TextBox ask_money_ussd_msg_textBox;
        private Label ask_money_ussd_msg_label;
        private Button pin_code_send_button;
        /// <summary>
        /// The PIN code boxes have send buttons only, with no ask buttons.
        /// </summary>
        private TextBox pin_code_textBox;
        private Label pin_code_label;
        private TabPage sim1_tabPage;
        private GroupBox sim1_groupBox;
        private Button pin_code1_send_button;
        private TextBox pin_code1_textBox;
        private Label pin_code1_label;
        private GroupBox ask_money_ussd_msg1_groupBox;
        private Button ask_money_ussd_msg1_ask_button;
        private Button ask_money_ussd_msg1_send_button;
        private TextBox ask_money_ussd_msg1_textBox;
        private Label ask_money_ussd_msg1_label;
        private GroupBox apn1_groupBox;
        private Button apn1_ask_button;
        private ComboBox apn1_predefined_comboBox;
        private Label apn1_predefined_label;
        private TextBox apn1_password_textBox;
        private Label apn1_password_label;
        private TextBox apn1_login_textBox;
        private Label apn1_login_label;
        private Button apn1_send_button;
        private TextBox apn1_textBox;
        private Label apn1_label;
        private GroupBox acceleration_gage_groupBox;
        private CheckBox acceleration_gage_enable_checkBox;
        private Label acceleration_precent_label;
        /// <summary>
        /// The acceleration threshold and the motion start and stop times are three NumericUpDown
        /// values sent and asked together through one pair of buttons, with an enable check box.
        /// </summary>
        private NumericUpDown acceleration_numericUpDown;
        private Label acceleration_label;
        private Label motion_start_detection_sec_label;
        private NumericUpDown motion_start_detection_numericUpDown;
        private Label motion_start_detection_label;
        private Label motion_stop_detection_sec_label;
        private NumericUpDown motion_stop_detection_numericUpDown;
        private Label motion_stop_detection_label;
        private Button acceleration_gage_ask_button;
        private Button acceleration_gage_send_button;
        private Button analog_input4_config_ask_button;
        private Button analog_input4_config_send_button;
        /// <summary>
        /// The analog input 4 row has the same label, check box and send and ask buttons as inputs
        /// 1 to 3, declared here instead.
        /// </summary>
        private CheckBox analog_input4_config_checkBox;
        private Label analog_input4_config_label;
        private CheckBox analog_input3_config_checkBox;
        private CheckBox analog_input2_config_checkBox;
        private CheckBox analog_input1_config_checkBox;
        private GroupBox network_groupBox;
        private Button ip_ask_button;
        /// <summary>
        /// Picking a server preset and typing an address are separate controls, so the text box can
        /// hold a value that matches no preset.
        /// </summary>
        private ComboBox server_predefined_comboBox;
        private Label server_predefined_label;
        private TextBox ip_textBox;
        private Button ip_sms_button;
        private Label ip_label;
        private Label tcp_udp_port_label;
        /// <summary>
        /// TCP and UDP ports are 16-bit, from 0 to 65535. Covering that range needs Maximum set
        /// above the NumericUpDown default of 100.
        /// </summary>
        private NumericUpDown tcp_udp_port_numericUpDown1;
        private GroupBox config_lock_groupBox;
        private Button config_lock_password_send_button;
        private Label config_lock_password_label_label;
        private Button config_lock_ack_button;
        private Button config_lock_send_button;
        /// <summary>
        /// The lock password box has its own send button, separate from the enable check box's send
        /// and ack buttons.
        /// </summary>
        private TextBox config_lock_password_textBox;
        private CheckBox config_lock_enable_checkBox;
        private Button max_connection_time_ask_button;
        private Button connect_to_server_ask_button;
        private Button max_connection_time_send_button;
        private Label max_connection_time_minutes_label;
        /// <summary>
        /// Max connection time is in minutes, while the connect interval below it is in seconds, so
        /// the two NumericUpDown values use different units.
        /// </summary>
        private NumericUpDown max_connection_time_numericUpDown;
        private Label max_connection_time_label;
        private Button connect_to_server_sms_button;
        private Label connect_to_server_second_label;
        private NumericUpDown connect_to_server_interval_numericUpDown;
        private Label connect_to_server_label;
        private Button protocol_type_ask_button;
        private Button protocol_type_button;
        /// <summary>
        /// The protocol type combo box has send and ask buttons; SelectedIndex is -1 when nothing
        /// is chosen.
        /// </summary>
        private ComboBox protocol_type_comboBox;
        private Label protocol_type_label;
        private TabPage external_modules_tabPage;
        private GroupBox external_modules_groupBox;
        private CheckBox external_module_fuel_level_checkBox;
        private CheckBox external_module_fuel_consumption_checkBox;
        private CheckBox external_module_mileage_checkBox;
        private CheckBox external_module_security_flag_checkBox;
        /// <summary>
        /// The external module type combo box and its data check boxes (fuel, mileage, engine,
        /// speed, axle loads 1 to 5 and others) are sent and asked through one pair of buttons.
        /// </summary>
        private ComboBox external_module_type_comboBox;
        private Label external_module_type_label;
        private Button external_module_ask_button;
        private Button external_module_send_button;
        private CheckBox external_module_runtime_engine_checkBox;
        /// <summary>
        /// Connect and disconnect are separate buttons, so nothing here prevents both being enabled
        /// at once.
        /// </summary>
        private Button disconnect_button;
        private Button connect_button;
        private GroupBox set_defaults_groupBox;
        private Button set_defaults_send_button;
        private CheckBox external_module_axle_5_load_checkBox;
        private CheckBox external_module_axle_4_load_checkBox;
        private CheckBox external_module_axle_3_load_checkBox;
        private CheckBox external_module_axle_2_load_checkBox;
        private CheckBox external_module_axle_1_load_checkBox;
        private CheckBox external_module_vehicle_speed_checkBox;
        private CheckBox external_module_engine_temperature_checkBox;
        private CheckBox external_module_engine_rpm_checkBox;
        private ToolStripMenuItem load_template_toolStripMenuItem;
        private TabPage basic_settings_tabPage;
        /// <summary>
        /// The basic settings page repeats values found on other pages (IMEI, version, server
        /// address and port, SIM 0 APN, login and password, connection period) in its own controls.
        /// The two copies hold independent values.
        /// </summary>
        private TextBox basic_settings_imei_textBox;
        private Label basic_settings_imei_label;
        private GroupBox basic_settings_server_groupBox;
        private ComboBox basic_settings_server_preset_comboBox;
        private Label basic_settings_server_preset_label;
        private TextBox basic_settings_server_ip_textBox;
        private Label basic_settings_server_ip_label;
        private Label basic_settings_server_port_label;
        private NumericUpDown basic_settings_server_port_numericUpDown;
        private Button basic_settings_imei_ask_button;
        private GroupBox basic_settings_gsm0_groupBox;
        private ComboBox basic_settings_gsm0_preset_comboBox;
        private Label basic_settings_gsm0_preset_label;
        private TextBox basic_settings_gsm0_password_textBox;
        private Label basic_settings_gsm0_password_label;
        private TextBox basic_settings_gsm0_login_textBox;
        private Label basic_settings_gsm0_login_label;
        private TextBox basic_settings_gsm0_apn_textBox;
        private Label basic_settings_gsm0_apn_label;
        private Label basic_settings_digital_inputs_label;
        private Label basic_settings_digital_outputs_label;
        private Label basic_settings_analog_inputs_label;
        /// <summary>
        /// Save point and connection periods are in seconds, per their labels, and like every
        /// NumericUpDown they are read as decimals.
        /// </summary>
        private NumericUpDown basic_settings_save_point_period_numericUpDown;
        private Label basic_settings_save_point_period_sec_label;
        private Label basic_settings_save_point_period_label;
        private CheckBox basic_settings_analog_input3_checkBox;
        private CheckBox basic_settings_analog_input2_checkBox;
        private CheckBox basic_settings_analog_input1_checkBox;
        private CheckBox basic_settings_digital_output4_checkBox;
        private CheckBox basic_settings_digital_output3_checkBox;
        private CheckBox basic_settings_digital_output2_checkBox;
        private CheckBox basic_settings_digital_output1_checkBox;
        /// <summary>
        /// On this page digital inputs and outputs run 1 to 4 and analog inputs 1 to 4, matching
        /// the numbering on the dedicated pages.
        /// </summary>
        private CheckBox basic_settings_digital_input4_checkBox;
        private CheckBox basic_settings_digital_input3_checkBox;
        private CheckBox basic_settings_digital_input2_checkBox;
        private CheckBox basic_settings_digital_input1_checkBox;
        private Label basic_settings_connection_period_sec_label;
        private NumericUpDown basic_settings_connection_period_numericUpDown;
        private Label basic_settings_connection_period_label;
        private CheckBox basic_settings_analog_input4_checkBox;
        private Button basic_settings_version_ask_button;
        private Label basic_settings_version_val_label;
        private Label basic_settings_version_text_label;
        private ToolStripMenuItem other_settings_toolStripMenuItem;
        /// <summary>
        /// Fuel level sensor rows run 0 to 7, eight in all. Each has an address NumericUpDown, a
        /// 485 check box, an enable check box, a label, and ask and send buttons. Meter 0's send
        /// and ask buttons are declared earlier.
        /// </summary>
        private NumericUpDown lls_fuel_meter0_address_numericUpDown;
        private CheckBox lls_fuel_meter0_485_checkBox;
        private CheckBox lls_fuel_meter0_enable_checkBox;
        private Label lls_fuel_meter0_label;
        /// <summary>
        /// Addresses for meters 1 to 7 are declared in descending order, so declaration order is
        /// not index order.
        /// </summary>
        private NumericUpDown lls_fuel_meter7_address_numericUpDown;
        private NumericUpDown lls_fuel_meter6_address_numericUpDown;
        private NumericUpDown lls_fuel_meter5_address_numericUpDown;
        private NumericUpDown lls_fuel_meter4_address_numericUpDown;
        private NumericUpDown lls_fuel_meter3_address_numericUpDown;
        private NumericUpDown lls_fuel_meter2_address_numericUpDown;
        private NumericUpDown lls_fuel_meter1_address_numericUpDown;
        private CheckBox lls_fuel_meter7_485_checkBox;
        private CheckBox lls_fuel_meter6_485_checkBox;
        private CheckBox lls_fuel_meter5_485_checkBox;
        private CheckBox lls_fuel_meter4_485_checkBox;
        private CheckBox lls_fuel_meter3_485_checkBox;
        private CheckBox lls_fuel_meter2_485_checkBox;
        private CheckBox lls_fuel_meter1_485_checkBox;
        private CheckBox lls_fuel_meter7_enable_checkBox;
        private Label lls_fuel_meter7_label;
        private CheckBox lls_fuel_meter6_enable_checkBox;
        private Label lls_fuel_meter6_label;
        private CheckBox lls_fuel_meter5_enable_checkBox;
        private Label lls_fuel_meter5_label;
        private CheckBox lls_fuel_meter4_enable_checkBox;
        private Label lls_fuel_meter4_label;
        private CheckBox lls_fuel_meter3_enable_checkBox;
        private Label lls_fuel_meter3_label;
        private CheckBox lls_fuel_meter2_enable_checkBox;
        private Label lls_fuel_meter2_label;
        private CheckBox lls_fuel_meter1_enable_checkBox;
        private Label lls_fuel_meter1_label;
        /// <summary>
        /// Each ask and send pair here shares the digit of its row, 7 down to 1.
        /// </summary>
        private Button lls_fuel_meter7_ask_button;
        private Button lls_fuel_meter7_send_button;
        private Button lls_fuel_meter6_ask_button;
        private Button lls_fuel_meter6_send_button;
        private Button lls_fuel_meter5_ask_button;
        private Button lls_fuel_meter5_send_button;
        private Button lls_fuel_meter4_ask_button;
        private Button lls_fuel_meter4_send_button;
        private Button lls_fuel_meter3_ask_button;
        private Button lls_fuel_meter3_send_button;
        private Button lls_fuel_meter2_ask_button;
        private Button lls_fuel_meter2_send_button;
        private Button lls_fuel_meter1_ask_button;
        private Button lls_fuel_meter1_send_button;
        /// <summary>
        /// There is one header label for each column (address, 485, enable) rather than one per
        /// row.
        /// </summary>
        private Label lls_fuel_meter_address_label;
        private Label lls_fuel_meter_485_label;
        private Label lls_fuel_meter_enable_label;
        #endregion
    }
}
