/*
 * Names the alias column that points at a login row; there is no key or table lookup here.
 */
namespace DRADETO.Welvodor.Common
{
    public static class rhLoginAlias
    {
        #region Interface
        
        public static class Field
        {
            public static string LoginID { get { return rhLogin.TableReference; } }
        }
        public const string LoginID = "LoginID";
        #endregion
    }
}
