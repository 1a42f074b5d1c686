/*
 * Turns the SQL texts that the session's SQL object supplies into SqlCommands, binds their
 * parameters and runs them. Results come back in three ways: ExecuteNonQuery for writes, ScalarInt
 * for counts and IDs, and the session's Database.GetDataSet for row sets. A few methods return an
 * unexecuted command or an open reader, and the caller then owns it. Every method needs an open
 * connection, and where a transaction is passed it must belong to that connection. Each Command
 * creates its own Session, and all of its methods share it.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace CYVANO.User.Rules
{
    /// <summary>
    /// Runs the SQL texts of the SQL class with their parameters. Methods taking a transaction run
    /// inside it; the others run on the given open connection.
    /// </summary>
    public class Command
    {
        #region Instance Variables
        /// <summary>
        /// Supplies the SQL texts (SQL), data set filling (Database) and password encryption
        /// (Encrypt) for every method; set once in the constructor.
        /// </summary>
        private Session _Session;
        #endregion


        #region Constructors
        public Command()
        {
            _Session = Session.Create();
        }
        #endregion


        #region Helpers
        /// <summary>
        /// A null tran runs the command on con alone. ADO.NET refuses to run a command without the
        /// matching transaction on a connection that has a pending local transaction, which is why
        /// every write path threads tran through.
        /// </summary>
        private SqlCommand NewCommand(SqlConnection con, SqlTransaction tran, string strSQL)
        {
            SqlCommand cmd = new SqlCommand(strSQL, con, tran);
            cmd.CommandType = CommandType.Text;
            return cmd;
        }

        /// <summary>
        /// Reads the first column of the first row. No row (null) and SQL NULL both give 0, so
        /// callers cannot tell them apart from a stored 0; a decimal 42 converts to 42. A value
        /// that is not numeric, or lies outside the int range, makes Convert throw.
        /// </summary>
        private int ScalarInt(SqlCommand cmd)
        {
            object value = cmd.ExecuteScalar();
            if (value == null || value == DBNull.Value)
            {
                return 0;
            }
            return Convert.ToInt32(value);
        }
        #endregion


        #region Preparation
        /// <summary>
        /// The commands are built from their SQL text when run, so there is nothing to prepare.
        /// </summary>
        public bool PrepareCommands()
        {
            return true;
        }
        #endregion


        #region Tables
        /// <summary>
        /// The table and column changes all take the caller's transaction, so the caller can commit
        /// or roll back the whole set together.
        /// </summary>
        public void CreateUserTable(SqlConnection con, SqlTransaction tran)
        {
            NewCommand(con, tran, _Session.SQL.CreateTableRR_User()).ExecuteNonQuery();
        }

        public void CreateRoleTable(SqlConnection con, SqlTransaction tran)
        {
            NewCommand(con, tran, _Session.SQL.CreateTableRR_Role()).ExecuteNonQuery();
        }

        public void CreatePrvTable(SqlConnection con, SqlTransaction tran)
        {
            NewCommand(con, tran, _Session.SQL.CreateTableRR_Privileges()).ExecuteNonQuery();
        }

        public void CreateRRLoginAliasTable(SqlConnection con, SqlTransaction tran)
        {
            NewCommand(con, tran, _Session.SQL.CreateTableRR_LoginAlias()).ExecuteNonQuery();
        }

        public void AlterRRUser_Privileges(SqlConnection con, SqlTransaction tran)
        {
            NewCommand(con, tran, _Session.SQL.AlterRRUSer_Privileges()).ExecuteNonQuery();
        }

        public void AlterRRUser_Inactive(SqlConnection con, SqlTransaction tran)
        {
            NewCommand(con, tran, _Session.SQL.AlterRRUSer_Inactive()).ExecuteNonQuery();
        }
        #endregion


        #region Migration
        public int GetTotalRoleCount(SqlConnection con, SqlTransaction tran, int intProductNo)
        {
            // With no matching row, or a NULL count, the result is 0.
            SqlCommand cmd = NewCommand(con, tran, _Session.SQL.SelectTotalroles());
            cmd.Parameters.AddWithValue("@ProductNumber", intProductNo);
            return ScalarInt(cmd);
        }

        public DataSet GetOldUserPrivilege(SqlConnection con, SqlTransaction tran)
        {
            // Fills a data set inside the caller's transaction; there are no parameters.
            return _Session.Database.GetDataSet(NewCommand(con, tran, _Session.SQL.GetOldUserPrivilege()));
        }

        public void UpdateOldUserPrv(SqlConnection con, SqlTransaction tran, int intID)
        {
            // Runs for one row at a time, identified by @Id.
            SqlCommand cmd = NewCommand(con, tran, _Session.SQL.UpdateOldRRUser_Prv());
            cmd.Parameters.AddWithValue("@Id", intID);
            cmd.ExecuteNonQuery();
        }

        public DataSet GetOldMdRoles(SqlConnection con, SqlTransaction tran, int intProductNo)
        {
            SqlCommand cmd = NewCommand(con, tran, _Session.SQL.GetOldMdRoles());
            cmd.Parameters.AddWithValue("@ProductNumber", intProductNo);
            return _Session.Database.GetDataSet(cmd);
        }

        /// <summary>
        /// Returns 0 when the user has no such role, the same value a role ID of 0 would give.
        /// </summary>
        public int GetNewMDRoleID(SqlConnection con, SqlTransaction tran, int intUserID, int intProductNo)
        {
            SqlCommand cmd = NewCommand(con, tran, _Session.SQL.GetNewMDRoleID());
            cmd.Parameters.AddWithValue("@ProductNumber", intProductNo);
            cmd.Parameters.AddWithValue("@Userid", intUserID);
            return ScalarInt(cmd);
        }

        /// <summary>
        /// Returns the raw scalar rather than a bool; 0 covers both no row and a zero count.
        /// </summary>
        public int CheckNewMdRoleIsExistInPrv(SqlConnection con, SqlTransaction tran, int intUserID, int intRoleID)
        {
            SqlCommand cmd = NewCommand(con, tran, _Session.SQL.ChkNewMdIsPresentInPrv());
            cmd.Parameters.AddWithValue("@Userid", intUserID);
            cmd.Parameters.AddWithValue("@Roleid", intRoleID);
            return ScalarInt(cmd);
        }
        #endregion


        #region Users
        /// <summary>
        /// All live users with ID, HQID, Number, StoreID, Password, Name, RoleId, Role, Privileges,
        /// Telephone, EmailID and Inactive.
        /// </summary>
        public SqlCommand cmdSelectAllUser(SqlConnection con, int intProductNo)
        {
            // Returns the command without running it and with no transaction attached; whoever
            // receives it must execute and dispose it.
            SqlCommand cmd = NewCommand(con, null, _Session.SQL.SelectAllRRUser());
            cmd.Parameters.AddWithValue("@ProductNumber", intProductNo);
            return cmd;
        }

        public DataSet SelectAllUser(SqlConnection con, int intProductNo)
        {
            return _Session.Database.GetDataSet(cmdSelectAllUser(con, intProductNo));
        }

        public DataSet SelectAllUser(SqlConnection con, SqlTransaction tran, int intProductNo)
        {
            SqlCommand cmd = cmdSelectAllUser(con, intProductNo);
            // The transaction is set after creation, so the command runs inside tran, which must
            // belong to con.
            cmd.Transaction = tran;
            return _Session.Database.GetDataSet(cmd);
        }

        /// <summary>
        /// Insert and update share this so both bind the same eight parameters. The password is
        /// bound exactly as passed in, with no encryption here, unlike UpdateUserPassword.
        /// </summary>
        private void AddUserParameters(SqlCommand cmd, string strNumber, int intStoreID, string strPassword, string strName, int intPrivileges, string strTelephone, string strEmail, int intInactive)
        {
            cmd.Parameters.AddWithValue("@Number", strNumber);
            cmd.Parameters.AddWithValue("@StoreID", intStoreID);
            cmd.Parameters.AddWithValue("@Password", strPassword);
            cmd.Parameters.AddWithValue("@Name", strName);
            cmd.Parameters.AddWithValue("@Privileges", intPrivileges);
            cmd.Parameters.AddWithValue("@Telephone", strTelephone);
            cmd.Parameters.AddWithValue("@EmailID", strEmail);
            cmd.Parameters.AddWithValue("@Inactive", intInactive);
        }

        /// <summary>
        /// Returns the ID of the new user.
        /// </summary>
        public int ExecuteInsertUser(SqlConnection con, SqlTransaction tran, string strNumber, int intStoreID, string strPassword, string strName, int intPrivileges, string strTelephone, string strEmail, int intInactive)
        {
            SqlCommand cmd = NewCommand(con, tran, _Session.SQL.InsertUser());
            AddUserParameters(cmd, strNumber, intStoreID, strPassword, strName, intPrivileges, strTelephone, strEmail, intInactive);
            // The new ID comes back through ScalarInt, so an insert that returns no value gives 0.
            return ScalarInt(cmd);
        }

        public void ExecuteUpdateUser(SqlConnection con, SqlTransaction tran, string strNumber, int intStoreID, string strPassword, string strName, int intPrivileges, string strTelephone, string strEmail, int intInactive, int intID)
        {
            SqlCommand cmd = NewCommand(con, tran, _Session.SQL.UpdateUser());
            AddUserParameters(cmd, strNumber, intStoreID, strPassword, strName, intPrivileges, strTelephone, strEmail, intInactive);
            // @ID is bound after the eight shared parameters and selects the row to update.
            cmd.Parameters.AddWithValue("@ID", intID);
            cmd.ExecuteNonQuery();
        }

        public void ExecuteDeleteUser(SqlConnection con, SqlTransaction tran, int intID)
        {
            SqlCommand cmd = NewCommand(con, tran, _Session.SQL.DeleteUser());
            cmd.Parameters.AddWithValue("@ID", intID);
            cmd.ExecuteNonQuery();
        }

        public void ExecuteDeleteUserFromPrivilege(SqlConnection con, SqlTransaction tran, int intUserID)
        {
            // Removes every privilege row of the user, whatever the role.
            SqlCommand cmd = NewCommand(con, tran, _Session.SQL.DeleteUserFromPrivilege());
            cmd.Parameters.AddWithValue("@UserID", intUserID);
            cmd.ExecuteNonQuery();
        }

        public void ExecuteInsertUserPrivilege(SqlConnection con, SqlTransaction tran, int intUserID, int intRoleID)
        {
            SqlCommand cmd = NewCommand(con, tran, _Session.SQL.InsertUserPrivilege());
            cmd.Parameters.AddWithValue("@UserId", intUserID);
            cmd.Parameters.AddWithValue("@RoleID", intRoleID);
            cmd.ExecuteNonQuery();
        }

        public bool CheckIsPrvExist(SqlConnection con, SqlTransaction tran, int intUserID, int intRoleID)
        {
            SqlCommand cmd = NewCommand(con, tran, _Session.SQL.SelIsPrvExiste());
            cmd.Parameters.AddWithValue("@UserId", intUserID);
            cmd.Parameters.AddWithValue("@RoleId", intRoleID);
            // Any count above zero means true, for example 2 gives true, while 0, NULL or no row
            // give false.
            return ScalarInt(cmd) > 0;
        }

        public void UpdateUserPrv(SqlConnection con, SqlTransaction tran, int intRoleID, int intUserID, int intOldRoleID)
        {
            // Moves the user's privilege row from @OldRoleId to @RoleId; the argument order
            // differs from the parameter binding order, so callers must pass the new role first.
            SqlCommand cmd = NewCommand(con, tran, _Session.SQL.UpdateUserPrivilege());
            cmd.Parameters.AddWithValue("@RoleId", intRoleID);
            cmd.Parameters.AddWithValue("@UserId", intUserID);
            cmd.Parameters.AddWithValue("@OldRoleId", intOldRoleID);
            cmd.ExecuteNonQuery();
        }

        public int SelTotalAdminUsers(SqlConnection con)
        {
            // Runs without a transaction, so it reads only committed rows unless con is shared
            // with a pending transaction.
            return ScalarInt(NewCommand(con, null, _Session.SQL.SelAdminUsers()));
        }

        /// <summary>
        /// True when the live, active user has Privileges 1 (administrator).
        /// </summary>
        public bool CheckIsAdmin(SqlConnection con, int intID)
        {
            SqlCommand cmd = NewCommand(con, null, _Session.SQL.CheckAdminUser());
            cmd.Parameters.AddWithValue("@Id", intID);
            // Only a scalar of exactly 1 gives true; 0, 2, NULL or no row all give false.
            return ScalarInt(cmd) == 1;
        }

        /// <summary>
        /// True when no other live user holds the number.
        /// </summary>
        public bool ValidateUser(SqlConnection con, string strNumber, int intID)
        {
            SqlCommand cmd = NewCommand(con, null, _Session.SQL.ValidateUser());
            cmd.Parameters.AddWithValue("@Number", strNumber);
            cmd.Parameters.AddWithValue("@ID", intID);
            // Counts the rows of the first result table: zero rows give true, and one match gives
            // false. The query must return at least one result set, or Tables[0] throws.
            return _Session.Database.GetDataSet(cmd).Tables[0].Rows.Count == 0;
        }

        public int GetCountofUser(SqlConnection con)
        {
            // 0 when the query yields no row or NULL.
            return ScalarInt(NewCommand(con, null, _Session.SQL.CheckCountOfUser()));
        }

        public DataSet SelectUser(SqlConnection con, int intID, int intProductNo)
        {
            SqlCommand cmd = NewCommand(con, null, _Session.SQL.SelectUser());
            cmd.Parameters.AddWithValue("@UserId", intID);
            cmd.Parameters.AddWithValue("@ProductNumber", intProductNo);
            return _Session.Database.GetDataSet(cmd);
        }

        public DataSet SelectImportUser(SqlConnection con, string strNumber, int intID)
        {
            // Looks up by number and ID together and returns the rows as they are, leaving the
            // caller to read them.
            SqlCommand cmd = NewCommand(con, null, _Session.SQL.SelImprtUser());
            cmd.Parameters.AddWithValue("@Number", strNumber);
            cmd.Parameters.AddWithValue("@ID", intID);
            return _Session.Database.GetDataSet(cmd);
        }

        /// <summary>
        /// Privileges of the role; 0 when there is no such live role.
        /// </summary>
        public int SelectUserPrivileges(SqlConnection con, int intRoleID)
        {
            // Reads the privileges stored on the role with the given ID; the doc comment above
            // covers the zero result.
            SqlCommand cmd = NewCommand(con, null, _Session.SQL.GetUserPrivilege());
            cmd.Parameters.AddWithValue("@Id", intRoleID);
            return ScalarInt(cmd);
        }

        /// <summary>
        /// The user's role in the product; 0 when there is none.
        /// </summary>
        public int GetUserRole(SqlConnection con, int intUserID, int intProductNo)
        {
            SqlCommand cmd = NewCommand(con, null, _Session.SQL.SelectRoleOfUser());
            cmd.Parameters.AddWithValue("@UserId", intUserID);
            cmd.Parameters.AddWithValue("@ProductNumber", intProductNo);
            // The user's ID and the product number together pick the role.
            return ScalarInt(cmd);
        }

        public SqlDataReader GetCashierInfoNew(SqlConnection con, string strNumber)
        {
            SqlCommand cmd = NewCommand(con, null, _Session.SQL.GetCashierInfoNew());
            cmd.Parameters.AddWithValue("@Number", strNumber);
            // Returns an open reader on con; the caller must close it before con runs another
            // command, because a connection without multiple active result sets allows only one
            // open reader.
            return cmd.ExecuteReader();
        }

        /// <summary>
        /// Stores the password encrypted with the key Users.Save uses, so login can read it back.
        /// </summary>
        public void UpdateUserPassword(SqlConnection con, string strNumber, string strPassword)
        {
            SqlCommand cmd = NewCommand(con, null, _Session.SQL.UpdateUserPassword());
            // The password is encrypted before it is bound, so the plain text never reaches the
            // parameter.
            cmd.Parameters.AddWithValue("@Password", _Session.Encrypt.Code("ENCRYPTION-KEY-PLACEHOLDER", strPassword));
            cmd.Parameters.AddWithValue("@Number", strNumber);
            cmd.ExecuteNonQuery();
        }
        #endregion


        #region Import
        public DataSet SelectHQUsers(SqlConnection con, SqlTransaction tran)
        {
            // The three import reads take the caller's transaction so they see rows written
            // earlier in that transaction.
            return _Session.Database.GetDataSet(NewCommand(con, tran, _Session.SQL.SelectHQUsers()));
        }

        public DataSet SelectRMSCashiers(SqlConnection con, SqlTransaction tran)
        {
            return _Session.Database.GetDataSet(NewCommand(con, tran, _Session.SQL.SelectRMSCashiers()));
        }

        public DataSet SelectPOS2009Users(SqlConnection con, SqlTransaction tran)
        {
            return _Session.Database.GetDataSet(NewCommand(con, tran, _Session.SQL.SelectPOS2009Users()));
        }

        public bool SelectChkImportHQUsers(SqlConnection con)
        {
            // The three import checks reduce a count to a bool: any value above zero means there
            // is something to import.
            return ScalarInt(NewCommand(con, null, _Session.SQL.CheckHQUsersForImport())) > 0;
        }

        public bool SelectChkImportUsers(SqlConnection con)
        {
            return ScalarInt(NewCommand(con, null, _Session.SQL.CheckUsersForImport())) > 0;
        }

        public bool SelectChkImportPOS2009Users(SqlConnection con)
        {
            return ScalarInt(NewCommand(con, null, _Session.SQL.CheckPos2009UsersForImport())) > 0;
        }
        #endregion


        #region Roles
        public SqlCommand SelectAllUserRoles(SqlConnection con, int intProductNo)
        {
            // Returned unexecuted, like cmdSelectAllUser; the caller runs and disposes it.
            SqlCommand cmd = NewCommand(con, null, _Session.SQL.SelectAllUserRole());
            cmd.Parameters.AddWithValue("@ProductNumber", intProductNo);
            return cmd;
        }

        public DataSet SelectUserRole(SqlConnection con, int intID, int intProductNo)
        {
            // The role ID and product number together select the row.
            SqlCommand cmd = NewCommand(con, null, _Session.SQL.SelectUserRole());
            cmd.Parameters.AddWithValue("@ID", intID);
            cmd.Parameters.AddWithValue("@ProductNumber", intProductNo);
            return _Session.Database.GetDataSet(cmd);
        }

        /// <summary>
        /// True when no other live role of the product has the name.
        /// </summary>
        public bool ValidateUserRole(SqlConnection con, string strRoleName, int intID, int intProductNo)
        {
            SqlCommand cmd = NewCommand(con, null, _Session.SQL.ValidateRole());
            cmd.Parameters.AddWithValue("@RoleName", strRoleName);
            cmd.Parameters.AddWithValue("@ID", intID);
            cmd.Parameters.AddWithValue("@ProductNumber", intProductNo);
            // Same zero-row rule as ValidateUser, narrowed to the given product.
            return _Session.Database.GetDataSet(cmd).Tables[0].Rows.Count == 0;
        }

        public void ExecuteInsertUserRole(SqlConnection con, SqlTransaction tran, string strRoleName, int intPrivileges, int intProductNo)
        {
            // Unlike ExecuteInsertUser, this returns no ID; the caller must look the role up again
            // to learn it.
            SqlCommand cmd = NewCommand(con, tran, _Session.SQL.InsertUserRole());
            cmd.Parameters.AddWithValue("@RoleName", strRoleName);
            cmd.Parameters.AddWithValue("@Privileges", intPrivileges);
            cmd.Parameters.AddWithValue("@ProductNumber", intProductNo);
            cmd.ExecuteNonQuery();
        }

        public void ExecuteUpdateUserRoles(SqlConnection con, SqlTransaction tran, string strRoleName, int intPrivileges, int intID, int intProductNo)
        {
            SqlCommand cmd = NewCommand(con, tran, _Session.SQL.UpdateUserRole());
            cmd.Parameters.AddWithValue("@RoleName", strRoleName);
            cmd.Parameters.AddWithValue("@Privileges", intPrivileges);
            cmd.Parameters.AddWithValue("@ID", intID);
            cmd.Parameters.AddWithValue("@ProductNumber", intProductNo);
            cmd.ExecuteNonQuery();
        }

        public void ExecuteDeleteUserRole(SqlConnection con, SqlTransaction tran, int intID)
        {
            // Deletes only the role row; ExecuteDeleteRoleFromPriv removes the links to it, and
            // running both in one transaction keeps the two tables in step.
            SqlCommand cmd = NewCommand(con, tran, _Session.SQL.DeleteUserRole());
            cmd.Parameters.AddWithValue("@ID", intID);
            cmd.ExecuteNonQuery();
        }

        public void ExecuteDeleteRoleFromPriv(SqlConnection con, SqlTransaction tran, int intRoleID)
        {
            SqlCommand cmd = NewCommand(con, tran, _Session.SQL.DeleteRoleFromPriv());
            cmd.Parameters.AddWithValue("@RoleID", intRoleID);
            cmd.ExecuteNonQuery();
        }
        #endregion


        #region Cashier mapping
        /// <summary>
        /// Both mapping reads return unexecuted commands without parameters or a transaction.
        /// </summary>
        public SqlCommand SelectRMSCashier(SqlConnection con)
        {
            return NewCommand(con, null, _Session.SQL.SelectRMSCashier());
        }

        public SqlCommand SelectRRUser(SqlConnection con)
        {
            return NewCommand(con, null, _Session.SQL.SelectRRUser());
        }

        public DataSet SelectCashier(SqlConnection con, string strNumber)
        {
            // Returns every row matching the number in a data set, leaving the caller to pick the
            // ID.
            SqlCommand cmd = NewCommand(con, null, _Session.SQL.SelectCashierID());
            cmd.Parameters.AddWithValue("@Number", strNumber);
            return _Session.Database.GetDataSet(cmd);
        }

        /// <summary>
        /// Links the host cashier to the login: updates the alias row of the cashier, or adds one
        /// (Type 1, the cashier link, with an empty SID) when there is none.
        /// </summary>
        public void InsertUpdateMap(SqlTransaction tran, int intCashierID, int intLoginID)
        {
            // The connection comes from tran, so tran must not be null. The update runs first and
            // its affected-row count decides the next step.
            SqlCommand cmd = NewCommand(tran.Connection, tran, _Session.SQL.UpdateRR_LoginAlias());
            cmd.Parameters.AddWithValue("@LoginID", intLoginID);
            cmd.Parameters.AddWithValue("@ID", intCashierID);
            // Example: if cashier 7 already has an alias row, 1 row is updated and nothing is
            // inserted; if not, 0 rows are updated and the insert below adds the row inside the
            // same transaction.
            if (cmd.ExecuteNonQuery() == 0)
            {
                cmd = NewCommand(tran.Connection, tran, _Session.SQL.InsertRR_LoginAlias());
                cmd.Parameters.AddWithValue("@ID", intCashierID);
                cmd.Parameters.AddWithValue("@Type", 1);
                cmd.Parameters.AddWithValue("@SID", "");
                cmd.Parameters.AddWithValue("@LoginID", intLoginID);
                cmd.ExecuteNonQuery();
            }
        }
        #endregion
    }
}
