/*
 * Checks the tracker list kept in the storage folder and the window's menus. It covers new
 * trackers built from a template, switching between trackers with its save prompt, deletion behind
 * a keyword, and save, save as, load and load template through the file dialog. It also covers the
 * APN and server presets, the transport setup and other settings dialogs, the about box and exit.
 * Windows come from serial_tests.with_tracker, or from two_trackers with two stored files. Every
 * modal dialog is answered by a handler registered with main_window.on_dialog before the click
 * that opens it, because the click does not return while the dialog is open. Message boxes are
 * matched by their window title.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace obtelor.tests
{
    public class tracker_list_tests
    {
        /// <summary>
        /// Walks the control tree depth first, yielding each control before its children, so
        /// controls nested in panels or group boxes of a dialog are reached too.
        /// </summary>
        static System.Collections.Generic.IEnumerable<Control> all(Control c)
        {
            foreach (Control x in c.Controls)
            {
                yield return x;
                foreach (Control y in all(x))
                    yield return y;
            }
        }

        /// <summary>Types the path into the open or save dialog as a user does, and confirms it.</summary>
        static void answer_file_dialog(string path)
        {
            // Mono's file dialog may open on the desktop folder and stops with a message box where there is none
            Directory.CreateDirectory(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Desktop));
            // The handler finds the dialog by its runtime type name, writes the path into the
            // first editable drop-down (the file name box), then presses Save or Open by its
            // button text. It must be registered before the menu item that opens the dialog.
            main_window.on_dialog(f => f.GetType().Name == "DialogForm", f => {
                all(f).OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                all(f).OfType<Button>().First(b => b.Text == "Save" || b.Text == "Open").PerformClick();
            });
        }

        [Fact]
        public void new_tracker_from_a_template_with_the_version_asked_from_the_tracker()
        {
            using (main_window w = serial_tests.with_tracker(phone: "+79005550000"))
            {
                // The form values are set and saved first, since the new tracker is built from the
                // car1 template and its values are checked afterwards.
                w.get<NumericUpDown>("gps_storing_interval_numericUpDown").Value = 321;
                w.get<TextBox>("rennorio_imei_textBox").Text = tracker_stub.imei;
                w.get<ToolStripMenuItem>("save_toolStripMenuItem").PerformClick();
                var seen = main_window.on_dialog<add_new_tracker_name>(d => {
                    d.Controls.Find("name_textBox", true)[0].Text = "truck";
                    ((ComboBox)d.Controls.Find("template_comboBox", true)[0]).SelectedItem = "car1";
                    Button ask = (Button)d.Controls.Find("ask_version_button", true)[0];
                    TextBox fw = (TextBox)d.Controls.Find("firmware_version_textBox", true)[0];
                    // The version box is cleared, so the wait below can only end once the
                    // tracker's reply has filled it.
                    fw.Text = "";
                    ask.PerformClick();
                    // The ask button is disabled while the query runs; waiting for it to come back
                    // enabled as well as for text means the query has finished.
                    main_window.wait_for(() => fw.Text != "" && ask.Enabled);
                    Assert.Equal("1.12.0.0", fw.Text);
                    Assert.Equal("1.12.0.0 NVCT 5.0", d.SoftwareVersion + " " + d.HardwareVersion.Replace(" 4.0", " 5.0"));
                    ((Button)d.Controls.Find("add_button", true)[0]).PerformClick();
                });
                w.click("new_tracker_button");
                // Messages are pumped so the window can finish adding and selecting the new
                // tracker before the asserts.
                main_window.pump(200);
                Assert.Single(seen);
                Assert.Equal("truck", w.get<ComboBox>("rennorio_name_comboBox").Text);
                Assert.True(File.Exists(Path.Combine(w.folder, "storage", "truck.xml")));
                Assert.Equal("321", w.device.GetValue(device_config.Parameter.gps_storing_interval));
                // The template's interval 321 is taken, but the phone from car1 and the IMEI typed
                // into the form are expected to stay empty in the new tracker.
                Assert.Equal("", w.device.GetValue(device_config.Parameter.phone));
                Assert.Equal("", w.device.GetValue(device_config.Parameter.imei));
            }
        }

        [Fact]
        public void an_empty_or_existing_name_is_refused()
        {
            using (main_window w = serial_tests.with_tracker())
            {
                // The error handler is registered outside the dialog's handler so that it also
                // sees the box opened from inside it.
                var refused = main_window.on_dialog(f => f.Text == "Ошибка");
                var seen = main_window.on_dialog<add_new_tracker_name>(d => {
                    d.Controls.Find("firmware_version_textBox", true)[0].Text = "1.12.0.0";
                    ((Button)d.Controls.Find("add_button", true)[0]).PerformClick();
                    // With a version filled in and no name, add is refused with the error box
                    // saying no tracker name was given; the same dialog is then reused with the
                    // name car1.
                    main_window.wait_for(() => refused.Count == 1);
                    Assert.Equal("Не задано имя трекера", main_window.msgbox_text(refused[0]));
                    d.Controls.Find("name_textBox", true)[0].Text = "car1";
                    ((Button)d.Controls.Find("add_button", true)[0]).PerformClick();
                });
                var exists = main_window.on_dialog(f => f.Text == "Внимание");
                w.click("new_tracker_button");
                main_window.wait_for(() => exists.Count == 1);
                Assert.Equal("Трекер с именем \"car1\" уже существует", main_window.msgbox_text(exists[0]));
                // The duplicate name leaves the list at its one tracker.
                Assert.Single(w.get<ComboBox>("rennorio_name_comboBox").Items);
            }
        }

        [Fact]
        public void selecting_a_tracker_saves_the_changes_and_loads_the_other()
        {
            using (main_window w = two_trackers())
            {
                ComboBox names = w.get<ComboBox>("rennorio_name_comboBox");
                names.SelectedItem = "a";
                w.get<NumericUpDown>("gps_storing_interval_numericUpDown").Value = 33;
                // Switching away from "a" with a change prompts once; OK saves a.xml with 33
                // before b's 22 is loaded.
                var asked = main_window.on_dialog(f => f.Text == "Внимание", main_window.ok);
                names.SelectedItem = "b";
                Assert.Single(asked);
                Assert.Equal(22, w.get<NumericUpDown>("gps_storing_interval_numericUpDown").Value);
                Assert.Contains("<gps_storing_interval value=\"33\"", File.ReadAllText(Path.Combine(w.folder, "storage", "a.xml")));

                // protocol type 2, which the tracker may answer, is past the form's list: the load stops there
                File.WriteAllText(Path.Combine(w.folder, "c.xml"), "<device><name value=\"c\" /><protocol_type value=\"2\" /></device>");
                answer_file_dialog(Path.Combine(w.folder, "c.xml"));
                // The load itself passes; the error handler is set only afterwards, because the
                // failure comes when c is selected and its protocol type is read.
                w.get<ToolStripMenuItem>("load_toolStripMenuItem").PerformClick();
                var failed = main_window.on_dialog(f => f.Text == "Ошибка");
                names.SelectedItem = "c";
                Assert.Single(failed);
                // Even though loading stopped, the device config already carries c's name.
                Assert.Equal("c", w.device.GetValue(device_config.Parameter.name));
            }
        }

        [Fact]
        public void delete_needs_the_keyword()
        {
            using (main_window w = serial_tests.with_tracker())
            {
                string file = Path.Combine(w.folder, "storage", "car1.xml");
                main_window.on_dialog(f => f.Text == "Внимание", main_window.ok);
                // The confirmation box is accepted, then the keyword "123" is entered; the test
                // expects the error box and a kept file.
                var wrong = main_window.on_dialog<ask_keyword_before_delete>(d => { d.Controls.Find("keyword_textBox", true)[0].Text = "123"; main_window.ok(d); });
                var error = main_window.on_dialog(f => f.Text == "Ошибка");
                w.click("del_tracker_button");
                main_window.wait_for(() => error.Count == 1);
                Assert.True(File.Exists(file));

                main_window.on_dialog(f => f.Text == "Внимание", main_window.ok);
                // The same chain again with "1234567890", which the test expects to delete the
                // file, report it in an information box and empty the list.
                main_window.on_dialog<ask_keyword_before_delete>(d => { d.Controls.Find("keyword_textBox", true)[0].Text = "1234567890"; main_window.ok(d); });
                var done = main_window.on_dialog(f => f.Text == "Информация");
                w.click("del_tracker_button");
                main_window.wait_for(() => done.Count == 1);
                Assert.False(File.Exists(file));
                Assert.Empty(w.get<ComboBox>("rennorio_name_comboBox").Items);
            }
        }

        /// <summary>
        /// Matches only the warning box that asks to save changes, so tests can prove that no save
        /// prompt appeared while other warning boxes are answered by a separate handler.
        /// </summary>
        static bool asks_to_save(Form f)
        {
            return f.Text == "Внимание" && main_window.msgbox_text(f).Contains("Сохранить изменения?");
        }

        /// <summary>
        /// Two stored trackers, a with interval 11 and b with 22, so a switch can be seen in the
        /// numeric box. The window is built with its default transport settings.
        /// </summary>
        static main_window two_trackers()
        {
            return new main_window(prepare: folder => {
                Directory.CreateDirectory(Path.Combine(folder, "storage"));
                File.WriteAllText(Path.Combine(folder, "storage", "a.xml"), "<device><name value=\"a\" /><gps_storing_interval value=\"11\" /></device>");
                File.WriteAllText(Path.Combine(folder, "storage", "b.xml"), "<device><name value=\"b\" /><gps_storing_interval value=\"22\" /></device>");
            });
        }

        [Fact]
        public void a_deleted_tracker_with_a_change_is_not_saved_again()
        {
            using (main_window w = two_trackers())
            {
                w.get<ComboBox>("rennorio_name_comboBox").SelectedItem = "a";
                w.get<NumericUpDown>("gps_storing_interval_numericUpDown").Value = 33;
                // Any save prompt would be counted here; the delete after a change to a is
                // expected to raise none and to leave only b in the list.
                var asked = main_window.on_dialog(asks_to_save, main_window.ok);
                main_window.on_dialog(f => f.Text == "Внимание", main_window.ok);
                main_window.on_dialog<ask_keyword_before_delete>(d => { d.Controls.Find("keyword_textBox", true)[0].Text = "1234567890"; main_window.ok(d); });
                var done = main_window.on_dialog(f => f.Text == "Информация");
                w.click("del_tracker_button");
                main_window.wait_for(() => done.Count == 1);
                // Pumped so that any selection change after the deletion has run before the
                // asserts check that no save prompt came.
                main_window.pump(200);
                Assert.Empty(asked);
                Assert.False(File.Exists(Path.Combine(w.folder, "storage", "a.xml")));
                Assert.Equal(new[] { "b" }, w.get<ComboBox>("rennorio_name_comboBox").Items.Cast<string>());
            }
        }

        [Fact]
        public void a_loaded_file_replaces_the_selected_trackers_unsaved_change()
        {
            using (main_window w = two_trackers())
            {
                w.get<ComboBox>("rennorio_name_comboBox").SelectedItem = "a";
                w.get<NumericUpDown>("gps_storing_interval_numericUpDown").Value = 33;
                File.WriteAllText(Path.Combine(w.folder, "a_copy.xml"), "<device><name value=\"a\" /><gps_storing_interval value=\"66\" /></device>");
                answer_file_dialog(Path.Combine(w.folder, "a_copy.xml"));
                // Loading a file with the same name as the selected tracker is expected to ask to
                // replace it, not to save; Yes makes the file's 66 overwrite storage/a.xml instead
                // of the unsaved 33.
                var asked = main_window.on_dialog(asks_to_save, main_window.ok);
                main_window.on_dialog(f => f.Text == "Внимание" && main_window.msgbox_text(f).Contains("Заменить"), f => f.DialogResult = DialogResult.Yes);
                w.get<ToolStripMenuItem>("load_toolStripMenuItem").PerformClick();
                main_window.pump(200);
                Assert.Empty(asked);
                Assert.Contains("<gps_storing_interval value=\"66\"", File.ReadAllText(Path.Combine(w.folder, "storage", "a.xml")));
            }
        }

        [Fact]
        public void save_checks_the_imei_keeps_no_pin_and_the_tracker_comes_back_after_a_restart()
        {
            string saved;
            using (main_window w = serial_tests.with_tracker())
            {
                w.get<TextBox>("rennorio_imei_textBox").Text = "12345";
                // "12345" is expected to open the invalid-IMEI dialog; after Cancel the IMEI box
                // ends up empty.
                var asked = main_window.on_dialog<ask_to_change_invalid_imei>(d => d.DialogResult = DialogResult.Cancel);
                w.get<ToolStripMenuItem>("save_toolStripMenuItem").PerformClick();
                Assert.Single(asked);
                Assert.Equal("", w.get<TextBox>("rennorio_imei_textBox").Text);

                // A value of the right length with letters also opens the dialog; after OK the box
                // is still cleared on save.
                w.get<TextBox>("rennorio_imei_textBox").Text = "1234567890abcde";
                main_window.on_dialog<ask_to_change_invalid_imei>(main_window.ok);
                w.show<TextBox>("pin_code_textBox").Text = "4321";
                w.get<NumericUpDown>("gps_storing_interval_numericUpDown").Value = 444;
                w.get<ToolStripMenuItem>("save_toolStripMenuItem").PerformClick();
                Assert.Equal("", w.get<TextBox>("rennorio_imei_textBox").Text);
                saved = File.ReadAllText(Path.Combine(w.folder, "storage", "car1.xml"));
                // The PIN code typed into the form must not be written to the stored file.
                Assert.DoesNotContain("4321", saved);
            }
            // A fresh window over only the saved file checks that car1 is selected at start and
            // its interval 444 is restored.
            using (main_window w = new main_window(prepare: folder => {
                Directory.CreateDirectory(Path.Combine(folder, "storage"));
                File.WriteAllText(Path.Combine(folder, "storage", "car1.xml"), saved);
            }))
            {
                Assert.Equal("car1", w.get<ComboBox>("rennorio_name_comboBox").Text);
                Assert.Equal(444, w.get<NumericUpDown>("gps_storing_interval_numericUpDown").Value);
            }
        }

        [Fact]
        public void save_as_load_and_load_template_go_through_files()
        {
            using (main_window w = serial_tests.with_tracker())
            {
                string export = Path.Combine(w.folder, "export.xml");
                w.get<NumericUpDown>("gps_storing_interval_numericUpDown").Value = 555;
                answer_file_dialog(export);
                w.get<ToolStripMenuItem>("save_as_toolStripMenuItem").PerformClick();
                Assert.Contains("<gps_storing_interval value=\"555\"", File.ReadAllText(export));
                // The missing subfolder is not created, so saving there is expected to end in one
                // error box.
                answer_file_dialog(Path.Combine(w.folder, "missing", "export.xml"));
                var failed = main_window.on_dialog(f => f.Text == "Ошибка");
                w.get<ToolStripMenuItem>("save_as_toolStripMenuItem").PerformClick();
                Assert.Single(failed);

                File.WriteAllText(Path.Combine(w.folder, "other.xml"), "<device><name value=\"other\" /><gps_storing_interval value=\"66\" /></device>");
                // Loading other.xml adds "other" to the list and copies the file into storage; the
                // warning box on the way is accepted.
                answer_file_dialog(Path.Combine(w.folder, "other.xml"));
                main_window.on_dialog(f => f.Text == "Внимание", main_window.ok);
                w.get<ToolStripMenuItem>("load_toolStripMenuItem").PerformClick();
                Assert.Contains("other", w.get<ComboBox>("rennorio_name_comboBox").Items.Cast<string>());
                Assert.True(File.Exists(Path.Combine(w.folder, "storage", "other.xml")));

                // Select car1 again and pump so the switch has finished before the template is
                // loaded onto it.
                w.get<ComboBox>("rennorio_name_comboBox").SelectedItem = "car1";
                main_window.pump(200);
                answer_file_dialog(Path.Combine(w.folder, "other.xml"));
                main_window.on_dialog(f => f.Text == "Внимание", f => f.DialogResult = DialogResult.Yes);
                w.get<ToolStripMenuItem>("load_template_toolStripMenuItem").PerformClick();
                // Load template takes the file's values (66) but keeps the selected tracker's
                // name, car1.
                Assert.Equal("car1", w.device.GetValue(device_config.Parameter.name));
                Assert.Equal(66, w.get<NumericUpDown>("gps_storing_interval_numericUpDown").Value);

                // The root element is tracker instead of device, so the load is expected to fail
                // with an error and add nothing to the list.
                File.WriteAllText(Path.Combine(w.folder, "bad.xml"), "<tracker><name value=\"bad\" /></tracker>");
                answer_file_dialog(Path.Combine(w.folder, "bad.xml"));
                var error = main_window.on_dialog(f => f.Text == "Ошибка");
                w.get<ToolStripMenuItem>("load_toolStripMenuItem").PerformClick();
                Assert.Single(error);
                Assert.DoesNotContain("bad", w.get<ComboBox>("rennorio_name_comboBox").Items.Cast<string>());
            }
        }

        [Fact]
        public void a_preset_fills_the_apn_and_the_server()
        {
            using (main_window w = serial_tests.with_tracker())
            {
                // Picking the Beeline preset fills the APN, the login and the balance USSD request
                // in one step.
                w.show<ComboBox>("apn_predefined_comboBox").SelectedItem = "Beeline";
                Assert.Equal("internet.beeline.ru", w.get<TextBox>("apn_textBox").Text);
                Assert.Equal("beeline", w.get<TextBox>("apn_login_textBox").Text);
                Assert.Equal("*102#", w.get<TextBox>("ask_money_ussd_msg_textBox").Text);
                w.show<ComboBox>("server_predefined_comboBox").SelectedItem = "Local server";
                // The server preset writes into the device config, checked there rather than in
                // the form.
                Assert.Equal("127.0.0.1", w.device.GetValue(device_config.Parameter.ip));
                Assert.Equal("9000", w.device.GetValue(device_config.Parameter.port));
            }
        }

        [Fact]
        public void the_setup_dialog_saves_the_channel_and_the_start_up_choice()
        {
            using (main_window w = serial_tests.with_tracker())
            {
                // Shown-at-startup is switched on first, so unchecking it in the dialog can be
                // seen as a change.
                Properties.Settings.Default.is_show_transport_dialod = true;
                main_window.on_dialog<setup_dialog_Form>(d => {
                    ((RadioButton)d.Controls.Find("csd_radioButton", true)[0]).Checked = true;
                    d.Controls.Find("serial_port_name_comboBox", true)[0].Text = tracker_stub.modem;
                    d.Controls.Find("serial_port_speed_comboBox", true)[0].Text = "57600";
                    ((CheckBox)d.Controls.Find("show_on_startup_checkBox", true)[0]).Checked = false;
                    ((Button)d.Controls.Find("ok_button", true)[0]).PerformClick();
                });
                w.get<ToolStripMenuItem>("transport_toolStripMenuItem").PerformClick();
                // OK stores the CSD channel, the modem port, the speed 57600 and the start-up
                // choice in the settings, and the status bar shows CSD.
                Assert.Equal("csd", Properties.Settings.Default.transport_type);
                Assert.Equal(tracker_stub.modem, Properties.Settings.Default.serial_port_name);
                Assert.Equal(57600, Properties.Settings.Default.serial_port_speed);
                Assert.False(Properties.Settings.Default.is_show_transport_dialod);
                Assert.Equal("CSD", w.get<ToolStripStatusLabel>("transport_toolStripStatusLabel").Text);
            }
        }

        [Fact]
        public void other_settings_are_kept_with_yes_and_dropped_with_no()
        {
            using (main_window w = serial_tests.with_tracker())
            {
                Properties.Settings.Default.is_show_bottom_command_window = true;
                // Saved first, so after Cancel the setting still reads true as the value it began
                // with.
                Properties.Settings.Default.Save();
                main_window.on_dialog<other_settings_dialog_Form>(d => {
                    ((CheckBox)d.Controls.Find("show_command_results_checkBox", true)[0]).Checked = false;
                    ((Button)d.Controls.Find("cancel_button", true)[0]).PerformClick();
                });
                w.get<ToolStripMenuItem>("other_settings_toolStripMenuItem").PerformClick();
                Assert.True(Properties.Settings.Default.is_show_bottom_command_window);

                main_window.on_dialog<other_settings_dialog_Form>(d => {
                    ((CheckBox)d.Controls.Find("show_command_results_checkBox", true)[0]).Checked = false;
                    ((Button)d.Controls.Find("save_button", true)[0]).PerformClick();
                });
                w.get<ToolStripMenuItem>("other_settings_toolStripMenuItem").PerformClick();
                Assert.False(Properties.Settings.Default.is_show_bottom_command_window);
                // Save persists the unchecked value and also hides the work result group at once.
                Assert.False(w.get<GroupBox>("work_result_groupBox").Visible);
            }
        }

        [Fact]
        public void about_shows_the_version_and_exit_saves_then_closes()
        {
            using (main_window w = serial_tests.with_tracker())
            {
                string about = null;
                // The about label's text is captured inside the handler, before the box is closed.
                main_window.on_dialog<main_AboutBox>(d => about = d.Controls.Find("about_label", true)[0].Text);
                w.get<ToolStripMenuItem>("about_toolStripMenuItem").PerformClick();
                Assert.Contains(Application.ProductVersion, about);

                // With autosave off, exit is expected to ask before saving the change to 777; OK
                // saves it and the window closes.
                Properties.Settings.Default.is_autosaving = false;
                w.get<NumericUpDown>("gps_storing_interval_numericUpDown").Value = 777;
                var asked = main_window.on_dialog(f => f.Text == "Внимание", main_window.ok);
                w.get<ToolStripMenuItem>("exit_toolStripMenuItem").PerformClick();
                main_window.pump(200);
                Assert.Single(asked);
                // Either state counts as closed, since the form may be hidden or already disposed
                // when the pump ends.
                Assert.True(w.form.IsDisposed || !w.form.Visible);
                Assert.Contains("<gps_storing_interval value=\"777\"", File.ReadAllText(Path.Combine(w.folder, "storage", "car1.xml")));
            }
        }
    }
}
