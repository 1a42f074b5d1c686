/*
 * Converts integer record IDs to and from the string keys that travel through IActionManager
 * calls. It also packs a numeric parameter and a key into one string of the form "param:key". A
 * zero ID encodes to null, and a null or empty key decodes back to 0, so "no record" survives the
 * round trip. Malformed keys make decoding throw an ArgumentException with localized text.
 */
using System;
using DRADETO.Welvodor.Common;
using DRADETO.Welvodor.DB;

namespace DRADETO.Welvodor.BO
{
    public static class ParamEncoder
    {
        public const char TOKEN = ':';
        public const string VIEW = "V";
        public const string EDIT = "E";
        public static string EncodeKey(int ID)
        {
            return (ID == 0 ? null : ID.ToString());
        }
        public static string EncodeKey(string key, bool mode)
        {
            // A true mode maps to param 0 and false maps to 1, so ("7", true) gives "0:7".
            return EncodeKey(key, mode ? 0 : 1);
        }
        public static string EncodeKey(string key, int param)
        {
            // The parameter is written before the separator, so key "42" with param 1 gives
            // "1:42".
            return string.Format("{1}{2}{0}",key,param,TOKEN);
        }
        public static string EncodeKey(int ID, int param)
        {
            return string.Format("{1}{2}{0}", ID, param, TOKEN);
        }
        public static int DecodeKey(string key)
        {
            if (string.IsNullOrEmpty(key))
                return 0;
            int ID;
            if (int.TryParse(key, out ID))
                return ID;
            throw new ArgumentException(ResAppText.Text("ERR_INVALID_KEY"));
        }
        public static bool DecodeKey(string key, out int ID, out int param)
        {
            ID = 0;
            param = 0;
            if (string.IsNullOrEmpty(key))
                return false;
            string[] enc = key.Split(TOKEN);
            // The key must have exactly two numeric parts. "1:42" sets param to 1 and ID to 42,
            // but "42" or "1:x" throws instead of returning false.
            if ((enc != null) && (enc.Length == 2) &&
                    int.TryParse(enc[0], out param) &&
                    int.TryParse(enc[1], out ID))
                return true;
            throw new ArgumentException(ResAppText.Text("ERR_INVALID_KEY"));
        }
        public static int? EvaluateKey(string text, out string key)
        {
            key = text;
            if (string.IsNullOrEmpty(text))
                return null;
            int index = text.IndexOf(TOKEN);
            if (index < 0)
                return null;
            key = text.Substring(index + 1);
            // For "3:abc" the key becomes "abc" and 3 is returned. int.Parse throws a
            // FormatException if the text before the first ':' is not an integer.
            return int.Parse(text.Substring(0, index));
        }
    } //end-of-class
}
