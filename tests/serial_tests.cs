using System.IO;
using System.Windows.Forms;
using Xunit;

namespace obtelor.tests
{
    public class serial_tests
    {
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
            tracker_stub.send("#TT00120;", "#AP\"internet\",\"user\",\"pw\";");
            using (main_window w = with_tracker())
            {
                w.get<Button>("connect_button").PerformClick();
                w.wait_job();
                Assert.NotNull(globals.connection);
                Assert.Equal(tracker_stub.imei, w.get<TextBox>("rennorio_imei_textBox").Text);
                Assert.Equal("120", w.device.GetValue(device_config.Parameter.gps_storing_interval));
                Assert.Equal("internet", w.device.GetValue(device_config.Parameter.apn));
                w.get<Button>("disconnect_button").PerformClick();
                Assert.Null(globals.connection);
            }
        }
    }
}
