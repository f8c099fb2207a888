/*
 * Dialog that asks the user to pick one name from a list, with the button closing it as
 * DialogResult.OK. The caller assigns NamesList, which fills the drop-down, and the
 * SelectedIndexChanged handler copies the chosen entry into selectedName for SelectedName to
 * return.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace obtelor
{
    public partial class ask_one_active_from_duplicated_imei : Form
    {
        List<string> name_list = new List<string>();
        /// <summary>
        /// Stays empty if NamesList is never set or is given an empty list.
        /// </summary>
        string selectedName = "";

        public ask_one_active_from_duplicated_imei()
        {
            InitializeComponent();

            this.Text = localization.GetInstance().GetName(localization.name.selectActiveTrackerFormCaption);
            ok_button.Text = localization.GetInstance().GetName(localization.name.selectActiveTrackerFormSelectButton);           
        }

        public string SelectedName
        {
            get { return selectedName; }
        }

        public List<string> NamesList
        {
            set
            {
                name_list = value;
                for (int i = 0; i < name_list.Count; i++)
                {
                    imei_list_comboBox.Items.Add(name_list[i]);
                }

                // Setting index 0 fires SelectedIndexChanged, so for ["A","B"] SelectedName is "A"
                // until the user picks another; items are appended to any already in the box.
                if (name_list.Count > 0)
                {
                    imei_list_comboBox.SelectedIndex = 0;
                }
            }
        }

        private void imei_list_comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            selectedName = imei_list_comboBox.Items[imei_list_comboBox.SelectedIndex].ToString();
        }
    }
}
