/*
 * Assigns roles to logins per application in the LoginRole system table. Insert never adds a
 * second row for a (LoginID, AppID) pair; it overwrites that row's RoleID. Select builds a new
 * command on every call and may filter on one login. Insert and Delete build their commands on
 * first use and reuse them. doSysAppRole.Delete also clears rows of this table when a role is
 * removed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

using CYVANO;
using DRADETO.Welvodor.DB;

namespace DRADETO.Welvodor.DB
{
	/// <summary>
	/// One assignment of RoleID to a login within an application.
	/// </summary>
	[Serializable]
	public class dorSysLoginRole : dorObject
	{
		public int LoginID
		{
			get;
			set;
		}

		public Int32	AppID
		{
			get;
			set;
		}

		public Int32	RoleID
		{
			get;
			set;
		}
	}

	public class doSysLoginRole : doBase
	{
		public const string TABLE_NAME = "LoginRole";

		private SqlCommand		sqlCmdIns			= null;
		private SqlCommand		sqlCmdDel			= null;

		/// <summary>
		/// A loginID of 0 returns every row in the table; any other value, negatives included, adds
		/// a LoginID filter and its parameter.
		/// </summary>
		public static dorSysLoginRole[] Select(SqlDatabaseScope scope, int loginID)
		{
			SqlCommand	cmd = scope.Database.GetSqlStringCommand("SELECT LoginID, AppID, RoleID FROM " + GetTableName(scope));

			if (loginID != 0)
			{
				cmd.CommandText += " WHERE LoginID = @ID";
				scope.Database.AddParameter(cmd, "@ID", loginID);
			}

			List<dorSysLoginRole> list = new List<dorSysLoginRole>();
			dorSysLoginRole dor;

			using (SmartDataReader dr = new SmartDataReader(scope.ExecuteReader(cmd), TABLE_NAME))
				while (dr.Read())
				{
					dor				= new dorSysLoginRole();

					dor.LoginID		= dr.GetInt32("LoginID");
					dor.AppID		= dr.GetInt32("AppID");
					dor.RoleID		= dr.GetInt32("RoleID");

					list.Add(dor);
				}

			return list.ToArray();
		}

		/// <summary>
		/// Upsert keyed on (LoginID, AppID): saving login 3 in app 1 with role 5 and then with role
		/// 8 leaves one row holding role 8.
		/// </summary>
		public void Insert(SqlDatabaseScope scope, dorSysLoginRole dor)
		{
			if (sqlCmdIns == null)
			{
				string name = GetTableName(scope);

				sqlCmdIns = scope.Database.GetSqlStringCommand("if exists (SELECT * FROM " + name + 
					" WHERE (LoginID = @LoginID) AND (AppID = @AppID))" +
					" UPDATE " + name + " SET RoleID = @RoleID WHERE (LoginID = @LoginID) AND (AppID = @AppID)" +
					" else INSERT INTO " + name + " (LoginID, AppID, RoleID) VALUES (@LoginID, @AppID, @RoleID) ");
				sqlCmdIns.Parameters.AddRange(new SqlParameter[] { 
					new SqlParameter("@LoginID", SqlDbType.Int),			
					new SqlParameter("@AppID", SqlDbType.Int),			
					new SqlParameter("@RoleID", SqlDbType.Int),			
				});
			}

			SmartCommand cmd = new SmartCommand(sqlCmdIns);

			cmd.SetParamValue("@LoginID", dor.LoginID);
			cmd.SetParamValue("@AppID", dor.AppID);
			cmd.SetParamValue("@RoleID", dor.RoleID);
			scope.ExecuteNonQuery(sqlCmdIns);
		}

		/// <summary>
		/// Removes the assignment for the (LoginID, AppID) pair; dor.RoleID plays no part in the
		/// match.
		/// </summary>
		public void Delete(SqlDatabaseScope scope, dorSysLoginRole dor)
		{
			if (sqlCmdDel == null)
			{
				sqlCmdDel = scope.Database.GetSqlStringCommand("DELETE FROM " + GetTableName(scope) + 
					" WHERE (LoginID = @LoginID) AND (AppID = @AppID) ");
				sqlCmdDel.Parameters.AddRange(new SqlParameter[] { 
					new SqlParameter("@LoginID", SqlDbType.Int),			
					new SqlParameter("@AppID", SqlDbType.Int),			
				});
			}
			SmartCommand cmd = new SmartCommand(sqlCmdDel);

			cmd.SetParamValue("@LoginID", dor.LoginID);
			cmd.SetParamValue("@AppID", dor.AppID);
			scope.ExecuteNonQuery(sqlCmdDel);
		}

		public static string GetTableName(SqlDatabaseScope scope)
		{
			return (Helper.GetSysTableName(scope, TABLE_NAME));
		}
	}
}
