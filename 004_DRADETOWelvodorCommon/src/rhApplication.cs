/*
 * Resolves captions for application areas from ResAppText rather than ResAppData. Each resource
 * key is built by prefixing the raw identifier with APP_, and the nested Field properties expose
 * one caption per area constant.
 */
using System;

namespace DRADETO.Welvodor.Common {
    public static class rhApplication {

        private const String KEY = "APP_";

        public const String Setup = "Setup";
        public const String Configuration = "Configuration";
        public const String Security = "Security";
        public const String Periodic = "Periodic";
        public const String Maintenance = "Maintenance";
        public const String Reports = "Reports";

        /// <summary>
        /// For example, Field.Setup looks up the key APP_Setup. The result follows
        /// ResAppText.Culture and is null when the key has no entry.
        /// </summary>
        private static String FieldName(String field) {
            return ResAppText.Text(KEY + field);
        }

        public static class Field {

            public static String Setup { get { return rhApplication.FieldName(rhApplication.Setup); } }
            public static String Configuration { get { return rhApplication.FieldName(rhApplication.Configuration); } }
            public static String Security { get { return rhApplication.FieldName(rhApplication.Security); } }
            public static String Periodic { get { return rhApplication.FieldName(rhApplication.Periodic); } }
            public static String Maintenance { get { return rhApplication.FieldName(rhApplication.Maintenance); } }
            public static String Reports { get { return rhApplication.FieldName(rhApplication.Reports); } }

        }

    }

}
