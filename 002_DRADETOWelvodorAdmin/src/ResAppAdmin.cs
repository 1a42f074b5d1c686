/*
 * Serves localized strings for the admin assembly from its embedded resources, using the culture
 * taken from ResAppText. The ResourceManager is created on first use. One Text overload looks up a
 * key; the other formats the found string with arguments under the same culture.
 */
using System.Globalization;
using System.Resources;
using DRADETO.Welvodor.Common;

namespace DRADETO.Welvodor.Admin
{
    internal static class ResAppAdmin
    {
        private static ResourceManager manager;

        private static ResourceManager Manager
        {
            get
            {
                if (ReferenceEquals(manager, null))
                    manager = new ResourceManager("DRADETO.Heartland.Admin.ResAppAdmin", typeof(ResAppAdmin).Assembly);
                return manager;
            }
        }

        public static CultureInfo Culture
        {
            get { return ResAppText.Culture; }
        }

        public static string Text(string key)
        {
            return Manager.GetString(key, Culture);
        }

        public static string Text(string key, params object[] par)
        {
            // If the key is missing, GetString yields null and string.Format throws.
            return string.Format(Culture, Manager.GetString(key, Culture), par);
        }
    }
}
