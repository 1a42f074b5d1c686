/*
 * Represents one application user and carries it between the editing screen, login and the
 * database. Each instance takes its Session from Session.Create, and every database method opens
 * its own SqlConnection from the session connection string. Load(con, id) fills the fields and
 * also snapshots the stored privileges, role and inactive flag into the Pri fields. Save
 * validates, uses that snapshot to protect the last administrator, then updates or inserts the
 * user and its role link in one transaction. Delete, ImportUsers and the login Load(number,
 * password) report their outcomes through Session.Message.
 */
using System;
using System.Data.SqlClient;
using System.Data;

namespace CYVANO.User.Rules
{
	public class Users: IRRUserEntry
	{
		#region members
		private Session _Session; //Database and command object
		private int _intID;
		private int _intRole;
		private int _intPrivileges;
		/// <summary>
		/// Privileges as last loaded. ChkLastAdmin compares it with the edited Privileges.
		/// </summary>
		private int _intPriPrivilege;
		/// <summary>
		/// Role as last loaded. Save uses it to find the existing role link to update.
		/// </summary>
		private int _intPriRole;
		/// <summary>
		/// The privilege value of the user's role, returned by SelectUserPrivileges.
		/// </summary>
		private int _intRolePrivileges;
		private bool _isAdmin;
		internal bool _Inactive;
		internal int _HQID;
		/// <summary>
		/// The Inactive flag as last loaded, exposed through PriInactive.
		/// </summary>
		private bool _blnPriActive;

		#endregion
		#region properties

		/// <summary>
		/// Primary key
		/// </summary>
		public int ID
		{
			set{_intID=value;}
			get{return _intID;}
		}
		public string Number
		{
			set{_strNumber =value;}
			get{return _strNumber;}
		}

		public string Name
		{
			set
			{
				_strName =value;
			}
			get
			{
				return _strName;
			}
		}

		public string Password
		{
			set
			{
				_strPassword =value;
			}
			get
			{
				return _strPassword;
			}
		}
		/// <summary>
		/// A value of 0 means no role, and Save then removes the user's role link.
		/// </summary>
		public int Role
		{
			set
			{
				_intRole =value;
			}
			get
			{
				return _intRole;
			}
		}
		/// <summary>
		/// A value of 1 marks an administrator in Save, ChkLastAdmin and Validate. The login Load
		/// treats any nonzero value as administrator.
		/// </summary>
		public int Privileges
		{
			set
			{
				_intPrivileges =value;
			}
			get
			{
				return _intPrivileges;
			}
		}

		public string Phone
		{
			set
			{
				_strPhone =value;
			}
			get
			{
				return _strPhone;
			}
		}

		public string Email
		{
			set
			{
				_strEmail =value;
			}
			get
			{
				return _strEmail;
			}
		}

		public int PriPrivilege{
			set{
				_intPriPrivilege = value;
			}
			get{
				return _intPriPrivilege;
			}
		}

		public int PriRole{
			set{
				_intPriRole = value;
			}
			get{
				return _intPriRole;
			}
		}
		public int RolePrivileges{
			set{
				_intRolePrivileges =value;
			}
			get{
				return _intRolePrivileges;
			}
		}
		public bool IsAdmin{
			set{
				_isAdmin = value;
			}
			get{
				return _isAdmin;
			}
		}

		public int HQID
		{
			get{return _HQID;}
			set{_HQID = value;}
		}
		public bool Inactive
		{
			set{_Inactive = value;}
			get{return _Inactive;} 
		}

		public bool PriInactive
		{
			set{_blnPriActive = value;}
			get{return _blnPriActive;} 
		}

		#endregion
		#region fields
		/// <summary>
		/// A new user starts with Number "0", which Validate rejects until a real number is
		/// entered.
		/// </summary>
		private string _strNumber="0";
		private string _strName="";
		private string _strPassword="";
		private string _strPhone="";
		private string _strEmail="";

		#endregion

		#region construct

