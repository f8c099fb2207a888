/*
 * Binds one XmlDocument to a file path. The constructor loads the file, or can create it with an
 * XML declaration and one root element. Callers build elements through the instance and append
 * them under the root, and the static helpers search any node tree for children and attributes by
 * exact name. Dispose or the finalizer tries to save the document back to the same path before
 * dropping it, so a disposed instance rewrites its file.
 */
using System;
using System.Collections.Generic;
using System.Xml;

namespace obtelor {
    class xml_provider : IDisposable {
        private string xmlFile = "";
        private XmlDocument doc = new XmlDocument();

        public xml_provider(string xml_file, string maintag, bool create_new) {
            xmlFile = xml_file;
            // A null XmlResolver stops Load from fetching external resources, such as DTDs, that
            // the file refers to.
            doc.XmlResolver = null;
            try {
                doc.Load(xml_file);
            } catch {
                // Any load failure ends here, including a missing file or malformed XML. Without
                // create_new the document stays empty and the caller sees no error.
                if(create_new) {
                    try {
                        XmlDeclaration xmldecl = doc.CreateXmlDeclaration("1.0", "utf-8", null);
                        doc.AppendChild(xmldecl);
                        doc.AppendChild(doc.CreateElement(maintag));
                        doc.Save(xmlFile);
                    } catch {
                        throw new Exception(
							localization.GetInstance().GetName(localization.name.xmlProviderCantCreateConfigurationFile)
							);
                    }
                }
            }
        }
        public xml_provider(string xml_file, string maintag) : this(xml_file, maintag, false) { }
        ~xml_provider() {
            Close();
        }

        public void Dispose() {
            Close();
        }

        /// <summary>
        /// Save errors are swallowed, and doc is then set to null, so a second Close skips saving.
        /// After that, GetRootNodes throws and CreateElement returns null.
        /// </summary>
        private void Close() {
            try {
                if(doc != null) {
                    Save();
                }
            } catch { }

            doc = null;
        }

        /// <summary>
        /// Получить ноды первого уровня
        /// </summary>
        /// <returns>XmlNodeList - ноды первого уровня</returns>
        public XmlNodeList GetRootNodes() {
            return doc.ChildNodes;
        }

        /// <summary>
        /// Выполняет поиск всех нод с именем name
        /// </summary>
        /// <param name="node">.Имя начальной ноды, с которой начать поиск всех дочерних нод</param>
        /// <param name="name">.Имя ноды, которую нужно найти</param>
        /// <returns>Список найденных нод</returns>
        public static List<XmlNode> FindNodes(XmlNode node, string name) {
            // Depth-first search in which a matching node is added but not searched further: for
            // <a><b><b/></b></a>, searching from a for "b" returns only the outer b. A null node
            // throws inside the try and gives an empty list.
            List<XmlNode> res = new List<XmlNode>();
            try {
                foreach(XmlNode nd in node.ChildNodes) {
                    if(nd.Name == name) {
                        res.Add(nd);
                    } else {
                        res.AddRange(FindNodes(nd, name));
                    }
                }
            } catch { }
            return res;
        }

        /// <summary>
        /// Выполняет поиск атрибута по имени
        /// </summary>
        /// <param name="node">.Нода, в которой выполняется поиск</param>
        /// <param name="name">.Имя атрибута</param>
        /// <returns>Null или найденный XmlAttribute</returns>
        public static XmlAttribute FindAttribute(XmlNode node, string name) {
            // Returns the first attribute with this exact name. A null node, or a node whose
            // Attributes is null such as a text node, ends in the catch and gives null.
            XmlAttribute res = null;
            try {
                foreach (XmlAttribute attr in node.Attributes) {
                    if (attr.Name == name) {
                        res = attr;
                        break;
                    }
                }
            } catch { }
            return res;
        }

        /// <summary>
        /// Значение атрибута или пустая строка, если атрибута нет
        /// </summary>
        public static string GetAttribute(XmlNode node, string name) {
            XmlAttribute attr = FindAttribute(node, name);
            return attr == null ? "" : attr.Value;
        }

        public XmlElement CreateElement(string name) {
            XmlElement elm = null;
            #region Создаем элемент
            try {
                // An invalid XML name throws here, and the method returns null instead, so callers
                // must check the result.
                elm = doc.CreateElement(name);
            } catch {}
            #endregion
            return elm;
        }

        public void AddElementToRootNode(XmlElement elem) {
            try {
                // When the document has no root, as after a failed load with create_new false,
                // DocumentElement is null and the element is silently not added.
                doc.DocumentElement.AppendChild(elem);
            } catch { }
        }
        public void Save() {
            try {
                doc.Save(xmlFile);
            } catch { }
        }
	}
}
