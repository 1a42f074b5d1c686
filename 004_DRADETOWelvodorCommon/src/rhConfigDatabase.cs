/*
 * Resolves the name of the database connection settings table and its fields through ResAppData
 * under the CONFIG_DB key. The authentication setting also has option text, read with alt fixed to
 * false. Option.Value passes that text and a stored value to OptionText.GetText to get the value's
 * display text.
 */
using System;

namespace DRADETO.Welvodor.Common {
    public static class rhConfigDatabase {

        private const String KEY = "CONFIG_DB";

        public const String Server = "Server";
        public const String Database = "Database";
        public const String Authentication = "Authentication";
        public const String User = "User";
        public const String Password = "Password";

        public static String Name { get { return ResAppData.Table(KEY); } }

        private static String FieldName(String field) {
            return ResAppData.Field(KEY, field);
        }
        private static String FieldOption(String field, Boolean alt) {
            return ResAppData.FieldOption(KEY, field, alt);
        }

        public static class Field {

            /// <summary>
            /// Each field name is resolved afresh on every read.
            /// </summary>
            public static String Server { get { return FieldName(rhConfigDatabase.Server); } }

            public static String Database { get { return FieldName(rhConfigDatabase.Database); } }

            public static String Authentication { get { return FieldName(rhConfigDatabase.Authentication); } }

            public static String User { get { return FieldName(rhConfigDatabase.User); } }

            public static String Password { get { return FieldName(rhConfigDatabase.Password); } }

        }

        public static class Option {

            public static class Text {
                /// <summary>
                /// Unlike rhCommunication, this is a property with alt fixed at false, so callers
                /// cannot request the alternate form.
                /// </summary>
                public static String Authentication { get { return FieldOption(rhConfigDatabase.Authentication, false); } }
            }

            public static class Value {
                public static String Authentication(Object value) {
                    return OptionText.GetText(Option.Text.Authentication, value);
                }
            }
        }

    }

}
