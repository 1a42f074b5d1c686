/*
 * Supplies localized table and field labels for the CASHIER resource key through ResRmsData.
 */
namespace LanteVex.Common
{
    public static class rhCashier
    {
        private const string KEY = "CASHIER";
        public const string Number = "Number";
        public const string Telephone = "Telephone";
        public const string EmailAddress = "EmailAddress";
        public const string SecurityLevel = "SecurityLevel";
        public const string Privileges = "Privileges";

        public static string TableName => ResRmsData.Table(KEY);
        public static string TableReference => ResRmsData.Table(KEY, 1);

        private static string FieldName(string field)
        {
            return ResRmsData.Field(KEY, field);
        }

        public static class Field
        {
            public static string Number => FieldName(rhCashier.Number);
            /// <summary>
            /// Telephone and EmailAddress return fixed names rather than localized labels, and
            /// these differ from the constants of the same name; SecurityLevel and Privileges get
            /// no label here.
            /// </summary>
            public static string Telephone => "PhoneNumber";
            public static string EmailAddress => "EMail";
        }
    }
}
