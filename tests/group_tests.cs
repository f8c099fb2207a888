using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace obtelor.tests
{
    public class group_tests
    {
        static main_window connected()
        {
            // connect clicks the connect button and waits for the job and the read that follow it,
            // so each test starts with the window already filled from the tracker.
            main_window w = serial_tests.with_tracker();
            w.connect();
            return w;
        }

        [Fact]
        public void a_value_group_is_asked_and_sent()
        {
            using (main_window w = connected())
            {
                // One write fills both controls: the address goes to the text box and "7000"
                // becomes the port number.
                tracker_stub.send("#TC\"TCP\",\"10.0.0.5\",\"7000\";");
                w.click("ip_ask_button");
                w.wait_job();
                Assert.Equal("10.0.0.5", w.get<TextBox>("ip_textBox").Text);
                Assert.Equal(7000, w.get<NumericUpDown>("tcp_udp_port_numericUpDown1").Value);

                w.get<TextBox>("ip_textBox").Text = "127.0.0.1";
                w.click("ip_sms_button");
                w.wait_job();
                // Only the address was changed, yet the whole group goes back, with the protocol
                // and port kept and each part quoted.
                Assert.Equal("\"TCP\",\"127.0.0.1\",\"7000\"", tracker_stub.holds("TC"));
            }
        }

        [Fact]
        public void an_lls_row_and_an_event_parameter_reach_their_own_slot()
        {
            using (main_window w = connected())
            {
                w.get<CheckBox>("lls_fuel_meter3_enable_checkBox").Checked = true;
                w.get<CheckBox>("lls_fuel_meter3_485_checkBox").Checked = true;
                w.get<NumericUpDown>("lls_fuel_meter3_address_numericUpDown").Value = 120;
                w.click("lls_fuel_meter3_send_button");
                w.wait_job();
                // Row 3 with enable and RS-485 both on and address 120 must be stored as "3 120"
                // in slot LLSCONF3.
                Assert.Equal("3 120", tracker_stub.holds("LLSCONF3"));

                // The reverse case on row 5: "1 7" must come back as enabled, RS-485 off, address
                // 7.
                tracker_stub.send("#LLSCONF51 7;");
                w.click("lls_fuel_meter5_ask_button");
                w.wait_job();
                Assert.True(w.get<CheckBox>("lls_fuel_meter5_enable_checkBox").Checked);
                Assert.False(w.get<CheckBox>("lls_fuel_meter5_485_checkBox").Checked);
                Assert.Equal(7, w.get<NumericUpDown>("lls_fuel_meter5_address_numericUpDown").Value);

                // Combo index 5 must reach slot 6, so the zero-based list index maps to a
                // one-based event number.
                w.show<ComboBox>("event_parameter_comboBox").SelectedIndex = 5;
                w.get<NumericUpDown>("parameter_lower_bound_numericUpDown").Value = 42;
                w.click("parameter_lower_bound_send_button");
                w.wait_job();
                Assert.Equal(" 42", tracker_stub.holds("EVENT_LTHRD 6"));
            }
        }

        [Fact]
        public void commands_without_a_value_are_sent_after_their_confirmation()
        {
            using (main_window w = connected())
            {
                int mark = tracker_stub.log_mark();
                w.show<CheckBox>("work_mode_reset_dev_bb_checkBox").Checked = true;
                // The reset asks for confirmation first; answering it with OK lets the command go
                // out.
                main_window.on_dialog(f => !(f is main_Form), main_window.ok);
                w.click("work_mode_reset_dev_send_button");
                w.wait_job();
                w.click("phones_clean_send_button");
                w.wait_job();
                // Index 0 of the button list must address iButton 1.
                w.show<ComboBox>("one_wire_i_button_num_comboBox").SelectedIndex = 0;
                w.click("one_wire_i_button_set_current_button");
                w.wait_job();
                // The three commands must arrive in this order and carry no value, with RFVTGB
                // followed directly by the tracker's IMEI.
                Assert.Equal(new[] { "#RST1;", "#RFVTGB" + tracker_stub.imei + ";", "#IBTNID 1 SET_CURRENT;" },
                    tracker_stub.received_since(mark).Where(c => c != "#IM;"));
            }
        }

        [Fact]
        public void set_defaults_asks_an_unknown_imei_first_then_reads_all()
        {
            using (main_window w = connected())
            {
                // A non-default value first, so that reading 300 afterwards proves the defaults
                // were both set and read back.
                tracker_stub.send("#TT00123;");
                // With the IMEI box empty, the program must ask the tracker for its IMEI before it
                // can build "#DEFAULT <imei>;".
                w.get<TextBox>("rennorio_imei_textBox").Text = "";
                int mark = tracker_stub.log_mark();
                main_window.on_dialog(f => !(f is main_Form), main_window.ok);
                w.click("set_defaults_send_button");
                // Waited twice: the checks below expect the IMEI question, then DEFAULT, then a
                // read that includes "#TT?;".
                w.wait_job();
                w.wait_job();
                var got = tracker_stub.received_since(mark);
                Assert.Equal("#IM;", got[0]);
                Assert.Equal("#DEFAULT " + tracker_stub.imei + ";", got[1]);
                Assert.Contains("#TT?;", got.Skip(2));
                Assert.Equal("300", tracker_stub.holds("TT"));
                Assert.Equal(300, w.get<NumericUpDown>("gps_storing_interval_numericUpDown").Value);
            }
        }

        [Fact]
        public void the_driver_identification_filter_reads_and_sends_its_tab_only()
        {
            using (main_window w = connected())
            {
                // Index 5 of the filter must limit the reads and sends to the driver
                // identification tab.
                w.get<ComboBox>("tabs_filter_comboBox").SelectedIndex = 5;
                w.wait_job();
                int mark = tracker_stub.log_mark();
                w.click("read_all_over_transport_button");
                w.wait_job();
                // Every read of that tab, in order, ending with GETOWTR, which has no '?' form.
                Assert.Equal(new[] { "#IBTNCONF?;", "#IBTNID 1?;", "#IBTNID 2?;", "#OWTRCONF 0?;", "#OWTRCONF 1?;", "#OWTRCONF 2?;", "#OWTRCONF 3?;", "#GETOWTR;" },
                    tracker_stub.received_since(mark).Where(c => c != "#IM;"));
                mark = tracker_stub.log_mark();
                w.click("send_all_over_transport_button");
                w.wait_job();
                // Each send is the key followed directly by its value, so key "OWTRCONF 0" with
                // value 0 gives "#OWTRCONF 00;".
                Assert.Equal(new[] { "#IBTNCONF0;", "#IBTNID 1 0;", "#IBTNID 2 0;", "#OWTRCONF 00;", "#OWTRCONF 10;", "#OWTRCONF 20;", "#OWTRCONF 30;" },
                    tracker_stub.received_since(mark).Where(c => c != "#IM;"));
            }
        }

        [Fact]
        public void a_bad_pin_or_imei_is_refused_without_sending()
        {
            using (main_window w = connected())
            {
                int mark = tracker_stub.log_mark();
                // A PIN with a letter must open one error box and send nothing.
                w.show<TextBox>("pin_code_textBox").Text = "12a4";
                var errors = main_window.on_dialog(f => f.Text == "Ошибка");
                w.click("pin_code_send_button");
                // No job is expected, so a short pump is enough for the timer to catch the error
                // box.
                main_window.pump(300);
                // An IMEI of five digits must also be refused before RFVTGB is sent.
                w.get<TextBox>("rennorio_imei_textBox").Text = "12345";
                var imei_errors = main_window.on_dialog(f => f.Text == "Ошибка");
                w.click("phones_clean_send_button");
                main_window.pump(300);
                Assert.Single(errors);
                Assert.Single(imei_errors);
                Assert.Empty(tracker_stub.received_since(mark).Where(c => c != "#IM;"));
            }
        }

        [Fact]
        public void an_event_sms_text_keeps_its_semicolon_both_ways()
        {
            using (main_window w = connected())
            {
                w.show<ComboBox>("event_parameter_comboBox").SelectedIndex = 1;
                // The semicolon would end the command early, so it must be stored escaped as "\;"
                // and come back as a plain ";".
                w.get<TextBox>("parameter_event_sms_param_val_textBox").Text = "door;open";
                w.click("parameter_event_sms_send_button");
                w.wait_job();
                Assert.Equal(" door\\;open", tracker_stub.holds("EVENT_SMS 2"));
                w.get<TextBox>("parameter_event_sms_param_val_textBox").Text = "";
                w.click("parameter_event_sms_ask_button");
                w.wait_job();
                Assert.Equal("door;open", w.get<TextBox>("parameter_event_sms_param_val_textBox").Text);
            }
        }

        [Fact]
        public void an_output_row_with_invert_and_timer_maps_to_its_code_and_back()
        {
            using (main_window w = connected())
            {
                // Row 5 with invert on and timer off must be sent as 136.
                w.show<ComboBox>("output3_config_comboBox").SelectedIndex = 5;
                w.get<CheckBox>("output3_config_invert_checkBox").Checked = true;
                w.get<CheckBox>("output3_config_use_timer_checkBox").Checked = false;
                w.click("outputs3_config_send_button");
                w.wait_job();
                Assert.Equal("136", tracker_stub.holds("CCO3"));

                // The reply 7 must come back as row 5 with the timer on and invert off, so the
                // sent code is not the list index itself.
                tracker_stub.send("#CCO37;");
                w.click("outputs3_config_ask_button");
                w.wait_job();
                Assert.Equal(5, w.get<ComboBox>("output3_config_comboBox").SelectedIndex);
                Assert.False(w.get<CheckBox>("output3_config_invert_checkBox").Checked);
                Assert.True(w.get<CheckBox>("output3_config_use_timer_checkBox").Checked);
            }
        }

        [Fact]
        public void show_command_shows_what_a_send_button_would_send_and_sends_nothing()
        {
            using (main_window w = connected())
            {
                w.get<NumericUpDown>("gps_storing_interval_numericUpDown").Value = 250;
                int mark = tracker_stub.log_mark();
                string shown = null;
                // The shown command is kept from the dialog, since the form is gone by the time
                // the checks run.
                var seen = main_window.on_dialog<obtelor.dialogs.show_command_test>(d => shown = d.CommandString);
                w.right_click("gps_storing_sms_button", "show_contextMenuStrip");
                w.get<ToolStripMenuItem>("show_command_toolStripMenuItem").PerformClick();
                w.wait_job();
                Assert.Single(seen);
                // The interval of 250 must appear padded to five digits, exactly as the send
                // button would build it.
                Assert.Equal("#TT00250;", shown);
                // Showing the command must leave the transport setting unchanged and send nothing
                // to the tracker.
                Assert.Equal("serial_port", Properties.Settings.Default.transport_type);
                Assert.Empty(tracker_stub.received_since(mark).Where(c => c != "#IM;"));
            }
        }
    }
}
