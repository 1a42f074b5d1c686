/*
 * Reads accounts-receivable rows into dorAccountReceivable records and writes back their balance.
 * Both Select overloads build their command through TableSelectBuilder from the same column list,
 * run it, and pass every row to ParseRecord. Modify builds its UPDATE command on first use and
 * keeps it in an instance field, so later calls on the same doAccountReceivable instance reuse it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

using DRADETO.Welvodor.DB;
using DRADETO.Welvodor.Common;

namespace LanteVex.DB
{
	public class doAccountReceivable : doBase
	{
		#region doAccountReceivable Members

		public const string TABLE_NAME = "AccountReceivable";
		public const int TABLE_ID = 951001043;
		/// <summary>
		/// Column list shared by both Select overloads; every column ParseRecord reads must appear
		/// here, including DBTimeStamp for the record's timestamp.
		/// </summary>
		private const string LIST_SELECT =
		"A.ID, A.StoreID, A.CustomerID, A.Date, A.DueDate, A.OriginalAmount, A.TransactionNumber, A.Type, A.Balance, A.DBTimeStamp";

		/// <summary>
		/// Returns one page of records, or the single record with ID when ID is above zero; ID
		/// &lt;= 0 is the flag the builder receives for a list query. Returns null when BuildPaging
		/// rejects the request.
		/// </summary>
		public static dolRecord<dorAccountReceivable> Select(SqlDatabaseScope scope, rrTableQuery query,
		int ID, string param) {
			// A null query gets a default for this table; a supplied one is passed to TestName
			// with TABLE_NAME before use.
			if (query == null)
				query = new rrTableQuery(TABLE_NAME);
			else
				query.TestName(TABLE_NAME);

			List<dorAccountReceivable> list = new List<dorAccountReceivable>();
			dorAccountReceivable dor;
			int cnt, page;

			rrSelectQuery select = new rrSelectQuery(LIST_SELECT);
			TableSelectBuilder builder = new TableSelectBuilder(scope, query, ID <= 0);
			if (!builder.BuildPaging(select, ID, param, out cnt, out page))
				return null;
			using (SmartDataReader dr = new SmartDataReader(scope.ExecuteReader(builder.Command), TABLE_NAME)) {
				while (dr.Read()) {
					dor = new dorAccountReceivable();
					ParseRecord(dr, dor);
					list.Add(dor);
				}
			}
			// Only a positive count from BuildPaging is recomputed by CountPages from the rows
			// read; zero reaches dolRecord unchanged.
			if (cnt > 0)
				cnt = builder.CountPages(select, list.Count);
			return new dolRecord<dorAccountReceivable>(list.ToArray(), cnt, page);
		}

		public static dorAccountReceivable[] Select(SqlDatabaseScope scope, rrTableQuery query) {
			return Select(scope, query, null, null);
		}

		/// <summary>
		/// Returns every row matching filter with its parameters and no paging; the two-argument
		/// overload sends null for both.
		/// </summary>
		public static dorAccountReceivable[] Select(SqlDatabaseScope scope, rrTableQuery query,
		string filter, params SqlParamValue[] parameters) {
			if (query == null)
				query = new rrTableQuery(TABLE_NAME);
			else
				query.TestName(TABLE_NAME);

			List<dorAccountReceivable> list = new List<dorAccountReceivable>();
			dorAccountReceivable dor;

			rrSelectQuery select = new rrSelectQuery(LIST_SELECT);
			select.Filter = filter;
			select.Parameters = parameters;
			TableSelectBuilder builder = new TableSelectBuilder(scope, query, true);
			builder.BuildSelect(select);
			using (SmartDataReader dr = new SmartDataReader(scope.ExecuteReader(builder.Command), TABLE_NAME)) {
				while (dr.Read()) {
					dor = new dorAccountReceivable();
					ParseRecord(dr, dor);
					list.Add(dor);
				}
			}
			return list.ToArray();
		}

		private static void ParseRecord(SmartDataReader dr, dorAccountReceivable dor) {
			dor.ID = dr.GetInt32("ID");
			dor.StoreID = dr.GetInt32("StoreID");
			dor.CustomerID = dr.GetInt32("CustomerID");
			dor.Date = dr.GetDateTime("Date");
			dor.DueDate = dr.GetDateTime("DueDate");
			dor.OriginalAmount = dr.GetDecimal("OriginalAmount");
			dor.TransactionNumber = dr.GetInt32("TransactionNumber");
			// AccountReceivableType.Transaction is the default value handed to GetEnum for this
			// column.
			dor.Type = dr.GetEnum<AccountReceivableType>("Type", AccountReceivableType.Transaction);
			dor.Balance = dr.GetDecimal("Balance");
			dor.TimeStamp = dr.GetTimeStamp("DBTimeStamp");
		}

		/// <summary>
		/// Updates only Balance for the row with dor.ID, then calls AcceptChanges on the record; no
		/// other field is written.
		/// </summary>
		public void Modify(SqlDatabaseScope scope, dorAccountReceivable dor) {
			if (sqlCmdUm == null) {
				sqlCmdUm = scope.Database.GetSqlStringCommand(SqlModify);
				sqlCmdUm.Parameters.AddRange(new SqlParameter[] {
					new SqlParameter("@ID", SqlDbType.Int),
					new SqlParameter("@Balance", SqlDbType.Money)
				});
			}
			SmartCommand command = new SmartCommand(sqlCmdUm);
			command.SetParamValue("@ID", dor.ID);
			command.SetParamValue("@Balance", dor.Balance);
			// The SmartCommand was built over sqlCmdUm only to set its values, so the cached
			// command itself is executed.
			scope.ExecuteNonQuery(sqlCmdUm);
			dor.AcceptChanges();
		}
		private const string SqlModify = "UPDATE AccountReceivable SET Balance = @Balance "
		+ "WHERE (ID = @ID)";

		/// <summary>
		/// Cached UPDATE command, null until the first Modify call on this instance.
		/// </summary>
		private SqlCommand sqlCmdUm;

		#endregion
	}
}
