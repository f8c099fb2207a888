/*
 * Provides a text console to a device through the shared globals.connection: typed commands are
 * sent as UTF-8 bytes, and a timer polls the connection and appends whatever arrives to a
 * read-only response box. Construction waits until globals reports it has started working, then
 * opens a connection for the given phone only if none exists and remembers that it did. On
 * closing, the form closes the connection only if it opened it, and it always calls
 * globals.StopWorking. Every sent command and received reply is also written to console.log
 * through logger.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Threading;

namespace obtelor
{
    public class console_dialog_Form : Form
    {
        /// <summary>
        /// Phone passed to globals.CreateConnection when no connection exists yet; an empty string
        /// by default.
        /// </summary>
        private string device_phone;
        private object locker = new object();
        private GroupBox responses_groupBox;
        private GroupBox commands_groupBox;
        private Button send_button;
        /// <summary>
        /// True only when Init itself created the connection, so FormClosing leaves a connection
        /// opened elsewhere open.
        /// </summary>
        private bool is_created_connection = false;
        private System.ComponentModel.IContainer components = null;
        private TextBox command_textBox;
        private RichTextBox responses_richTextBox;
        /// <summary>
        /// Owned by components, so Dispose also disposes it; it is started only when a connection
        /// is available at the end of Init.
        /// </summary>
        private System.Windows.Forms.Timer read_timer;

        // делегат для работы в отдельном потоке
        delegate void update_delegate();

        public console_dialog_Form(string _device_phone = "")
        {
            device_phone = _device_phone;
            // Controls must exist before localization sets their texts and before Init can start
            // read_timer.
            InitializeComponent();
            InitLocalization();

            Init();
        }

        /// <summary>
        /// инициализация
        /// </summary>
        void Init()
        {
            // Blocks the calling UI thread, sleeping 1 ms between checks, until globals reports
            // that work has started.
            while (!globals.IsStartWorking())
            {
                Thread.Sleep(1);
            }
            try
            {
                if (globals.connection == null)
                {
                    globals.CreateConnection(device_phone);
                    is_created_connection = globals.connection != null;
                }
            }
            catch (Exception ex)
            {
                // A failed connection attempt is shown to the user; the form still opens, but with
                // no connection the timer is not started.
                MessageBox.Show(ex.Message, localization.GetInstance().GetName(localization.name.error), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            if (globals.connection != null)
            {
                read_timer.Start();
            }
        }
        /// <summary>
        /// загрузка локализации
        /// </summary>
        void InitLocalization()
        {
            try
            {
                Text = localization.GetInstance().GetName(localization.name.console_dialog_name);
                responses_groupBox.Text = localization.GetInstance().GetName(localization.name.console_device_responses_text);
                commands_groupBox.Text = localization.GetInstance().GetName(localization.name.console_device_commant_text);
                send_button.Text = localization.GetInstance().GetName(localization.name.sendSMSButton);
            }
            catch
            {
            }
        }
        /// <summary>
        /// отправка команды
        /// </summary>
        private void send_button_Click(object sender, EventArgs e)
        {                        
            // Only the text box is disabled during the write; the button stays enabled.
            EnableControls(false);
            // locker keeps a write from interleaving with the read in read_timer_Tick. With no
            // connection nothing is written.
            lock (locker)
            {
                if (globals.connection != null)
                {
                    // The command is sent as its UTF-8 bytes with nothing appended; for example
                    // the default text "#" sends the single byte 0x23.
                    globals.connection.Write(new List<byte>(Encoding.UTF8.GetBytes(command_textBox.Text.ToCharArray())));
                }
            }
            EnableControls(true);

            // Logged after the write attempt, so the entry is written even when there was no
            // connection to write to.
            WriteLog("write: " + command_textBox.Text);
        }
        /// <summary>
        /// включени/выключение контролов
        /// </summary>
        void EnableControls(bool enable)
        {
            command_textBox.Enabled = enable;
        }
        private void console_dialog_Form_Shown(object sender, EventArgs e)
        {
            command_textBox.Focus();
        }
        private void console_dialog_Form_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                if (is_created_connection)
                {
                    globals.CloseConnection();
                }
            }
            catch
            {
            }
            finally
            {
                // Runs even if CloseConnection throws, so the shared working state is stopped
                // whenever this console closes.
                globals.StopWorking();
            }
        }
        /// <summary>
        /// запись во вспомогательный файл
        /// </summary>
        void WriteLog(string str)
        {
            try
            {
                logger.GetInstane().WriteLog("console.log", str);
            }
            catch
            {
            }
        }
        /// <summary>
        /// A Windows Forms timer ticks on the UI thread, so appending to the rich text box needs no
        /// Invoke; any exception is swallowed so one failed read does not stop later ticks.
        /// </summary>
        private void read_timer_Tick(object sender, EventArgs e)
        {
            try
            {
                if (globals.connection != null)
                {
                    string str = "";
                    lock (locker)
                    {
                        // A null result leaves the string empty, and then nothing is appended or
                        // logged.
                        List<byte> data = globals.connection.Read();
                        if (data != null)
                        {
                            str = Encoding.UTF8.GetString(data.ToArray());
                        }
                    }
                    if (!string.IsNullOrEmpty(str))
                    {
                        responses_richTextBox.AppendText(str);
                        // The hex part comes from re-encoding the decoded text, not from the raw
                        // bytes, so bytes that were not valid UTF-8 show as the encoding of the
                        // replacement character.
                        WriteLog("read: " + str + " (" + logger.GetInstane().ListToHexString(new List<byte>(Encoding.UTF8.GetBytes(str.ToCharArray()))) + ")");
                    }
                }
            }
            catch
            {

            }
        }

        #region Component Designer generated code
        /// <summary>
        /// освобождение используемых ресурсов
        /// </summary>
        /// <param name="disposing">истина, если управляемый ресурс должен быть удален, иначе - ложь</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Обязательный метод для поддержки конструктора - не изменяйте
        /// содержимое данного метода при помощи редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.responses_groupBox = new System.Windows.Forms.GroupBox();
            this.responses_richTextBox = new System.Windows.Forms.RichTextBox();
            this.commands_groupBox = new System.Windows.Forms.GroupBox();
            this.send_button = new System.Windows.Forms.Button();
            this.command_textBox = new System.Windows.Forms.TextBox();
            this.read_timer = new System.Windows.Forms.Timer(this.components);
            this.responses_groupBox.SuspendLayout();
            this.commands_groupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // responses_groupBox
            // 
            this.responses_groupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.responses_groupBox.Controls.Add(this.responses_richTextBox);
            this.responses_groupBox.Location = new System.Drawing.Point(12, 12);
            this.responses_groupBox.Name = "responses_groupBox";
            this.responses_groupBox.Size = new System.Drawing.Size(330, 199);
            this.responses_groupBox.TabIndex = 0;
            this.responses_groupBox.TabStop = false;
            this.responses_groupBox.Text = "Ответы устройства:";
            // 
            // responses_richTextBox
            // 
            this.responses_richTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.responses_richTextBox.DetectUrls = false;
            this.responses_richTextBox.Location = new System.Drawing.Point(6, 19);
            this.responses_richTextBox.Name = "responses_richTextBox";
            this.responses_richTextBox.ReadOnly = true;
            this.responses_richTextBox.Size = new System.Drawing.Size(318, 174);
            this.responses_richTextBox.TabIndex = 0;
            this.responses_richTextBox.Text = "";
            this.responses_richTextBox.WordWrap = false;
            // 
            // commands_groupBox
            // 
            this.commands_groupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.commands_groupBox.Controls.Add(this.send_button);
            this.commands_groupBox.Controls.Add(this.command_textBox);
            this.commands_groupBox.Location = new System.Drawing.Point(12, 217);
            this.commands_groupBox.Name = "commands_groupBox";
            this.commands_groupBox.Size = new System.Drawing.Size(330, 49);
            this.commands_groupBox.TabIndex = 1;
            this.commands_groupBox.TabStop = false;
            this.commands_groupBox.Text = "Команды устройству:";
            // 
            // send_button
            // 
            this.send_button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.send_button.Location = new System.Drawing.Point(249, 18);
            this.send_button.Name = "send_button";
            this.send_button.Size = new System.Drawing.Size(75, 23);
            this.send_button.TabIndex = 1;
            this.send_button.Text = "Отправить";
            this.send_button.UseVisualStyleBackColor = true;
            this.send_button.Click += new System.EventHandler(this.send_button_Click);
            // 
            // command_textBox
            // 
            this.command_textBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.command_textBox.Location = new System.Drawing.Point(6, 20);
            this.command_textBox.Name = "command_textBox";
            this.command_textBox.Size = new System.Drawing.Size(237, 20);
            this.command_textBox.TabIndex = 0;
            this.command_textBox.Text = "#";
            // 
            // read_timer
            // 
            this.read_timer.Tick += new System.EventHandler(this.read_timer_Tick);
            // 
            // console_dialog_Form
            // 
            this.AcceptButton = this.send_button;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(354, 278);
            this.Controls.Add(this.commands_groupBox);
            this.Controls.Add(this.responses_groupBox);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(362, 312);
            this.Name = "console_dialog_Form";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Командная консоль";
            this.TopMost = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.console_dialog_Form_FormClosing);
            this.Shown += new System.EventHandler(this.console_dialog_Form_Shown);
            this.responses_groupBox.ResumeLayout(false);
            this.commands_groupBox.ResumeLayout(false);
            this.commands_groupBox.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
