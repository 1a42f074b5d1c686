/*
 * Supplies localized labels for the STORE resource key, where Region resolves to STORE_Region or
 * "Region".
 */
namespace LanteVex.Common
{
    public static class rhStore
    {
        private const string KEY = "STORE";
        public const string Region = "Region";

        public static string TableName => ResRmsData.Table(KEY);
        public static string TableReference => ResRmsData.Table(KEY, 1);

        private static string FieldName(string field)
        {
            return ResRmsData.Field(KEY, field);
        }

        public static class Field
        {
            public static string Region => FieldName(rhStore.Region);
        }
    }
}
