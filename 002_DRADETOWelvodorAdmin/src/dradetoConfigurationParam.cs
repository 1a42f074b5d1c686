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

        /// <summary>
        /// 5 and 6 share bits with Database, Client and Server, so flag tests also match them.
        /// </summary>
        PrinterSettings = 5,

        OfflineDatabase = 6
    }

    [Flags()]
    public enum dradetoConfigurationParam
    {
        Blank = 0,
        WindowsAuth = 1
    }
}
