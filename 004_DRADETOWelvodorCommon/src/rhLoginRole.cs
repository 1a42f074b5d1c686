/*
 * Supplies the names of the login-role table and its columns, each resolved through ResAppData
 * under the key LOGINROLE.
 */
using CYVANO.Core;

namespace DRADETO.Welvodor.Common
{
    public static class rhLoginRole
    {
        #region Interface

        private const string KEY = "LOGINROLE";
        public static string TableName { get { return ResAppData.Table(KEY); } }
        public static string TableReference { get { return ResAppData.Table(KEY, ResMetaFieldType.Reference); } }
        public static string FieldName(string field) { return ResAppData.Field(KEY, field); }

        public const string RoleID = "RoleID";
        /// <summary>
        /// Only RoleID has a resolved name here. RoleCode and RoleName stay raw constants, and
        /// callers must pass them to FieldName themselves.
        /// </summary>
        public static class Field
        {
            public static string RoleID { get { return rhLoginRole.FieldName(rhLoginRole.RoleID); } }
        }

        public const string RoleCode = "RoleCode";
        public const string RoleName = "RoleName";
        #endregion
    }
}
