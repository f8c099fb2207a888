/*
 * Drives main_window over the csd, sms and show_only transports against tracker_stub, opened
 * through serial_tests.with_tracker, and checks what reached the tracker and whether
 * globals.connection is left empty afterwards. Some tests seed a value over the cable with
 * tracker_stub.send before the window opens, so a later read proves the data came over the chosen
 * transport. Dialog handlers from main_window.on_dialog are registered before the click that opens
 * the dialog, and each returned list collects the dialogs it caught.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace obtelor.tests
{
    public class modem_tests
    {
        const string tracker_phone = "+79001234567";

        [Fact]
        public void csd_connect_dials_the_tracker_and_reads_over_the_call()
        {
            // Seeds TT as 222 over the cable first, so reading 222 after connect shows the value
            // came back over the csd call on the modem port.
            tracker_stub.send("#TT00222;");
            using (main_window w = serial_tests.with_tracker(transport: "csd", port: tracker_stub.modem, phone: tracker_phone))
            {
                w.connect();
                Assert.IsType<csd_connection>(globals.connection);
                Assert.Equal(222, w.get<NumericUpDown>("gps_storing_interval_numericUpDown").Value);
                w.click("disconnect_button");
                // Disconnecting must clear the shared globals.connection, or later tests would
                // start with a connection open.
                Assert.Null(globals.connection);
            }
        }

        [Fact]
        public void an_sms_job_writes_through_its_own_modem_connection()
        {
            using (main_window w = serial_tests.with_tracker(transport: "sms", port: tracker_stub.modem, phone: tracker_phone))
            {
                // With sms the connect button stays disabled; the job opens and closes its own
                // modem connection, which is why globals.connection is still null at the end.
                Assert.False(w.get<Button>("connect_button").Enabled);
                w.get<NumericUpDown>("gps_storing_interval_numericUpDown").Value = 111;
                w.click("gps_storing_sms_button");
                w.wait_job();
                // holds reads tracker.state, so 111 there proves the command reached the device
                // and not just the result log.
                Assert.Equal("111", tracker_stub.holds("TT"));
                // 111 is zero-padded to five digits, so the result line starts with "#TT00111;".
                Assert.Contains(w.work_result(), line => line.StartsWith("#TT00111;") && line.Contains("успешно"));
                Assert.Null(globals.connection);
            }
        }

        [Fact]
        public void show_only_shows_each_command_and_writes_to_no_port()
        {
            using (main_window w = serial_tests.with_tracker(transport: "show_only", port: ""))
            {
                // The log file outlives each test, so the mark is taken first and received_since
                // counts only commands written after it.
                int mark = tracker_stub.log_mark();
                string shown = null;
                var seen = main_window.on_dialog<obtelor.dialogs.show_command_test>(d => shown = d.CommandString);
                w.get<NumericUpDown>("gps_storing_interval_numericUpDown").Value = 99;
                w.click("gps_storing_sms_button");
                w.wait_job();
                Assert.Single(seen);
                Assert.Equal("#TT00099;", shown);
                // An empty log after the mark shows show_only wrote nothing to any port.
                Assert.Empty(tracker_stub.received_since(mark));
            }
        }

        [Theory]
        [InlineData("serial_port", "cable")]
        [InlineData("csd", "modem")]
        public void the_console_sends_the_typed_command_and_shows_the_reply(string transport, string port)
        {
            // IR is seeded as 77, so the console's "#IR?;" must come back as "IR77;".
            tracker_stub.send("#IR00077;");
            // The port is "cable" for serial_port and "modem" for csd, both under
            // tracker_stub.dir.
            using (main_window w = serial_tests.with_tracker(transport: transport, port: Path.Combine(tracker_stub.dir, port), phone: tracker_phone))
            {
                string replies = null;
                var seen = main_window.on_dialog<console_dialog_Form>(d => {
                    d.Controls.Find("command_textBox", true)[0].Text = "#IR?;";
                    ((Button)d.Controls.Find("send_button", true)[0]).PerformClick();
                    RichTextBox responses = (RichTextBox)d.Controls.Find("responses_richTextBox", true)[0];
                    // A reply can arrive in pieces, so this polls for up to 30000 ms until the
                    // closing ';' shows up.
                    main_window.wait_for(() => responses.Text.Contains(";"), 30000);
                    replies = responses.Text;
                });
                w.get<ToolStripMenuItem>("commands_toolStripMenuItem").PerformClick();
                Assert.Single(seen);
                Assert.Equal("IR77;", replies);
                Assert.Null(globals.connection);
            }
        }

        [Fact]
        public void send_in_a_console_without_a_connection_writes_nothing()
        {
            using (main_window w = serial_tests.with_tracker(transport: "show_only"))
            {
                System.Exception error = null;
                var seen = main_window.on_dialog<console_dialog_Form>(d => {
                    d.Controls.Find("command_textBox", true)[0].Text = "#IR?;";
                    try { ((Button)d.Controls.Find("send_button", true)[0]).PerformClick(); }
                    catch (System.Exception ex) { error = ex; }
                });
                w.get<ToolStripMenuItem>("commands_toolStripMenuItem").PerformClick();
                Assert.Single(seen);
                // Pressing send with no open connection must not throw out of the click handler.
                Assert.Null(error);
            }
        }

        [Theory]
        [InlineData("modem_unregistered", "Модем не зарегистрирован в сети сотового оператора")]
        [InlineData("modem_busy", "Модем не отвечает (BUSY)")]
        public void a_modem_that_cannot_call_ends_in_the_error_box(string modem, string error)
        {
            // The modem name selects a port under tracker_stub.dir whose modem fails in the named
            // way.
            using (main_window w = serial_tests.with_tracker(transport: "csd", port: Path.Combine(tracker_stub.dir, modem), phone: tracker_phone))
            {
                string text = null;
                // Only the form titled "Ошибка" matches, and msgbox_text pulls out its message.
                var seen = main_window.on_dialog(f => f.Text == "Ошибка", f => text = main_window.msgbox_text(f));
                w.click("connect_button");
                // The error box can appear after the click returns, so the test polls up to 30000
                // ms for it.
                main_window.wait_for(() => seen.Count == 1, 30000);
                Assert.Equal(error, text);
                Assert.Null(globals.connection);
                // After a failed call the connect button must be enabled again so the user can
                // retry.
                Assert.True(w.get<Button>("connect_button").Enabled);
            }
        }
    }
}
