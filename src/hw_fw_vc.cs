/*
 * Keeps one shared table of which device commands a given hardware and firmware version supports.
 * On first use it reads every XML file in config/versions and keeps each version entry that lists
 * commands. Each time a version is set, GetCommandsList rebuilds currentCommandSet, which
 * IsCommandSupported and IsStrongMatch then query. Until both versions are known the set is null,
 * and every command is reported supported.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;

namespace obtelor {
	class hw_fw_vc {
		private static hw_fw_vc self = null;
		const string VersionsDirectory = "config/versions";

		List<hw_sw_version> versions = new List<hw_sw_version>();

		software_version softwareVersion = null;
		hardware_version hardwareVersion = null;

		public software_version SoftwareVersion { get { return softwareVersion; } }
		public hardware_version HardwareVersion { get { return hardwareVersion; } }

		private object locker = new object();

		/// <summary>
		/// While null, both query methods answer true for any command.
		/// </summary>
		private List<string> currentCommandSet = null;

		private hw_fw_vc() {
			LoadConfig();
		}

		~hw_fw_vc() {
			try {
				foreach (hw_sw_version version in versions) {
					version.Dispose();
				}
			}
			catch { }
			finally {
				versions.Clear();
			}
		}

		/// <summary>
		/// The instance is built on the first call; the configuration is loaded only then, so files
		/// added later are not seen.
		/// </summary>
		public static hw_fw_vc GetInstance() {
			if (self == null) {
				self = new hw_fw_vc();
			}
			return self;
		}

		private void LoadConfig() {
			try {
				if (Directory.Exists(VersionsDirectory)) {
					string[] files = Directory.GetFiles(VersionsDirectory, "*.xml");
					foreach (string file in files) {
						ParseConfigFile(file);
					}
				}
			}
			catch {
			}
		}

		/// <summary>
		/// Errors are swallowed at each level: a bad version node is skipped without losing its
		/// siblings, and an unreadable file adds nothing.
		/// </summary>
		private void ParseConfigFile(string file_name) {
			try {
				using (xml_provider xmlp = new xml_provider(file_name, "hardware_firmware_version_control")) {
					XmlNodeList nodesList = xmlp.GetRootNodes();
					foreach (XmlNode node in nodesList) {
						if (node.Name == "hardware_firmware_version_control") {
							try {
								XmlNodeList versionsList = node.ChildNodes;
								foreach (XmlNode versionNode in versionsList) {
									try {
										if (versionNode.Name == "version") {
											hw_sw_version versionObject = new hw_sw_version(versionNode);
											if (versionObject.Commands.Count > 0) {
												versions.Add(versionObject);
											}
										}
									}
									catch {
									}
								}
							}
							catch {
							}
						}
					}
				}
			}
			catch {
			}
		}

		/// <summary>
		/// A string that fails to parse leaves the field null, which makes the recomputed command
		/// set null too.
		/// </summary>
		public void SetSoftwareVersion(string ver_str) {
			lock (locker) {
				try {
					softwareVersion = new software_version(ver_str);
				}
				catch {
					softwareVersion = null;
				}
				currentCommandSet = GetCommandsList();
			}
		}

		public void SetHardwareVersion(string ver_str) {
			lock (locker) {
				try {
					hardwareVersion = new hardware_version(ver_str);
				}
				catch {
					hardwareVersion = null;
				}
				currentCommandSet = GetCommandsList();
			}
		}

		public void SetFullVersion(string software_ver_str, string hardware_ver_sre) {
			lock (locker) {
				try {
					softwareVersion = new software_version(software_ver_str);
				}
				catch {
					softwareVersion = null;
				}
				try {
					hardwareVersion = new hardware_version(hardware_ver_sre);
				}
				catch {
					hardwareVersion = null;
				}
				currentCommandSet = GetCommandsList();
			}
		}

		/// <summary>
		/// The first space-separated token is the software version. With three or more tokens, the
		/// second and third are joined as the hardware version; otherwise the second alone is used.
		/// "1.5 X 2" gives software "1.5" and hardware "X 2"; a single token leaves hardware null.
		/// </summary>
		public void SetFullVersion(string full_ver_str) {
			try {
				string[] tmpStr = full_ver_str.Split(new string[] { " " }, StringSplitOptions.RemoveEmptyEntries);
				try {
					softwareVersion = new software_version(tmpStr[0]);
				}
				catch {
					softwareVersion = null;
				}
				try {
					if (tmpStr.Length > 2) {
						hardwareVersion = new hardware_version(tmpStr[1] + " " + tmpStr[2]);
					}
					else {
						hardwareVersion = new hardware_version(tmpStr[1]);
					}
				}
				catch {
					hardwareVersion = null;
				}
				currentCommandSet = GetCommandsList();
			}
			catch {
			}
		}

		/// <summary>
		/// Loose match: true when either string contains the other, so "GET" in the set accepts
		/// "GET_STATUS" and the reverse.
		/// </summary>
		public bool IsCommandSupported(string command) {
			bool ret = false;
			try {
				lock (locker) {
					if (currentCommandSet != null) {
						for (int i = 0; i < currentCommandSet.Count; i++) {
							if (command.IndexOf(currentCommandSet[i]) >= 0 || currentCommandSet[i].IndexOf(command) >= 0) {
								ret = true;
								break;
							}
						}
					}
					else {
						ret = true;
					}
				}
			}
			catch {
			}

			return ret;
		}

		public bool IsStrongMatch(string command) {
			bool ret = false;
			try {
				lock (locker) {
					if (currentCommandSet != null) {
						for (int i = 0; i < currentCommandSet.Count; i++) {
							if (command == currentCommandSet[i]) {
								ret = true;
								break;
							}
						}
					}
					else {
						ret = true;
					}
				}
			}
			catch {
			}

			return ret;
		}

		/// <summary>
		/// Keeps entries with the device's platform and hardware major version, a minor version no
		/// higher than the device's and a software version no higher than the device's. These are
		/// sorted by ascending software version and replayed in order. Example: 1.0 adds A and B,
		/// 1.2 deletes B and adds C, so a device at 1.3 gets {A, C}. No matching entry, or any
		/// error, yields null.
		/// </summary>
		private List<string> GetCommandsList() {
			List<string> ret = null;
			try {
				if (softwareVersion != null && hardwareVersion != null) {
					List<hw_sw_version> des = new List<hw_sw_version>();
					for (int i = 0; i < versions.Count; i++) {
						if (hardwareVersion.Platform == versions[i].HardwareVersion.Platform &&
							hardwareVersion.MajorVersion == versions[i].HardwareVersion.MajorVersion &&
							hardwareVersion.MinorVersion >= versions[i].HardwareVersion.MinorVersion) {
							if (softwareVersion.IsGreaterThan(versions[i].SoftwareVersion) ||
								softwareVersion.IsEqualTo(versions[i].SoftwareVersion)) {
								des.Add(versions[i]);
							}
						}
					}

					#region sort command set
					for (int i = 0; i < des.Count - 1; i++) {
						for (int j = i + 1; j < des.Count; j++) {
							if (des[i].SoftwareVersion.IsGreaterThan(des[j].SoftwareVersion)) {
								hw_sw_version tmp_ver = des[i];
								des[i] = des[j];
								des[j] = tmp_ver;
							}
						}
					}
					#endregion

					#region update
					if (des.Count > 0) {
						ret = new List<string>();

						for (int i = 0; i < des.Count; i++) {
							List<command_support> commands = des[i].Commands;
							for (int j = 0; j < commands.Count; j++) {
								string current_command = commands[j].Command;
								command_support.CommandSupportStatus status = commands[j].Status;

								#region update ret
								// An add for a command already present and a del for an absent one
								// are both ignored, so the list never holds duplicates.
								int find_index = ret.IndexOf(current_command);
								if (find_index < 0) {
									if (status == command_support.CommandSupportStatus.add) {
										ret.Add(current_command);
									}
								}
								else {
									if (status == command_support.CommandSupportStatus.del) {
										ret.RemoveAt(find_index);
									}
								}
								#endregion
							}
						}
					}
					#endregion
				}
			}
			catch {
				ret = null;
			}

			return ret;
		}
	}
}
