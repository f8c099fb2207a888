/*
 * Asks how to handle an invalid IMEI: the caller sets DialogText, shows the dialog and reads
 * DialogResult, which is OK from the clear-and-save button or Enter, and Cancel from the return
 * button or Escape.
 */
using System.Windows.Forms;

namespace obtelor
{
    public partial class ask_to_change_invalid_imei : Form
    {
        public ask_to_change_invalid_imei()
        {
            InitializeComponent();

            this.Text = localization.GetInstance().GetName(localization.name.changeIMEIFormCaption);
            clear_and_save_button.Text = localization.GetInstance().GetName(localization.name.changeIMEIFormClearAndSaveButton);
            return_back_button.Text = localization.GetInstance().GetName(localization.name.changeIMEIFormReturnBackOlbValueButton);
        }

        public string DialogText
        {
            get { return text_label.Text; }
            set { text_label.Text = value; }
        }
    }
}
