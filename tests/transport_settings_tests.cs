/*
 * Checks how globals.GetTransportType maps the transport_type setting: an upper-case "SMS" still
 * gives sms, and an unknown value falls back to serial.
 */
using Xunit;

namespace obtelor.tests
{
    public class transport_settings_tests
    {
        [Theory]
        [InlineData("serial_port", worker.TransportType.serial)]
        [InlineData("csd", worker.TransportType.csd)]
        [InlineData("SMS", worker.TransportType.sms)]
        [InlineData("show_only", worker.TransportType.show_only)]
        [InlineData("unknown", worker.TransportType.serial)]
        public void transport_type_setting_picks_the_connection(string setting, worker.TransportType expected)
        {
            Properties.Settings.Default.transport_type = setting;
            Assert.Equal(expected, globals.GetTransportType());
        }
    }
}
