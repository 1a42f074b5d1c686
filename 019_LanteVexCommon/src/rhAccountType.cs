/*
 * Supplies localized table and field labels for the ACCTYPE key through ResRmsData, falling back
 * to the plain name; for example, Field.Code gives ACCTYPE_Code or "Code".
 */
namespace LanteVex.Common
{
    public static class rhAccountType
    {
        private const string KEY = "ACCTYPE";
        public const string Code = "Code";
        public const string Description = "Description";

        public static string TableName => ResRmsData.Table(KEY);
        public static string TableReference => ResRmsData.Table(KEY, 1);

        private static string FieldName(string field)
        {
            return ResRmsData.Field(KEY, field);
        }

        public static class Field
        {
            public static string Code => FieldName(rhAccountType.Code);
            public static string Description => FieldName(rhAccountType.Description);
        }
    }
}
