/*
 * Localizes labels from the embedded resource set CYVANO.Heartland.Common.ResHeartlandData, with
 * the culture taken from ResAppText. The rh* table helpers pass their table key and field names
 * through it. The ResourceManager is built on the first Manager access. Table and Field replace
 * missing or empty entries with the plain name, while FieldParam and non-alternate FieldOption
 * return the lookup result as it is.
 */
using System;
using System.Resources;
using System.Reflection;
using System.Globalization;

using DRADETO.Welvodor.Common;

namespace CYVANO.Heartland.Common
{
    /// <summary>
    /// HeartlandDataText
    /// </summary>
    public class ResHeartlandData
    {
        #region Locale

        static ResourceManager manager;

        static ResourceManager Manager
        {
            get
            {
                return
                    object.ReferenceEquals(manager, null) ?
                        manager = new ResourceManager("CYVANO.Heartland.Common.ResHeartlandData", typeof(ResHeartlandData).Assembly) :
                            manager;
            }
        }

        public static CultureInfo Culture
        {
            get { return ResAppText.Culture; }
        }

        #endregion // Locale

        #region Properties
        /// <summary>
        /// ResourceManager.GetString returns null for an unknown key, which the fallbacks below
        /// test with IsNullOrEmpty.
        /// </summary>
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
            string D = Text(String.Format("{0}${1}", table, index));
            if (String.IsNullOrEmpty(D)) return Table(table);
            return D;
        }

        public static string Field(string table, string field)
        {
            // The key is "<table>_<field>". For example, Field("CardType", "TenderID") looks up
            // "CardType_TenderID" and returns "TenderID" if that entry is absent.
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
