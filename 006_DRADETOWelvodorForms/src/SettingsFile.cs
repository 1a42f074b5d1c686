using System.IO;
using System.Text;
using System.Xml;
using DRADETO.Welvodor.Common;

namespace DRADETO.Welvodor.Forms
{
    /// <summary>
    /// The user's settings file of an application ("appname.config" in the data folder), kept in
    /// the "settings" section of a ConfigFile: &lt;settings&gt;&lt;key name=".."&gt;&lt;value
    /// name=".." data=".."/&gt;&lt;/key&gt;&lt;/settings&gt;.
    /// </summary>
    public class SettingsFile
    {
        private const string SECTION = "settings";

        private readonly ConfigFile _file;
        private SettingsKeyCollection _settings;

        internal bool Changed;

        private SettingsFile(string fileName)
        {
            _file = new ConfigFile(fileName);
            _settings = new SettingsKeyCollection(this);
        }

        public static SettingsFile Create(string datapath, string appname)
        {
            return new SettingsFile(Path.Combine(datapath, appname + ".config"));
        }

        public SettingsKeyCollection Settings
        {
            get { return _settings; }
        }

        /// <summary>
        /// Reads the file; a missing file gives no settings, a damaged one throws.
        /// </summary>
        public void Open()
        {
            _settings = new SettingsKeyCollection(this);
            _file.Open();
            string xml = _file.Read(SECTION);
            if (!string.IsNullOrEmpty(xml))
            {
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.LoadXml(xml);
                foreach (XmlElement key in doc.DocumentElement.SelectNodes("key"))
                {
                    SettingsKey k = _settings[key.GetAttribute("name")];
                    foreach (XmlElement value in key.SelectNodes("value"))
                        k.Values[value.GetAttribute("name")] = value.GetAttribute("data");
                }
            }
            Changed = false;
        }

        /// <summary>
        /// Starts empty settings; the file is overwritten on the next Update.
        /// </summary>
        public void Create()
        {
            _settings = new SettingsKeyCollection(this);
            _file.Create();
            Changed = false;
        }

        /// <summary>
        /// Writes the file when a value has changed.
        /// </summary>
        public void Update()
        {
            if (!Changed)
                return;

            StringBuilder sb = new StringBuilder();
            using (XmlWriter w = XmlWriter.Create(sb, new XmlWriterSettings { OmitXmlDeclaration = true }))
            {
                w.WriteStartElement(SECTION);
                foreach (var key in _settings.Keys)
                {
                    w.WriteStartElement("key");
                    w.WriteAttributeString("name", key.Key);
                    foreach (var value in key.Value.Values)
                    {
                        w.WriteStartElement("value");
                        w.WriteAttributeString("name", value.Key);
                        w.WriteAttributeString("data", value.Value);
                        w.WriteEndElement();
                    }
                    w.WriteEndElement();
                }
                w.WriteEndElement();
            }
            _file.Write(sb.ToString());
            _file.Update();
            Changed = false;
        }
    }
}
