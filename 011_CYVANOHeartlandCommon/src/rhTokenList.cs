/*
 * Maps the token list table and its columns to runtime names through ResHeartlandData, under the
 * section key TOKENLIST. The constants are logical keys, Field resolves ten of them on each
 * access, and Database repeats the same ten as literal column names.
 */
namespace CYVANO.Heartland.Common
{
    ///<summary>
    /// Provides access to CYVANO Items
    ///</summary>
    public static class rhTokenList
    {
        /// <summary>
        /// Shared section key for the table lookups and every column lookup.
        /// </summary>
        private const string KEY = "TOKENLIST";

        public const string ID = "ID";

        public const string IsDefault = "IsDefault";

        public const string CashierID = "CashierID";

        public const string StoreID = "StoreID";

        public const string CustomerID = "CustomerID";

        public const string CardType = "CardType";

        public const string CardNumber = "CardNumber";

        public const string TokenNumber = "TokenNumber";

        public const string ExpDate = "ExpDate";

        public const string LastUpdated = "LastUpdated";

        /// <summary>
        /// FirstName, LastName and AccountNumber have no Field property and no Database entry, so
        /// code that needs their names uses these raw keys or OptionName.
        /// </summary>
        public const string FirstName = "FirstName"; 

        public const string LastName = "LastName";

        public const string AccountNumber = "AccountNumber"; 

        ///<summary>
        /// Runtime table name
        ///</summary>
        public static string TableName
        {
            get { return ResHeartlandData.Table(KEY); }
        }

        ///<summary>
        /// Runtime table name
        ///</summary>
        public static string TableReference
        {
            // A second table lookup for the same key, passing 1; how its result differs from
            // TableName is decided by ResHeartlandData.
            get { return ResHeartlandData.Table(KEY, 1); }
        }

        /// <summary>
        /// Private, so resolved column names reach outside code only through the Field properties.
        /// </summary>
        private static string FieldName(string field)
        {
            return ResHeartlandData.Field(KEY, field);
        }

        /// <summary>
        /// Public pass-through to ResHeartlandData.FieldOption with the alt flag unchanged; it
        /// accepts any key, including the three that have no Field property.
        /// </summary>
        public static string OptionName(string field, bool alt)
        {
            return ResHeartlandData.FieldOption(KEY, field, alt);
        }

        /// <summary>
        /// The getters qualify each constant with rhTokenList because each property shares its
        /// constant's name and would otherwise call itself.
        /// </summary>
        public static class Field
        {
            public static string ID
            {
                get { return FieldName(rhTokenList.ID); }
            }

            public static string IsDefault
            {
                get { return FieldName(rhTokenList.IsDefault); }
            }

            public static string CashierID
            {
                get { return FieldName(rhTokenList.CashierID); }
            }

            public static string StoreID
            {
                get { return FieldName(rhTokenList.StoreID); }
            }

            public static string CustomerID
            {
                get { return FieldName(rhTokenList.CustomerID); }
            }

            public static string CardType
            {
                get { return FieldName(rhTokenList.CardType); }
            }

            public static string CardNumber
            {
                get { return FieldName(rhTokenList.CardNumber); }
            }

            public static string TokenNumber
            {
                get { return FieldName(rhTokenList.TokenNumber); }
            }

            public static string ExpDate
            {
                get { return FieldName(rhTokenList.ExpDate); }
            }

            public static string LastUpdated
            {
                get { return FieldName(rhTokenList.LastUpdated); }
            }
        }


        ///<summary>
        /// Actual Qualififed Field Names
        ///</summary>
        public static class Database
        {
            /// <summary>
            /// Literal column names used without any lookup. Each equals its logical key, so Field
            /// and Database give the same text only where ResHeartlandData maps a key to itself.
            /// </summary>
            public const string ID = "ID";

            public const string IsDefault = "IsDefault";

            public const string CashierID = "CashierID";

            public const string StoreID = "StoreID";

            public const string CustomerID = "CustomerID";

            public const string CardType = "CardType";

            public const string CardNumber = "CardNumber";

            public const string TokenNumber = "TokenNumber";

            public const string ExpDate = "ExpDate";

            public const string LastUpdated = "LastUpdated";
        }
    }
}
