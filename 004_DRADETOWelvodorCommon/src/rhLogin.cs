/*
 * Supplies the names of the login table and its columns, each resolved through ResAppData under
 * the key LOGIN.
 */
using CYVANO.Core;

namespace DRADETO.Welvodor.Common
{
    public static class rhLogin
    {
        #region Interface

        private const string KEY = "LOGIN";
        public static string TableName { get { return ResAppData.Table(KEY); } }
        /// <summary>
        /// Uses the same key but asks for the Reference form of the table name. rhLoginAlias
        /// returns this as its LoginID column name.
        /// </summary>
        public static string TableReference { get { return ResAppData.Table(KEY, ResMetaFieldType.Reference); } }
        public static string FieldName(string field) { return ResAppData.Field(KEY, field); }
        public const string Password = "Password";
        
        /// <summary>
        /// Each property calls FieldName on every read. For example, Field.Admin resolves "Admin"
        /// under LOGIN.
        /// </summary>
        public static class Field
        {
            public static string Password { get { return rhLogin.FieldName(rhLogin.Password); } }
            public static string Admin { get { return rhLogin.FieldName(rhLogin.Admin); } }
            public static string Indirect { get { return rhLogin.FieldName(rhLogin.Indirect); } }
        }

        public const string Admin = "Admin";
        public const string Indirect = "Indirect";
        #endregion
    }
}
