/*
 * Reads and writes one login's settings rows for one object in the system LoginData table. Select
 * returns every row of the pair as recSysLoginData, ordered by Type then Number. Post either
 * deletes one row or stores it with an update-or-insert batch, inside a transaction committed
 * after that single statement.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using DRADETO.Welvodor.DB;

namespace DRADETO.Welvodor.BO
{
	/// <summary>
	/// Server side of the per-login form settings (RR_LoginData). The key is "LoginID:ObjectID";
	/// a row is identified by its Type and Number within that pair.
	/// </summary>
	public class aoSysLoginData : aoBase, IActionSelect, IActionPost
	{
		private const string TABLE_NAME = "LoginData";

		public aoSysLoginData(ISessionContext ctx)
			: base(ctx)
		{
		}

		public object Select(object query, object rec, string key, string param)
		{
			int login, ID;
			// Select and Post decode the key the same way, so a row written by Post is found by
			// Select with the same key.
			ParamEncoder.DecodeKey(key, out ID, out login);
			SqlDatabaseScope scope = DefaultScope;
			SqlCommand cmd = scope.Database.GetSqlStringCommand("SELECT Type, Number, Text, Data FROM " + GetTableName(scope) +
				" WHERE (LoginID = @LoginID) AND (ID = @ID) ORDER BY Type, Number");
			scope.Database.AddParameter(cmd, "@LoginID", login);
			scope.Database.AddParameter(cmd, "@ID", ID);
			List<recSysLoginData> list = new List<recSysLoginData>();
			// Text is read as a required string and Data as nullable; no matching rows give an
			// empty array.
			using (SmartDataReader dr = new SmartDataReader(scope.ExecuteReader(cmd), TABLE_NAME))
				while (dr.Read())
				{
					recSysLoginData dat = new recSysLoginData();
					dat.Type = dr.GetByte("Type");
					dat.Number = dr.GetByte("Number");
					dat.Text = dr.GetString("Text");
					dat.Data = dr.GetNullString("Data");
					list.Add(dat);
				}
			return list.ToArray();
		}

		/// <summary>
		/// Stores the row (insert or overwrite); the DELETE command removes it.
		/// </summary>
		public object Post(object rec, string key, string param)
		{
			if (rec == null)
				throw new ArgumentNullException("record");
			recSysLoginData dat = (recSysLoginData)rec;
			int login, ID;
			ParamEncoder.DecodeKey(key, out ID, out login);
			using (SqlDatabaseScope xs = BeginTran())
			{
				string name = GetTableName(xs);
				string where = " WHERE (LoginID = @LoginID) AND (ID = @ID) AND (Type = @Type) AND (Number = @Number)";
				SqlCommand cmd;
				// A delete binds only the four key parameters added below; Text and Data are left
				// out because the statement does not name them.
				if (param == ActionCommand.DELETE)
					cmd = xs.Database.GetSqlStringCommand("DELETE FROM " + name + where);
				else
				{
					cmd = xs.Database.GetSqlStringCommand("if exists (SELECT * FROM " + name + where + ")" +
						" UPDATE " + name + " SET Text = @Text, Data = @Data" + where +
						" else INSERT INTO " + name + " (LoginID, ID, Type, Number, Text, Data) VALUES (@LoginID, @ID, @Type, @Number, @Text, @Data)");
					// A null Text is stored as an empty string. Data gets DBNull explicitly,
					// because a SqlParameter whose Value is null counts as not supplied.
					xs.Database.AddParameter(cmd, "@Text", dat.Text ?? string.Empty);
					cmd.Parameters.Add(new SqlParameter("@Data", SqlDbType.NText) { Value = (object)dat.Data ?? DBNull.Value });
				}
				xs.Database.AddParameter(cmd, "@LoginID", login);
				xs.Database.AddParameter(cmd, "@ID", ID);
				xs.Database.AddParameter(cmd, "@Type", dat.Type);
				xs.Database.AddParameter(cmd, "@Number", dat.Number);
				xs.ExecuteNonQuery(cmd);
				xs.Commit();
			}
			return dat;
		}

		private static string GetTableName(SqlDatabaseScope scope)
		{
			return Helper.GetSysTableName(scope, TABLE_NAME);
		}
	}
}
