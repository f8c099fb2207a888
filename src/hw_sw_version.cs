/*
 * Reads one version XML node into a software_version, a hardware_version and a list of supported
 * commands. The constructor takes the software and hardware attributes, then collects the command
 * nodes below the node. A node with any other name leaves both versions null and the list empty.
 * Dispose or the finalizer clears the list and nulls all three properties.
 */
using System;
using System.Collections.Generic;
using System.Xml;

namespace obtelor {
    class hw_sw_version : IDisposable {
        public const string MainTag = "hardware_firmware_version_control";
        public const string VersionTag = "version";
        
        
        const string SoftwareAttribute = "software";
        const string HardwareAttribute = "hardware";
        const string CommandTag = "command";

        private hardware_version hardwareVersion = null;
        private software_version softwareVersion = null;

        private List<command_support> commands = new List<command_support>();

        public hardware_version HardwareVersion { get { return hardwareVersion; } }
        public software_version SoftwareVersion { get { return softwareVersion; } }
        public List<command_support> Commands { get { return commands; } }

        public hw_sw_version(XmlNode ver_node) {
            if(ver_node.Name == VersionTag) {
                // Получаем тэг Software
                XmlAttribute sw_tag = xml_provider.FindAttribute(ver_node, SoftwareAttribute);
                if(sw_tag != null) {
                    softwareVersion = new software_version(sw_tag.InnerText.Trim());
                }
                
                // Получаем тэг Hardware
                XmlAttribute hw_tag = xml_provider.FindAttribute(ver_node, HardwareAttribute);
                if(hw_tag != null) {
                    hardwareVersion = new hardware_version(hw_tag.InnerText.Trim());
                }
                ProcessCommandNodes(ver_node);
            }
        }
        ~hw_sw_version() {
            Close();
        }
        public void Dispose() {
            Close();
        }
        private void Close() {
            try {
                if(commands != null) {
                    commands.Clear();
                }
            } catch { }
            finally {
                // After Close, Commands returns null rather than an empty list.
                commands = null;
                hardwareVersion = null;
                softwareVersion = null;
            }
        }
        private void ProcessCommandNodes(XmlNode main_tag) {
            try {
                // FindNodes finds command nodes at any depth but does not look inside a command
                // node it has matched. A node without a value attribute is skipped, and a missing
                // status counts as add. Entries whose status contains neither add nor del are
                // dropped.
                List<XmlNode> cmd_nodes = xml_provider.FindNodes(main_tag, CommandTag);
                
					// Проверяем, что есть нода Command и выбираем ее
					for (int i = 0; i < cmd_nodes.Count; i++) {
						XmlAttribute cmd_value = xml_provider.FindAttribute(cmd_nodes[i], "value");
						if (cmd_value != null) {
							string cmd = cmd_value.InnerText;	// Получаем команду

							// Получаем cтатус команды
							string status = "add";	// Значение по умолчанию
							XmlAttribute cmd_status = xml_provider.FindAttribute(cmd_nodes[i], "status");
							if (cmd_status != null) {
								status = cmd_status.InnerText;
							}

							// Создаем объект и добавляем в список команд только если команда допустима
							command_support cmdspt = new command_support(cmd, status);
							if (cmdspt.Status != command_support.CommandSupportStatus.invalid) {
								commands.Add(cmdspt);
							}
						}
					}
            } catch { }
        }
    }
}
