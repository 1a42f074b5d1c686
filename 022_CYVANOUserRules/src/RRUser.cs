/*
 * Brings the user database schema up to date and moves older role data into it, all inside one SQL
 * transaction. CheckRRUserTables creates missing tables, adds the Privileges and Inactive columns
 * to the user table and updates old user privileges after that column upgrade. When an older role
 * or privilege table exists, it copies module roles and links users to them, and it finally
 * ensures the login-alias table. Any exception is shown to the user, the transaction is rolled
 * back and false is returned.
 */
using System;
using System.IO;
using System.Data;
using System.Data.SqlClient;

namespace CYVANO.User.Rules
{
    public class RRUser
    {
        /// <summary>
        /// Shared session that supplies the connection string, the schema checks in Configuration
        /// and the SQL in Command.
        /// </summary>
        private Session _Session;

        public RRUser()
        {
            _Session = Session.Create();
        }

        #region Preprocess Tables

        public bool CheckRRUserTables()
        {
            DataSet objOldDS = new DataSet();
            int AdminRoleCount = 0;
            DataSet objRMSReferences;
            bool TablesCreated = false;
            bool blntRMSUserlTable = false;
            bool blntNewRoleTable = false;
            DataSet dsNewRolePriviliges = new DataSet();
            DataSet dsUsers = new DataSet();
            DataSet dsOldRoles = new DataSet();


            // Declared outside try so the catch can roll back only when BeginTransaction got as
            // far as returning a transaction.
            SqlTransaction trns = null;

            SqlConnection sqlConn = new SqlConnection(_Session.Database.ConnectionString);

            try
            {
                sqlConn.Open();
                trns = sqlConn.BeginTransaction();

                // Every check and command receives both sqlConn and trns, because a command run on
                // a connection with an open local transaction must be enlisted in that
                // transaction.
                if (!_Session.Configuration.CheckSingleTable(sqlConn, ProgReference.strTbl_RR_User, trns))
                {
                    _Session.Command.CreateUserTable(sqlConn, trns);
                }               

                // TablesCreated is set only when the Privileges or Inactive column had to be
                // added, not when a table is created. So the value-4 update runs just on that
                // upgrade.
                if (!_Session.Configuration.IsColumnExists(sqlConn, "Privileges", ProgReference.strTbl_RR_User, trns))
                {
                    _Session.Command.AlterRRUser_Privileges(sqlConn, trns);

                    TablesCreated = true;
                }

                if (!_Session.Configuration.IsColumnExists(sqlConn, "Inactive", ProgReference.strTbl_RR_User, trns))
                {
                    _Session.Command.AlterRRUser_Inactive(sqlConn, trns);

                    TablesCreated = true;
                }

                if (!_Session.Configuration.CheckSingleTable(sqlConn, ProgReference.strTbl_NewRole, trns))
                {
                    _Session.Command.CreateRoleTable(sqlConn, trns);
                }

                // Set when either RR_UserRole or RR_USerPrivileges exists; this flag gates both
                // migration blocks below.
                if (_Session.Configuration.CheckSingleTable(sqlConn, ProgReference.strTbl_RR_UserRole, trns))
                {
                    blntRMSUserlTable = true;
                }

                if (!_Session.Configuration.CheckSingleTable(sqlConn, ProgReference.strTbl_NewPrivileges, trns))
                {
                    _Session.Command.CreatePrvTable(sqlConn, trns);
                }

                if (_Session.Configuration.CheckSingleTable(sqlConn, ProgReference.strTbl_RR_Privileges, trns))
                {
                    blntRMSUserlTable = true;
                }

                // Roles are copied only when GetTotalRoleCount reports zero roles for the current
                // ModuleProductNo.
                if (_Session.Command.GetTotalRoleCount(sqlConn, trns, _Session.ModuleProductNo) == 0)
                {
                    blntNewRoleTable = true;
                }

                if (TablesCreated == true)
                {
                     
                    if (blntRMSUserlTable == true)
                    {
                        objOldDS = _Session.Command.GetOldUserPrivilege(sqlConn, trns);

                        if (objOldDS.Tables[0].Rows.Count != 0)
                        {
                            for (int i = 0; i < objOldDS.Tables[0].Rows.Count; i++)
                            {
                                DataRow dr = objOldDS.Tables[0].Rows[i];

                                // Tests bit value 4 of the old Privileges mask. For example, 6
                                // (binary 110) matches and calls UpdateOldUserPrv for that user,
                                // while 3 (binary 011) does not.
                                if ((Convert.ToInt32(dr["Privileges"]) & 4) != 0)
                                {
                                    _Session.Command.UpdateOldUserPrv(sqlConn, trns, Convert.ToInt32(dr["USerID"]));
                                }
                            }
                        }
                    }

                }

                if (blntRMSUserlTable == true)
                {
                    if (blntNewRoleTable == true)
                    {
                        // Each old module role is inserted for the current product with its
                        // RoleName and Privileges mask.
                        objRMSReferences = _Session.Command.GetOldMdRoles(sqlConn, trns, _Session.ModuleProductNo);

                        if (objRMSReferences.Tables[0].Rows.Count != 0)
                        {
                            for (int i = 0; i < objRMSReferences.Tables[0].Rows.Count; i++)
                            {
                                DataRow dr = objRMSReferences.Tables[0].Rows[i];

                                _Session.Command.ExecuteInsertUserRole(sqlConn, trns, Convert.ToString(dr["RoleName"]), Convert.ToInt32(dr["Privileges"]), _Session.ModuleProductNo);
                            }
                        }

                        dsUsers = _Session.Command.SelectAllUser(sqlConn, trns, _Session.ModuleProductNo);

                        if (dsUsers.Tables[0].Rows.Count != 0)
                        {
                            for (int i = 0; i < dsUsers.Tables[0].Rows.Count; i++)
                            {
                                DataRow dr = dsUsers.Tables[0].Rows[i];

                                // Users whose Privileges equal 1 are skipped. For others, a
                                // nonzero value from GetNewMDRoleID is linked to the user only
                                // when CheckNewMdRoleIsExistInPrv returns 0, so an existing pair
                                // is not inserted twice.
                                if (Convert.ToInt32(dr["Privileges"]) != 1)
                                {
                                    AdminRoleCount = _Session.Command.GetNewMDRoleID(sqlConn, trns, Convert.ToInt32(dr["ID"]), _Session.ModuleProductNo);

                                    if (AdminRoleCount != 0)
                                    {
                                        if (_Session.Command.CheckNewMdRoleIsExistInPrv(sqlConn, trns, Convert.ToInt32(dr["ID"]), AdminRoleCount) == 0)
                                        {
                                            _Session.Command.ExecuteInsertUserPrivilege(sqlConn, trns, Convert.ToInt32(dr["ID"]), AdminRoleCount);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                // The login-alias table is ensured on every run, whatever the migration flags are.
                if (!_Session.Configuration.CheckSingleTable(sqlConn, ProgReference.strTbl_RR_LoginAlias, trns))
                {
                    _Session.Command.CreateRRLoginAliasTable(sqlConn, trns);
                }

                // Commit is reached only after every step succeeded. The return still runs the
                // finally block, which closes the connection.
                trns.Commit();
                return true;
            }
            catch (Exception ex)
            {
                // The error text is shown before the rollback; returning false tells the caller
                // the schema check did not complete.
                _Session.Message.Response(ex.Message);
                if (trns != null)
                {
                    trns.Rollback();
                }
                return false;
            }
            finally
            {
                sqlConn.Close();
            }

        }


        /// <summary>
        /// Sums powers of two from 2^1 to 2^PrivilegesCount, which equals 2^(n+1) − 2. For example,
        /// 3 gives 2 + 4 + 8 = 14. Zero or a negative count gives 0, and the lowest bit is never
        /// set.
        /// </summary>
        private int ReadDetails(int PrivilegesCount)
        {
            int Privileges = 0;
            int PVGCount = 0;
            double v_value = 2.0;
            if (PrivilegesCount > 0)
            {
                for (int i = 1; i <= PrivilegesCount; i++)
                {
                    PVGCount = ((int)Math.Pow(v_value, i));
                    Privileges = Privileges + PVGCount;
                }                
            }
            return Privileges;
        }

        #endregion Preprocess Tables
    }
}
