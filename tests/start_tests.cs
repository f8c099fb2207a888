/*
 * Checks that main_window opens with its Russian texts and lists a tracker stored as XML under the
 * storage folder, which the prepare callback writes before the window loads.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace obtelor.tests
{
    public class start_tests
    {
        [Fact]
        public void main_window_opens_localized_with_the_stored_trackers()
        {
            using (main_window w = new main_window(prepare: folder => {
                System.IO.Directory.CreateDirectory(System.IO.Path.Combine(folder, "storage"));
                System.IO.File.WriteAllText(System.IO.Path.Combine(folder, "storage", "car1.xml"),
                    "<?xml version=\"1.0\" encoding=\"utf-8\"?><device><name value=\"car1\" /></device>");
            }))
            {
                Assert.StartsWith("Конфигуратор GPS трекеров", w.form.Text);
                ComboBox filter = w.get<ComboBox>("tabs_filter_comboBox");
                // The filter must hold exactly seven entries, with the basic-settings entry first
                // and "Все" last.
                Assert.Equal(7, filter.Items.Count);
                Assert.Equal("Основные настройки", filter.Items[0]);
                Assert.Equal("Все", filter.Items[6]);
                Assert.Equal("Прочитать все", w.get<Button>("read_all_over_transport_button").Text);
                Assert.Contains("car1", w.get<ComboBox>("rennorio_name_comboBox").Items.Cast<object>().Select(o => o.ToString()));
            }
        }
    }
}
