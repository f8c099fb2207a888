/*
 * Loads predefined APN and server entries from the XML file once, on the first GetInstance call,
 * and shares that instance afterwards. Under each root node all apn elements are read first, then
 * all server elements, and each element gives one record built from its attributes.
 */
using System;
using System.Collections.Generic;
using System.Xml;

namespace obtelor {
	/// <summary>
	/// Предустановленные настройки точек доступа (APN) и серверов из config\internet_predefined_config.xml;
	/// без файла списки пусты
	/// </summary>
	class internet_predefined_config {
		private static internet_predefined_config self = null;
		const string ConfigFile = "config/internet_predefined_config.xml";

		public class RecordAPN {
			public string name = "";
			public string apn = "";
			public string login = "";
			public string password = "";
			public string ussd = "";
		}

		public class RecordServer {
			public string name = "";
			public string ip = "";
			public int portTCP = 0;
		}

		public List<RecordAPN> APNList = new List<RecordAPN>();
		public List<RecordServer> ServerList = new List<RecordServer>();

		private internet_predefined_config() {
			// Any exception while reading is swallowed, leaving the records added before it in the
			// lists.
			try {
				using (xml_provider xmlp = new xml_provider(ConfigFile, "internet_predefined_config")) {
					foreach (XmlNode node in xmlp.GetRootNodes()) {
						foreach (XmlNode apn in xml_provider.FindNodes(node, "apn")) {
							RecordAPN rec = new RecordAPN();
							rec.name = xml_provider.GetAttribute(apn, "name");
							rec.apn = xml_provider.GetAttribute(apn, "apn");
							rec.login = xml_provider.GetAttribute(apn, "login");
							rec.password = xml_provider.GetAttribute(apn, "password");
							rec.ussd = xml_provider.GetAttribute(apn, "ussd");
							APNList.Add(rec);
						}
						foreach (XmlNode server in xml_provider.FindNodes(node, "server")) {
							RecordServer rec = new RecordServer();
							rec.name = xml_provider.GetAttribute(server, "name");
							rec.ip = xml_provider.GetAttribute(server, "ip");
							// TryParse sets portTCP to 0 when the attribute is not a decimal int,
							// for example "80a" or "99999999999", and the server is still added.
							int.TryParse(xml_provider.GetAttribute(server, "port_tcp"), out rec.portTCP);
							ServerList.Add(rec);
						}
					}
				}
			}
			catch {
			}
		}

		public static internet_predefined_config GetInstance() {
			if (self == null) {
				self = new internet_predefined_config();
			}
			return self;
		}
	}
}
