/*
 * Reads Schedule rows into dorSchedule records. Select builds a list query or a single-row query
 * through TableSelectBuilder, copies ID, Description, HQID and the timestamp from each row, and
 * returns them in a dolRecord.
 */
using System;
using System.Collections.Generic;
using System.Text;
using DRADETO.Welvodor.DB;

namespace LanteVex.DB
{
	public class doSchedule : doBase
	{
		public const String TABLE_NAME = "Schedule";
		public const Int32 TABLE_ID = 951001007;

		private const String LIST_SELECT =
			"A.ID, A.Description, A.HQID, A.DBTimeStamp";

		public static dolRecord<dorSchedule> Select(SqlDatabaseScope scope, rrTableQuery query, Int32 ID, String param)
		{
			if (query == null) {
				// Unlike the other tables, null is passed where they pass "Code", since no Code
				// column is selected here.
				query = new rrTableQuery(TABLE_NAME, "ID", null);
			}

			rrSelectQuery select = new rrSelectQuery(LIST_SELECT);
			TableSelectBuilder builder = new TableSelectBuilder(scope, query, ID);
			// An ID of zero or less lists rows, and a positive ID selects that one row.
			if (ID <= 0) { builder.BuildSelect(select); } else { builder.BuildSingle(select, ID); }

			List<dorSchedule> list = new List<dorSchedule>();
			dorSchedule dor;
			using (SmartDataReader dr = new SmartDataReader(scope.Database.ExecuteReader(builder.Command), TABLE_NAME)) {
				while (dr.Read()) {
					dor = new dorSchedule();
					dor.ID = dr.GetInt32("ID");
					dor.Description = dr.GetString("Description");
					dor.HQID = dr.GetInt32("HQID");
					dor.TimeStamp = dr.GetTimeStamp("DBTimeStamp");

					list.Add(dor);
				}
			}

			return new dolRecord<dorSchedule>(list.ToArray());
		}
	}
}
