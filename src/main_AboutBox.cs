/*
 * Builds the About dialog text from localized strings when the form is created.
 */
using System;
using System.Windows.Forms;

namespace obtelor
{
    public partial class main_AboutBox : Form
    {
        public main_AboutBox()
        {
            // The localized texts overwrite the designer captions, so InitializeComponent has to
            // run first.
            InitializeComponent();

            localization loc = localization.GetInstance();
            this.Text = loc.GetName(localization.name.about_dialog_about);
            // The order is the application name, then the localized version word with
            // Application.ProductVersion, a blank line, and then six localized lines, one per row.
            about_label.Text = loc.GetName(localization.name.applicationName) + "\n"
                + loc.GetName(localization.name.about_dialog_version) + " " + Application.ProductVersion + "\n\n"
                + loc.GetName(localization.name.about_dialog_line0) + "\n"
                + loc.GetName(localization.name.about_dialog_line1) + "\n"
                + loc.GetName(localization.name.about_dialog_line2) + "\n"
                + loc.GetName(localization.name.about_dialog_line3) + "\n"
                + loc.GetName(localization.name.about_dialog_line4) + "\n"
                + loc.GetName(localization.name.about_dialog_line5);
        }
    }
}