		/// <summary>
		/// Creates a new instance
		/// </summary>
		public Users()
		{
			_Session=Session.Create();
		}
		#endregion
		#region method
		/// <summary>
		/// Saves data to the database
		/// </summary>
		public bool Save()
		{
			bool blnReturnValue=false;

			int chkGetUser=0;
			int intIdent=0;

			SqlTransaction objTransaction = null;
			SqlConnection myConnection=new SqlConnection(_Session.Database.ConnectionString);
			// The connection is opened outside the try, so a connection failure reaches the caller
			// instead of Session.Message.
			myConnection.Open();

			try
			{
				// Validate runs first, and ChkLastAdmin runs only if Validate passes. Either one
				// failing shows its own message, and Save returns false without opening a
				// transaction.
				if(Validate() == true && ChkLastAdmin() == true )
				{
					chkGetUser=0;				
				
					
					// The transaction starts only after the checks, because they ran on their own
					// connections.
					objTransaction = myConnection.BeginTransaction(); 
					
					if (ID!=0)
					{
						// A nonzero ID updates the existing row. Inactive is written as 0 or 1.
						_Session.Command.ExecuteUpdateUser(myConnection,objTransaction,Number,chkGetUser,_Session.Encrypt.Code("ENCRYPTION-KEY-PLACEHOLDER",Password),Name,Privileges,Phone,Email,Convert.ToInt32(Inactive),ID);

						// Administrators carry no role link, so any existing link is removed.
						if (Privileges == 1)
						{
							_Session.Command.ExecuteDeleteUserFromPrivilege(myConnection,objTransaction,ID);
						}
						else
						{
							if (Role > 0)
							{
								//add into tblUserPrivilege
								if (_Session.Command.CheckIsPrvExist(myConnection,objTransaction,ID,PriRole))
								{ 
									_Session.Command.UpdateUserPrv(myConnection,objTransaction,Role,ID,PriRole);
								}
								else
								{
									_Session.Command.ExecuteInsertUserPrivilege(myConnection,objTransaction,ID,Role);
								}
							}
							else
							{
								_Session.Command.ExecuteDeleteUserFromPrivilege(myConnection,objTransaction,ID);
							}
						}
					}
					else
					{
						// For a new user, the returned identity value attaches the role link
						// inside the same transaction.
						intIdent = _Session.Command.ExecuteInsertUser(myConnection,objTransaction,Number,chkGetUser,_Session.Encrypt.Code("ENCRYPTION-KEY-PLACEHOLDER",Password),Name,Privileges,Phone,Email,Convert.ToInt32(Inactive));
						if (Role > 0)
						{
							_Session.Command.ExecuteInsertUserPrivilege(myConnection,objTransaction,intIdent,Role);
						}
					}

					objTransaction.Commit();

					// With nobody logged in, as when the first user is created, UIResult becomes 1
					// and the method returns at once.
					if (_Session.LoggedUserId==0)
					{
						_Session.UIResult=1;
						myConnection.Close();
						return true;
					}
					else
					{
						// When editing one's own record, UIResult becomes 1 if the trimmed number
						// or password differs from the login values, and 0 otherwise. Editing
						// another user leaves UIResult unchanged.
						if (_Session.LoggedUserId == ID)
						{
							if (_Session.LoggedinNumber.ToString().Trim() != Number.ToString().Trim() ||
								_Session.LoggedPassword.ToString().Trim() != Password.ToString().Trim())
							{
								_Session.UIResult = 1;
							}
							else
							{
								_Session.UIResult = 0;
							}
						}
					}

					blnReturnValue = true;				
				}
			}
			catch (System.Exception ex)
			{
				// Rollback happens only if the transaction was begun. The error is then reported
				// and Save returns false.
				if (objTransaction != null)
					objTransaction.Rollback();
				_Session.Message.Error(ex);
			}
			myConnection.Close();		
			return blnReturnValue;
		}

		/// <summary>
		/// Check if last user with admin right
		/// </summary>
		private bool ChkLastAdmin()
		{
			int	intTotalAdmin = 0;
			SqlConnection myConnection=new SqlConnection(_Session.Database.ConnectionString);
			myConnection.Open();

			// This applies only when the user was an active administrator as loaded. A new user
			// has PriPrivilege 0 and skips the check.
			if (_intPriPrivilege==1 && _blnPriActive==false)
			{
				intTotalAdmin = _Session.Command.SelTotalAdminUsers(myConnection);

				// With exactly one administrator, and outside copy mode, removing admin rights or
				// inactivating is refused. For example, changing Privileges to 2 shows the
				// message, sets Privileges back to 1, and leaves Inactive as edited.
				if (intTotalAdmin == 1 && _Session.Copy == false)
				{
					if (Privileges != 1 || Inactive == true )
					{
						_Session.Message.Response(_Session.Translate.TranslateString("This is the last user with Administrator rights. You cannot change Privileges or Inactive this user since the system requires at least one user with Administrator rights."));
						Privileges =1;
						myConnection.Close();		
						return false;
					}
				}
			}

			myConnection.Close();		
			return true;
		}

