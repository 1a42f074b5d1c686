/*
 * Collects the rules library's user-facing strings and fixed codes as constants: help topic IDs,
 * message-box texts, form captions, validation messages and a set of positional indexes.
 */
using System.Collections.Generic;

namespace CYVANO.User.Rules
{    
    public class Repository //Repository: Only public strings    
    {
        //*********************** help
        public const string cHelpRRUser = "301";
        /// <summary>
        /// Help IDs are kept as strings because Session.ShowHelp takes a string topic id when it
        /// opens Users.chm.
        /// </summary>
        public const string cHelpRRUserRole = "302";

        //*********************** encription key
        public const string RRPassword = "<ENCRYPTION_KEY>";

        //*********************** strings        
        public const string FailedToPrepareCommands = "Could Not Prepare Commands!";
        public const string ClipboardCopy = "Unable to copy data to clipboard";
        public const string CouldNotConnectToDatabase = "Could not connect to database!";
        public const string InstallTables = "Please install tables using CYVANO Serial Number!";
        public const string CashierNotFound = "Cashier not found or password is incorrect. Please check login details";
        public const string CashierIsInactive = "Cashier is inactive. ";
        public const string cUserCantlogon = "User does not has log in privileges. Please assign role to this user";

        /// <summary>
        /// AppRestart is a short text and cKeyRestartApplication the full sentence about restarting
        /// after a setting change.
        /// </summary>
        public const string AppRestart = "Restart";
        public const string cKeyRestartApplication = "Application must be restarted in order for this change to take effect!";

        /// <summary>
        /// cUserID through cUserLoginPassword are consecutive indexes 0 to 6. Any code that indexes
        /// by these names depends on the values staying distinct and in this order.
        /// </summary>
        public const int cUserID = 0;
        public const int cPassword = 1;
        public const int cInitialCatalog = 2;
        public const int cDataSource = 3;
        public const int cConnectionTimeout = 4;
        public const int cUserLoginNumber = 5;
        public const int cUserLoginPassword = 6;

        //form title captions
        public const string cDelete = "Delete";
        public const string cUsers = "Users";
        public const string cUsersList = "Users List"; 
        public const string cRoles = "Roles";
        //End

        //Massage header
        public const string cmsgCantDleteUrRole = "You can not delete your user role if you are currently logged on.";
        //End

        //key messages
        public const string ConfirmDelete = "Do you wish to delete this record?";
        //End

        
        public const string cUserRoles = "User Roles";
        public const string cMdUserRoles = "Module Specific User Roles";
        public const string cUsersCr = "Create User";
        public const string cUserCmRolesCr = "Create Common User Role";

        //validations
        public const string cmsgUserNumber = "Number can not be blank or contain only spaces";
        /// <summary>
        /// Validation texts are full sentences, each covering one rule: blank or space-only number
        /// or name, duplicate role or user number, self-deletion or self-inactivation while logged
        /// in, zero user number and missing role.
        /// </summary>
        public const string cmsgUserName = "Name can not be blank or contain only spaces";
        public const string cmsgUniqueRole = "Privilege role must be unique";
        public const string cmsgUniqueUserNumber = "User number must be unique";
        public const string cmsgCantDleteUrself = "You can not delete yourself if you are currently logged in.";
        public const string cmsgCantIncUrself = "You can not inactivate yourself if you are currently logged in.";
        public const string cRREncryptKey = "<ENCRYPTION_KEY>";
        public const string cmsgUserNumberNotZero = "User Number can not be zero";
        public const string cmsgUserRole = "A Role must be selected for User";
        /// <summary>
        /// cUserImpCount and cSelUserRoles start with a space so they read correctly after a
        /// preceding value. For example, the count 5 followed by cUserImpCount gives "5 User/s have
        /// been imported."
        /// </summary>
        public const string cUserImpCount = " User/s have been imported.";
        public const string cSelUserRoles = " At least one User Right must be selected.";

        //validations        
        public const string cmsguserNumeric = "User number must have numeric value.";
        public const string cmsgDeleteUserConfirm = "This selected user will removed, Do you wish to continue?";
        //End
        public const string cmsgDleLastAdminuser = "This is the last user with Administrator rights. " +
                                   "You cannot change Privileges or Inactive this user since the system requires at least one user with Administrator rights.";

        public const string cKeyChPassword = "Change Password";
        public const string cUserNotFound = "The User was not found or the password is incorrect.";
        public const string cFistUserMustbeAdmin = "You need to create atleast one user as administrator";
        public const string cmsgYouhavealreadyasigneduser = "You have already assigned this user";
    }
}
