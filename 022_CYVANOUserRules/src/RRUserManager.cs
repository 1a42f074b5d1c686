/*
 * Wraps a per-instance Session to log users in against a SQL Server database and expose the
 * current user's rights. Build must run first: it stores the connection string and module number,
 * initializes the session and checks the user tables. Login sets the private current entry, and
 * Change, Privileges, ShowUI and ShowCashier each throw ApplicationException while it is null.
 * Select and GetRMSCashier only read the database and do not check for a logged-in user.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Windows.Forms;

namespace CYVANO.User.Rules
{
    public class RRUserManager : IRRUserManager
    {
        /// <summary>
        /// Current user; null until a login succeeds, and reset at the start of every Login call.
        /// </summary>
        Users _entry;
        /// <summary>
        /// Connection string kept by Build; Change reads it here, while the other methods use the
        /// session's copy.
        /// </summary>
        string _database;
        
        CYVANO.User.Rules.Session _Session;

        /// <summary>
        /// Module number from Build; a value of 0 makes Privileges return 0.
        /// </summary>
        int _ProductNo;


        public RRUserManager()
        {
            _Session = CYVANO.User.Rules.Session.Create();
        }

        public Session Session
        {
            get { return _Session; }
        }
        /// <summary>
        /// Throws ApplicationException if session initialization or the user-table check fails; the
        /// connection string and module are already on the session by then.
        /// </summary>
        public void Build(string database, int module)
        {
            _database = database;
            _Session.Database.ConnectionString = database;
            _ProductNo = module;
            _Session.ModuleProductNo = module;

            if (_Session.Initialize(module) == false)
            {
                throw new ApplicationException("Could not initialize session");
            }

            //if all is fine then create the tables
            if (_Session.RRUser.CheckRRUserTables() == false)
            {
                throw new ApplicationException("Could not upgrade user tables");
            }
        }


        public IRRUserEntry Login(string number, string password)
        {
            // Cleared first so that a refused login never leaves an earlier user in place.
            _entry = null;

            if (!string.IsNullOrEmpty(number))
            {
                // The number "0" is refused outright and yields null without touching the
                // database.
                if (number == "0")
                {
                    return _entry;
                }

                Users Entry = new Users();
                // Session fields are filled only after Load accepts the number and password.
                if (Entry.Load(number, password))
                {
                    
                    _Session.UserNumber = number;
                    _Session.LoggedinNumber = number;
                    _Session.LoggedPassword = password;
                    _entry = Entry;
                }
            }
            else
            {
                // Check if there is no user in database
                using (SqlConnection Connection = new SqlConnection(_Session.Database.ConnectionString))
                {
                Connection.Open();

                // When users already exist, an empty number returns null; the connection is disposed
                // on every branch.
                if (_Session.Command.GetCountofUser(Connection) == 0)
                {
                    // Bootstrap case: with no users in the database, an empty number logs in as an
                    // admin entry with ID 0, which lets the first administrator reach the user
                    // list.
                    Users Entry = new Users();

                    Entry._Inactive = false;
                    Entry.ID = 0;
                    Entry.IsAdmin = true;
                    Entry.Number = number;
                    Entry.Password = password;
                    
                    _Session.UserNumber = number;
                    _Session.LoggedinNumber = number;
                    _Session.LoggedPassword = password;
                    _Session.LoggedUserId = 0;


                    Connection.Close();
                    _entry = Entry;

                }
                }
            }

            return _entry;
        }


        /// <summary>
        /// Writes the new password for the current user's number over a fresh connection built from
        /// the string that Build stored.
        /// </summary>
        public void Change(string password)
        {
            if (_entry == null)
            {
                throw new ApplicationException("Invalid User.");
            }

            using (SqlConnection Connection = new SqlConnection(_database))
            {
                Connection.Open();
                _Session.Command.UpdateUserPassword(Connection, _entry.Number, password);
            }
        }

        
        public int Privileges
        {
            get
            {

                if (_entry == null)
                {
                    throw new ApplicationException("Invalid User.");
                }


                // With module 0 the result is 0 whatever the role; otherwise the entry's role
                // privileges are returned.
                if (_ProductNo == 0)
                {
                    return 0;
                }
                else
                {
                    return _entry.RolePrivileges;
                }

            }
        }


        /// <summary>
        /// Reads every user for the session's module and maps each row into a Users entry; the
        /// array is sized to the row count, so no rows gives an empty array, not null.
        /// </summary>
        public IRRUserEntry[] Select()
        {
            Users[] Entries = null;

            using (SqlConnection Connection = new SqlConnection(_Session.Database.ConnectionString))
            {
                Connection.Open();
                System.Data.DataSet _ds = new DataSet();
                _ds = _Session.Command.SelectAllUser(Connection, _Session.ModuleProductNo);
                Entries = new Users[_ds.Tables[0].Rows.Count];
                if (_ds.Tables[0].Rows.Count > 0)
                {
                    for (int iRow = 0; iRow < _ds.Tables[0].Rows.Count; iRow++)
                    {
                        System.Data.DataRow dR = _ds.Tables[0].Rows[iRow];

                        Users Entry = new Users();
                        Entry.ID = Convert.ToInt32(dR["ID"]);
                        Entry.HQID = Convert.ToInt32(dR["HQID"]);
                        Entry.Number = Convert.ToString(dR["Number"]);
                        Entry.Name = Convert.ToString(dR["Name"]);
                        // Column and property names differ here: Telephone feeds Phone and EmailID
                        // feeds Email.
                        Entry.Phone = Convert.ToString(dR["Telephone"]);
                        Entry.Email = Convert.ToString(dR["EmailID"]);
                        Entry.Inactive = Convert.ToBoolean(dR["Inactive"]);
                        Entry.Privileges = Convert.ToInt32(dR["Privileges"]);
                        // Admin status comes from the privilege value alone: Privileges 1 gives
                        // true, and any other value, such as 3, gives false.
                        Entry.IsAdmin = Convert.ToBoolean(Convert.ToInt32(dR["Privileges"]) == 1 ? true : false);

                        Entries[iRow] = Entry;
                    }
                }
            }
         
            return Entries;
        }


        public void ShowUI(string privileges, int options)
        {
            if (_entry == null)
            {
                throw new ApplicationException("Invalid User.");
            }

            if (_entry.IsAdmin == false)
            {
                throw new ApplicationException("Not Allowed.");
            }

            // Stored on the session before the list form is created and initialized.
            this._Session.FrmRolePrivileges = privileges;
            
            frmUserList frm = new frmUserList();
            frm.Initialize();
            var str = privileges.Split(';');
            frm.Text = "Users List";
            frm.ShowDialog();
            // A UIResult of 1 after the dialog closes reaches the caller as an exception asking
            // for a restart, not as a return value.
            if (_Session.UIResult == 1)
            {
               throw new ApplicationException("Application must be restarted in order for this change to take effect!");
            }
        }

        public void ShowCashier()
        {
            // The same login and admin checks as in ShowUI guard the cashier-mapping dialog.
            if (_entry == null)
            {
                throw new ApplicationException("Invalid User.");
            }

            if (_entry.IsAdmin == false)
            {
                throw new ApplicationException("Not Allowed.");
            }
            frmRMSCashierMapping frm = new frmRMSCashierMapping();
            frm.ShowDialog();
            if (_Session.UIResult == 1)
            {
                throw new ApplicationException("Application must be restarted in order for this change to take effect!");
            }

        }

        /// <summary>
        /// Returns the ID from the first cashier row for the given user number, or 0 when no row
        /// matches.
        /// </summary>
        public int GetRMSCashier(string strUserNumber)
        {

            int myCashierID = 0;
            DataSet dsCashier = new DataSet();
            SqlConnection Connection = new SqlConnection(_Session.Database.ConnectionString);
            Connection.Open();
            dsCashier = _Session.Command.SelectCashier(Connection, strUserNumber);
            if (dsCashier.Tables[0].Rows.Count > 0)
            {

                // The direct cast unboxes the value, so the ID column must hold an int; any other
                // numeric type throws InvalidCastException.
                myCashierID = (int)dsCashier.Tables[0].Rows[0]["ID"];
            }
            Connection.Close();

            return myCashierID;
        }
    }

   
}
