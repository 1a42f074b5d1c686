/*
 * Supplies localized labels for the ITEMTAX resource key through ResRmsData; the ID label comes
 * from the shared rhSysRecord field.
 */
namespace LanteVex.Common
{
    public static class rhItemTax
    {
        private const string KEY = "ITEMTAX";
        public const string Code = "Code";
        public const string Description = "Description";

        public static string TableName => ResRmsData.Table(KEY);
        /// <summary>
        /// Looks up ITEMTAX$1 and falls back to the ITEMTAX table name.
        /// </summary>
        public static string TableReference => ResRmsData.Table(KEY, 1);

        private static string FieldName(string field)
        {
            return ResRmsData.Field(KEY, field);
        }

        public static class Field
        {
            public static string ID => DRADETO.Welvodor.Common.rhSysRecord.Field.ID;
            public static string Code => FieldName(rhItemTax.Code);
            public static string Description => FieldName(rhItemTax.Description);
        }
    }
}
