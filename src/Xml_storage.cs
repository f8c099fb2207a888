/*
 * Keeps an in-memory map from device name to device_config, backed by one XML file per device
 * under the relative storage directory. The single instance is built on the first GetInstance
 * call. Its constructor fills the parameter-name list before loading every *.xml file, because
 * parsing maps node names through that list. SetDeviceConfig replaces both the map entry and the
 * file, GetDeviceConfig hands out copies, and DeleteDevice removes both. Each file has a device
 * root whose children are named after parameters and keep the value in a value attribute.
 */
using System;
using System.Collections.Generic;
using System.Xml;

namespace obtelor {
    class xml_storage {
        const string StorageDirectory = "storage";
        const string MainTag = "device";

        static xml_storage self = null;
        public static xml_storage GetInstance() {
            if(self == null) {
                self = new xml_storage();
            }
            return self;
        }

        /// <summary>
        /// Keyed by the name parameter. Every public member that touches the map does so inside
        /// lock(devices).
        /// </summary>
        Dictionary<string, device_config> devices = new Dictionary<string, device_config>();
        List<string> paramerets_str = new List<string>();

        private xml_storage() {
            MakeParametersStringCache();
            LoadConfig();
        }
        ~xml_storage() {
            Close();
        }

        private void Close() {
            try {
                devices.Clear();
            } catch { }

            try {
                paramerets_str.Clear();
            } catch { }
        }

        private void MakeParametersStringCache() {
            try {
                // The list index of each name equals the enum's integer value, which
                // GetParameterByXmlNodeName and AddNewDeviceFile rely on; this holds only while
                // the enum values run contiguously from none up to label_only.
                for(device_config.Parameter p = device_config.Parameter.none; p <= device_config.Parameter.label_only; p++) {
                    paramerets_str.Add(p.ToString());
                }
            } catch { }
        }

        private void LoadConfig() {
            try {
                #region Создаем папку для хранения XML файлов
                if(!System.IO.Directory.Exists(StorageDirectory)) {
                    System.IO.Directory.CreateDirectory(StorageDirectory);
                }
                #endregion
            
                // The directory is resolved against the current working directory. A config
                // without a non-empty name is skipped. A second file with a name already loaded
                // makes Add throw, and the per-file catch swallows it, so the first file in
                // GetFiles order wins.
                string[] files = System.IO.Directory.GetFiles(StorageDirectory, "*.xml");
                for(int i = 0; i < files.Length; i++) {
                    try {
                        device_config cfg = LoadConfigFromFile(files[i]);
                        if(cfg != null) {
                            if (cfg.Parameters.Count > 0 && cfg.Parameters.ContainsKey(device_config.Parameter.name)) {
                                string dev_name = cfg.Parameters[device_config.Parameter.name];
                                if (!String.IsNullOrEmpty(dev_name)) {
                                    devices.Add(dev_name, cfg);
                                }
                            }
                        }
                    } catch { }
                }
            } catch { }
        }

        public device_config LoadConfigFromFile(string file_name) {
            device_config res = null;
            try {
                // create_new is false, so a missing or broken file leaves an empty document and
                // the result is null. Leaving the using block disposes the provider, which saves
                // the document back to file_name.
                using (xml_provider provider = new xml_provider(file_name, MainTag)) {
                    XmlNodeList nodes = provider.GetRootNodes();
                    foreach (XmlNode node in nodes) {
                        if (node.Name == MainTag) {
                            res = LoadConfigFromMainXmlNode(node);
                            break;
                        }
                    }
                }
            } catch {
                res = null;
            }
            return res;
        }


        /// <summary>
        /// Child nodes whose names match no parameter map to none and are skipped, as is
        /// label_only. A parameter node without a value attribute leaves that parameter unset, and
        /// an exception on one node skips only that node.
        /// </summary>
        private device_config LoadConfigFromMainXmlNode(XmlNode main_node) {
            device_config res = new device_config();
            try {
                XmlNodeList nodes = main_node.ChildNodes;
                foreach(XmlNode node in nodes) {
                    try {
                        device_config.Parameter p = GetParameterByXmlNodeName(node);

                        // Get Value
                        if (p != device_config.Parameter.none  &&  p !=  device_config.Parameter.label_only) {
                            XmlAttribute par_value = xml_provider.FindAttribute(node, "value");
                            if (par_value != null) {
                                res.SetValue(p, par_value.InnerText);
                            }
                        }
                    } catch { }
                }
            } catch {
                res = null;
            }
            return res;
        }

