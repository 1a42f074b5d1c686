/*
 * Reads and writes the number series table, whose real name comes from Helper.GetSysTableName and
 * not from the TABLE_NAME constant. Select lists or fetches rows through TableSelectBuilder.
 * Update sends new or changed records to Insert or Modify, and Delete removes one. All three
 * writes build their parameters in BuildCommand and guard against lost updates with DBTimeStamp: a
 * write only matches a row whose timestamp still equals the one last read into the record.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;

using DRADETO.Welvodor.DB;

namespace LanteVex.DB
{
	/// <summary>
	/// Access to the add-in's number series table RR_NumberSeries, with optimistic concurrency on
	/// DBTimeStamp for updates and deletes.
	/// </summary>
	public class doNumberSeries : doBase
	{
		public const string TABLE_NAME = "NumberSeries";
		/// <summary>
		/// DBTimeStamp is read into the record's TimeStamp and must stay there for later Modify and
		/// Delete calls to match the row.
		/// </summary>
		private const string LIST_SELECT = "A.ID, A.Code, A.Name, A.Inactive, A.Prefix, A.NoOfDigit, A.LastUsed, A.DBTimeStamp";

		public static string GetTableName(SqlDatabaseScope scope) {
			return Helper.GetSysTableName(scope, TABLE_NAME);
		}

		/// <summary>
		/// A non-positive ID asks for a list (paged by param when given), a positive ID for one
		/// record. The query may name the table with or without its prefix.
		/// </summary>
		public static dolRecord<dorNumberSeries> Select(SqlDatabaseScope scope, rrTableQuery query,
		int ID, string param) {
			if (query == null)
				query = new rrTableQuery(TABLE_NAME, "ID", "Code");

			List<dorNumberSeries> list = new List<dorNumberSeries>();
			int cnt, page;

			rrSelectQuery select = new rrSelectQuery(LIST_SELECT);
			TableSelectBuilder builder = new TableSelectBuilder(scope, query, ID <= 0);
			// The SQL always uses the resolved name, whatever table name the query carries.
			builder.Table = GetTableName(scope);
			if (!builder.BuildPaging(select, ID, param, out cnt, out page))
				return null;
			using (SmartDataReader dr = new SmartDataReader(scope.ExecuteReader(builder.Command), TABLE_NAME)) {
				while (dr.Read()) {
					dorNumberSeries dor = new dorNumberSeries();
					dor.ID = dr.GetInt32("ID");
					dor.Code = dr.GetString("Code");
					dor.Name = dr.GetString("Name");
					dor.Inactive = dr.GetBoolean("Inactive");
					dor.Prefix = dr.GetString("Prefix");
					dor.NoOfDigit = dr.GetByte("NoOfDigit");
					dor.LastUsed = dr.GetInt32("LastUsed");
					dor.TimeStamp = dr.GetTimeStamp("DBTimeStamp");
					list.Add(dor);
				}
			}
			if (cnt > 0)
				cnt = builder.CountPages(select, list.Count);
			return new dolRecord<dorNumberSeries>(list.ToArray(), cnt, page);
		}

		/// <summary>
		/// Inserts a new record (new ID and timestamp written back) or modifies a changed one.
		/// </summary>
		public void Update(SqlDatabaseScope scope, dorNumberSeries dor) {
			if (dor == null)
				throw new ArgumentNullException("record");

			// Deleted and unchanged records fall through with no SQL; removal goes through Delete.
			switch (dor.RecState) {
				case DataRecState.Detached:
				case DataRecState.Added:
					Insert(scope, dor);
					break;
				case DataRecState.Modified:
					Modify(scope, dor);
					break;
			}
		}

		private void Insert(SqlDatabaseScope scope, dorNumberSeries dor) {
			// The trailing SELECT returns the new identity and the timestamp the server set, so
			// the record can be modified later without a fresh read.
			SqlCommand cmd = BuildCommand(scope, "INSERT INTO " + GetTableName(scope) + " (Code, Name, Inactive, Prefix, NoOfDigit, LastUsed)"
				+ " VALUES (@Code, @Name, @Inactive, @Prefix, @NoOfDigit, @LastUsed);"
				+ " SELECT ID, DBTimeStamp FROM " + GetTableName(scope) + " WHERE (ID = SCOPE_IDENTITY())", dor);
			using (SmartDataReader dr = new SmartDataReader(scope.ExecuteReader(cmd), TABLE_NAME)) {
				// TestConcurrency takes true where a result row is expected, here and in Modify,
				// and false in Delete, which returns none.
				dr.TestConcurrency(true);
				dor.ID = dr.GetInt32("ID");
				dor.TimeStamp = dr.GetTimeStamp("DBTimeStamp");
			}
		}

		private void Modify(SqlDatabaseScope scope, dorNumberSeries dor) {
			// The UPDATE matches only while DBTimeStamp equals the value last read. The SELECT
			// that follows fetches the new timestamp, which replaces the old one on the record.
			SqlCommand cmd = BuildCommand(scope, "UPDATE " + GetTableName(scope) + " SET Code = @Code, Name = @Name, Inactive = @Inactive,"
				+ " Prefix = @Prefix, NoOfDigit = @NoOfDigit, LastUsed = @LastUsed WHERE (ID = @ID) AND (DBTimeStamp = @TimeStamp);"
				+ " SELECT DBTimeStamp FROM " + GetTableName(scope) + " WHERE (ID = @ID)", dor);
			using (SmartDataReader dr = new SmartDataReader(scope.ExecuteReader(cmd), TABLE_NAME)) {
				dr.TestConcurrency(true);
				dor.TimeStamp = dr.GetTimeStamp("DBTimeStamp");
			}
		}

		/// <summary>
		/// Deletes the record if it is unchanged since it was read.
		/// </summary>
		public void Delete(SqlDatabaseScope scope, dorNumberSeries dor) {
			if (dor == null)
				throw new ArgumentNullException("record");
			// Uses the same timestamp guard as Modify, but no row is read back.
			SqlCommand cmd = BuildCommand(scope, "DELETE FROM " + GetTableName(scope) + " WHERE (ID = @ID) AND (DBTimeStamp = @TimeStamp)", dor);
			using (SmartDataReader dr = new SmartDataReader(scope.ExecuteReader(cmd), TABLE_NAME))
				dr.TestConcurrency(false);
		}

		private static SqlCommand BuildCommand(SqlDatabaseScope scope, string sql, dorNumberSeries dor) {
			SqlCommand cmd = scope.Database.GetSqlStringCommand(sql);
			// ID and TimeStamp are always added, though the INSERT names neither. A null
			// TimeStamp, as on a new record, is sent as DBNull. Code, Name and Prefix are passed
			// as they are, with no DBNull conversion.
			cmd.Parameters.AddRange(new SqlParameter[] {
				new SqlParameter("@ID", SqlDbType.Int) { Value = dor.ID },
				new SqlParameter("@TimeStamp", SqlDbType.Timestamp) { Value = (object)dor.TimeStamp ?? DBNull.Value },
				new SqlParameter("@Code", SqlDbType.NVarChar, 20) { Value = dor.Code },
				new SqlParameter("@Name", SqlDbType.NVarChar, 50) { Value = dor.Name },
				new SqlParameter("@Inactive", SqlDbType.Bit) { Value = dor.Inactive },
				new SqlParameter("@Prefix", SqlDbType.NVarChar, 5) { Value = dor.Prefix },
				new SqlParameter("@NoOfDigit", SqlDbType.TinyInt) { Value = dor.NoOfDigit },
				new SqlParameter("@LastUsed", SqlDbType.Int) { Value = dor.LastUsed },
			});
			return cmd;
		}
	}
}
