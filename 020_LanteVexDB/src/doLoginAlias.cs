using System;
using System.Data;
using System.Data.SqlClient;

using DRADETO.Welvodor.DB;

namespace LanteVex.DB
{
	/// <summary>
	/// Access to RR_LoginAlias, the table that maps cashier IDs, PINs and swipe IDs to logins.
	/// </summary>
	public class doLoginAlias : doBase
	{
		public const string TABLE_NAME = "RR_LoginAlias";

		private const string SqlGet = "SELECT TOP 1 LoginID FROM RR_LoginAlias WHERE (Type = @Type) AND (ID = @ID)";

		/// <summary>
		/// The login of the alias, 0 when the alias is not mapped.
		/// </summary>
		public static int Get(SqlDatabaseScope scope, byte type, int ID) {
			SqlCommand cmd = scope.Database.GetSqlStringCommand(SqlGet);
			cmd.Parameters.Add(new SqlParameter("@Type", SqlDbType.TinyInt) { Value = type });
			cmd.Parameters.Add(new SqlParameter("@ID", SqlDbType.Int) { Value = ID });
			using (SmartDataReader dr = new SmartDataReader(scope.ExecuteReader(cmd), TABLE_NAME))
				return dr.Read() ? dr.GetInt32("LoginID") : 0;
		}

		// A row already there under the same key gets the new login, so an alias can be moved to
		// another login.
		private const string SqlInsert = "IF EXISTS (SELECT * FROM RR_LoginAlias WHERE (Type = @Type) AND (ID = @ID) AND (SID = @SID)) "
		+ "UPDATE RR_LoginAlias SET LoginID = @LoginID WHERE (Type = @Type) AND (ID = @ID) AND (SID = @SID) "
		+ "ELSE INSERT INTO RR_LoginAlias (Type, ID, SID, LoginID) VALUES (@Type, @ID, @SID, @LoginID)";
		private const string SqlDelete = "DELETE FROM RR_LoginAlias WHERE (Type = @Type) AND (ID = @ID) AND (SID = @SID)";

		public void Insert(SqlDatabaseScope scope, recLoginAlias rec) {
			scope.ExecuteNonQuery(BuildCommand(scope, SqlInsert, rec));
		}

		public void Delete(SqlDatabaseScope scope, recLoginAlias rec) {
			scope.ExecuteNonQuery(BuildCommand(scope, SqlDelete, rec));
		}

		private static SqlCommand BuildCommand(SqlDatabaseScope scope, string sql, recLoginAlias rec) {
			if (rec == null)
				throw new ArgumentNullException("record");
			SqlCommand cmd = scope.Database.GetSqlStringCommand(sql);
			cmd.Parameters.Add(new SqlParameter("@Type", SqlDbType.TinyInt) { Value = rec.Type });
			cmd.Parameters.Add(new SqlParameter("@ID", SqlDbType.Int) { Value = rec.ID });
			cmd.Parameters.Add(new SqlParameter("@SID", SqlDbType.VarChar, 255) { Value = rec.SID ?? string.Empty });
			cmd.Parameters.Add(new SqlParameter("@LoginID", SqlDbType.Int) { Value = rec.LoginID });
			return cmd;
		}
	}
}
