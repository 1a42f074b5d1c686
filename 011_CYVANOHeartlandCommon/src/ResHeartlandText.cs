/*
 * Reads localized text from the embedded resource set CYVANO.Heartland.Common.ResHeartlandText,
 * with the culture that ResAppText reports, and offers the same key-composition helpers as the
 * other resource classes. Text(key, par) formats the looked-up string with that culture.
 * CommonHelper takes its event-log and source names from here, and arArSetupConfiguration takes
 * its menu text.
 */
using System;
using System.Resources;
using System.Reflection;
using System.Globalization;

using DRADETO.Welvodor.Common;

namespace CYVANO.Heartland.Common
{
    public class ResHeartlandText
    {
        #region Locale

        static ResourceManager manager;

        static ResourceManager Manager
        {
            get
            {
                // Created on first access and then reused for all later lookups.
                return object.ReferenceEquals(manager, null) ?
                        manager = new ResourceManager("CYVANO.Heartland.Common.ResHeartlandText", typeof(ResHeartlandText).Assembly) :
                            manager;
            }
        }

        public static CultureInfo Culture
        {
            get { return ResAppText.Culture; }
        }

        #endregion // Locale

        #region Properties

        public static string Text(string key) { return Manager.GetString(key, Culture); }
        public static string Text(string key, params object[] par) { return String.Format(Culture, Text(key), par); }

        #endregion // Properties

        #region Properties

        public static string Table(string table)
        {
            string D = Text(table);
            if (String.IsNullOrEmpty(D)) return table;
            return D;
        }

        public static string Table(string table, int index)
        {
            // The key form is "<table>$<index>". A miss falls through to Table(table), which in
            // turn falls back to the table name.
            string D = Text(String.Format("{0}${1}", table, index));
            if (String.IsNullOrEmpty(D)) return Table(table);
            return D;
        }

        public static string Field(string table, string field)
        {
            string F = Text(String.Format("{0}_{1}", table, field));
            if (String.IsNullOrEmpty(F)) return field;
            return F;
        }

        public static string FieldOption(string table, string field, bool alt)
        {
            string F = FieldParam(table, field, (alt ? 1 : 0));
            if (String.IsNullOrEmpty(F) && alt) return FieldParam(table, field, 0);
            return F;
        }


        public static string FieldParam(string table, string field, int index)
        {
            return Text(String.Format("{0}_{1}${2}", table, field, index));
        }

        #endregion // Properties
    }
}
