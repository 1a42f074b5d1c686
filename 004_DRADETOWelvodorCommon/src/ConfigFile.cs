using System;
using System.IO;
using System.Xml;

namespace DRADETO.Welvodor.Common
{
    /// <summary>
    /// Configuration file with only section information.
    /// </summary>
    public sealed class ConfigFile
    {
        /// <summary>
        /// Default root node if to create a file.
        /// </summary>
        private const string RES_RootName = "configuration";

        /// <summary>
        /// XML element for section.
        /// </summary>
        private XmlDocument data;

        /// <summary>
        /// File name.
        /// </summary>
        private string fileName;

        /// <summary>
        /// If the configuration file is open.
        /// </summary>
        private bool isOpen;

        /// <summary>
        /// If data has been changed.
        /// </summary>
        private bool hasChanges;

        /// <summary>
        /// The constructor.
        /// </summary>
        /// <param name="fileName">Configuration file.</param>
        /// <exception cref="ArgumentNullException" />
        public ConfigFile(string fileName)
        {
            if (string.IsNullOrEmpty(fileName)) { throw new ArgumentNullException("fileName"); }
            this.fileName = fileName;
        }

        /// <summary>
        /// Open a configuration file.
        /// </summary>
        /// <returns>Whether file was opened.</returns>
        /// <exception cref="XmlException" />
        public bool Open()
        {
            data = new XmlDocument();
            // External resolving is off, so loading does not fetch DTDs or external entities.
            data.XmlResolver = null;

            // A missing file opens as an empty document and is written only on Update after a
            // change.
            if (File.Exists(fileName))
            {
                // Existed configuration file.
                data.Load(fileName);
            }
            else
            {
                // NEW config file.
                data.AppendChild(data.CreateXmlDeclaration("1.0", null, null));
                // New root is "configuration"; sections are its direct child elements.
                data.AppendChild(data.CreateElement(RES_RootName));
            }

            return Init();
        }

        /// <summary>
        /// Create a configuration file.
        /// </summary>
        /// <returns>Whether all works were done.</returns>
        public bool Create()
        {
            // Any existing file content is ignored; the next saving Update overwrites it.
            data = new XmlDocument();

            // NEW config file.
            data.AppendChild(data.CreateXmlDeclaration("1.0", null, null));
            data.AppendChild(data.CreateElement(RES_RootName));

            return Init();
        }

        /// <summary>
        /// Initialize opened configuration file.
        /// </summary>
        /// <returns>Whether all works were done.</returns>
        private bool Init()
        {
            isOpen = true;
            hasChanges = false;

            return true;
        }

        /// <summary>
        /// Close the configuration file.
        /// </summary>
        public void Close()
        {
            data = null;
            isOpen = false;
            hasChanges = false;
        }

        /// <summary>
        /// Update the file system if data has been changed.
        /// </summary>
        /// <exception cref="ArgumentNullException" />
        public void Update()
        {
            if (isOpen && hasChanges)
            {
                // Parent folder is created first so Save does not fail on a missing directory.
                string path = Path.GetDirectoryName(fileName);
                if (!string.IsNullOrEmpty(path) && !Directory.Exists(path))
                {
                    Directory.CreateDirectory(path);
                }

                data.Save(fileName);
            }
            // The change flag is cleared even when closed, so changes made before Close are not
            // kept.
            hasChanges = false;
        }

        /// <summary>
        /// Write to a text writer.
        /// </summary>
        /// <param name="w">Text writer.</param>
        public void WriteTo(XmlWriter w)
        {
            if (isOpen)
            {
                data.WriteTo(w);
            }
        }

        /// <summary>
        /// Get section content.
        /// </summary>
        /// <param name="section">Section name.</param>
        /// <returns>Section content.</returns>
        public string Read(string section)
        {
            if (!isOpen) { return null; }

            if (string.IsNullOrEmpty(section)) { return null; }

            // Only the first direct child element with this name is found.
            XmlNode node = data.DocumentElement[section];
            if (node != null)
            {
                // Whole element including its own tag is returned, the form Write expects back.
                return node.OuterXml;
            }

            return null;
        }

        /// <summary>
        /// Write the stream into a section.
        /// </summary>
        /// <param name="section">Section name.</param>
        public void Write(string section)
        {
            if (!isOpen) { return; }

            if (string.IsNullOrEmpty(section)) { return; }

            // Parse the @section.
            XmlDocument temp = new XmlDocument();
            temp.XmlResolver = null;
            // Input must be one well-formed XML element; LoadXml throws XmlException otherwise.
            temp.LoadXml(section);

            // Convert to section node.
            XmlNode newnode = data.ImportNode(temp.DocumentElement, true);

            // Find and replace existed node.
            XmlNode oldnode = data.DocumentElement[newnode.Name];
            // Section name is taken from the element's own tag, so writing replaces the section
            // with that name.
            if (oldnode == null)
            {
                data.DocumentElement.AppendChild(newnode);
            }
            else
            {
                data.DocumentElement.ReplaceChild(newnode, oldnode);
            }
            hasChanges = true;
        }

        /// <summary>
        /// To Remove ASectionData.
        /// </summary>
        /// <param name="section">Section name.</param>
        public void Remove(string section)
        {
            if (!isOpen) { return; }

            if(string.IsNullOrEmpty(section)) { return; }

            XmlNode currentNode = data.DocumentElement[section];
            if (currentNode != null)
            {
                data.DocumentElement.RemoveChild(currentNode);
            }
            // Marked as changed even if no section was found, so Update still saves.
            hasChanges = true;
        }
    }
}
