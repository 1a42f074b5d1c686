/*
 * Converts contact names and phone numbers between free text and recContactName and
 * recContactPhone records. TextToName splits text into title, first, middle, last and suffix. An
 * optional comma marks the last name, and FindListEntry checks tokens against the resource lists
 * TXT_CONTACT_TITLE and TXT_CONTACT_SUFFIX. TextToPhone peels a leading '+' country code, a
 * parenthesised area code and a trailing extension off the text. NameToText and PhoneToText write
 * the parts back, and both parsers clear the target record before reading.
 */
using System;
using System.Text;

namespace DRADETO.Welvodor.Common
{
    /// <summary>
    /// Outlook field formatter / deformater (translates from / to text to name / phone classes)
    /// </summary>
    public static class OutlookFormat
    {
        #region Methods (private static)
        /// <summary>
        /// Find entry in semicolom list
        /// </summary>
        /// <param name="value">Matching value</param>
        /// <param name="list">Semicolom value list</param>
        /// <returns>Matched entry, null if not found</returns>
        private static string FindListEntry(string value, string list)
        {
            // Matching uses only letters and digits and ignores case, so the token 'dr.' matches a
            // list entry 'Dr'. The list entry as written is returned, not the token. An empty
            // list, or a token with no letters or digits, gives null.
            if (string.IsNullOrEmpty(list))
                return null;
            string text = RemoveSpecialChars(value);
            if (string.IsNullOrEmpty(text))
                return null;
            string[] entries = list.Split(new char[] { ';' });
            if (entries == null || entries.Length == 0)
                return null;
            for (int i = 0; i < entries.Length; i++)
            {
                if (string.Compare(RemoveSpecialChars(entries[i]), text, true) == 0)
                    return entries[i];
            }
            return null;
        }
        /// <summary>
        /// Return only numbers and letter characters
        /// </summary>
        /// <param name="value">Value to cleanup</param>
        /// <returns>Output value</returns>
        private static string RemoveSpecialChars(string value)
        {
            // Gives null for null or empty input, but an empty string when no character is a
            // letter or digit, e.g. '-.-' gives ''. FindListEntry tests with IsNullOrEmpty, so it
            // treats both alike.
            if (string.IsNullOrEmpty(value))
                return null;
            string text = string.Empty;
            for (int i = 0; i < value.Length; i++)
            {
                if (char.IsLetterOrDigit(value[i]))
                    text = text + value[i];
            }
            return text;
        }
        /// <summary>
        /// Returns the index of the first character that char.IsNumber rejects, or -1 when the text
        /// is empty or all numeric; e.g. '44 20' gives 2.
        /// </summary>
        private static int FindNonNumber(string value)
        {
            if (string.IsNullOrEmpty(value))
                return -1;
            for (int i = 0; i < value.Length; i++)
            {
                if (!char.IsNumber(value[i]))
                    return i;
            }
            return -1;
        }
        /// <summary>
        /// Returns the index of the first character outside PHONE_CHAR (space, hyphen, ASCII
        /// digits), or -1 if there is none. TextToPhone takes everything from there as the
        /// extension; e.g. '123-4567 x89' gives 9.
        /// </summary>
        private static int FindNonPhone(string value)
        {
            if (string.IsNullOrEmpty(value))
                return -1;
            for (int i = 0; i < value.Length; i++)
            {
                if (OutlookFormat.PHONE_CHAR.IndexOf(value[i]) < 0)
                    return i;
            }
            return -1;
        }

        #endregion

        private const string PHONE_CHAR = " -0123456789";

