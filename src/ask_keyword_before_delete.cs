/*
 * Confirmation dialog for deleting a tracker: it shows localized warning text and exposes whatever
 * the user typed through Keyword. OK and Cancel close it with the matching DialogResult, and the
 * text is not checked here.
 */
using System.Windows.Forms;

namespace obtelor
{
    public partial class ask_keyword_before_delete : Form
    {
        public ask_keyword_before_delete()
        {
            InitializeComponent();

            // Replaces the designer's built-in Russian texts with localized strings, so it must
            // run after InitializeComponent has created the controls.
            this.Text = localization.GetInstance().GetName(localization.name.confirmDeleteFormCaption);
            info0_label.Text = localization.GetInstance().GetName(localization.name.confirmDeleteFormEnterKeyWordToConfirm0);
            info1_label.Text = localization.GetInstance().GetName(localization.name.confirmDeleteFormEnterKeyWordToConfirm1);
            info2_label.Text = localization.GetInstance().GetName(localization.name.confirmDeleteFormEnterKeyWordToConfirm2);
            confirm_button.Text = localization.GetInstance().GetName(localization.name.confirmDeleteFormConfirmButton);
            cansel_button.Text = localization.GetInstance().GetName(localization.name.confirmDeleteFormCancelButton);
        }


        public string Keyword
        {
            get { return keyword_textBox.Text;}
        }
    }    
}
