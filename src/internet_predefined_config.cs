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
			try {
				using (xml_provider xmlp = new xml_provider(ConfigFile, "internet_predefined_config")) {
					foreach (XmlNode node in xmlp.GetRootNodes()) {
						foreach (XmlNode apn in xml_provider.FindNodes(node, "apn")) {
							RecordAPN rec = new RecordAPN();
							rec.name = GetAttribute(apn, "name");
							rec.apn = GetAttribute(apn, "apn");
							rec.login = GetAttribute(apn, "login");
							rec.password = GetAttribute(apn, "password");
							rec.ussd = GetAttribute(apn, "ussd");
							APNList.Add(rec);
						}
						foreach (XmlNode server in xml_provider.FindNodes(node, "server")) {
							RecordServer rec = new RecordServer();
							rec.name = GetAttribute(server, "name");
							rec.ip = GetAttribute(server, "ip");
							int.TryParse(GetAttribute(server, "port_tcp"), out rec.portTCP);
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

		/// <summary>
		/// Значение атрибута или пустая строка, если атрибута нет
		/// </summary>
		public static string GetAttribute(XmlNode node, string name) {
			XmlAttribute attr = xml_provider.FindAttribute(node, name);
			return attr == null ? "" : attr.Value;
		}
	}
}
