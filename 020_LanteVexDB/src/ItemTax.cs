/*
 * Reads ItemTax rows into dorItemTax records. Select builds a TableSelectBuilder command for a
 * list or for one row. It reads ID, Code, Description, HQID and the timestamp from each row and
 * returns the records as an array inside dolRecord.
 */
using System;
using System.Collections.Generic;
using System.Text;
using DRADETO.Welvodor.DB;

namespace LanteVex.DB
{
	/// <summary>
	/// dorItemTax - Data Object Record of ItemTax
	/// </summary>
	[Serializable]
	public class dorItemTax : dorBase
	{
		private String _code = String.Empty;
		/// <summary>
		/// Every assignment goes through NotNullCode, and the field starts empty.
		/// </summary>
		public String Code { get { return _code; } set { _code = NotNullCode(value); } }

		public String Description { get; set; }
		public Int32 HQID { get; set; }
		public Boolean Inactive { get; set; }
		public Byte[] TimeStamp;
	}

	public class doItemTax : doBase
	{
		public const String TABLE_NAME = "ItemTax";
		public const Int32 TABLE_ID = 951001025;

		private const String LIST_SELECT =
			"A.ID, A.Code, A.Description, A.HQID, A.DBTimeStamp";

		public static dolRecord<dorItemTax> Select(SqlDatabaseScope scope, rrTableQuery query, Int32 ID, String param)
		{
			// The default query names the ItemTax table with "ID" and "Code" as its column
			// arguments.
			if (query == null) {
				query = new rrTableQuery(TABLE_NAME, "ID", "Code");
			}

			rrSelectQuery select = new rrSelectQuery(LIST_SELECT);
			TableSelectBuilder builder = new TableSelectBuilder(scope, query, ID);
			// An ID of zero or less lists rows, and a positive ID selects that one row.
			if (ID <= 0) { builder.BuildSelect(select); } else { builder.BuildSingle(select, ID); }

			List<dorItemTax> list = new List<dorItemTax>();
			dorItemTax dor;
			using (SmartDataReader dr = new SmartDataReader(scope.Database.ExecuteReader(builder.Command), TABLE_NAME)) {
				while (dr.Read()) {
					dor = new dorItemTax();
					dor.ID = dr.GetInt32("ID");
					dor.Code = dr.GetString("Code");
					dor.Description = dr.GetString("Description");
					dor.HQID = dr.GetInt32("HQID");
					// Inactive is not selected, so records from Select keep its default of false.
					dor.TimeStamp = dr.GetTimeStamp("DBTimeStamp");

					list.Add(dor);
				}
			}

			return new dolRecord<dorItemTax>(list.ToArray());
		}
	}
}
