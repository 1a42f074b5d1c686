/*
 * Holds program-wide constants: the caption used by message boxes, deployment flags, the names of
 * the user, role, privilege and login-alias tables, separators and date limits. It also provides
 * two static checks for whether text reads as a number or as a date.
 */
using System;
using System.Data.SqlClient;
using System.IO;
using System.Windows.Forms;
using System.Globalization;

namespace CYVANO.User.Rules
{    
    public class ProgReference// Repository: Any public static types
    {
        #region PROGRAM CONSTANTS
        public const string ProgramName = "CYVANO User Login System";
        public const bool FlagProgramOnlyForHQ = false;
        public const bool FlagProgramOnlyForStore = true;
        public const bool FlagProgramOnlyForHQControlledStore = false;

        /// <summary>
        /// RR_UserRole and RR_USerPrivileges are the tables whose presence turns on the role
        /// migration in RRUser.CheckRRUserTables. RR_Role and RR_Privileges are created there when
        /// missing.
        /// </summary>
        public const string strTbl_RR_User = "RR_User";
        public const string strTbl_RR_UserRole = "RR_UserRole";
        public const string strTbl_RR_Privileges = "RR_USerPrivileges";

        public const string strTbl_NewRole = "RR_Role";
        public const string strTbl_NewPrivileges = "RR_Privileges";

        public const string strTbl_RR_LoginAlias = "RR_LoginAlias";

        public const string Separator = " - ";

        public const string MinDate = "1753-01-01"; // For all DateTimePickers, this will set the minValue
        public const string MaxDate = "9999-12-12"; // For all DateTimePickers, this will set the maxValue

        /// <summary>
        /// 1073741823 is 2^30 − 1, the largest length of a SQL Server ntext value in characters.
        /// </summary>
        public const int MaxLength_nText = 1073741823;

        public string strMdl_PrivilegeTable = "";
        public string strMdl_RoleTable = "";
        public const string NewLine = "\n";
        public const string AppConfigFileName = "app.config";
        public const string DoubleQuoteDelimited = "\"";

        #endregion PROGRAM CONSTANTS
        
        public enum enCheckTableMode
        {
            IfExists,
            NotExists,
            SimpleCheck
        }

        Session m_objSession;
        public ProgReference()
        {
            m_objSession = Session.Create();
        }

        public static bool IsNumeric(object Expression)
        {
            bool blnNum;
            double flNum;
            // Any number style is parsed with invariant culture, so " -3 ", "1e5" and "1,000.5"
            // pass. "1,5" is read as 15 because the comma is a thousands separator. A null
            // argument converts to an empty string and yields false.
            blnNum = double.TryParse(Convert.ToString(Expression),NumberStyles.Any,NumberFormatInfo.InvariantInfo, out flNum);
            return blnNum;
        }
        public static bool IsDate(string sdate)
        {
            bool blnDate = true;
            try
            {
                // Parses with the current culture. Any exception, including one for null input,
                // makes the result false.
                DateTime dt = DateTime.Parse(sdate);
            }
            catch
            {
                blnDate = false;
            }
            return blnDate;
        }
    }        
}
