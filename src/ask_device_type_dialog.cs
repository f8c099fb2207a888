/*
 * Modal form offering three fixed device types in a drop-down list; after it closes,
 * DeviceTypeString turns the chosen position into a device type string.
 */
using System.Windows.Forms;

namespace obtelor {
	public partial class ask_device_type_dialog : Form {
		public ask_device_type_dialog() {
			InitializeComponent();

			InitDeviceTypes();
		}

		private void InitDeviceTypes() {
			try {
				type_comboBox.BeginUpdate();
				type_comboBox.Items.Clear();
				type_comboBox.Items.Add("RENNORIO МиниТрек");
				type_comboBox.Items.Add("RENNORIO Трек");
				type_comboBox.Items.Add("RENNORIO Контакт");

				type_comboBox.SelectedIndex = 0;
			}
			catch {
			}
			finally {
				type_comboBox.EndUpdate();
			}
		}

		/// <summary>
		/// Maps by position, so the case numbers must follow the order items are added in
		/// InitDeviceTypes; with no selection (index -1) the empty string is returned.
		/// </summary>
		public string DeviceTypeString {
			get {
				string ret = "";
				try {
					switch (type_comboBox.SelectedIndex) { 
						case 0:
							ret = "NVCMMT 1.0";
							break;
						case 1:
							ret = "NVCMT 1.0";
							break;
						case 2:
							ret = "NVCMCT 1.0";
							break;
					}
				}
				catch { }
				return ret;
			}
		}
	}
}
