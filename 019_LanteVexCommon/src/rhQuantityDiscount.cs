/*
 * Supplies localized labels for the QTYDISCOUNT resource key through ResRmsData; the ID label
 * comes from the shared rhSysRecord field.
 */
namespace LanteVex.Common
{
    public static class rhQuantityDiscount
    {
        private const string KEY = "QTYDISCOUNT";
        public const string Description = "Description";

        public static string TableName => ResRmsData.Table(KEY);
        public static string TableReference => ResRmsData.Table(KEY, 1);

        private static string FieldName(string field)
        {
            return ResRmsData.Field(KEY, field);
        }

        public static class Field
        {
            public static string ID => DRADETO.Welvodor.Common.rhSysRecord.Field.ID;
            public static string Description => FieldName(rhQuantityDiscount.Description);
        }
    }
}
