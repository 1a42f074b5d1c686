/*
 * Supplies localized labels for the DEPARTMENT key through ResRmsData; its TableReference also
 * labels the department column of categories.
 */
namespace LanteVex.Common
{
    public static class rhDepartment
    {
        private const string KEY = "DEPARTMENT";
        public const string Code = "Code";
        public const string Name = "Name";

        public static string TableName => ResRmsData.Table(KEY);
        public static string TableReference => ResRmsData.Table(KEY, 1);

        private static string FieldName(string field)
        {
            return ResRmsData.Field(KEY, field);
        }

        public static class Field
        {
            public static string ID => DRADETO.Welvodor.Common.rhSysRecord.Field.ID;
            public static string Code => FieldName(rhDepartment.Code);
            public static string Name => FieldName(rhDepartment.Name);
        }
    }
}
