/*
 * Drives the main window through a serial-port tracker connection and checks what reaches the
 * form, the device config and the tracker. Each test builds a window over a temporary folder
 * holding one stored tracker file, then connects and clicks the form's buttons. Replies are given
 * to tracker_stub ahead of the command that reads them, or a scripted_device replaces
 * globals.connection. Dialogs are answered by handlers registered with main_window.on_dialog
 * before the click that opens them. Work started by a button runs as a job that wait_job waits for
 * before the asserts.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace obtelor.tests
{
    public class serial_tests
    {
        /// <summary>
        /// Builds a window whose prepare callback writes storage/&lt;name&gt;.xml before the window
        /// reads its tracker list, so the list starts with exactly that one tracker. With no port
        /// given, the stub's cable port is used. Name and phone are pasted into the XML as they
        /// are, so they must not hold quotes or angle brackets.
        /// </summary>
        internal static main_window with_tracker(string name = "car1", string transport = "serial_port", string port = null, string phone = "")
        {
            return new main_window(transport, port ?? tracker_stub.cable, folder => {
                Directory.CreateDirectory(Path.Combine(folder, "storage"));
                File.WriteAllText(Path.Combine(folder, "storage", name + ".xml"),
                    "<?xml version=\"1.0\" encoding=\"utf-8\"?><device><name value=\"" + name + "\" /><phone value=\"" + phone + "\" /></device>");
            });
        }

        [Fact]
        public void connect_reads_the_trackers_values_into_the_form_and_disconnect_closes()
        {
            // The replies are handed to the stub before connecting, so the values read on connect
            // come from them: "#TT00120;" gives the interval 120 and the AP reply gives the APN
            // "internet".
            tracker_stub.send("#TT00120;", "#AP\"internet\",\"user\",\"pw\";");
            using (main_window w = with_tracker())
            {
                w.connect();
                Assert.NotNull(globals.connection);
                Assert.Equal(tracker_stub.imei, w.get<TextBox>("rennorio_imei_textBox").Text);
                Assert.Equal(120, w.get<NumericUpDown>("gps_storing_interval_numericUpDown").Value);
                Assert.Equal("internet", w.get<TextBox>("apn_textBox").Text);
                w.click("disconnect_button");
                Assert.Null(globals.connection);
            }
        }

        [Fact]
        public void an_imei_that_the_user_rejects_is_not_stored()
        {
            using (main_window w = with_tracker())
            {
                Properties.Settings.Default.is_ask_if_imei_changed = true;
                w.get<TextBox>("rennorio_imei_textBox").Text = "111111111111111";
                // The handler is registered before connect because connect blocks while the
                // warning box is open; Cancel turns down the change of IMEI.
                var asked = main_window.on_dialog(f => f.Text == "Внимание", f => f.DialogResult = DialogResult.Cancel, every: true);
                w.connect();
                Assert.NotEmpty(asked);
                // After the refusal the IMEI typed into the form is kept in both the text box and
                // the device config.
                Assert.Equal("111111111111111", w.get<TextBox>("rennorio_imei_textBox").Text);
                Assert.Equal("111111111111111", w.device.GetValue(device_config.Parameter.imei));
            }
        }

        [Fact]
        public void read_all_shows_the_trackers_values_and_the_progress()
        {
            using (main_window w = with_tracker())
            {
                w.connect();
                // Queued after connect so that the read-all job, and not the connection, takes
                // this reply; "#IR00090;" is stored as "90".
                tracker_stub.send("#IR00090;");
                w.click("read_all_over_transport_button");
                w.wait_job();
                Assert.Equal("90", w.device.GetValue(device_config.Parameter.connect_to_server_interval));
                // Each line of the work result begins with the command that was sent, here the IR
                // query.
                Assert.Contains(w.work_result(), line => line.StartsWith("#IR?;"));
                Assert.NotEqual("", w.get<ToolStripStatusLabel>("work_status_toolStripStatusLabel").Text);
            }
        }

        [Fact]
        public void send_all_writes_the_forms_values_to_the_tracker()
        {
            using (main_window w = with_tracker())
            {
                w.connect();
                w.get<NumericUpDown>("gps_storing_interval_numericUpDown").Value = 77;
                w.get<TextBox>("apn_textBox").Text = "sent.apn";
                w.get<CheckBox>("basic_settings_analog_input4_checkBox").Checked = true;
                w.click("send_all_over_transport_button");
                w.wait_job();
                Assert.Equal("77", tracker_stub.holds("TT"));
                // The AP value is three quoted fields, APN then login then password, and the empty
                // login and password are sent as "".
                Assert.Equal("\"sent.apn\",\"\",\"\"", tracker_stub.holds("AP"));
                Assert.Equal("1", tracker_stub.holds("CAI4"));
            }
        }

        [Fact]
        public void verify_lists_a_value_changed_in_the_form_but_not_sent()
        {
            tracker_stub.send("#TT00300;");
            using (main_window w = with_tracker())
            {
                w.connect();
                w.get<NumericUpDown>("gps_storing_interval_numericUpDown").Value = 55;
                string[] row = null;
                var seen = main_window.on_dialog<show_config_verify_result_dialog>(d => {
                    ListView list = d.Controls.Find("mismatch_listView", true).OfType<ListView>().Single();
                    // Columns are taken as name, tracker value and form value, so the row is found
                    // by the form's 55 and its tracker column must show the 300 read on connect.
                    row = list.Items.Cast<ListViewItem>().Select(i => new[] { i.SubItems[0].Text, i.SubItems[1].Text, i.SubItems[2].Text })
                        .Single(r => r[2] == "55");
                });
                w.click("verify_config_button");
                w.wait_job();
                Assert.Single(seen);
                Assert.Equal("300", row[1]);
            }
        }

        [Fact]
        public void compare_menu_item_and_automatic_verification_check_the_tracker()
        {
            tracker_stub.send("#TT00300;");
            using (main_window w = with_tracker())
            {
                w.connect();
                w.get<NumericUpDown>("gps_storing_interval_numericUpDown").Value = 44;
                var seen = main_window.on_dialog<show_config_verify_result_dialog>();
                w.right_click("gps_storing_send_button", "show_compare_contextMenuStrip");
                w.get<ToolStripMenuItem>("compare_toolStripMenuItem").PerformClick();
                w.wait_job();
                Assert.Single(seen);

                // With auto verification on, the SMS button's write is followed by a comparison
                // whose message box reports no mismatches, since the tracker now holds 44.
                Properties.Settings.Default.is_auto_verification = true;
                var verified = main_window.on_dialog(f => f.Text == "Результат сравнения");
                w.click("gps_storing_sms_button");
                w.wait_job();
                main_window.wait_for(() => verified.Count == 1);
                Assert.Equal("Несовпадений не найдено", main_window.msgbox_text(verified[0]));
                Assert.Equal("44", tracker_stub.holds("TT"));
            }
        }

        [Fact]
        public void after_a_send_that_has_no_read_form_the_next_ask_loads_the_value()
        {
            using (main_window w = with_tracker())
            {
                w.connect();
                Properties.Settings.Default.is_auto_verification = true;
                w.show<TextBox>("pin_code_textBox").Text = "1234";
                w.click("pin_code_send_button");
                w.wait_job();
                // This reply goes to the next query, for gps_storing_send_button; the test expects
                // no compare dialog from it and expects the form to load 120.
                tracker_stub.send("#TT00120;");
                var compared = main_window.on_dialog<show_config_verify_result_dialog>();
                w.click("gps_storing_send_button");
                w.wait_job();
                Assert.Empty(compared);
                Assert.Equal(120, w.get<NumericUpDown>("gps_storing_interval_numericUpDown").Value);
            }
        }

        [Fact]
        public void cancel_stops_a_running_job_and_gives_the_controls_back()
        {
            using (main_window w = with_tracker())
            {
                w.connect();
                w.click("read_all_over_transport_button");
                // The cancel button is clicked only once the job is running, so it stops a live
                // job and not an idle one.
                main_window.wait_for(() => globals.is_working);
                w.click("break_thread_button");
                w.wait_job();
                Assert.True(w.get<Button>("read_all_over_transport_button").Enabled);
            }
        }

        [Fact]
        public void a_silent_device_ends_in_the_timeout()
        {
            using (main_window w = with_tracker())
            {
                w.connect();
                // The stub connection is closed and replaced by one that answers every command
                // with an empty string, so the TT query runs into the timeout.
                globals.CloseConnection();
                globals.connection = new scripted_device(cmd => "");
                w.click("gps_storing_send_button");
                w.wait_job();
                Assert.Contains(w.work_result(), line => line.StartsWith("#TT?;") && line.Contains("Истекло время ожидания ответа"));
            }
        }

        [Fact]
        public void a_reply_with_E_marks_the_parameter_failed_and_another_tag_is_not_taken()
        {
            using (main_window w = with_tracker())
            {
                w.connect();
                NumericUpDown gps = w.get<NumericUpDown>("gps_storing_interval_numericUpDown");
                globals.CloseConnection();
                // The TT query gets its own tag with E, which is expected to paint the numeric box
                // red; any other command gets a bare "E;".
                globals.connection = new scripted_device(cmd => cmd == "#TT?;" ? "TTE;" : "E;");
                w.click("gps_storing_send_button");
                w.wait_job();
                Assert.Equal(Color.Red, gps.BackColor);

                gps.Value = 10;
                globals.CloseConnection();
                // Every command now gets an IR reply, a tag other than TT, so the form keeps 10
                // and the device config holds "10".
                globals.connection = new scripted_device(cmd => "IR00250;");
                w.click("gps_storing_send_button");
                w.wait_job();
                Assert.Equal(10, gps.Value);
                Assert.Equal("10", w.device.GetValue(device_config.Parameter.gps_storing_interval));
            }
        }
    }
}