		/// <summary>
		/// Delete user with specified ID
		/// </summary>
		public bool Delete(int intID)
		{
			bool retvalue = false;				  
			int intTotalAdmin;
			SqlTransaction objTransaction = null;
			SqlConnection myConnection=new SqlConnection(_Session.Database.ConnectionString);
			myConnection.Open();

			DataSet myDataSet=new DataSet();

			try
			{
				// An intID of 0 returns false without any message.
				if (intID != 0)
				{
					if (intID == _Session.LoggedUserId)
					{
						_Session.Message.Response(_Session.Translate.TranslateString("You can not delete yourself if you are currently logged in."));
						myConnection.Close();
						return false;
					}
					else
					{
						// Only deleting an administrator needs the count. With one administrator
						// left, the deletion is refused using the same message as ChkLastAdmin.
						if (_Session.Command.CheckIsAdmin(myConnection,intID) == true)
						{
							intTotalAdmin = _Session.Command.SelTotalAdminUsers(myConnection);

							if (intTotalAdmin == 1)
							{
								_Session.Message.Response(_Session.Translate.TranslateString("This is the last user with Administrator rights. You cannot change Privileges or Inactive this user since the system requires at least one user with Administrator rights."));
								myConnection.Close();
								return false;
							}
						}							
					}

					bool blnConfirm = _Session.Message.Confirm(_Session.Translate.TranslateString("Do you wish to delete this record?"),false);

					if (blnConfirm == true) 
					{
						objTransaction = myConnection.BeginTransaction(); 
						// The role link is removed before the user row, and both deletions are in
						// one transaction, so a failure keeps both.
						_Session.Command.ExecuteDeleteUserFromPrivilege(myConnection,objTransaction,intID);
						_Session.Command.ExecuteDeleteUser(myConnection,objTransaction,intID);
						objTransaction.Commit();
					}

					retvalue = true;	
				}
			}
			catch (Exception ex)
			{
				if (objTransaction != null)
					objTransaction.Rollback();
				_Session.Message.Error(ex);
			}

			myConnection.Close();					
			return retvalue;
		}

				
		/// <summary>
		/// Loads data from the database
		/// </summary>
		public bool Load(SqlConnection con, int intID)
		{
			bool retvalue=false;
			DataSet myDataSet=new DataSet();
			// The ID is stored even when it is 0. An ID of 0 returns false without running any
			// query.
			_intID=intID;

			if(ID != 0)
			{
				// get user detail			

				if (_Session.UserNumber=="")
				{					
					myDataSet = _Session.Command.SelectImportUser(con,"0",ID);
				}
				else
				{
					myDataSet = _Session.Command.SelectUser(con,ID,_Session.ModuleProductNo);

					if (myDataSet.Tables[0].Rows.Count == 0)
					{		
						myDataSet = null;
						myDataSet = _Session.Command.SelectImportUser(con,_Session.UserNumber,ID);
					}
				}

				// When no row is found, the fields keep their previous values, yet the method
				// still returns true.
				if (myDataSet.Tables[0].Rows.Count != 0)
				{
					DataRow myDataRow;
					myDataRow=myDataSet.Tables[0].Rows[0];

					_strNumber=Convert.ToString(myDataRow["Number"]);
					_strName =Convert.ToString(myDataRow["Name"]);
					_strPassword=Convert.ToString(myDataRow["Password"]);
					_intRole=Convert.ToInt32(myDataRow["RoleId"]);
					_intPrivileges=Convert.ToInt32(myDataRow["Privileges"]);
					_strPhone=Convert.ToString(myDataRow["Telephone"]);
					_strEmail=Convert.ToString(myDataRow["EmailID"]);
					_Inactive=Convert.ToBoolean(myDataRow["Inactive"]);

					// Get Current User's Privilege
					_intPriPrivilege=Convert.ToInt32(myDataRow["Privileges"]);
					_intPriRole=Convert.ToInt32(myDataRow["RoleId"]);
	
					// Get Role's Privilege
					_intRolePrivileges = _Session.Command.SelectUserPrivileges(con,Role);
					// This sets Session.LoggedRoleId to the role of whichever user is loaded here.
					_Session.LoggedRoleId=Convert.ToInt32(myDataRow["RoleId"]) ;
					_blnPriActive=Convert.ToBoolean(myDataRow["Inactive"]);
				}			
				// Copy mode keeps the loaded details but clears ID and Number. The next Save
				// therefore inserts a new user, and Validate blocks it until a number other than
				// "0" is entered.
				if (_Session.Copy==true)
				{
					_intID=0;
					_strNumber="0";
				}

				retvalue=true;
			}		

			return retvalue;
		}

