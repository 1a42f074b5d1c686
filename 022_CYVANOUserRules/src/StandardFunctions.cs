/*
 * Provides static helpers that copy familiar string and number routines: numeric and date checks,
 * single-character conversion through code page 1252, string reversal, and SQL quoting. No method
 * keeps state.
 */
using System;
using System.Linq;
using System.Text;


namespace CYVANO.User.Rules
{
    public class StandardFunctions
    {

        #region Variable Declaration Section

        private const string Quote = "'";
        private const string DoubleQuote = "''";
        #endregion

        #region Constructor
            public StandardFunctions()
            { 
            
            }
        #endregion


        #region Public Functions
        public static  bool IsNumeric(object Expression)
        {
            double value;
            // Convert.ToString turns null into an empty string, which fails to parse, so null
            // gives false. NumberStyles.Any with invariant rules accepts forms like 1,234.50 and
            // 1e3.
            return (double.TryParse(Convert.ToString(Expression), System.Globalization.NumberStyles.Any, System.Globalization.NumberFormatInfo.InvariantInfo, out value));
        }


        public static bool IsDate(string sdate)
        {
            bool bIsDate = true;
            try
            {
                // Parses with the current culture; any exception, including the one for null,
                // makes the result false.
                DateTime.Parse(sdate);
            }
            catch
            {
                bIsDate = false;
            }
            return bIsDate;
        }

        /// <summary>
        /// Convert integer value to its corresponding language 
        /// character.
        /// </summary>
        /// <param name="p_intByte">the integer value</param>
        /// <returns>its corresponding language 
        /// character</returns>
        public static string Chr(
            int p_intByte)
        {
            // Valid values run from 0 to 255, the range one byte can hold.
            if (p_intByte < 0 ||
                p_intByte > 255)
            {
                throw new ArgumentOutOfRangeException(
                    "p_intByte",
                    p_intByte,
                    "Must be between 1 and 255.");
            }

            byte[] sbyBuffer = new byte[1] {
                (byte) p_intByte
            };
            // Decodes the single byte with code page 1252, e.g. 65 gives "A".
            return System.Text.Encoding.GetEncoding(1252) .GetString(sbyBuffer);
        }

        /// <summary>
        /// Returns an Integer representing the character code 
        /// corresponding to a character. (Same as VB function.)
        /// </summary>
        /// <param name="p_strChar">the single language character
        /// </param>
        /// <returns>its corresponding integer value</returns>
        public static int Asc(
            string p_strChar)
        {
            // Only an input of exactly one character is accepted; a null input throws
            // NullReferenceException here.
            if (p_strChar.Length == 0 ||
                p_strChar.Length > 1)
            {
                throw new ArgumentOutOfRangeException(
                    "p_strChar",
                    p_strChar,
                    "Must be a single character.");
            }

            char[] charArray = new char[1]   {
                Convert.ToChar(p_strChar)
            };
            // Encodes the character with code page 1252 and returns the first byte, e.g. "A" gives
            // 65.
            byte[] bytes = System.Text.Encoding.GetEncoding(1252).GetBytes(charArray);

            return bytes[0];
        }

        public static string Reverse( string x) 
        { 
              // Copies UTF-16 code units from last to first, e.g. "abc" becomes "cba"; a surrogate
              // pair ends up in reverse order. A null input throws.
              char[] charArray = new char[x.Length]; 
             for (int i = x.Length - 1, j = 0; i >= 0; i--, j++) 
             { 
                    charArray[j] = x[i]; 
             } 
              return new string(charArray); 
         } 

        // To add quotes to the sql text.
        public static string DoQuotes(string strtemp)
        {
            string strOut;
            strOut = strtemp;
            // Doubles each single quote and wraps the text in quotes without trimming, e.g. it's
            // becomes 'it''s'. A null input throws NullReferenceException at Replace.
            strOut = strOut.Replace(Quote, DoubleQuote);
            strOut = Quote + strOut + Quote;
            return strOut.ToString();
        }

        #endregion
    }
}
