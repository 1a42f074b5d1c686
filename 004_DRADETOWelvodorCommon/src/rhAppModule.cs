/*
 * Supplies names for the application module table and its fields. The string constants are the raw
 * field identifiers. The nested Field properties pass each identifier, together with the APPMODULE
 * key, to ResAppData.Field to get the resolved name. Name resolves the table itself through
 * ResAppData.Table.
 */
using System;

namespace DRADETO.Welvodor.Common {
    public static class rhAppModule {

        private const String KEY = "APPMODULE";

        public const String Number = "Number";
        public const String Title = "Title";
        public const String Enabled = "Enabled";
        public const String Version = "Version";
        public const String License = "License";
        public const String Fault = "Fault";

        public static String Name { get { return ResAppData.Table(KEY); } }

        private static String FieldName(String field) {
            return ResAppData.Field(KEY, field);
        }

        /// <summary>
        /// Each property resolves its name on every read rather than caching it.
        /// </summary>
        public static class Field {

            public static String Number { get { return rhAppModule.FieldName(rhAppModule.Number); } }
            public static String Title { get { return rhAppModule.FieldName(rhAppModule.Title); } }
            public static String Enabled { get { return rhAppModule.FieldName(rhAppModule.Enabled); } }
            public static String Version { get { return rhAppModule.FieldName(rhAppModule.Version); } }
            public static String License { get { return rhAppModule.FieldName(rhAppModule.License); } }
            public static String Fault { get { return rhAppModule.FieldName(rhAppModule.Fault); } }

        }
    }

}
