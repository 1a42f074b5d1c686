using System.Collections.Generic;

namespace DRADETO.Welvodor.Forms
{
    /// <summary>
    /// The keys of a settings file; asking for a key that is not there adds it.
    /// </summary>
    public class SettingsKeyCollection
    {
        private readonly SettingsFile _file;
        internal readonly SortedDictionary<string, SettingsKey> Keys = new SortedDictionary<string, SettingsKey>();

        internal SettingsKeyCollection(SettingsFile file)
        {
            _file = file;
        }

        public SettingsKey this[string key]
        {
            get
            {
                SettingsKey k;
                if (!Keys.TryGetValue(key, out k))
                {
                    k = new SettingsKey(_file);
                    Keys.Add(key, k);
                }
                return k;
            }
        }
    }
}
