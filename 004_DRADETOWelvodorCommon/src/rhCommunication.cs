/*
 * Resolves the names of the SMTP settings through ResAppData under the COM key, plus option text
 * for the authentication setting. Field properties return the resolved field names. Option.Text
 * returns the option text for authentication. Option.Value turns a stored value into display text
 * by passing that option text, always read with alt set to false, and the value to
 * OptionText.GetText.
 */
using System;

namespace DRADETO.Welvodor.Common {
    public static class rhCommunication {

        private const String KEY = "COM";

        public const String SmtpServer = "SmtpServer";
        public const String SmtpPort = "SmtpPort";
        public const String SmtpEMail = "SmtpEMail";

        public const String SmtpAuthentication = "SmtpAuthentication";
        public const String SmtpUser = "SmtpUser";
        public const String SmtpPassword = "SmtpPassword";
        public const String SmtpDomain = "SmtpDomain";

        private static String FieldName(String field) {
            return ResAppData.Field(KEY, field);
        }
        /// <summary>
        /// Forwards the alt flag unchanged to ResAppData.FieldOption, so the caller decides which
        /// variant is read.
        /// </summary>
        private static String FieldOption(String field, Boolean alt) {
            return ResAppData.FieldOption(KEY, field, alt);
        }

        public static class Field {

            public static String SmtpServer { get { return FieldName(rhCommunication.SmtpServer); } }
            public static String SmtpPort { get { return FieldName(rhCommunication.SmtpPort); } }
            public static String SmtpEMail { get { return FieldName(rhCommunication.SmtpEMail); } }

            public static String SmtpAuthentication { get { return FieldName(rhCommunication.SmtpAuthentication); } }
            public static String SmtpUser { get { return FieldName(rhCommunication.SmtpUser); } }
            public static String SmtpPassword { get { return FieldName(rhCommunication.SmtpPassword); } }
            public static String SmtpDomain { get { return FieldName(rhCommunication.SmtpDomain); } }

        }

        public static class Option {

            public static class Text {

                public static String SmtpAuthentication(Boolean alt) { return FieldOption(rhCommunication.SmtpAuthentication, alt); }

            }

            public static class Value {
                /// <summary>
                /// Always requests the option text with alt set to false before OptionText.GetText
                /// matches the value against it, so the alternate form is never used here.
                /// </summary>
                public static String SmtpAuthentication(Object value) {
                    return OptionText.GetText(Option.Text.SmtpAuthentication(false), value);
                }
            }
        }

    }

}
