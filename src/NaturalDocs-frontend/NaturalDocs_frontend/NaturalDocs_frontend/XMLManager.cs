/*
 * Holds one project XML document in static fields and gives the rest of the UI tag- and
 * attribute-level reads and edits on it. load parses a file, optionally after copying a template
 * over it, and replaces xml_doc only if parsing succeeds. The read and edit methods find elements
 * by tag name anywhere in the tree and work in document order. write, writeATag and modify clear
 * file_saved, and save and saveAs set it again after writing to disk. Because all state is static,
 * every caller shares the same document and path.
 */
using System.Collections.Generic;
using System.Xml;
using System.Windows.Forms;
using System.IO;

namespace ndUI
{
    class XMLManager
    {

        private static string current_dir = Application.StartupPath;
        /// <summary>
        /// The template is looked up in the folder the executable started from.
        /// </summary>
        private static string template = Path.Combine(current_dir, "ndUI_Project_Template.xml");

        private static string xml_malformed_error = "This is a malformed XML file: ";
        public static XmlDocument xml_doc = new XmlDocument();
        private static string xml_project_file = "";
        /// <summary>
        /// Starts true because nothing has been edited yet.
        /// </summary>
        public static bool file_saved = true;

        public static string Xml_project_file
        {
            get { return XMLManager.xml_project_file; }
            set { XMLManager.xml_project_file = value; }
        }