        #region Methods
        /// <summary>
        /// Parses outlook name from specified text value
        /// </summary>
        /// <param name="value">Text value to parse</param>
        /// <param name="name">Destination name</param>
        /// <param name="mode">Mode (to change parse and presentation order)</param>
        /// <returns>True if more than one token was left for a single name part</returns>
        public static bool TextToName(string value, recContactName name, int mode)
        {
            // error reports tokens left over beyond what one name part takes. last stays false and
            // first stays true, which selects the order first, middle, then last.
            bool error = false;
            bool last = false;
            bool first = true;
            // The record is cleared first, so null or whitespace input leaves an empty name and
            // returns false.
            name.Clear();
            string text = null;
            if (!string.IsNullOrEmpty(value))
                text = value.Trim();
            if (string.IsNullOrEmpty(text))
                return false;
            string[] list;
            string holder;
            int i, end;
            // A comma at index 0 does not mark a last name; the later split on ' ' and ',' drops
            // it.
            int j = text.IndexOf(',');
            if (j > 0)
            {// ',' is present, assume that it denotes last name
                // Only the text before the first comma is split here. A leading title and a
                // trailing suffix are taken off it, and the rest becomes Last. E.g. 'Smith, John
                // Paul', with 'Smith' in neither list, gives Last 'Smith' and leaves ' John Paul'
                // for the second pass.
                list = text.Substring(0, j).Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                i = 0;
                end = list.Length - 1;
                if (i <= end)
                {
                    holder = OutlookFormat.FindListEntry(list[i], ResAppText.Text("TXT_CONTACT_TITLE"));
                    if (!string.IsNullOrEmpty(holder))
                    {
                        name.Title = holder;
                        i++;
                    }
                }
                if (i <= end)
                {
                    holder = OutlookFormat.FindListEntry(list[end], ResAppText.Text("TXT_CONTACT_SUFFIX"));
                    if (!string.IsNullOrEmpty(holder))
                    {
                        name.Suffix = holder;
                        end--;
                    }
                }
                holder = null;
                for (int k = i; k <= end; k++)
                {
                    if (holder == null)
                        holder = list[k];
                    else
                        holder = holder + " " + list[k];
                }
                name.Last = holder;
                // More than one token kept for the last name sets the error flag. E.g. 'Van Der
                // Berg, Anna' stores Last 'Van Der Berg' and flags it, since end is 2 and i is 0.
                if (end > i)
                    error = true;
                text = text.Substring(j + 1);
            }
            //Remove ',' from first names as well
            list = text.Split(new char[] { ' ', ',' }, StringSplitOptions.RemoveEmptyEntries);
            i = 0;
            end = list.Length - 1;
            if (i <= end && string.IsNullOrEmpty(name.Title))
            {
                holder = OutlookFormat.FindListEntry(list[i], ResAppText.Text("TXT_CONTACT_TITLE"));
                if (!string.IsNullOrEmpty(holder))
                {
                    name.Title = holder;
                    i++;
                }
            }
            if (i <= end && string.IsNullOrEmpty(name.Suffix))
            {
                holder = OutlookFormat.FindListEntry(list[end], ResAppText.Text("TXT_CONTACT_SUFFIX"));
                if (!string.IsNullOrEmpty(holder))
                {
                    name.Suffix = holder;
                    end--;
                }
            }
            // With no last name yet, tokens fill first, then middle, then the rest joined as last.
            // 'John Paul Smith' gives First 'John', Middle 'Paul', Last 'Smith'. 'John Smith'
            // skips the middle, because i < end fails with both at 1.
            if (string.IsNullOrEmpty(name.Last))
            {// first token will denote first name...
                if (i <= end)
                {
                    if (last)
                        name.Last = list[i++];
                    else
                        name.First = list[i++];
                }
                if (first && i < end)// middle name
                    name.Middle = list[i++];
                holder = null;
                for (int k = i; k <= end; k++)
                {
                    if (holder == null)
                        holder = list[k];
                    else
                        holder = holder + " " + list[k];
                }
                if (last)
                    name.First = holder;
                else
                    name.Last = holder;
            }
            else
            {// remaining tokens will denote first and middle name...
                // The last name came from the comma part, so the first token becomes First and all
                // remaining tokens are joined into Middle. E.g. 'Smith, John Paul Ray' gives
                // Middle 'Paul Ray'.
                if (first && i <= end)
                    name.First = list[i++];
                holder = null;
                for (int k = i; k <= end; k++)
                {
                    if (holder == null)
                        holder = list[k];
                    else
                        holder = holder + " " + list[k];
                }
                if (first)
                    name.Middle = holder;
                else
                    name.First = holder;
            }
            // end and i are compared after the loops have used them, so this flags only cases
            // where extra tokens were skipped earlier.
            if (end > i)
                error = true;
            // E.g. 'John Paul Van Dyke' returns true: First 'John', Middle 'Paul', Last 'Van
            // Dyke', with end 3 above i 2.
            return error;
        }
        /// <summary>
        /// Converts outlook name to text value
        /// </summary>
        /// <param name="name">Name to convert</param>
        /// <param name="mode">Mode (to change parse and presentation order)</param>
        /// <returns>Output value</returns>
        public static string NameToText(recContactName name, int mode)
        {
            // Parts are written as title, first, middle, last, suffix. Each part gets one space
            // only if something is already written, so missing parts leave no doubled spaces; e.g.
            // Title 'Dr', First 'Ann', Last 'Lee' gives 'Dr Ann Lee'.
            StringBuilder value = new StringBuilder(name.Title);
            if (!string.IsNullOrEmpty(name.First))
            {
                if (value.Length > 0)
                    value.Append(' ');
                value.Append(name.First);
            }
            if (!string.IsNullOrEmpty(name.Middle))
            {
                if (value.Length > 0)
                    value.Append(' ');
                value.Append(name.Middle);
            }
            if (!string.IsNullOrEmpty(name.Last))
            {
                if (value.Length > 0)
                    value.Append(' ');
                value.Append(name.Last);
            }
            if (!string.IsNullOrEmpty(name.Suffix))
            {
                if (value.Length > 0)
                    value.Append(' ');
                value.Append(name.Suffix);
            }
            return value.ToString();
        }
        /// <summary>
        /// Parses outlook phone from specified text value
        /// </summary>
        /// <param name="value">Text value to parse</param>
        /// <param name="phone">Destination phone</param>
        public static void TextToPhone(string value, recContactPhone phone)
        {
            phone.Clear();
            string text = null;
            if (!string.IsNullOrEmpty(value))
                text = value.Trim();
            if (string.IsNullOrEmpty(text))
                return;
            int j;
            // Trace for '+1 (555) 123-4567 x89': this branch takes Country '1', the '(' branch
            // takes Area '555', FindNonPhone finds the 'x' at index 9 so Extension is '89', and
            // Number is '123-4567'.
            if (text.StartsWith("+"))
            {// country code at start
                text = text.Substring(1).TrimStart();
                j = OutlookFormat.FindNonNumber(text);
                // A country code is taken only if a non-digit appears within the first four
                // characters. For '+44123', j is -1, so nothing is taken; the '+' stays removed
                // and the digits pass on to the number.
                if (j >= 0 && j < 4)
                {
                    phone.Country = text.Substring(0, j);
                    text = text.Substring(j).TrimStart();
                }
            }
            if (text.StartsWith("("))
            {// area code at start
                text = text.Substring(1).TrimStart();
                j = text.IndexOf(')');
                // With no ')', the area ends at the first non-digit. Either way Substring(j + 1)
                // skips the character at j, so '(555 123' gives Area '555' and leaves '123'.
                if (j < 0)
                    j = OutlookFormat.FindNonNumber(text);
                if (j > 0)
                {
                    phone.Area = text.Substring(0, j);
                    text = text.Substring(j + 1).TrimStart();
                }
            }
            j = OutlookFormat.FindNonPhone(text);
            if (j >= 0)
            {// extension
                string textholder = text.Substring(j);
                // One leading 'x' or 'X' is dropped and the Extension setter trims, so 'x 89' and
                // 'X89' both store '89'. A tail such as 'ext 89' is stored whole.
                if (textholder.StartsWith("x", StringComparison.OrdinalIgnoreCase))
                    phone.Extension = textholder.Substring(1);
                else
                    phone.Extension = textholder;
                text = text.Substring(0, j).TrimEnd();
            }
            phone.Number = text;
        }
        /// <summary>
        /// Converts outlook phone to text value
        /// </summary>
        /// <param name="phone">Phone to convert</param>
        /// <returns>Output value</returns>
        public static string PhoneToText(recContactPhone phone)
        {
            // Nothing is written when Number is empty, even if the other parts are set. Otherwise
            // the output has the shape TextToPhone reads: Country '1', Area '555', Number
            // '1234567', Extension '89' gives '+1 (555) 1234567 x89'.
            StringBuilder value = new StringBuilder();
            if (!string.IsNullOrEmpty(phone.Number))
            {
                if (!string.IsNullOrEmpty(phone.Country))
                    value.AppendFormat("+{0}", phone.Country);
                if (!string.IsNullOrEmpty(phone.Area))
                {
                    if (value.Length > 0)
                        value.Append(' ');
                    value.AppendFormat("({0})", phone.Area);
                }
                if (!string.IsNullOrEmpty(phone.Number))
                {
                    if (value.Length > 0)
                        value.Append(' ');
                    value.Append(phone.Number);
                }
                if (!string.IsNullOrEmpty(phone.Extension))
                {
                    if (value.Length > 0)
                        value.Append(' ');
                    // The extension is always written after one 'x'. A stored leading 'x' is
                    // removed first, so it never appears twice.
                    if (phone.Extension.Substring(0, 1).ToLower() == "x")
                        value.AppendFormat("x{0}", phone.Extension.Substring(1).TrimStart());
                    else
                        value.AppendFormat("x{0}", phone.Extension);
                }
            }
            return value.ToString();
        }
        #endregion
    }
}
