/*
 * Flag enums for configuration kinds and parameters. Each base kind uses its own bit, so kinds can
 * be combined. Standard and Runtime alias Database, and Hardware and HeartlandSettings alias
 * PrinterSettings.
 */
using System;

namespace DRADETO.Welvodor.Admin
{
    // ключовий слова для конфігураційного файлу

    [Flags]
    public enum dradetoConfigurationType
    {
        Blank = 0,

        Database = 1,

        Client = 2,

        Server = 4,

        PrinterSettings = 8,

        OfflineDatabase = 16,

        Standard = Database,

        Runtime = Database,

        Hardware = PrinterSettings,

        HeartlandSettings = PrinterSettings,

        /// <summary>
        /// Equals 9, which is Database (1) OR PrinterSettings (8).
        /// </summary>
        Heartland = Database | PrinterSettings
    }

    [Flags()]
    public enum dradetoConfigurationParam
    {
        Blank = 0,
        WindowsAuth = 1
    }
}
