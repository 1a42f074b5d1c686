/*
 * Reads Department rows into dorDepartment records. Select builds either a list query or a
 * single-row query through TableSelectBuilder, fills one record per row, and returns them in a
 * dolRecord.
 */
using System;
using System.Collections.Generic;
using System.Text;
using DRADETO.Welvodor.DB;

namespace LanteVex.DB
{
	public class doDepartment : doBase
	{
		public const String TABLE_NAME = "Department";
		public const Int32 TABLE_ID = 951001001;

		/// <summary>
		/// The column is written in lower case here, and the reader below asks for "code" to match
		/// it.
		/// </summary>
		private const String LIST_SELECT =
			"A.ID, A.code, A.Name, A.HQID, A.DBTimeStamp";

		public static dolRecord<dorDepartment> Select(SqlDatabaseScope scope, rrTableQuery query, Int32 ID, String param)
		{
			if (query == null) {
				// The default query names the Department table with "ID" and "Code".
				query = new rrTableQuery(TABLE_NAME, "ID", "Code");
			}

			rrSelectQuery select = new rrSelectQuery(LIST_SELECT);
			TableSelectBuilder builder = new TableSelectBuilder(scope, query, ID);
			// An ID of zero or less lists rows, and a positive ID selects that one row.
			if (ID <= 0) { builder.BuildSelect(select); } else { builder.BuildSingle(select, ID); }

			List<dorDepartment> list = new List<dorDepartment>();
			dorDepartment dor;
			using (SmartDataReader dr = new SmartDataReader(scope.Database.ExecuteReader(builder.Command), TABLE_NAME)) {
				while (dr.Read()) {
					dor = new dorDepartment();
					dor.ID = dr.GetInt32("ID");
					dor.Code = dr.GetString("code");
					dor.Name = dr.GetString("Name");
					dor.HQID = dr.GetInt32("HQID");
					dor.TimeStamp = dr.GetTimeStamp("DBTimeStamp");

					list.Add(dor);
				}
			}

			return new dolRecord<dorDepartment>(list.ToArray());
		}
	}
}
