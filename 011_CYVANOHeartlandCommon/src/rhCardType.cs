/*
 * Names the columns of the card-type table and turns them into display labels through
 * ResHeartlandData, using the table key "CardType". The public constants are the raw field names.
 * Field returns their localized labels, Option.Text returns the option-list strings for the
 * CardType column, and Option.Value hands that list and a value to OptionText.GetText.
 */
using System.Data;
using DRADETO.Welvodor.Common;

namespace CYVANO.Heartland.Common
{
    /// <summary>
    /// Card type.
    /// </summary>
    public static class rhCardType
    {
        #region Constant
        private const string KEY = "CardType";
        public const string IsActive = "IsActive";
        public const string TenderID = "TenderID";
        public const string Description = "Description";
        public const string CardType = "CardType";
        public const string ValidationMask = "ValidationMask";
        public const string SupportCashBack = "SupportCashBack";
        public const string CashBackLimit = "CashBackLimit";
        public const string SignCashLimit = "SignCashLimit";
        public const string RejectedMask = "RejectedMask";
        #endregion // Constant

        #region Table
        /// <summary>
        /// Returns the resource entry "CardType" if it is present, otherwise the literal key.
        /// </summary>
        public static string TableName { get { return ResHeartlandData.Table(KEY); } }

        /// <summary>
        /// Tries "CardType$1", then falls back to the same lookup as TableName.
        /// </summary>
        public static string TableReference { get { return ResHeartlandData.Table(KEY, 1); } }
        #endregion // Table

        #region Field
        /// <summary>
        /// Example: FieldName(CashBackLimit) looks up "CardType_CashBackLimit" and returns
        /// "CashBackLimit" when no entry exists.
        /// </summary>
        public static string FieldName(string field)
        {
            return ResHeartlandData.Field(KEY, field);
        }
        #endregion // Field

        #region Option
        /// <summary>
        /// Reads "CardType_&lt;field&gt;$1" when alt is true and drops back to "$0" if that is
        /// empty. With alt false only "$0" is read, and the result can be null.
        /// </summary>
        public static string OptionName(string field, bool alt)
        {
            return ResHeartlandData.FieldOption(KEY, field, alt);
        }
        #endregion // Option

        #region Field.
        public static class Field
        {
            public static string IsActive { get { return rhCardType.FieldName(rhCardType.IsActive); } }
            public static string TenderID { get { return rhCardType.FieldName(rhCardType.TenderID); } }
            public static string Description { get { return rhCardType.FieldName(rhCardType.Description); } }
            public static string CardType { get { return rhCardType.FieldName(rhCardType.CardType); } }
            public static string ValidationMask { get { return rhCardType.FieldName(rhCardType.ValidationMask); } }
            public static string SupportCashBack { get { return rhCardType.FieldName(rhCardType.SupportCashBack); } }
            public static string CashBackLimit { get { return rhCardType.FieldName(rhCardType.CashBackLimit); } }
            public static string SignCashLimit { get { return rhCardType.FieldName(rhCardType.SignCashLimit); } }
            public static string RejectedMask { get { return rhCardType.FieldName(rhCardType.RejectedMask); } }
        }
        #endregion // Field.

        #region Option.
        public static class Option
        {
            #region Text
            public static class Text
            {
                public static string CardTypeEnum(bool alt) { return rhCardType.OptionName(rhCardType.CardType, alt); }
            }
            #endregion // Text

            #region Value
            public static class Value
            {
                /// <summary>
                /// The value lookup always uses the non-alternate list (alt false).
                /// </summary>
                public static string CardTypeEnum(object value) { return OptionText.GetText(rhCardType.Option.Text.CardTypeEnum(false), value); }
            }
            #endregion // Value
        }
        #endregion // Option.
    }
}
