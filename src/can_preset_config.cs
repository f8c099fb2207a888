/*
 * Reads the CAN preset names from the XML file once, when GetInstance is first called, and hands
 * out that same instance afterwards; each preset element under each root node becomes one record
 * holding its name attribute.
 */
using System;
using System.Collections.Generic;
using System.Xml;

namespace obtelor {
	/// <summary>
	/// Предустановки CAN из config\can_preset_config.xml; без файла список пуст
	/// </summary>
	class can_preset_config {
		private static can_preset_config self = null;
		const string ConfigFile = "config/can_preset_config.xml";

		public class CanPresetRecord {
			public string name = "";
		}

		public List<CanPresetRecord> CanPreset = new List<CanPresetRecord>();

		private can_preset_config() {
			// Any exception while reading is swallowed, and presets read before it stay in the
			// list.
			try {
				using (xml_provider xmlp = new xml_provider(ConfigFile, "can_preset_config")) {
					foreach (XmlNode node in xmlp.GetRootNodes()) {
						foreach (XmlNode preset in xml_provider.FindNodes(node, "preset")) {
							CanPresetRecord rec = new CanPresetRecord();
							rec.name = xml_provider.GetAttribute(preset, "name");
							CanPreset.Add(rec);
						}
					}
				}
			}
			catch {
			}
		}

		public static can_preset_config GetInstance() {
			if (self == null) {
				self = new can_preset_config();
			}
			return self;
		}
	}
}
