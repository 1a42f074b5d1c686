using System;
using System.Configuration;

namespace CYVANO.Eft
{
    /// <summary>
    /// Addresses that the processors' code names: a setting of the same key (the program's
    /// appSettings, else an environment variable) replaces the address written in the code.
    /// </summary>
    internal static class EftSettings
    {
        public static string Address(string key, string address)
        {
            string value = ConfigurationManager.AppSettings[key];
            if (string.IsNullOrEmpty(value)) value = Environment.GetEnvironmentVariable(key);
            return string.IsNullOrEmpty(value) ? address : value;
        }
    }
}
