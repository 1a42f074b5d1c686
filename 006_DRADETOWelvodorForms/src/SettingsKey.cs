/*
 * Holds one key's values as name and text pairs. Getters parse the stored text and return the
 * caller's default when the name is missing or the text does not parse. The Store methods write
 * text in a fixed invariant form and mark the owning file as changed.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;

namespace DRADETO.Welvodor.Forms
{
    /// <summary>
    /// One key of a settings file: named values such as a window's location, size and state.
    /// </summary>
    public class SettingsKey
    {
        private readonly SettingsFile _file;
        internal readonly SortedDictionary<string, string> Values = new SortedDictionary<string, string>();

        internal SettingsKey(SettingsFile file)
        {
            _file = file;
        }

        public Point GetPoint(string name, Point value)
        {
            int[] v = GetNumbers(name);
            return v == null ? value : new Point(v[0], v[1]);
        }

        public Size GetSize(string name, Size value)
        {
            int[] v = GetNumbers(name);
            return v == null ? value : new Size(v[0], v[1]);
        }

        public bool GetSetting(string name, bool value)
        {
            string s;
            bool b;
            // bool.TryParse accepts True or False in any case; anything else gives the default.
            if (Values.TryGetValue(name, out s) && bool.TryParse(s, out b))
                return b;
            return value;
        }

        public void StorePoint(string name, Point value)
        {
            // Invariant culture keeps the form a plain "x,y" in any locale, so Point(-5, 10) is
            // stored as "-5,10", which GetNumbers reads back.
            Store(name, string.Format(CultureInfo.InvariantCulture, "{0},{1}", value.X, value.Y));
        }

        public void StoreSize(string name, Size value)
        {
            Store(name, string.Format(CultureInfo.InvariantCulture, "{0},{1}", value.Width, value.Height));
        }

        public void StoreSetting(string name, bool value)
        {
            Store(name, value.ToString());
        }

        private void Store(string name, string value)
        {
            Values[name] = value;
            // The file is marked changed on every store, even when the value is the same.
            _file.Changed = true;
        }

        /// <summary>
        /// Two whole numbers stored as "a,b"; null when missing or not in that form.
        /// </summary>
        private int[] GetNumbers(string name)
        {
            string s;
            if (!Values.TryGetValue(name, out s) || s == null)
                return null;
            string[] parts = s.Split(',');
            int a, b;
            // Exactly two parts are needed, so "10,20,30" and "10;20" both give null and the
            // caller's default is used.
            if (parts.Length != 2
                || !int.TryParse(parts[0], NumberStyles.Integer, CultureInfo.InvariantCulture, out a)
                || !int.TryParse(parts[1], NumberStyles.Integer, CultureInfo.InvariantCulture, out b))
                return null;
            return new int[] { a, b };
        }
    }
}
