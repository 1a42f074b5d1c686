/*
 * Supplies the localized table name and reference name for the SUPPLIERLIST resource key.
 */
namespace LanteVex.Common
{
    public static class rhSupplierList
    {
        private const string KEY = "SUPPLIERLIST";

        public static string TableName => ResRmsData.Table(KEY);
        public static string TableReference => ResRmsData.Table(KEY, 1);

        private static string FieldName(string field)
        {
            return ResRmsData.Field(KEY, field);
        }
    }
}
