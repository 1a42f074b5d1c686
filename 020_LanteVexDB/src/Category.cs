/*
 * Reads Category rows into dorCategory records. Select builds a TableSelectBuilder command for
 * either a filtered list or one row. It reads each result row through SmartDataReader into a new
 * record and returns them as an array wrapped in dolRecord.
 */
using System;
using System.Collections.Generic;
using System.Text;
using DRADETO.Welvodor.DB;

namespace LanteVex.DB
{
	/// <summary>
	///  dorCategory - Data Object Record of Category
	/// </summary>
	[Serializable]
	public class dorCategory : dorBase
	{
		private String _code = String.Empty;
		/// <summary>
		/// Every assignment goes through NotNullCode, and the field starts as an empty string.
		/// </summary>
		public String Code { get { return _code; } set { _code = NotNullCode(value); } }

		public String Name { get; set; }
		public Int32 HQID { get; set; }
		public Int32 DepartmentID { get; set; }
		public Boolean Inactive { get; set; }
		public Byte[] TimeStamp;
	}

	public class doCategory : doBase
	{
		public const String TABLE_NAME = "Category";
		public const Int32 TABLE_ID = 951001002;

		private const String LIST_SELECT =
			"A.ID, A.Code, A.Name, A.DepartmentID, A.HQID, A.DBTimeStamp";

		public static dolRecord<dorCategory> Select(SqlDatabaseScope scope, rrTableQuery query, Int32 ID, String param)
		{
			// With no query given, the default targets the Category table with "ID" and "Code" as
			// its two column arguments.
			if (query == null) {
				query = new rrTableQuery(TABLE_NAME, "ID", "Code");
			}

			rrSelectQuery select = new rrSelectQuery(LIST_SELECT);
			TableSelectBuilder builder = new TableSelectBuilder(scope, query, ID);
			// An ID of zero or less builds a query for a list, and a positive ID builds one for
			// that single row.
			if (ID <= 0) { builder.BuildSelect(select); } else { builder.BuildSingle(select, ID); }

			List<dorCategory> list = new List<dorCategory>();
			dorCategory dor;
			using (SmartDataReader dr = new SmartDataReader(scope.Database.ExecuteReader(builder.Command), TABLE_NAME)) {
				while (dr.Read()) {
					dor = new dorCategory();
					dor.ID = dr.GetInt32("ID");
					dor.Code = dr.GetString("Code");
					dor.Name = dr.GetString("Name");
					dor.DepartmentID = dr.GetInt32("DepartmentID");
					dor.HQID = dr.GetInt32("HQID");
					// Inactive is not in LIST_SELECT, so records from Select keep its default of
					// false.
					dor.TimeStamp = dr.GetTimeStamp("DBTimeStamp");

					list.Add(dor);
				}
			}

			return new dolRecord<dorCategory>(list.ToArray());
		}
	}
}
