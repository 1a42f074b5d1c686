using DRADETO.Welvodor.Common;
using System.Linq;

namespace LanteVex.Common
{
    /// <summary>
    /// Hold information on the Customer RMS Database Table
    /// </summary>
    /// <remarks>
    /// Field names not found listed below should be in the localization resource
    /// </remarks>
    public static class rhCustomer
    {

        /// <summary>
        /// Key in localization that will hold field remapping
        /// </summary>
        private const string KEY = "CUSTOMER";

        /// <summary>
        /// Raw column names, also the keys passed to ResRmsData.Field under "CUSTOMER".
        /// </summary>
        public const string AccountNumber = "AccountNumber";
        public const string AccountBalance = "AccountBalance";
        public const string CreditLimit = "CreditLimit";
        //Relation Values/Names ---
        public const string AccountTypeID = "AccountTypeID";
        //-------------------------
        public const string Active = "Active";
        public const string AllowPurchaseOnAccount = "AllowPurchaseOnAccount";

        /// <summary>
        /// Table name, remapped to current localization
        /// </summary>
        public static string TableName { get { return ResRmsData.Table(KEY); } }

        /// <summary>
        /// Table reference name, remapped from current localization
        /// </summary>
        public static string TableReference { get { return ResRmsData.Table(KEY, 1); } }

        /// <summary>
        /// Field name, remapped to current localization
        /// </summary>
        /// <param name="field"></param>
        /// <returns></returns>
        private static string FieldName(string field) { return ResRmsData.Field(KEY, field); }

        /// <summary>
        /// Hold information on the Customer Table Field Names
        /// </summary>
        public static class Field
        {
            public static string AccountNumber { get { return rhCustomer.FieldName(rhCustomer.AccountNumber); } }
            public static string AccountBalance { get { return rhCustomer.FieldName(rhCustomer.AccountBalance); } }
            public static string CreditLimit { get { return rhCustomer.FieldName(rhCustomer.CreditLimit); } }
            //Related Tables ---
            public static string AccountType { get { return rhAccountType.TableReference; } }
            /// <summary>
            /// Active and AllowPurchaseOnAccount return raw constants without localization.
            /// </summary>
            public static string Active { get { return rhCustomer.Active; } }
            public static string AllowPurchaseOnAccount { get { return rhCustomer.AllowPurchaseOnAccount; } }
        }

        /// <summary>
        /// Hold information on specific (SQL) Databases field used in Database saves
        /// </summary>
        public static class Database
        {
            /// <summary>
            /// Used only for database saves; it has no localized field entry in this class.
            /// </summary>
            public const string EmailAddress = "EmailAddress";
        }


        
    }
}
