using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace obtelor.tests
{
    /// <summary>
    /// Opens main_Form as Program.cs does, in a working folder of the test's own (config/ copied, storage/ empty),
    /// with the Settings that would otherwise open modal boxes turned off.
    /// </summary>
    class main_window : IDisposable
    {
        public readonly main_Form form;
        public readonly string folder;
        static readonly List<System.Windows.Forms.Timer> dialog_timers = new List<System.Windows.Forms.Timer>();

        public main_window(string transport = "serial_port", string port = "", Action<string> prepare = null)
        {
            folder = Path.Combine(Path.GetTempPath(), "obtelor_test_" + Guid.NewGuid().ToString("N"));
            string bin = AppDomain.CurrentDomain.BaseDirectory;
            Directory.CreateDirectory(Path.Combine(folder, "config"));
            foreach (string f in Directory.GetFiles(Path.Combine(bin, "config")))
                File.Copy(f, Path.Combine(folder, "config", Path.GetFileName(f)));
            if (prepare != null)
                prepare(folder);
            Directory.SetCurrentDirectory(folder);
            // storage/ and the localization file are read once per program: start each test as a new program
            typeof(xml_storage).GetField("self", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
            typeof(localization).GetField("self", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);

            Properties.Settings s = Properties.Settings.Default;
            s.is_show_transport_dialod = false;
            s.is_request_version_on_device_select = false;
            s.is_ask_if_imei_changed = false;
            s.is_auto_verification = false;
            s.is_autosaving = true;
            s.is_show_save_complete_window = false;
            s.is_show_complete_commands_number = false;
            s.transport_type = transport;
            s.serial_port_name = port;
            s.serial_port_speed = 115200;
            s.is_show_bottom_command_window = true;
            s.settings_filter_name = "all";

            form = new main_Form();
            form.Show();
            pump();
        }

        public static void pump(int ms = 50)
        {
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            do {
                Application.DoEvents();
                Thread.Sleep(5);
            } while (DateTime.Now < end);
        }

        /// <summary>Pumps messages until the condition holds; fails after the time-out.</summary>
        public static void wait_for(Func<bool> condition, int timeout_ms = 20000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(timeout_ms);
            while (!condition()) {
                Assert.True(DateTime.Now < end, "timed out");
                pump(20);
            }
        }

        /// <summary>Waits until the background job has ended and the controls are back.</summary>
        public void wait_job()
        {
            pump(100);
            wait_for(() => !globals.is_working && !get<System.ComponentModel.BackgroundWorker>("backgroundWorker1").IsBusy, 60000);
            pump(200);
        }

        /// <summary>
        /// Answers the next modal window that matches when it opens (ShowDialog pumps the timer), or each one with every: runs the action on it,
        /// then closes it unless the action has answered it. Returns what was seen, for the test to check after the window has gone.
        /// What is still waiting ends with the window.
        /// </summary>
        public static List<Form> on_dialog(Func<Form, bool> match, Action<Form> action = null, bool every = false)
        {
            List<Form> seen = new List<Form>();
            System.Windows.Forms.Timer t = new System.Windows.Forms.Timer();
            dialog_timers.Add(t);
            t.Interval = 50;
            t.Tick += (s, e) => {
                Form dlg = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.Modal && match(f));
                if (dlg != null) {
                    if (!every)
                        t.Stop();
                    seen.Add(dlg);
                    if (action != null)
                        action(dlg);
                    if (dlg.DialogResult == DialogResult.None)
                        dlg.Close();
                }
            };
            t.Start();
            return seen;
        }

        public static List<Form> on_dialog<T>(Action<T> action = null) where T : Form
        {
            return on_dialog(f => f is T, f => { if (action != null) action((T)f); });
        }

        /// <summary>Answers a message box or a dialog with OK.</summary>
        public static void ok(Form f)
        {
            f.DialogResult = DialogResult.OK;
        }

        /// <summary>The text of a message box (Mono keeps it in a field of its form).</summary>
        public static string msgbox_text(Form f)
        {
            return (string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
        }

        /// <summary>Opens a button's context menu as a right click does, with the button as its source.</summary>
        public ContextMenuStrip right_click(string button, string menu)
        {
            Button b = show<Button>(button);
            ContextMenuStrip m = get<ContextMenuStrip>(menu);
            typeof(ContextMenuStrip).GetMethod("SetSourceControl", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(m, new object[] { b });
            m.Show(b, new System.Drawing.Point(1, 1));
            return m;
        }

        /// <summary>The bottom list of the main window, as text.</summary>
        public List<string> work_result()
        {
            return get<ListBox>("work_result_listBox").Items.Cast<object>().Select(o => o.ToString()).ToList();
        }

        /// <summary>Clicks a button as a user does: its tab page is brought to the front first.</summary>
        public void click(string button)
        {
            Button b = show<Button>(button);
            Assert.True(b.Enabled && b.Visible, button + " can't be clicked");
            b.PerformClick();
        }

        /// <summary>Brings the tab page of a control to the front.</summary>
        public T show<T>(string name) where T : Control
        {
            T control = get<T>(name);
            for (Control c = control; c != null; c = c.Parent)
                if (c is TabPage && c.Parent != null)
                    ((TabControl)c.Parent).SelectedTab = (TabPage)c;
            pump(20);
            return control;
        }

        /// <summary>Connect, and the read that follows it.</summary>
        public void connect()
        {
            click("connect_button");
            wait_job();
        }

        public T get<T>(string name)
        {
            return (T)typeof(main_Form).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public).GetValue(form);
        }

        public object call(string method, params object[] args)
        {
            return typeof(main_Form).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, args);
        }

        public device_config device { get { return get<device_config>("current_device"); } }

        public void Dispose()
        {
            dialog_timers.ForEach(t => t.Dispose());
            dialog_timers.Clear();
            globals.CloseConnection();
            Mutex m = get<Mutex>("m");
            form.Dispose();
            if (m != null)
                m.Dispose();
            Directory.SetCurrentDirectory(Path.GetTempPath());
            try { Directory.Delete(folder, true); } catch { }
        }
    }
}
