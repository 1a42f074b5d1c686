using System;
using System.IO;
using System.Windows.Forms;
using DRADETO.Welvodor.Common;

namespace DRADETO.Welvodor.Admin
{
    /// <summary>
    /// Reads, edits and saves the application configuration. A program's configuration is the
    /// file "&lt;program name&gt;.Config" in the program's data folder (under Program Files the
    /// same folder under the common application data), with one element per section; a file
    /// name ending in ".config" is used as given, and a null name means the running program.
    /// </summary>
    public static class ConfigurationManagement
    {
        private const string FILE_EXT = ".Config";

        public static dradetoConfiguration Read(string file)
        {
            return Read(file, dradetoConfigurationType.Blank);
        }

        public static dradetoConfiguration Read(string file, dradetoConfigurationType type)
        {
            // Windows authentication needs a Windows client.
            dradetoConfiguration config = new dradetoConfiguration(type,
                Environment.OSVersion.Platform == PlatformID.Win32NT ? dradetoConfigurationParam.WindowsAuth : dradetoConfigurationParam.Blank);

            ConfigFile data = new ConfigFile(GetFileName(file));
            data.Open();
            foreach (IConfigSection section in config.Sections)
            {
                section.Decode(data.Read(GetSectionName(section)));
            }
            data.Close();
            return config;
        }

        /// <summary>
        /// Shows the setup dialog and saves the configuration when it is closed with OK.
        /// </summary>
        public static bool Edit(string file, dradetoConfigurationType type)
        {
            dradetoConfiguration config = Read(file, type);
            using (frmSetup form = new frmSetup())
            {
                form.LoadForm(config);
                if (form.ShowDialog() != DialogResult.OK)
                {
                    return false;
                }
                form.ReadForm(config);
            }

            ConfigFile data = new ConfigFile(GetFileName(file));
            data.Open();
            foreach (IConfigSection section in config.Sections)
            {
                data.Write(section.Encode());
            }
            data.Update();
            data.Close();
            return true;
        }

        private static string GetSectionName(IConfigSection section)
        {
            return ((NameAttribute)Attribute.GetCustomAttribute(section.GetType(), typeof(NameAttribute))).Name;
        }

        internal static string GetFileName(string file)
        {
            if (string.IsNullOrEmpty(file))
            {
                // The running program's own .config names it ("X.exe.config" gives "X.exe").
                file = Path.ChangeExtension(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile, null);
            }
            if (file.EndsWith(".config", StringComparison.OrdinalIgnoreCase))
            {
                return file;
            }

            string folder = Path.GetDirectoryName(Path.GetFullPath(file));
            string programs = Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles);
            if (!string.IsNullOrEmpty(programs) && folder.StartsWith(programs, StringComparison.OrdinalIgnoreCase))
            {
                folder = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + folder.Substring(programs.Length);
            }
            return Path.Combine(folder, Path.GetFileNameWithoutExtension(file) + FILE_EXT);
        }
    }
}
