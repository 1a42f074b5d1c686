/*
 * Supplies the names of the number-series table and its columns (prefix, digit count, last used
 * value), each resolved through ResAppData under the key NUMBERSERIES.
 */
using CYVANO.Core;

namespace DRADETO.Welvodor.Common
{
    public static class rhNumberSeries
    {
        #region Interface

        private const string KEY = "NUMBERSERIES";
        public static string TableName { get { return ResAppData.Table(KEY); } }
        public static string TableReference { get { return ResAppData.Table(KEY, ResMetaFieldType.Reference); } }
        /// <summary>
        /// Takes a logical column name, such as the Prefix constant, and returns whatever
        /// ResAppData maps it to under this key.
        /// </summary>
        public static string FieldName(string field) { return ResAppData.Field(KEY, field); }

        public const string Prefix = "Prefix";
        public static class Field
        {
            public static string Prefix { get { return rhNumberSeries.FieldName(rhNumberSeries.Prefix); } }
            /// <summary>
            /// NoOfDigit and LastUsed are declared below. Order does not matter for C# constants.
            /// </summary>
            public static string NoOfDigit { get { return rhNumberSeries.FieldName(rhNumberSeries.NoOfDigit); } }
            public static string LastUsed { get { return rhNumberSeries.FieldName(rhNumberSeries.LastUsed); } }
        }

        public const string NoOfDigit = "NoOfDigit";
        public const string LastUsed = "LastUsed";
        #endregion
    }
}
