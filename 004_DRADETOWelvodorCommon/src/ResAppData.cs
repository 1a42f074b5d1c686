using System;
using System.Reflection;
using System.Resources;
using System.Globalization;

namespace DRADETO.Welvodor.Common
{
    /// <summary>
    /// Resolves display names for tables and fields, using the culture of ResAppText.
    /// </summary>
    public static class ResAppData
    {
        /// <summary>
        /// Local Resource Manager for the ResAppData.
        /// </summary>
        private static ResourceManager manager;
        /// <summary>
        /// Internal Resource Manager for referencing RESX.
        /// </summary>
        private static ResourceManager Manager
        {
            get
            {
                // Lazy creation without a lock means two threads can each build a manager, and the
                // last one assigned is kept.
                if (ReferenceEquals(manager, null))
                    manager = new ResourceManager("DRADETO.Heartland.Common.Resources.ResAppData", typeof(ResAppData).Assembly);
                return manager;
            }
        }
        /// <summary>
        /// Gets the specific Culture foe the Resource Manager currently being referenced.
        /// </summary>
        public static CultureInfo Culture
        {
            get { return ResAppText.Culture; }
        }
        /// <summary>
        /// Gets the reference messages for <paramref filename="key"/>.
        /// </summary>
        public static string Text(string key)
        {
            // ResourceManager.GetString returns null for an unknown key, and the Table and Field
            // helpers fall back to the raw name in that case.
            return Manager.GetString(key, Culture);
        }
        /// <summary>
        /// Gets the reference messages for <paramref filename="key"/> and then formats it against
        /// the <paramref filename="par"/> objects.
        /// </summary>
        public static string Text(string key, params object[] par)
        {
            // A key that is missing produces a null format string, and String.Format throws on
            // that.
            return String.Format(Culture, Text(key), par);
        }
        /// <summary>
        /// Get table name
        /// </summary>
        /// <param name="table">Table name in DB</param>
        /// <returns>Table name to display</returns>
        public static string Table(string table)
        {
            // Table names are looked up under the bare table name as the key.
            string name = Text(table);
            if (string.IsNullOrEmpty(name))
                return table;
            return name;
        }
        /// <summary>
        /// Get table index name
        /// </summary>
        /// <param name="table">Table name in DB</param>
        /// <param name="index">Index</param>
        /// <returns>Index name to display</returns>
        public static string Table(string table, int index)
        {
            // Index keys have the form "table$index", for example "ORDERS$2", and fall back to the
            // table's display name.
            string name = Text(string.Format("{0}${1}", table, index));
            if (string.IsNullOrEmpty(name))
                return Table(table);
            return name;
        }
        /// <summary>
        /// Get table field name
        /// </summary>
        /// <param name="table">Table name in DB</param>
        /// <param name="field">Field name in DB</param>
        /// <returns>Field name to display</returns>
        public static string Field(string table, string field)
        {
            // Field keys have the form "table_field". A missing key returns the raw field name,
            // not the table name.
            string name = Text(string.Format("{0}_{1}", table, field));
            if (string.IsNullOrEmpty(name))
                return field;
            return name;
        }
        /// <summary>
        /// Get table field option (selection value)
        /// </summary>
        /// <param name="table">Table name in DB</param>
        /// <param name="field">Field name in DB</param>
        /// <param name="alt">If true get alternative value</param>
        /// <returns>Option to display</returns>
        public static string FieldOption(string table, string field, bool alt)
        {
            // Option 1 is the alternative text, and when it is missing it falls back to option 0.
            // If option 0 is also missing the result is null.
            string name = FieldParam(table, field, alt ? 1 : 0);
            if (string.IsNullOrEmpty(name))
            {
                if (alt)
                    return FieldParam(table, field, 0);
            }
            return name;
        }
        /// <summary>
        /// Get table field parameter
        /// </summary>
        /// <param name="table">Table name in DB</param>
        /// <param name="field">Field name in DB</param>
        /// <param name="index">Parameter index</param>
        /// <returns>Parameter value to display</returns>
        public static string FieldParam(string table, string field, int index)
        {
            // Parameter keys have the form "table_field$index".
            return Text(string.Format("{0}_{1}${2}", table, field, index));
        }
    }
}
