/*
 * Describes the receipt-reprint table: raw field-name constants, localized labels resolved through
 * ResHeartlandData under the key "RECEIPTREPRINT", option lists for the TranCode and TranType
 * columns, and a Database class of column-name literals. Labels follow the shared fallback rules,
 * so a missing resource entry yields the field name itself. Unlike the card-type and
 * device-settings helpers, FieldName is private here, so outside code reaches labels only through
 * the Field properties.
 */
using System.Data;
using DRADETO.Welvodor.Common;

namespace CYVANO.Heartland.Common
{
    /// <summary>
    /// Receipt reprint.
    /// </summary>
    public static class rhReceiptReprint
    {
        #region Constant
        /// <summary>
        /// Resource lookups are case-sensitive by default, so composed keys keep this exact casing,
        /// as in "RECEIPTREPRINT_Amount".
        /// </summary>
        private const string KEY = "RECEIPTREPRINT";
        public const string ID = "ID";
        public const string AccountNumber = "AccountNumber";
        public const string FirstName = "FirstName";
        public const string LastName = "LastName";
        public const string TransactionNumber = "TransactionNumber";
        public const string TranCode = "TranCode";
        public const string TranType = "TranType";
        public const string TransactionType = "TransactionType";
        public const string TransactionMode = "TransactionMode";
        public const string ReceiptText = "ReceiptText";
        public const string LastUpdated = "LastUpdated";
        public const string TokenID = "TokenID";
        public const string SignExist = "SignExist";
        public const string Amount = "Amount";
        public const string TipAmount = "TipAmount";
        public const string CashBack = "CashBack";
        #endregion // Constant

        #region Table
        /// <summary>
        /// Returns the "RECEIPTREPRINT" resource entry, or the key itself if there is none.
        /// </summary>
        public static string TableName { get { return ResHeartlandData.Table(KEY); } }

        /// <summary>
        /// Tries "RECEIPTREPRINT$1" first and reuses TableName's lookup on a miss.
        /// </summary>
        public static string TableReference { get { return ResHeartlandData.Table(KEY, 1); } }
        #endregion // Table

        #region Field
        /// <summary>
        /// Example: FieldName(TipAmount) looks up "RECEIPTREPRINT_TipAmount" and returns
        /// "TipAmount" if the entry is missing or empty.
        /// </summary>
        private static string FieldName(string field)
        {
            return ResHeartlandData.Field(KEY, field);
        }
        #endregion // Field

        #region Option
        /// <summary>
        /// alt true reads the "$1" variant and drops to "$0" when it is empty. alt false reads only
        /// "$0", so a missing entry returns null.
        /// </summary>
        public static string OptionName(string field, bool alt)
        {
            return ResHeartlandData.FieldOption(KEY, field, alt);
        }
        #endregion // Option

        #region Field.
        public static class Field
        {
            public static string ID { get { return rhReceiptReprint.FieldName(rhReceiptReprint.ID); } }
            public static string AccountNumber { get { return rhReceiptReprint.FieldName(rhReceiptReprint.AccountNumber); } }
            public static string FirstName { get { return rhReceiptReprint.FieldName(rhReceiptReprint.FirstName); } }
            public static string LastName { get { return rhReceiptReprint.FieldName(rhReceiptReprint.LastName); } }
            public static string TransactionNumber { get { return rhReceiptReprint.FieldName(rhReceiptReprint.TransactionNumber); } }
            public static string TranCode { get { return rhReceiptReprint.FieldName(rhReceiptReprint.TranCode); } }
            public static string TranType { get { return rhReceiptReprint.FieldName(rhReceiptReprint.TranType); } }
            public static string TransactionType { get { return rhReceiptReprint.FieldName(rhReceiptReprint.TransactionType); } }
            public static string TransactionMode { get { return rhReceiptReprint.FieldName(rhReceiptReprint.TransactionMode); } }
            public static string ReceiptText { get { return rhReceiptReprint.FieldName(rhReceiptReprint.ReceiptText); } }
            public static string LastUpdated { get { return rhReceiptReprint.FieldName(rhReceiptReprint.LastUpdated); } }
            public static string TokenID { get { return rhReceiptReprint.FieldName(rhReceiptReprint.TokenID); } }
            public static string SignExist { get { return rhReceiptReprint.FieldName(rhReceiptReprint.SignExist); } }
            public static string Amount { get { return rhReceiptReprint.FieldName(rhReceiptReprint.Amount); } }
            public static string TipAmount { get { return rhReceiptReprint.FieldName(rhReceiptReprint.TipAmount); } }
            public static string CashBack { get { return rhReceiptReprint.FieldName(rhReceiptReprint.CashBack); } }
        }
        #endregion // Field.

        #region Option.
        /// <summary>
        /// Only TranCode and TranType have option lists. Value resolves a stored value against the
        /// non-alternate list.
        /// </summary>
        public static class Option
        {
            #region Text
            public static class Text
            {
                /// <summary>
                /// Builds the key "RECEIPTREPRINT_TranCode$1" or "$0" depending on alt; the
                /// TranType variant below follows the same pattern.
                /// </summary>
                public static string TranCodeEnum(bool alt) { return rhReceiptReprint.OptionName(rhReceiptReprint.TranCode, alt); }
                public static string TranTypeEnum(bool alt) { return rhReceiptReprint.OptionName(rhReceiptReprint.TranType, alt); }
            }
            #endregion // Text

            #region Value
            public static class Value
            {
                public static string TranCodeEnum(object value) { return OptionText.GetText(rhReceiptReprint.Option.Text.TranCodeEnum(false), value); }
                public static string TranTypeEnum(object value) { return OptionText.GetText(rhReceiptReprint.Option.Text.TranTypeEnum(false), value); }
            }
            #endregion // Value
        }
        #endregion // Option.

        #region Database
        /// <summary>
        /// Database.
        /// </summary>
        public static class Database
        {
            /// <summary>
            /// Column literals with the same values as the outer constants. This set has no
            /// LastUpdated entry, so that name is available only as the outer constant.
            /// </summary>
            public const string ID = "ID";
            public const string AccountNumber = "AccountNumber";
            public const string FirstName = "FirstName";
            public const string LastName = "LastName";
            public const string TransactionNumber = "TransactionNumber";
            public const string TranCode = "TranCode";
            public const string TranType = "TranType";
            public const string ReceiptText = "ReceiptText";
            public const string TransactionType = "TransactionType";
            public const string TransactionMode = "TransactionMode";
            public const string TokenID = "TokenID";
            public const string SignExist = "SignExist";
            public const string Amount = "Amount";
            public const string TipAmount = "TipAmount";
            public const string CashBack = "CashBack";
        }
        #endregion // Database
    }
}