        public static void load(string name, bool from_template)
        {
            // Overwrite is true, so an existing file at name is replaced by the template before
            // parsing. This copy runs outside the try, so its I/O errors are not caught by the
            // XmlException handler.
            if (from_template) File.Copy(template, name, true);

            try
            {
                XmlDocument loaded_doc = new XmlDocument(); /* A malformed file leaves the open project as it is... */
                // With no resolver, external resources such as DTDs referenced by the file are not
                // fetched during Load.
                loaded_doc.XmlResolver = null;
                loaded_doc.Load(name);
                xml_doc = loaded_doc;
                // The path is updated together with the document, so a later save() writes back to
                // the file that was just loaded.
                xml_project_file = name;
            }
            catch(XmlException e)
            {
                MessageBox.Show(xml_malformed_error + "\n" + e.Message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        public static void write(string param, string attribute, string value)
        {
            XmlNodeList list = xml_doc.GetElementsByTagName(param);
            
            // Only the first element with this tag name in document order is changed.
            XmlNode node = list.Item(0);
            node.Attributes[attribute].Value = value;

            file_saved = false;
        }

        public static void writeATag(string parent, string tag_name, string[] attributes, string[] values)
        {
            XmlNodeList nodes = xml_doc.GetElementsByTagName(parent);

            XmlNode parent_node = nodes.Item(0);


            XmlElement new_tag = xml_doc.CreateElement(tag_name);
            
            // Attributes and values are paired by index, so values must be at least as long as
            // attributes.
            for (int i = 0; i < attributes.Length; i++)
            {
                XmlAttribute attribute = xml_doc.CreateAttribute(attributes[i]);
                attribute.Value = values[i];

                new_tag.SetAttributeNode(attribute);
            }

            // The new element becomes the last child of the first element named parent.
            parent_node.AppendChild(new_tag);

            file_saved = false;

        }

        public static Dictionary<string, string>[][] readATag(string tag_name)
        {
            XmlNodeList nodes = xml_doc.GetElementsByTagName(tag_name);

            Dictionary<string, string>[][] read = new Dictionary<string, string>[nodes.Count][];

            for(int i = 0; i < nodes.Count; i++)
            {
                XmlNode node = nodes.Item(i);
                XmlAttributeCollection attributes_node = node.Attributes;

                read[i] = new Dictionary<string, string>[attributes_node.Count];

                for(int j = 0; j < attributes_node.Count; j++)
                {
                    Dictionary<string, string> att = new Dictionary<string, string>();
                    
                    att.Add(attributes_node[j].Name, attributes_node[j].Value);
                    read[i][j] = att;
                }
            }

            return read;
        }

        public static string[] read(string tag_name, string attribute_name)
        {
            XmlNodeList list = xml_doc.GetElementsByTagName(tag_name);

            // Index i of the result is the i-th matching element in document order, the same
            // positions used by modify and getAttributePosition.
            string[] all_values = new string[list.Count];

            for(int i=0; i < list.Count; i++)
            {
                XmlNode node = list.Item(i);
                XmlAttributeCollection attributes = node.Attributes;

               
                XmlAttribute attribute = attributes[attribute_name];
                all_values[i] = attribute.Value;
            }

            return all_values;
        }

        public static bool tagExsists(string tag_name)
        {
            return xml_doc.GetElementsByTagName(tag_name).Count > 0;

        }

        public static bool attributeValueExsists(string tag_name, string attribute_name, string attribute_value)
        {
            XmlNodeList list = xml_doc.GetElementsByTagName(tag_name);

            for (int i = 0; i < list.Count; i++)
            {
                XmlNode node = list.Item(i);
                XmlAttributeCollection attributes = node.Attributes;
                XmlAttribute attribute = attributes[attribute_name];

                // Elements that lack the attribute are skipped instead of stopping the search.
                if (attribute != null && attribute.Value == attribute_value) return true;
            }

            return false;
        }

        
        /// <summary>
        /// position is a zero-based index among elements with tag_name in document order, such as
        /// one returned by getAttributePosition. The old value is returned so the caller can
        /// compare or restore it.
        /// </summary>
        public static string modify(string tag_name, int position, string attribute_name, string new_value)
        {
            XmlNodeList list = xml_doc.GetElementsByTagName(tag_name);
            XmlNode node = list.Item(position);
            XmlAttributeCollection attributes = node.Attributes;
            XmlAttribute attribute = attributes[attribute_name];

            string old_value = attribute.Value;

            attribute.Value = new_value;
            file_saved = false;
            return old_value;
        }

        public static int getAttributePosition(string tag_name, string attribute_name, string attribute_value)
        {

            XmlNodeList list = xml_doc.GetElementsByTagName(tag_name);

            for (int i = 0; i < list.Count; i++)
            {
                XmlNode node = list.Item(i);
                XmlAttributeCollection attributes = node.Attributes;

                foreach (XmlAttribute attribute in attributes)
                {
                    if (attribute.Name == attribute_name && attribute.Value == attribute_value) return i;
                }
            }

            // -1 means no element with this tag carries that name and value pair.
            return -1;
        }


        /// <summary>
        /// Only the first matching element is removed, and the method returns right away, so the
        /// live node list is not iterated after the removal.
        /// </summary>
        public static bool removeATag(string tag_name, string attribute_name, string attribute_value)
        {
            XmlNodeList list = xml_doc.GetElementsByTagName(tag_name);

            for (int i = 0; i < list.Count; i++)
            {
                XmlNode node = list.Item(i);
                XmlAttributeCollection attributes = node.Attributes;

                for (int j = 0; j < attributes.Count; j++)
                {
                    XmlAttribute attribute = attributes[j];

                    if (attribute.Name == attribute_name && attribute.Value == attribute_value)
                    {
                        node.ParentNode.RemoveChild(node);
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// When only_values is true, the listed attributes are kept with an empty value; otherwise
        /// they are removed from every element with this tag.
        /// </summary>
        public static void removeTagAttributes(string tag_name, bool only_values, string[] attributes_name)
        {

            XmlNodeList list = xml_doc.GetElementsByTagName(tag_name);

            for (int i = 0; i < list.Count; i++)
            {
                XmlNode node = list.Item(i);

                XmlAttributeCollection attributes = node.Attributes;

                for (int j = 0; j < attributes.Count; j++)
                {
                    XmlAttribute attribute = attributes[j];

                    for (int k = 0; k < attributes_name.Length; k++)
                    {

                        if (attributes_name[k] == attribute.Name && only_values == false)
                        {
                            node.Attributes.RemoveNamedItem(attribute.Name);
                            // Removing an attribute shifts the later ones down by one index, so j
                            // steps back to revisit that slot. The break leaves the name loop
                            // because the attribute is no longer on the node. Example: with [a, b,
                            // c], removing a at j=0 sets j to -1, and the increment brings it back
                            // to 0, which now holds b.
                            j--;
                            break;
                        }
                        else if (attributes_name[k] == attribute.Name) attribute.Value = "";
                    }
                }

            }

        }

        public static void save()
        {
            // Writes to the path set by load or saveAs.
            xml_doc.Save(xml_project_file);
            file_saved = true;
        }

        public static void saveAs(string new_name)
        {
            xml_doc.Save(new_name);
            // Later save() calls target this new path.
            xml_project_file = new_name;
            file_saved = true;
        }
    }
}
