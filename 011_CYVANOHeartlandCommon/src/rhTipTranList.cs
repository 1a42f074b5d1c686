/*
 * Defines keys for the list under the section key TIPTRANLIST, with two ways to name its columns.
 * Field properties resolve logical keys through ResHeartlandData, while Database holds literal
 * column names that skip that lookup. The two sets mostly match but differ for TranType and
 * CashierNumber, so code must use the set that fits the name it needs and not mix them.
 */
namespace CYVANO.Heartland.Common
{
    ///<summary>
    /// Provides access to CYVANO Items
    ///</summary>
    public class rhTipTranList
    {
        /// <summary>
        /// Section key for TableName, TableReference and every Field lookup.
        /// </summary>
        private const string KEY = "TIPTRANLIST";

        public const string SelectToDeAuth = "SelectToDeAuth";

        public const string ID = "ID";

        public const string CashierID = "CashierID";

        public const string TranNo = "TranNo";

        /// <summary>
        /// The logical key for TranType is "RMSTranType", whereas Database.TranType is plain
        /// "TranType".
        /// </summary>
        public const string TranType = "RMSTranType";


        public const string IsAuthorized = "IsAuthorized";

        public const string IsFinalized = "IsFinalized";

        public const string LastUpdated = "LastUpdated";
  


        /// <summary>
        /// SeqNo uses the key "SequenceNo", the same string as Database.SeqNo.
        /// </summary>
        public const string SeqNo = "SequenceNo";

        public const string CashierNumber = "CashierNumber";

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
            get { return ResHeartlandData.Table(KEY, 1); }
        }

        /// <summary>
        /// Private, so outside code resolves names only through Field or OptionName.
        /// </summary>
        private static string FieldName(string field)
        {
            return ResHeartlandData.Field(KEY, field);
        }

        /// <summary>
        /// Forwards the key and the alt flag to ResHeartlandData.FieldOption under this class's
        /// section key.
        /// </summary>
        public static string OptionName(string field, bool alt)
        {
            return ResHeartlandData.FieldOption(KEY, field, alt);
        }

        ///<summary>
        /// This class provides a way to dynamically access the data dictionary
        ///</summary>
        public static class Field
        {
            /// <summary>
            /// Field gives a resolved name for each of the 13 top-level constants. Each getter
            /// qualifies the constant with rhTipTranList so that it does not bind to the property
            /// of the same name.
            /// </summary>
            public static string SelectToDeAuth
            {
                get { return FieldName(rhTipTranList.SelectToDeAuth); }
            }

            public static string ID
            {
                get { return FieldName(rhTipTranList.ID); }
            }

            public static string CashierID
            {
                get { return FieldName(rhTipTranList.CashierID); }
            }

            public static string TranNo
            {
                get { return FieldName(rhTipTranList.TranNo); }
            }

            public static string TranType
            {
                get { return FieldName(rhTipTranList.TranType); }
            }


            public static string IsAuthorized
            {
                get { return FieldName(rhTipTranList.IsAuthorized); }
            }

            public static string IsFinalized
            {
                get { return FieldName(rhTipTranList.IsFinalized); }
            }


            public static string LastUpdated
            {
                get { return FieldName(rhTipTranList.LastUpdated); }
            }

          
            public static string SeqNo
            {
                get { return FieldName(rhTipTranList.SeqNo); }
            }

            public static string CashierNumber
            {
                get { return FieldName(rhTipTranList.CashierNumber); }
            }

            public static string FirstName
            {
                get { return FieldName(rhTipTranList.FirstName); }
            }

            public static string LastName
            {
                get { return FieldName(rhTipTranList.LastName); }
            }

            public static string AccountNumber
            {
                get { return FieldName(rhTipTranList.AccountNumber); }
            }
        
        }

        ///<summary>
        /// Actual Qualififed Field Names
        ///</summary>
        public static class Database
        {
            /// <summary>
            /// Database values are used as written, without ResHeartlandData. Most equal the
            /// logical keys; TranType and CashierNumber are the exceptions.
            /// </summary>
            public const string SelectToDeAuth = "SelectToDeAuth";
           

            public const string ID = "ID";


            public const string CashierID = "CashierID";

            public const string TranNo = "TranNo";



            public const string TranType = "TranType";

            public const string IsAuthorized = "IsAuthorized";

            public const string IsFinalized = "IsFinalized";  

            public const string LastUpdated = "LastUpdated";



            public const string SeqNo = "SequenceNo";

            /// <summary>
            /// The literal column is "Number", while the logical key is "CashierNumber"; code built
            /// from Database names refers to this column by the shorter name.
            /// </summary>
            public const string CashierNumber = "Number";

            public const string FirstName = "FirstName"; 

            public const string LastName = "LastName";

            public const string AccountNumber = "AccountNumber";
           
        }
    }
}
