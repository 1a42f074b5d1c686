/*
 * Looks up localized strings in the embedded resource set CYVANO.Heartland.Common.ResCardData,
 * using the culture supplied by ResAppText, and builds table and field labels from composed keys
 * with fallbacks. The ResourceManager is created on first use and then reused. Table and Field
 * fall back to the raw name when a key is missing or empty, so callers always get some label.
 * FieldParam has no fallback.
 */
using System;
using System.Resources;
using System.Reflection;
using System.Globalization;

using DRADETO.Welvodor.Common;

namespace CYVANO.Heartland.Common
{
    /// <summary>
    /// ResCardDataText
    /// </summary>
	public class ResCardData
	{
        #region Locale

        static ResourceManager manager;

        static ResourceManager Manager
        {
            get
            {
                return
                    object.ReferenceEquals(manager, null) ?
                        manager = new ResourceManager("CYVANO.Heartland.Common.ResCardData", typeof(ResCardData).Assembly) :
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

        public static string Table (string table)
        {
            string D = Text (table);
            if (String.IsNullOrEmpty (D)) return table;
            return D;
        }
      
        public static string Table(string table, int index)
        {
            // Example: Table("Card", 1) tries the key "Card$1", then "Card", and finally returns
            // "Card" itself.
            string D = Text(String.Format("{0}${1}", table, index));
            if (String.IsNullOrEmpty(D)) return Table (table);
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
            // alt selects the "$1" variant and falls back to "$0" when that is missing. With alt
            // false only "$0" is tried, so the result can be null or empty.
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
