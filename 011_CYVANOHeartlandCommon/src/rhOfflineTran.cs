/*
 * Maps the offline transaction table and its columns to runtime names through ResHeartlandData,
 * under the section key OFFLINETRANSACTION. The constants hold logical column keys, and the
 * properties of Field resolve each one on every access.
 */
namespace CYVANO.Heartland.Common
{
    ///<summary>
    /// Provides access to CYVANO Items
    ///</summary>
    public class rhOfflineTran
    {
        /// <summary>
        /// Section key for every lookup in this class, including both table names.
        /// </summary>
        private const string KEY = "OFFLINETRANSACTION";

        public const string ID = "ID";

        public const string TransactionNumber = "TransactionNumber";

        public const string Amount = "Amount";

        public const string Status = "Status";

        /// <summary>
        /// The value is "Lastupdated" with a lowercase u, and that exact string is the lookup key.
        /// </summary>
        public const string LastUpdated = "Lastupdated";

        public const string BatchNumber = "BatchNumber";

        public const string Cashier = "Cashier";

        public const string Customer = "Customer";

        public const string Processed = "Processed";

        public const string RMSTranType = "RMSTranType";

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
            // Uses the same table key as TableName with 1 as a second argument; what that argument
            // selects is decided inside ResHeartlandData.
            get { return ResHeartlandData.Table(KEY, 1); }
        }

        public static string FieldName(string field)
        {
            return ResHeartlandData.Field(KEY, field);
        }

        /// <summary>
        /// Forwards the column key and the alt flag to ResHeartlandData.FieldOption under this
        /// class's section key.
        /// </summary>
        public static string OptionName(string field, bool alt)
        {
            return ResHeartlandData.FieldOption(KEY, field, alt);
        }

        /// <summary>
        /// Each getter names the outer constant through rhOfflineTran, because a bare name would
        /// bind to the property of the same name and recurse.
        /// </summary>
        public static class Field
        {
            public static string ID
            {
                get { return FieldName(rhOfflineTran.ID); }
            }

            public static string TransactionNumber
            {
                get { return FieldName(rhOfflineTran.TransactionNumber); }
            }

            public static string Amount
            {
                get { return FieldName(rhOfflineTran.Amount); }
            }

            public static string Status
            {
                get { return FieldName(rhOfflineTran.Status); }
            }

            public static string LastUpdated
            {
                get { return FieldName(rhOfflineTran.LastUpdated); }
            }

            public static string BatchNumber
            {
                get { return FieldName(rhOfflineTran.BatchNumber); }
            }

            public static string Cashier
            {
                get { return FieldName(rhOfflineTran.Cashier); }
            }

            public static string Customer
            {
                get { return FieldName(rhOfflineTran.Customer); }
            }

            /// <summary>
            /// The property name is lowercase, but it resolves the Processed key like the others.
            /// </summary>
            public static string processed
            {
                get { return FieldName(rhOfflineTran.Processed); }
            }

            public static string RMSTranType
            {
                get { return FieldName(rhOfflineTran.RMSTranType); }
            }
        }

    
    }
}
