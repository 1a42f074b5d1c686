using System;
using Microsoft.Win32;

namespace MisaRen
{
    /// <summary>
    /// Database settings of a product: those the Key Manager keeps in the registry (Read), or those taken from a
    /// connection string by WebRegister.
    /// </summary>
    public class RegistryDB
    {
        /// <summary>
        /// Registry key (HKEY_LOCAL_MACHINE) where the Key Manager keeps its database settings.
        /// </summary>
        public const string KeyManagerKey = "Software\\Contoso Labs\\Key Manager";

        public string UserNm = string.Empty;
        public string Password = string.Empty;
        public string DataSource = string.Empty;
        public string InitialCat = string.Empty;

        /// <summary>
        /// Reads the Key Manager's database settings; when the Key Manager is not installed they stay as they were.
        /// </summary>
        public void Read()
        {
            using (RegistryKey regkey = Registry.LocalMachine.OpenSubKey(KeyManagerKey))
            {
                if (regkey == null) return;
                UserNm = Convert.ToString(regkey.GetValue("User ID", UserNm));
                Password = Convert.ToString(regkey.GetValue("Password", Password));
                DataSource = Convert.ToString(regkey.GetValue("Data Source", DataSource));
                InitialCat = Convert.ToString(regkey.GetValue("Initial Catalog", InitialCat));
            }
        }

        /// <summary>
        /// The settings as a SQL Server connection string.
        /// </summary>
        public override string ToString()
        {
            return "Data Source=" + DataSource + ";Initial Catalog=" + InitialCat + ";User ID=" + UserNm + ";Password=" + Password + ";";
        }
    }
}
