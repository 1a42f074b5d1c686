/*
 * Represents one user role (ID, name, privilege bit mask, product number) and stores it through
 * the session's command object. The constructor creates the session that supplies the connection
 * string, commands, messages and translation used by every database method. Save runs Validate,
 * then in one transaction updates the role when ID is nonzero or inserts it otherwise. Delete
 * removes the role's privilege links before the role itself. Load fills the role by ID, and in
 * copy mode clears ID and name so a later Save inserts a new role.
 */
using System;
using System.Data;
using System.Data.SqlClient;


using UserSession = CYVANO.User.Rules.Session;

namespace CYVANO.User.Rules
{
	public class Roles
	{
		private UserSession _Session;

		/// <summary>
		/// Constructor
		/// </summary>
		public Roles()
		{
			_Session = UserSession.Create();
		}
		private string _strRoleName = "";


		/// <summary>
		/// Role ID
		/// </summary>
		private int _intID;
		public int ID
		{
			get { return _intID; }
			set { _intID = value; }
		}

		/// <summary>
		/// Role Name
		/// </summary>
		public string RoleName
		{
			get { return _strRoleName; }
			set { _strRoleName = value; }
		}

		/// <summary>
		/// Roles Privileges
		/// </summary>
		private int _intPrivileges;
		public int Privileges
		{
			get { return _intPrivileges; }
			set { _intPrivileges = value; }
		}

		/// <summary>
		/// Product number
		/// </summary>
		private int _intProdcutNo;
		public int ProductNo
		{
			get { return _intProdcutNo; }
			set { _intProdcutNo = value; }
		}

		/// <summary>
		/// This will save the UserRole
		/// </summary>
		/// <returns></returns>
		public bool Save()
		{
			bool blnSave = false;
			SqlTransaction trans = null;

			SqlConnection conn = new SqlConnection(_Session.Database.ConnectionString);
			try
			{
				conn.Open();
				if (Validate() == true)
				{
					trans = conn.BeginTransaction();
					// A nonzero ID means an existing role to update, and 0 means a new one. Both
					// calls pass the session's ModuleProductNo rather than the ProductNo property.
					if (this.ID != 0)
						_Session.Command.ExecuteUpdateUserRoles      (conn, trans, this.RoleName, this.Privileges, this.ID, _Session.ModuleProductNo);
					else
						_Session.Command.ExecuteInsertUserRole       (conn, trans, this.RoleName, this.Privileges, _Session.ModuleProductNo);
						
					trans.Commit();
					blnSave = true;
				}
			}
			catch (System.Exception er)
			{
				_Session.Message.Error(er);
				// trans is still null when the failure comes before BeginTransaction, as in Open
				// or Validate, so there is nothing to roll back.
				if (trans != null)
					trans.Rollback();
			}
			finally
			{
				conn.Close();
			}
			return blnSave;
		}

		/// <summary>
		/// Delete User Role
		/// </summary>
		/// <param name="intID">ID being deleted</param>
		/// <returns></returns>
		public bool Delete(int intID)
		{
			bool blnDeleted		= false;
			SqlTransaction trans	= null;

			SqlConnection conn			= new SqlConnection(_Session.Database.ConnectionString);
			DataSet dstRole				= new DataSet();
			try
			{
				conn.Open();
				if (intID != 0)
				{
					if(_Session.Message.Confirm((_Session.Translate.TranslateString("Do you wish to delete this record?")), false))
					{
						trans = conn.BeginTransaction();
						// Privilege rows that refer to the role go first, in the same transaction
						// as the role row.
						_Session.Command.ExecuteDeleteRoleFromPriv  (conn, trans, intID);
						_Session.Command.ExecuteDeleteUserRole   (conn, trans, intID);
						trans.Commit();
					}
					// Set for any nonzero ID that raises no exception, whether or not the user
					// confirmed.
					blnDeleted = true;
				}
			}
			catch (Exception er)
			{
				_Session.Message.Error(er);
				if (trans != null)
					trans.Rollback();
			}
			finally
			{
				conn.Close();
			}

			return blnDeleted;
		}

		/// <summary>
		/// Load a User Role from the Database
		/// </summary>
		/// <param name="intID">ID  being loaded</param>
		/// <returns></returns>
		public bool Load(int intID)
		{
			bool blnLoad = false;
			DataSet dstRole = new DataSet();

			this.ID = intID;
			this.ProductNo = _Session.ModuleProductNo;
			System.Data.SqlClient.SqlConnection conn = null;
			conn = new System.Data.SqlClient.SqlConnection(_Session.Database.ConnectionString);

			// An ID of 0 returns false without opening a connection. If the query finds no row,
			// name and privileges keep their previous values and the result is still true.
			if (this.ID != 0)
			{
				conn.Open();
				dstRole = _Session.Command.SelectUserRole(conn, this.ID, _Session.ModuleProductNo);
				if (dstRole.Tables[0].Rows.Count != 0)
				{
					DataRow drRole = dstRole.Tables[0].Rows[0];
					this.RoleName = Convert.ToString(drRole["RoleName"]);
					this.Privileges = Convert.ToInt32(drRole["Privileges"]);
				}
				// Copy mode keeps the loaded privileges but resets ID to 0 and blanks the name, so
				// Save takes the insert path and Validate asks for a new name.
				if (_Session.Copy)
				{
					this.ID = 0;
					this.RoleName = "";
				}
				blnLoad = true;
				conn.Close();
			}
			return blnLoad;
		}

		/// <summary>
		/// Validates a User Role
		/// </summary>
		/// <returns></returns>
		public bool Validate()
		{
			// Checks run in order: blank name, then uniqueness in the database, then a nonzero
			// privilege mask. The first failure shows a translated message and returns false.
			if (Convert.ToInt32(this.RoleName.Trim().Length) == 0)
			{
				_Session.Message.Response(_Session.Translate.TranslateString("Name can not be blank or contain only spaces"));
				return false;
			}

			SqlConnection conn = new System.Data.SqlClient.SqlConnection(_Session.Database.ConnectionString);
			conn.Open();
			bool blnValidation = _Session.Command.ValidateUserRole(conn, this.RoleName, this.ID, _Session.ModuleProductNo);
			conn.Close();
			if (blnValidation == false)
			{
				_Session.Message.Response(_Session.Translate.TranslateString("Privilege role must be unique"));
				return false;
			}

			if (this.Privileges == 0)
			{
				_Session.Message.Response(_Session.Translate.TranslateString(" At least one User Right must be selected."));
				return false;
			}
			return true;
		}

		/// <summary>
		/// Set privilege value
		/// </summary>
		/// <param name="ValueToCheck">Value being assigned</param>
		/// <param name="TotPrivilege">Value to check assigned to</param>
		/// <returns></returns>
		public bool SetPrivilege(int ValueToCheck, int TotPrivilege)
		{
			// Bitwise test of one flag in a mask. With TotPrivilege 6 and ValueToCheck 2, 6 & 2 =
			// 2 gives true, while ValueToCheck 1 gives 0 and false.
			if ((TotPrivilege & ValueToCheck) != 0)
				return true;

			return false;
		}
	}
}
