/*
 * Stores and reads rows of the AppData system table, where each row is keyed by an integer ID and
 * a byte Number and holds a Text and a Data string. recSysAppData carries one row. The instance
 * methods of doSysAppData build their SqlCommand on first use and reuse it on later calls, so the
 * table name resolved from the first scope stays in that command's text. The static methods build
 * a new command on every call and touch only the row whose Number is 0. Every method gets the
 * physical table name from GetTableName, which passes the scope and the logical name to
 * Helper.GetSysTableName.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

using CYVANO;
using DRADETO.Welvodor.Common;
using DRADETO.Welvodor.DB;

namespace DRADETO.Welvodor.DB
{
	/// <summary>
	/// One AppData row; Number picks the entry within an ID, and Get and all static readers and
	/// writers of doSysAppData see only the entry with Number 0.
	/// </summary>
	[Serializable]
	public class recSysAppData : recObject
	{
		public byte		Number	{get;set;}
		public string	Text	{get;set;}
		public string	Data	{get;set;}

		public recSysAppData()
		{
		}

		public recSysAppData(string text)
		{
			this.Text = text;
		}

		public recSysAppData(string text, byte number)
		{
			this.Text = text;
			this.Number = number;
		}
	}

	public class doSysAppData : doBase
	{
		/// <summary>
		/// Logical name, turned into the real table name by GetTableName and also handed to
		/// SmartDataReader.
		/// </summary>
		private const string TABLE_NAME = "AppData";

		/// <summary>
		/// Each command is created and given its parameter list once, on first use; later calls
		/// only set parameter values before executing it.
		/// </summary>
		private	SqlCommand		sqlCmdSel			= null;
		private	SqlCommand		sqlCmdGet			= null;
		private SqlCommand		sqlCmdIns			= null;
		private SqlCommand		sqlCmdDel			= null;

		/// <summary>
		/// Returns every row for ID, sorted by Number from lowest to highest, or an empty array
		/// when the ID has no rows.
		/// </summary>
		public recSysAppData[] GetList(SqlDatabaseScope scope, int ID)
		{
			if (sqlCmdSel == null)
			{
				sqlCmdSel = scope.Database.GetSqlStringCommand("SELECT Number, Text, Data FROM " + GetTableName(scope) + " WHERE (ID = @ID) ORDER BY Number");
				sqlCmdSel.Parameters.AddRange(new SqlParameter[] {
					new SqlParameter("@ID", SqlDbType.Int),			
				});
			}
			// The parameter value is set through this wrapper, but the command that runs is
			// sqlCmdSel itself.
			SmartCommand cmd = new SmartCommand(sqlCmdSel);

			cmd.SetParamValue("@ID", ID);

			List<recSysAppData> list = new List<recSysAppData>();
			recSysAppData dor;

			using (SmartDataReader dr = new SmartDataReader(scope.ExecuteReader(sqlCmdSel), TABLE_NAME))
				while (dr.Read())
				{
					dor		   = new recSysAppData();

					dor.Number = dr.GetByte("Number");
					dor.Text   = dr.GetString("Text");
					// Data may hold a null, so it is read with GetNullString, while Text is read
					// with GetString.
					dor.Data   = dr.GetNullString("Data");

					list.Add(dor);
				}
			return (list.ToArray());
		}

		/// <summary>
		/// Unlike GetList, reads only the Number 0 row and returns null when the ID has none.
		/// </summary>
		public recSysAppData Get(SqlDatabaseScope scope, int ID)
		{
			if (sqlCmdGet == null)
			{
				sqlCmdGet = scope.Database.GetSqlStringCommand("SELECT Number, Text, Data FROM " + GetTableName(scope) + " WHERE (ID = @ID) AND (Number = 0) ");
				sqlCmdGet.Parameters.AddRange(new SqlParameter[] {
					new SqlParameter("@ID", SqlDbType.Int),			
				});
			}
			SmartCommand cmd = new SmartCommand(sqlCmdGet);

			cmd.SetParamValue("@ID", ID);

			recSysAppData dor = null;

			using (SmartDataReader dr = new SmartDataReader(scope.ExecuteReader(sqlCmdGet), TABLE_NAME))
				if (dr.Read())
				{
					dor			= new recSysAppData();

					dor.Number	= dr.GetByte("Number");
					dor.Text	= dr.GetString("Text");
					dor.Data	= dr.GetNullString("Data");
				}
			return (dor);
		}

		/// <summary>
		/// Acts as an upsert keyed on (ID, Number): calling it twice with ID 5 and Number 2
		/// overwrites Text and Data of the first row rather than adding a second one.
		/// </summary>
		public void Insert(SqlDatabaseScope scope, int ID, recSysAppData rec)
		{
			if (sqlCmdIns == null)
			{
				string name = GetTableName(scope);

				sqlCmdIns = scope.Database.GetSqlStringCommand("if exists (SELECT * FROM " + name + 
					" WHERE (ID = @ID) AND (Number = @Number))" +
					" UPDATE " + name + " SET Text = @Text, Data = @Data WHERE (ID = @ID) AND (Number = @Number)" +
					" else INSERT INTO " + name + " (ID, Number, Text, Data) VALUES (@ID, @Number, @Text, @Data) ");
				sqlCmdIns.Parameters.AddRange(new SqlParameter[] {
					new SqlParameter("@ID", SqlDbType.Int),			
					new SqlParameter("@Number", SqlDbType.TinyInt),			
					new SqlParameter("@Text", SqlDbType.NVarChar, 50),			
					new SqlParameter("@Data", SqlDbType.NText),			
				});
			}

			SmartCommand cmd = new SmartCommand(sqlCmdIns);

			cmd.SetParamValue("@ID", ID);
			cmd.SetParamValue("@Number", rec.Number);
			cmd.SetParamValue("@Text", rec.Text);
			cmd.SetParamNullValue("@Data", rec.Data);
			scope.ExecuteNonQuery(sqlCmdIns);
		}

		/// <summary>
		/// Only rec.Number is used from the record; when nothing matches, no row is removed and no
		/// error is raised here.
		/// </summary>
		public void Delete(SqlDatabaseScope scope, int ID, recSysAppData rec)
		{
			if (sqlCmdDel == null)
			{
				sqlCmdDel = scope.Database.GetSqlStringCommand("DELETE FROM " + GetTableName(scope) + 
					" WHERE (ID = @ID) AND (Number = @Number) ");
				sqlCmdDel.Parameters.AddRange(new SqlParameter[] { 
					new SqlParameter("@ID", SqlDbType.Int),			
					new SqlParameter("@Number", SqlDbType.TinyInt),			
				});
			}
			SmartCommand cmd = new SmartCommand(sqlCmdDel);

			cmd.SetParamValue("@ID", ID);
			cmd.SetParamValue("@Number", rec.Number);
			scope.ExecuteNonQuery(sqlCmdDel);
		}



		/// <summary>
		/// Looks up sysobjects for a user table with the resolved name before querying it, and
		/// selects NULL when there is none; Convert.ToString turns that NULL, a missing row or a
		/// null Text into an empty string.
		/// </summary>
		public static string ReadSafe(SqlDatabaseScope scope, int ID)
		{
			string name = GetTableName(scope);

			SqlCommand cmd = scope.Database.GetSqlStringCommand("if exists (Select * from sysobjects where id = object_id(N'" + name + 
				"') and OBJECTPROPERTY(id, N'IsUserTable') = 1) " +
				"SELECT Text FROM " + name + " WHERE (ID = @ID) AND (Number = 0) " +
				"else SELECT NULL");

			scope.Database.AddParameter(cmd, "@ID", ID);

			return (Convert.ToString(scope.ExecuteScalar(cmd)));
		}

		/// <summary>
		/// Same read as ReadSafe without the table check, so the query runs against the table
		/// directly; a missing row still yields an empty string.
		/// </summary>
		public static string Read(SqlDatabaseScope scope, int ID)
		{
			SqlCommand cmd = scope.Database.GetSqlStringCommand("SELECT Text FROM " + GetTableName(scope) + " WHERE (ID = @ID) AND (Number = 0)");
			scope.Database.AddParameter(cmd, "@ID", ID);

			return (Convert.ToString(scope.ExecuteScalar(cmd)));
		}

		/// <summary>
		/// Returns the Data column of the Number 0 row, or an empty string when the row or value is
		/// missing.
		/// </summary>
		public static string ReadData(SqlDatabaseScope scope, int ID)
		{
			SqlCommand cmd = scope.Database.GetSqlStringCommand("SELECT Data FROM " + GetTableName(scope) + " WHERE (ID = @ID) AND (Number = 0)");
			scope.Database.AddParameter(cmd, "@ID", ID);

			return (Convert.ToString(scope.ExecuteScalar(cmd)));
		}

		/// <summary>
		/// Writes the Number 0 row: Update(scope, 7, "", null) deletes that row for ID 7, while
		/// Update(scope, 7, "x", null) inserts it or overwrites its Text with "x".
		/// </summary>
		public static void Update(SqlDatabaseScope scope, int ID, string text, string data)
		{
			if (string.IsNullOrEmpty(text) && string.IsNullOrEmpty(data))
			{
				Delete(scope, ID);
				return;
			}

			string name = GetTableName(scope);
			SqlCommand cmd = scope.Database.GetSqlStringCommand("if exists (SELECT * FROM " + name + 
				" WHERE (ID = @ID) AND (Number = 0)) UPDATE " + name + " SET Text = @Text, Data = @Data WHERE (ID = @ID) AND (Number = 0) " +
				"else INSERT INTO " + name + " (ID, Number, Text, Data) VALUES (@ID, 0, @Text, @Data) ");
			// The parameters are built on each call here, because the static method keeps no
			// cached command.
			cmd.Parameters.AddRange(new SqlParameter[] {
				new SqlParameter("@ID", SqlDbType.Int),			
				new SqlParameter("@Text", SqlDbType.NVarChar, 50),			
				new SqlParameter("@Data", SqlDbType.NText),			
			});
			SmartCommand smtCmd = new SmartCommand(cmd);

			smtCmd.SetParamValue("@ID", ID);
			smtCmd.SetParamValue("@Text", text);
			smtCmd.SetParamNullValue("@Data", data);

			scope.ExecuteNonQuery(cmd);
		}

		public static void Delete(SqlDatabaseScope scope, int ID)
		{
			SqlCommand cmd = scope.Database.GetSqlStringCommand("DELETE FROM " + GetTableName(scope) + 
				" WHERE (ID = @ID) AND (Number = 0)");

			scope.Database.AddParameter(cmd, "@ID", ID);
			scope.ExecuteNonQuery(cmd);
		}

		private static string GetTableName(SqlDatabaseScope scope)
		{
			return (Helper.GetSysTableName(scope, TABLE_NAME));
		}
	}
}
