using System;
using System.Xml;
using DRADETO.Welvodor.Common;

namespace DRADETO.Welvodor.Admin
{
    /// <summary>
    /// Reads the application section of a program's configuration (the file ConfigurationManagement
    /// reads): the core module builder's type, the title, whether the module list may be edited, and
    /// the installed modules with their builder types.
    /// </summary>
    public static class ApplicationBuilder
    {
        private const string SECTION = "application";

        /// <summary>
        /// The application of the program's configuration, or null when the file has no application
        /// section. A null file means the running program.
        /// </summary>
        public static dradetoApplication Build(string file)
        {
            ConfigFile data = new ConfigFile(ConfigurationManagement.GetFileName(file));
            data.Open();
            string section = data.Read(SECTION);
            data.Close();
            if (string.IsNullOrEmpty(section)) { return null; }

            XmlDocument doc = new XmlDocument();
            doc.LoadXml(section);
            XmlElement root = doc.DocumentElement;
            dradetoApplication app = new dradetoApplication(root.GetAttribute("type"), root.GetAttribute("name"),
                !string.Equals(root.GetAttribute("editable"), "false", StringComparison.OrdinalIgnoreCase));
            foreach (XmlElement module in root.GetElementsByTagName("module"))
            {
                app.Add(new dradetoModule(int.Parse(module.GetAttribute("number")), module.GetAttribute("name"),
                    module.GetAttribute("type"), !string.Equals(module.GetAttribute("enabled"), "false", StringComparison.OrdinalIgnoreCase)));
            }
            return app;
        }

        /// <summary>
        /// The installed modules of the program's configuration (none when it has no application section).
        /// </summary>
        public static dradetoModule[] BuildModules(string file)
        {
            dradetoApplication app = Build(file);
            return app == null ? new dradetoModule[0] : new System.Collections.Generic.List<dradetoModule>(app).ToArray();
        }
    }
}
