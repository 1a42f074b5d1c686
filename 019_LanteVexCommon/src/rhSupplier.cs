/*
 * Supplies localized labels for the SUPPLIER resource key through ResRmsData. It also holds fixed
 * database column names, kept separate from those labels.
 */
namespace LanteVex.Common
{
    public static class rhSupplier 
    {
        private const string KEY = "SUPPLIER";
        public const string Code = "Code";
        public const string Name = "Name";
        public const string Contact = "Contact";
        public const string CurrencyID = "CurrencyID";


        public static string TableName => ResRmsData.Table(KEY);
        public static string TableReference => ResRmsData.Table(KEY, 1);

        private static string FieldName(string field)
        {
            return ResRmsData.Field(KEY, field);
        }

        public static class Field
        {
            public static string ID => DRADETO.Welvodor.Common.rhSysRecord.Field.ID;
            public static string Code => FieldName(rhSupplier.Code);
            public static string Name => FieldName(rhSupplier.Name);
            public static string Contact => FieldName(rhSupplier.Contact);
        }

        /// <summary>
        /// Column names used as they stand; they are not passed through resources and differ from
        /// the label constants above.
        /// </summary>
        public static class Database
        {
            public const string SupplierName = "SupplierName";
            public const string ContactName = "ContactName";
            public const string EmailAddress= "EmailAddress";
        }
    }
}
