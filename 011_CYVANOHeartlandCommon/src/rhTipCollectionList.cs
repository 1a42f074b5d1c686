/*
 * Resolves the table and column names for a list whose columns cover transaction, card, tip,
 * register and store data, all through ResHeartlandData. Every lookup uses the section key
 * ACCOUNTHISTORY rather than a key derived from the class name, so these names follow that entry.
 * The constants are the logical keys, and Field exposes a resolved name for every one of them,
 * computed on each access.
 */
namespace CYVANO.Heartland.Common
{
    ///<summary>
    /// Provides access to CYVANO Items
    ///</summary>
    public class rhTipCollectionList
    {
        /// <summary>
        /// Shared section key; changing it moves TableName, TableReference and all 16 Field
        /// properties to another entry at once.
        /// </summary>
        private const string KEY = "ACCOUNTHISTORY";

        /// <summary>
        /// Each value equals its constant's name, so passing the constant or the same literal to
        /// FieldName gives the same result.
        /// </summary>
        public const string ID = "ID";
        public const string TransactionNumber = "TransactionNumber";

        public const string TransactionType = "TransactionType";

        public const string AuthCode = "AuthCode";

        public const string CardNumber = "CardNumber";


        public const string TipAmount = "TipAmount";
        
        public const string Cashier = "Cashier";

        public const string Customer = "Customer";

        public const string RegisterNumber = "RegisterNumber";

        public const string RegisterName = "RegisterName";

        public const string StoreName = "StoreName";

        public const string StoreAddress1 = "StoreAddress1";

        public const string StoreAddress2 = "StoreAddress2";

        public const string StoreCity = "StoreCity";

        public const string StorePhone = "StorePhone";

        public const string TransactionDate = "TransactionDate";

        ///<summary>
        /// Runtime table name
        ///</summary>
        public static string TableName
        {
            // Resolved on every read; nothing is cached.
            get { return ResHeartlandData.Table(KEY); }
        }

        ///<summary>
        /// Runtime table name
        ///</summary>
        public static string TableReference
        {
            // Uses the same key with 1 as a second argument, whose meaning lies in
            // ResHeartlandData.
            get { return ResHeartlandData.Table(KEY, 1); }
        }

        /// <summary>
        /// Public here, so callers may also resolve keys that are not constants of this class.
        /// </summary>
        public static string FieldName(string field)
        {
            return ResHeartlandData.Field(KEY, field);
        }

        /// <summary>
        /// Passes the alt flag through unchanged to ResHeartlandData.FieldOption.
        /// </summary>
        public static string OptionName(string field, bool alt)
        {
            return ResHeartlandData.FieldOption(KEY, field, alt);
        }

        /// <summary>
        /// The getters qualify the outer constant because each property shares its constant's name;
        /// unqualified, a getter would call itself.
        /// </summary>
        public static class Field
        {
            public static string ID
            {
                get { return FieldName(rhTipCollectionList.ID); }
            }

            public static string TransactionNumber
            {
                get { return FieldName(rhTipCollectionList.TransactionNumber); }
            }
            public static string TransactionType
            {
                get { return FieldName(rhTipCollectionList.TransactionType); }
            }
            public static string AuthCode
            {
                get { return FieldName(rhTipCollectionList.AuthCode); }
            }
            public static string CardNumber
            {
                get { return FieldName(rhTipCollectionList.CardNumber); }
            }
            public static string TipAmount
            {
                get { return FieldName(rhTipCollectionList.TipAmount); }
            }
            public static string Cashier
            {
                get { return FieldName(rhTipCollectionList.Cashier); }

            }
            public static string Customer
            {
                get { return FieldName(rhTipCollectionList.Customer); }
            }
            public static string RegisterNumber
            {
                get { return FieldName(rhTipCollectionList.RegisterNumber); }
            }

            public static string RegisterName
            {
                get { return FieldName(rhTipCollectionList.RegisterName); }
            }

            public static string StoreName
            {
                get { return FieldName(rhTipCollectionList.StoreName); }
            }

            public static string StoreAddress1
            {
                get { return FieldName(rhTipCollectionList.StoreAddress1); }
            }

            public static string StoreAddress2
            {
                get { return FieldName(rhTipCollectionList.StoreAddress2); }
            }

            public static string StoreCity
            {
                get { return FieldName(rhTipCollectionList.StoreCity); }
            }

            public static string StorePhone
            {
                get { return FieldName(rhTipCollectionList.StorePhone); }
            }

            public static string TransactionDate
            {
                get { return FieldName(rhTipCollectionList.TransactionDate); }
            }
        }
    }
}
