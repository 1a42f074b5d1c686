/*
 * Defines the account-type record and a read-only loader that returns either every account type or
 * the one with a given ID.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;

using DRADETO.Welvodor.DB;
using DRADETO.Welvodor.Common;

namespace LanteVex.DB
{
	[Serializable()]
	public class dorAccountType : dorBase
	{
		/// <summary>
		/// Starts empty, and the setter passes every assigned value through NotNullCode before
		/// storing it.
		/// </summary>
		private string _code = String.Empty;

		public string Code {
			get { return _code; }
			set { _code = NotNullCode(value); }
		}

		public string Description { get; set; }

		public int HQID { get; set; }

		public bool Inactive { get; set; }

		public byte[] TimeStamp;
	}

	public class doAccountType : doBase
	{
		public const string TABLE_NAME = "AccountType";
		public const int TABLE_ID = 951001042;
		private const string LIST_SELECT =
		"A.ID, A.Code, A.Description, A.HQID, A.DBTimeStamp";

		/// <summary>
		/// ID &lt;= 0 builds a full list select, otherwise a single-row select for that ID; a null
		/// query defaults to this table with "ID" and "Code" as arguments. The result carries only
		/// the records, with no page count or page number.
		/// </summary>
		public static dolRecord<dorAccountType> Select(SqlDatabaseScope scope, rrTableQuery query,
		int ID, string param) {
			if (query == null)
				query = new rrTableQuery(TABLE_NAME, "ID", "Code");

			rrSelectQuery select = new rrSelectQuery(LIST_SELECT);
			TableSelectBuilder builder = new TableSelectBuilder(scope, query, ID);
			if (ID <= 0)
				builder.BuildSelect(select);
			else
				builder.BuildSingle(select, ID);

			List<dorAccountType> list = new List<dorAccountType>();
			dorAccountType dor;

			// Runs the command through scope.Database, where the paged loaders call
			// scope.ExecuteReader instead.
			using (SmartDataReader dr = new SmartDataReader(scope.Database.ExecuteReader(builder.Command), TABLE_NAME)) {
				while (dr.Read()) {
					dor = new dorAccountType();
					dor.ID = dr.GetInt32("ID");
					dor.Code = dr.GetString("Code");
					dor.Description = dr.GetString("Description");
					dor.HQID = dr.GetInt32("HQID");
					dor.TimeStamp = dr.GetTimeStamp("DBTimeStamp");
					list.Add(dor);
				}
			}
		return new dolRecord<dorAccountType>(list.ToArray());
		}
	}
}
