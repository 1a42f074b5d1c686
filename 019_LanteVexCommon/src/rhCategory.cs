/*
 * Supplies localized labels for the CATEGORY resource key through ResRmsData; the ID label comes
 * from the shared rhSysRecord field.
 */
namespace LanteVex.Common
{
    public static class rhCategory
    {
        private const string KEY = "CATEGORY";
        public const string Code = "Code";
        public const string Name = "Name";
        public const string DepartmentID = "DepartmentID";

        public static string TableName => ResRmsData.Table(KEY);
        public static string TableReference => ResRmsData.Table(KEY, 1);

        private static string FieldName(string field)
        {
            return ResRmsData.Field(KEY, field);
        }

        public static class Field
        {
            public static string ID => DRADETO.Welvodor.Common.rhSysRecord.Field.ID;
            public static string Code => FieldName(rhCategory.Code);
            public static string Name => FieldName(rhCategory.Name);
            /// <summary>
            /// The department column takes the department table's reference name: DEPARTMENT$1 or,
            /// failing that, the DEPARTMENT table name.
            /// </summary>
            public static string Department => rhDepartment.TableReference;
        }
    }
}
