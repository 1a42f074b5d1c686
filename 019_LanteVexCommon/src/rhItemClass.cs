/*
 * Supplies localized labels for the ITEMCLASS resource key through ResRmsData, plus option text
 * for the class type. Option.Text returns the full or alternate option string. Option.Value passes
 * the full string to OptionText.GetText to pick the text for a stored value.
 */
namespace LanteVex.Common
{
    using DRADETO.Welvodor.Common;

    public static class rhItemClass
    {
        private const string KEY = "ITEMCLASS";
        public const string ItemLookupCode = "ItemLookupCode";
        public const string Description = "Description";
        public const string ClassType = "ClassType";
        public const string Dimensions = "Dimensions";
        public const string Title = "Title";
        public const string Title1 = "Title1";
        public const string Title2 = "Title2";
        public const string Title3 = "Title3";
        public const string UseComponentPrice = "UseComponentPrice";

        public static string TableName => ResRmsData.Table(KEY);
        public static string TableReference => ResRmsData.Table(KEY, 1);

        private static string FieldName(string field)
        {
            return ResRmsData.Field(KEY, field);
        }

        private static string FieldOption(string field, bool alt)
        {
            return ResRmsData.FieldOption(KEY, field, alt);
        }

        public static class Field
        {
            public static string ItemLookupCode => FieldName(rhItemClass.ItemLookupCode);
            public static string Description => FieldName(rhItemClass.Description);
            public static string ClassType => FieldName(rhItemClass.ClassType);
            public static string Dimensions => FieldName(rhItemClass.Dimensions);
            /// <summary>
            /// Built from the shared Title label plus a number; with no ITEMCLASS_Title resource,
            /// for example, this gives "Title 1".
            /// </summary>
            public static string Title1 => FieldName(Title) + " 1";
            public static string Title2 => FieldName(Title) + " 2";
            public static string Title3 => FieldName(Title) + " 3";
            public static string UseComponentPrice => FieldName(rhItemClass.UseComponentPrice);
        }

        public static class Option
        {
            public static class Text
            {
                /// <summary>
                /// With alt set this tries ITEMCLASS_ClassType$1 and falls back to
                /// ITEMCLASS_ClassType$0.
                /// </summary>
                public static string ClassType(bool alt)
                {
                    return FieldOption(rhItemClass.ClassType, alt);
                }
            }

            public static class Value
            {
                /// <summary>
                /// Uses the full option text (index 0) regardless of the alternate form.
                /// </summary>
                public static string ClassType(object value)
                {
                    return OptionText.GetText(Text.ClassType(false), value);
                }
            }
        }
    }
}
