/*
 * Shows a command text set by the caller through CommandString in a read-only box, lets the user
 * copy it, and closes with Cancel from the close button, Enter or Escape.
 */
using System;
using System.Windows.Forms;

namespace obtelor.dialogs
{
    public partial class show_command_test : Form
    {
        public show_command_test()
        {
            InitializeComponent();

            this.Text = localization.GetInstance().GetName(localization.name.command_text);
            copy_button.Text = localization.GetInstance().GetName(localization.name.copy_co_clipboard_text);
            close_button.Text = localization.GetInstance().GetName(localization.name.close);
        }

        public string CommandString
        {
            get { return command_textBox.Text; }
            set { command_textBox.Text = value; }
        }

        private void copy_button_Click(object sender, EventArgs e)
        {
            // SetText throws on an empty string, so copying needs CommandString to hold text.
            Clipboard.SetText(command_textBox.Text);
        }
    }
}
