/*
 * Supplies localized labels for the ITEMMSG resource key through ResRmsData, covering title,
 * message and age limit.
 */
namespace LanteVex.Common
{
    public static class rhItemMessage
    {
        private const string KEY = "ITEMMSG";
        public const string Title = "Title";
        public const string Message = "Message";
        public const string AgeLimit = "AgeLimit";

        public static string TableName => ResRmsData.Table(KEY);
        public static string TableReference => ResRmsData.Table(KEY, 1);

        private static string FieldName(string field)
        {
            return ResRmsData.Field(KEY, field);
        }

        public static class Field
        {
            /// <summary>
            /// The ID label is shared with other records through rhSysRecord rather than looked up
            /// under ITEMMSG.
            /// </summary>
            public static string ID => DRADETO.Welvodor.Common.rhSysRecord.Field.ID;
            public static string Title => FieldName(rhItemMessage.Title);
            public static string Message => FieldName(rhItemMessage.Message);
            public static string AgeLimit => FieldName(rhItemMessage.AgeLimit);
        }
    }
}
