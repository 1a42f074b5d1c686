/*
 * Supplies localized labels for the TENDER resource key through ResRmsData, plus option text for
 * the tender type. Option.Text returns the full or alternate option string. Option.Value hands the
 * full string to OptionText.GetText to pick the entry for a value.
 */
namespace LanteVex.Common
{
    using DRADETO.Welvodor.Common;

    public static class rhTender
    {
        private const string KEY = "TENDER";

        public const string Code = "Code";
        public const string Name = "Name";
        /// <summary>
        /// The tender type lives in the AdditionalDetailType field, so its labels use
        /// TENDER_AdditionalDetailType keys.
        /// </summary>
        public const string Type = "AdditionalDetailType";

        public static string TableName => ResRmsData.Table(KEY);
        public static string TableReference => ResRmsData.Table(KEY, 1);

        private static string FieldName(string field)
        {
            return ResRmsData.Field(KEY, field);
        }

        // 0 : Full text
        // 1 : Alternate text

        private static string FieldOption(string field, bool alt)
        {
            return ResRmsData.FieldOption(KEY, field, alt);
        }

        public static class Field
        {
            public static string Code => FieldName(rhTender.Code);
            public static string Name => FieldName(rhTender.Name);
            public static string Type => FieldName(rhTender.Type);
        }

        public static class Option
        {
            public static class Text
            {
                public static string TenderType(bool alt)
                {
                    return FieldOption(rhTender.Type, alt);
                }
            }

            public static class Value
            {
                /// <summary>
                /// Looks up the full option text TENDER_AdditionalDetailType$0, and
                /// OptionText.GetText picks the entry for value from it.
                /// </summary>
                public static string TenderType(object value)
                {
                    return OptionText.GetText(Text.TenderType(false), value);
                }
            }
        }
    }
}
