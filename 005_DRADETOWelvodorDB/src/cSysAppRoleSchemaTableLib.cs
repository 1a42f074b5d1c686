/*
 * Reads and writes application roles in the AppRole system table, where the database assigns each
 * role an identity ID and a DBTimeStamp row version. The static Select lists rows through
 * TableSelectBuilder, and Get reads one row whose AppID must also match; both fill dorSysAppRole
 * through ParseRecord. Update sends a record to Insert or Modify according to its RecState, and
 * both copy the server's new DBTimeStamp back into the record, and on insert the new ID as well.
 * Modify and Delete match the stored DBTimeStamp, so a record must carry the timestamp from its
 * latest read or save. Delete also removes the LoginRole rows that assign the role within its
 * application.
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
	/// One role row; TimeStamp holds the DBTimeStamp last read or written back, and ID is filled
	/// from the ID column by ParseRecord and Insert.
	/// </summary>
	[Serializable]
	public class dorSysAppRole : dorBase
	{
		public byte[] TimeStamp	{get;set;}
		public Int32 AppID		{get;set;}

		/// <summary>
		/// Starts empty, and every value assigned through Code first passes through NotNullCode
		/// from the base class.
		/// </summary>
		private string _code	= string.Empty;
		public string Code
		{
			get {return (_code);}
			set {_code = base.NotNullCode(value);}
		}
		public string Name		{get;set;}
		public bool	Inactive	{get;set;}
		public Int32 Options	{get;set;}
		public string Privileges	{get;set;}
		public string Rules	{get;set;}
	}

	public class doSysAppRole : doBase
	{
		public const string TABLE_NAME = "AppRole";

		/// <summary>
		/// Column list for Select; every column carries the A prefix, so the query built from it
		/// must alias the table as A, and Privileges is bracketed because PRIVILEGES is a reserved
		/// word in T-SQL.
		/// </summary>
		private const string LIST_SELECT =
			"A.ID, " +
			"A.DBTimeStamp, " +
			"A.Code, " +
			"A.Name, " +
			"A.Inactive, " +
			"A.Options, " +
			"A.AppID, " +
			"A.[Privileges], " +
			"A.Rules";

		private	SqlCommand		sqlCmdGet			= null;
		private SqlCommand		sqlCmdUi			= null;
		private SqlCommand		sqlCmdUm			= null;
		private SqlCommand		sqlCmdDel			= null;

		/// <summary>
		/// Becomes true once this instance has prepared its insert or its update command, that is
		/// after its first Insert or Modify.
		/// </summary>
		public override bool Cacheable
		{
			get { return (sqlCmdUi != null || sqlCmdUm != null); }
		}

		/// <summary>
		/// ID of 0 or less lists all roles sorted by AppID and then Code; a positive ID such as 12
		/// returns an array holding at most role 12.
		/// </summary>
		public static dorSysAppRole[] Select(SqlDatabaseScope scope, int ID)
		{
			var table = new rrTableQuery(TABLE_NAME, "ID") { SortOrder = new rrQueryOrderEntrySql[] { new rrQueryOrderEntrySql("AppID", false), new rrQueryOrderEntrySql("Code", false)}, };

			List<dorSysAppRole> list = new List<dorSysAppRole>();

			rrSelectQuery query = new rrSelectQuery(LIST_SELECT);

			TableSelectBuilder builder = new TableSelectBuilder(scope, table, ID);
			// Replaces the logical TABLE_NAME given through rrTableQuery with the resolved table
			// name.
			builder.Table = GetTableName(scope);

			if (ID <= 0)
				builder.BuildSelect(query);
			else
				builder.BuildSingle(query, ID);

			dorSysAppRole dor;

			using (SmartDataReader dr = new SmartDataReader(scope.Database.ExecuteReader(builder.Command), TABLE_NAME))
				while (dr.Read())
				{
					dor = new dorSysAppRole();
					ParseRecord(dr, dor);
					list.Add(dor);
				}
			return (list.ToArray());
		}

		/// <summary>
		/// Returns null unless a row matches both the role ID and appID.
		/// </summary>
		public dorSysAppRole Get(SqlDatabaseScope scope, int ID, int appID)
		{
			if (sqlCmdGet == null)
			{
				sqlCmdGet = scope.Database.GetSqlStringCommand("SELECT A.ID, A.DBTimeStamp, A.Code, A.Name, A.Inactive, A.Options, A.AppID, A.[Privileges], A.Rules " +
					"FROM " + GetTableName(scope) + " AS A WHERE (A.ID = @ID) AND (A.AppID = @AppID) ");
				sqlCmdGet.Parameters.AddRange(new SqlParameter[] {
					new SqlParameter("@ID", SqlDbType.Int),			
					new SqlParameter("@AppID", SqlDbType.Int),			
				});
			}

			SmartCommand cmd = new SmartCommand(sqlCmdGet);

			cmd.SetParamValue("@ID", ID);
			cmd.SetParamValue("@AppID", appID);

			dorSysAppRole dor = null;

			using (SmartDataReader dr = new SmartDataReader(scope.ExecuteReader(sqlCmdGet), TABLE_NAME))
				if (dr.Read())
				{
					dor = new dorSysAppRole();
					ParseRecord(dr, dor);
				}
			return (dor);
		}

		/// <summary>
		/// Column names here must match those selected by LIST_SELECT and Get; Privileges and Rules
		/// may be null in the table.
		/// </summary>
		private static void ParseRecord(SmartDataReader dr, dorSysAppRole dor)
		{
			dor.ID			= dr.GetInt32("ID");
			dor.TimeStamp	= dr.GetTimeStamp("DBTimeStamp");

			dor.Code		= dr.GetString("Code");
			dor.Name		= dr.GetString("Name");

			dor.Inactive	= dr.GetBoolean("Inactive");
			dor.Options		= dr.GetInt32("Options");
			dor.AppID		= dr.GetInt32("AppID");
			dor.Privileges	= dr.GetNullString("Privileges");
			dor.Rules		= dr.GetNullString("Rules");
		}

		/// <summary>
		/// Detached and Added records are inserted and Modified records updated; any other RecState
		/// value falls through and nothing is written.
		/// </summary>
		public void Update(SqlDatabaseScope scope, dorSysAppRole dor)
		{
			if (dor == null)
				throw (new ArgumentNullException("record"));

			switch (dor.RecState)
			{
				case DataRecState.Detached:
				case DataRecState.Added:
					Insert(scope, dor);
					break;
				case DataRecState.Modified:
					Modify(scope, dor);
					break;
			}
		}

		/// <summary>
		/// The INSERT and a SELECT of the row with SCOPE_IDENTITY() run in one batch, so the record
		/// receives the generated ID and its DBTimeStamp.
		/// </summary>
		private void Insert(SqlDatabaseScope scope, dorSysAppRole dor)
		{
			if (sqlCmdUi == null)
			{
				sqlCmdUi = scope.Database.GetSqlStringCommand("INSERT INTO " + GetTableName(scope) + " (Code, Name, Inactive, Options, AppID, " +
					"[Privileges], Rules" +
					") Values (@Code, @Name, @Inactive, @Options, @AppID, " +
					"@Privileges, @Rules" +
					");SELECT ID, DBTimeStamp FROM " + GetTableName(scope) + " WHERE (ID = SCOPE_IDENTITY())");
				sqlCmdUi.Parameters.AddRange(new SqlParameter[] {
					new SqlParameter("@Code", SqlDbType.NVarChar, 20),			
					new SqlParameter("@Name", SqlDbType.NVarChar, 50),			
					new SqlParameter("@Inactive", SqlDbType.Bit),			
					new SqlParameter("@Options", SqlDbType.Int),			
					new SqlParameter("@AppID", SqlDbType.Int),			
					new SqlParameter("@Privileges", SqlDbType.NText),			
					new SqlParameter("@Rules", SqlDbType.NText),			
				});
			}

			SmartCommand cmd = new SmartCommand(sqlCmdUi);

			cmd.SetParamValue("@Code", dor.Code);
			cmd.SetParamValue("@Name", dor.Name);
			cmd.SetParamValue("@Inactive", dor.Inactive);
			cmd.SetParamValue("@Options", dor.Options);
			cmd.SetParamValue("@AppID", dor.AppID);
			cmd.SetParamNullValue("@Privileges", dor.Privileges);
			cmd.SetParamNullValue("@Rules", dor.Rules);

			using (SmartDataReader dr = new SmartDataReader(scope.ExecuteReader(sqlCmdUi), TABLE_NAME))
			{
				dr.TestConcurrency(true);
				dor.ID			= dr.GetInt32("ID");
				dor.TimeStamp	= dr.GetTimeStamp("DBTimeStamp");
			}
		}

		/// <summary>
		/// The UPDATE matches only when ID and DBTimeStamp equal the record's values: a record read
		/// with timestamp T1 after another save has moved the row to T2 updates no row. The
		/// following SELECT reads the stored DBTimeStamp back into the record.
		/// </summary>
		private void Modify(SqlDatabaseScope scope, dorSysAppRole dor)
		{
			if (sqlCmdUm == null)
			{
				sqlCmdUm = scope.Database.GetSqlStringCommand("UPDATE " + GetTableName(scope) + " SET Code = @Code, Name = @Name, Inactive = @Inactive, Options = @Options, AppID = @AppID, " +
					"Privileges = @Privileges, Rules = @Rules " +
					 " WHERE (ID = @ID) AND (DBTimeStamp = @TimeStamp); SELECT DBTimeStamp FROM " + GetTableName(scope) + " WHERE (ID = @ID)");
				sqlCmdUm.Parameters.AddRange(new SqlParameter[] {
					new SqlParameter("@ID", SqlDbType.Int),			
					new SqlParameter("@TimeStamp", SqlDbType.Timestamp),			
					new SqlParameter("@Code", SqlDbType.NVarChar, 20),			
					new SqlParameter("@Name", SqlDbType.NVarChar, 50),			
					new SqlParameter("@Inactive", SqlDbType.Bit),			
					new SqlParameter("@Options", SqlDbType.Int),			
					new SqlParameter("@AppID", SqlDbType.Int),			
					new SqlParameter("@Privileges", SqlDbType.NText),			
					new SqlParameter("@Rules", SqlDbType.NText),			
				});
			}

			SmartCommand cmd = new SmartCommand(sqlCmdUm);

			cmd.SetParamValue("@ID", dor.ID);
			cmd.SetParamNullValue("@TimeStamp", dor.TimeStamp);
			cmd.SetParamValue("@Code", dor.Code);
			cmd.SetParamValue("@Name", dor.Name);
			cmd.SetParamValue("@Inactive", dor.Inactive);
			cmd.SetParamValue("@Options", dor.Options);
			cmd.SetParamValue("@AppID", dor.AppID);
			cmd.SetParamNullValue("@Privileges", dor.Privileges);
			cmd.SetParamNullValue("@Rules", dor.Rules);

			using (SmartDataReader dr = new SmartDataReader(scope.ExecuteReader(sqlCmdUm), TABLE_NAME))
			{
				dr.TestConcurrency(true);
				dor.TimeStamp	= dr.GetTimeStamp("DBTimeStamp");
			}
		}

		public void Delete(SqlDatabaseScope scope, dorSysAppRole dor)
		{
			if (dor == null)
				throw (new ArgumentNullException("record"));

			if (sqlCmdDel == null)
			{
				sqlCmdDel = scope.Database.GetSqlStringCommand("DELETE FROM " + GetTableName(scope) + 
					" WHERE (ID = @ID) AND (DBTimeStamp = @TimeStamp); IF @@ROWCOUNT > 0 DELETE FROM " + doSysLoginRole.GetTableName(scope) +
					" WHERE (AppID = @AppID) AND (RoleID = @ID)");
				sqlCmdDel.Parameters.AddRange(new SqlParameter[] { 
					new SqlParameter("@ID", SqlDbType.Int),			
					new SqlParameter("@AppID", SqlDbType.Int),			
					new SqlParameter("@TimeStamp", SqlDbType.Timestamp),			
				});
			}
			SmartCommand cmd = new SmartCommand(sqlCmdDel);

			cmd.SetParamValue("@ID", dor.ID);
			cmd.SetParamValue("@AppID", dor.AppID);
			cmd.SetParamNullValue("@TimeStamp", dor.TimeStamp);

			using (SmartDataReader dr = new SmartDataReader(scope.ExecuteReader(sqlCmdDel), TABLE_NAME))
				dr.TestConcurrency(false);
		}

		public static string GetTableName(SqlDatabaseScope scope)
		{
			return (Helper.GetSysTableName(scope, TABLE_NAME));
		}
	}
}
