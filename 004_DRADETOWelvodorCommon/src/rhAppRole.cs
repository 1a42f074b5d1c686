/*
 * Resolves the application role table, its reference form and its field names through ResAppData
 * under the APPROLE key. The constants hold the raw identifiers, and Field exposes the resolved
 * names.
 */
using System;

namespace DRADETO.Welvodor.Common {
    public static class rhAppRole {

        private const String KEY = "APPROLE";

        public const String AppID = "AppID";
        public const String Privileges = "Privileges";
        public const String Rules = "Rules";

        public static String TableName { get { return ResAppData.Table(KEY); } }

        /// <summary>
        /// Differs from TableName only by passing 1 as an extra argument to ResAppData.Table.
        /// </summary>
        public static String TableReference { get { return ResAppData.Table(KEY, 1); } }

        public static String FieldName(String field) {
            return ResAppData.Field(KEY, field);
        }

        public static class Field {

            public static String AppID { get { return rhAppRole.FieldName(rhAppRole.AppID); } }
            public static String Privileges { get { return rhAppRole.FieldName(rhAppRole.Privileges); } }
            public static String Rules { get { return rhAppRole.FieldName(rhAppRole.Rules); } }

        }

    }

}