		/*
		 * Import Users from HQUser TO POS
		 */
		public bool ImportUsers()
		{
			bool blnReturnValue=false;
			SqlTransaction objTransaction=null;
			SqlConnection myConnection=new SqlConnection(_Session.Database.ConnectionString);

			try
			{
				myConnection.Open();
				DataSet myDataSet=new DataSet();
				objTransaction = myConnection.BeginTransaction();  
			

				// The first source found wins: HQUser, then Cashier, then a Store table that has
				// an IsLocalStore column.
				if (_Session.Configuration.CheckSingleTable(myConnection,"HQUser",objTransaction)==true)
				{
					myDataSet = _Session.Command.SelectHQUsers(myConnection,objTransaction); 
				}
				else if (_Session.Configuration.CheckSingleTable(myConnection,"Cashier",objTransaction)==true)
				{
					myDataSet = _Session.Command.SelectRMSCashiers(myConnection,objTransaction); 
				}
				else if (_Session.Configuration.IsColumnExists(myConnection,"IsLocalStore", "Store", objTransaction)==true)
				{
					myDataSet = _Session.Command.SelectPOS2009Users(myConnection,objTransaction); 
				}
				if (myDataSet.Tables[0].Rows.Count > 0 )
				{
					for (int i=0;i<myDataSet.Tables[0].Rows.Count;i++)
					{
						DataRow dr = myDataSet.Tables[0].Rows[i];		

						// Source rows are read by position: 0 is the number, 1 is passed where
						// Save passes chkGetUser, 3 is the name, 6 the phone and 7 the email.
						// Every imported user gets an empty password, Privileges 0 and active
						// status.
						_Session.Command.ExecuteInsertUser(myConnection,objTransaction,Convert.ToString(dr[0]),Convert.ToInt32(dr[1]),"",Convert.ToString(dr[3]),0,Convert.ToString(dr[6]),Convert.ToString(dr[7]),0);
					}

					// The count becomes part of the text before translation. For example, "12
					// User/s have been imported." is translated only if that exact key exists.
					_Session.Message.Response(_Session.Translate.TranslateString(myDataSet.Tables[0].Rows.Count.ToString() + " User/s have been imported."));			
				}

				// All inserts commit together or roll back together.
				objTransaction.Commit();	
				blnReturnValue = true;
			}
			catch (Exception ex)
			{
				_Session.Message.Error(ex);
				if (objTransaction != null)
					objTransaction.Rollback();
				blnReturnValue = false;
			}
			finally
			{
				myConnection.Close();
			}

			return blnReturnValue;
		}
		#endregion