        private device_config.Parameter GetParameterByXmlNodeName(XmlNode node) {
            device_config.Parameter res = device_config.Parameter.none;
            try {
                string name = node.Name;
                // The match is exact and case-sensitive, so a name found at position 3 becomes the
                // parameter whose value is 3.
                int ind = paramerets_str.IndexOf(name);
                if (ind >= 0) {
                    res = (device_config.Parameter)ind;
                }
            } catch { }
            return res;
        }

        

        public List<string> GetNames() {
            // Copies the keys under the lock, so callers can iterate the result while other
            // threads change the map.
            List<string> res = new List<string>();
            try {
                lock (devices) {
                    foreach (string name in devices.Keys) {
                        res.Add(name);
                    }
                }
            } catch { }
            return res;
        }
        public void SetDeviceConfig(device_config cfg) {
            try {
                // Any earlier entry with this name is removed with its file first, so the Add
                // below does not collide. The map then stores a copy, while the caller's cfg is
                // what gets written to disk. Exceptions from these steps are swallowed, and the
                // caller gets no report.
                string dev_name = cfg.GetValue(device_config.Parameter.name);
                DeleteDevice(dev_name);

                lock (devices) {
                    device_config new_cfg = new device_config(cfg);
                    devices.Add(dev_name, new_cfg);
                    AddNewDeviceFile(cfg);
                }  // lock (devices) {
            } catch { }
        }

        public device_config GetDeviceConfig(string name) {
            device_config cfg = null;
            try {
                lock (devices) {
                    // Returns a new device_config built from the stored one. An unknown name makes
                    // the indexer throw inside the try, so the result is null.
                    cfg = new device_config(devices[name]);
                } // lock (devices) {
            } catch { }
            return cfg;
        }

        public void AddNewDeviceFile(device_config cfg, string full_path_with_name) {
            // Exceptions are not caught here. With create_new true, a missing file is created with
            // a device root. An existing readable file is loaded instead, and the new elements are
            // appended under its current root. The provider saves on disposal.
            using (xml_provider prov = new xml_provider(full_path_with_name, MainTag, true)) {
                XmlElement elem;
                foreach (KeyValuePair<device_config.Parameter, string> item in cfg.Parameters) {
                    // The enum value indexes the name cache, so a key outside none..label_only
                    // throws, which stops writing the remaining parameters.
                    elem = prov.CreateElement(paramerets_str[(int)item.Key]);
                    if (elem != null) {
                        elem.SetAttribute("value", item.Value);
                        prov.AddElementToRootNode(elem);
                    }
                }
            }
        }
        public void AddNewDeviceFile(device_config cfg) {
            // Builds the same storage/<name>.xml path that DeleteDeviceFile removes.
            AddNewDeviceFile(cfg, StorageDirectory + "/" + cfg.GetValue(device_config.Parameter.name) + ".xml");
        }

        public void DeleteDevice(string name) {
            try {
                lock(devices) {
                    // The file is deleted only when the name is in the map, so a file that was not
                    // loaded at startup stays on disk.
                    if(devices.ContainsKey(name)) {
                        devices.Remove(name);
                        DeleteDeviceFile(name);
                    }
                } // lock(devices) {
            } catch { }
        }


        /// <summary>
        /// Удлаяет файл, связанный с конфигурацией указанного устройства
        /// </summary>
        /// <param name="dev_name">Имя устройства, конфугурация которого связанна с файлом</param>
        private void DeleteDeviceFile(string dev_name) {
            try {
                string file_name = StorageDirectory + "/" + dev_name + ".xml";
                // File.Delete does not throw when the file is absent, so this has no effect for a
                // name without a file.
                System.IO.File.Delete(file_name);
            } catch { }
        }

    } // class xml_storage {
}
