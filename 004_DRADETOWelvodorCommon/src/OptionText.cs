using System;

namespace DRADETO.Welvodor.Common
{
    /// <summary>
    /// Option lists kept as one resource text, entries separated by ';' and indexed from 0
    /// ("#" marks a blank entry).
    /// </summary>
    public static class OptionText
    {
        public const char Separator = ';';

        /// <summary>
        /// The entries of an option list; null for no list.
        /// </summary>
        public static string[] GetList(string options)
        {
            if (options == null)
                return null;
            return options.Split(Separator);
        }

        /// <summary>
        /// The entry of the list at <paramref name="value"/> (an index or an enum value); the
        /// value itself as text when the list has no such entry.
        /// </summary>
        public static string GetText(string options, object value)
        {
            if (value == null || value == DBNull.Value)
                return string.Empty;
            string[] list = GetList(options);
            int index = Convert.ToInt32(value);
            if (list == null || index < 0 || index >= list.Length)
                return Convert.ToString(value);
            string text = list[index].Trim();
            return text == "#" ? string.Empty : text;
        }
    }
}