		#region "Validations"
		/// <summary>
		// Validate User Name or Number must be unique.
		/// </summary>
		public bool Validate()
		{	
			// The checks run in this order and stop at the first failure, showing that failure's
			// message.
			if (Convert.ToInt32(Number.Trim().Length)==0)
			{
				_Session.Message.Response(_Session.Translate.TranslateString("Number can not be blank or contain only spaces"));
				return false;
			}
			if (ID==_Session.LoggedUserId && Inactive==true)
			{
				_Session.Message.Response(_Session.Translate.TranslateString("You can not inactivate yourself if you are currently logged in."));
				return false;
			}
			if(Number=="0")
			{
				_Session.Message.Response(_Session.Translate.TranslateString("User Number can not be zero"));
				return false;
			}
			
			SqlConnection myConnection=new SqlConnection(_Session.Database.ConnectionString);
			myConnection.Open();

			// ValidateUser receives both the number and this user's ID when checking that the
			// number is unique.
			bool blnValidate = _Session.Command.ValidateUser(myConnection,Number,ID);
			
			myConnection.Close();	
			

			if(blnValidate == false)
			{
				_Session.Message.Response(_Session.Translate.TranslateString("User number must be unique"));
				return false;
			}
			if (Convert.ToInt32(Name.Trim().Length)==0)
			{
				_Session.Message.Response(_Session.Translate.TranslateString("Name can not be blank or contain only spaces"));
				return false;
			}
			SqlConnection myConnection2=new SqlConnection(_Session.Database.ConnectionString);
			myConnection2.Open();

			// While the user table is empty, the first user must be an administrator. Privileges
			// is set to 1 and false is returned, so a second Save passes this check.
			if ((_Session.Command.GetCountofUser(myConnection2)==0) && (_intPrivileges!=1))
			{
				_Session.Message.Response(_Session.Translate.TranslateString("You need to create atleast one user as administrator"));
				_intPrivileges=1;
				myConnection2.Close();
				return false;
			}
			myConnection2.Close();
			return true;
		}

		#endregion

		#region "Login (called from login)"

		public bool Load(string strUserNumber, string strPassword)
		{
			SqlDataReader objReader;

			string strDecPassword="";
			string strEncPassword="";
			SqlConnection myConnection=new SqlConnection(_Session.Database.ConnectionString);
			myConnection.Open();

			// Looks up the user by the entered number. No matching row means the login fails.
			objReader = _Session.Command.GetCashierInfoNew(myConnection,strUserNumber);

			if (objReader.HasRows == false)
			{
				objReader.Close();
				myConnection.Close();
				return false;
			}

			objReader.Read();

			_strNumber = objReader.GetString(objReader.GetOrdinal("Number"));
			_strName = objReader.GetString(objReader.GetOrdinal("Name"));
			_strPhone = objReader.GetString(objReader.GetOrdinal("Telephone"));
			_strEmail = objReader.GetString(objReader.GetOrdinal("EmailID"));
			_intID = objReader.GetInt32(objReader.GetOrdinal("ID"));
			int chkActive = objReader.GetInt32(objReader.GetOrdinal("Inactive"));
			_intPrivileges = objReader.GetInt32(objReader.GetOrdinal("Privileges"));
			// Any nonzero Privileges counts as administrator here, so both 1 and 2 give true.
			_isAdmin = Convert.ToBoolean(objReader.GetInt32(objReader.GetOrdinal("Privileges")));
			strEncPassword = objReader.GetString(objReader.GetOrdinal("Password"));

			objReader.Close();

			// For non-administrators, Privileges is replaced by their role's privileges for the
			// session's ModuleProductNo.
			if(_isAdmin == false)	
			{
				_intRolePrivileges=_Session.Command.SelectUserPrivileges(myConnection,_Session.Command.GetUserRole(myConnection,_intID,_Session.ModuleProductNo));
				_intPrivileges=_intRolePrivileges;
			}
			myConnection.Close();	

			// The comparison is trimmed and case-insensitive, so " ab " matches "AB".
			if (_strNumber.Trim().ToLower() != strUserNumber.Trim().ToLower())
			{
				return false;
			}
			// An inactive user is flagged and refused before the password is checked.
			if(chkActive == 1)
			{
				_Inactive = true;
				return false;
			}
			else 
			{
				_Inactive = false;
			}
			// An empty stored password is not decoded. strDecPassword stays "", so an empty or
			// blank entered password matches it.
			if(strEncPassword.Trim().Length > 0)
			{
				strDecPassword = _Session.Encrypt.DeCode("ENCRYPTION-KEY-PLACEHOLDER",strEncPassword);		
			}
			if(strPassword.Trim()!= strDecPassword.Trim())
			{
				return false;
			}
			// Set only on success. Save, Delete and Validate all compare against this value.
			_Session.LoggedUserId=_intID;
			return true;
		}

		#endregion
	}
}
