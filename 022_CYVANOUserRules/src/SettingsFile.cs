/*
 * Stores a flat key/value map as an XML file of entry elements under configuration/settings. Read
 * scans every element named entry, at any depth, and fills a Hashtable from its key and value
 * attributes. Write rebuilds the whole file from a Hashtable in that same layout, so the two
 * methods round-trip.
 */
using System.IO;
using System.Xml;
using System.Collections;
using System.Text;

namespace CYVANO.User.Rules
{
    internal class SettingsFile
    {
        /// <summary>
        /// The private constructor prevents instances, so the class is used only through its static
        /// methods.
        /// </summary>
        private SettingsFile()
        {
        }

        public static Hashtable Read(string fileName)
        {
            Hashtable ht = new Hashtable();

            // A missing file yields an empty table rather than an exception.
            if (!File.Exists(fileName))
                return ht; // Bail out if the file doesn't exist

            XmlTextReader reader = null;

            try
            {
                // The app settings file looks like this:
                // <configuration>
                //    <settings>
                //       <entry key="..." value="..." />

                reader = new XmlTextReader(fileName);
                // With a null resolver, external DTDs or entities the file references are not
                // fetched.
                reader.XmlResolver = null;

                while (reader.Read())
                {
                    // We don't need to look at the "Text" nodes
                    if (reader.NodeType == XmlNodeType.Element &&
                        reader.Name == "entry")
                    {
                        // Indexer assignment lets a repeated key keep its last value, and a
                        // missing value attribute stores null.
                        ht[reader.GetAttribute("key")] = reader.GetAttribute("value");
                    }
                }

            }
            finally
            {
                if (reader != null)
                    reader.Close();

                reader = null;
            }

            return ht;
        }

        public static void Write(string fileName, Hashtable ht)
        {
            XmlTextWriter writer = null;

            try
            {
                // Opening the writer truncates any existing file, so keys absent from ht are
                // dropped.
                writer = new XmlTextWriter(fileName, Encoding.UTF8);
                writer.Formatting = Formatting.Indented;

                writer.WriteStartDocument();
                writer.WriteStartElement("configuration");

                writer.WriteStartElement("settings");

                System.Collections.IDictionaryEnumerator enumer = ht.GetEnumerator();

                while (enumer.MoveNext())
                {
                    writer.WriteStartElement("entry");

                    writer.WriteAttributeString("key", enumer.Key.ToString());
                    // A null value omits the attribute, which Read turns back into null.
                    if (enumer.Value != null)
                        writer.WriteAttributeString("value", enumer.Value.ToString());

                    writer.WriteEndElement();
                }

                writer.WriteEndElement();
                writer.WriteEndElement();
            }
            finally
            {
                if (writer != null)
                    writer.Close();

                writer = null;
            }

        }
    }

}
