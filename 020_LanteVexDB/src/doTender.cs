using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;

using DRADETO.Welvodor.DB;

namespace LanteVex.DB
{
	/// <summary>
	/// Read-only access to Tender. The tender's name is its Description column.
	/// </summary>
	public class doTender : doBase
	{
		public const string TABLE_NAME = "Tender";
		private const string LIST_SELECT = "A.ID, A.Code, A.Description, A.AdditionalDetailType, A.Inactive";

		/// <summary>
		/// A non-positive ID asks for a list (paged by param when given), a positive ID for one
		/// record. A null query reads the whole table, keyed on ID with Code as code column.
		/// </summary>
		public static dolRecord<dorTender> Select(SqlDatabaseScope scope, rrTableQuery query,
		int ID, string param) {
			if (query == null)
				query = new rrTableQuery(TABLE_NAME, "ID", "Code");
			else
				query.TestName(TABLE_NAME);

			List<dorTender> list = new List<dorTender>();
			int cnt, page;

			rrSelectQuery select = new rrSelectQuery(LIST_SELECT);
			TableSelectBuilder builder = new TableSelectBuilder(scope, query, ID <= 0);
			if (!builder.BuildPaging(select, ID, param, out cnt, out page))
				return null;
			using (SmartDataReader dr = new SmartDataReader(scope.ExecuteReader(builder.Command), TABLE_NAME)) {
				while (dr.Read())
					list.Add(ParseRecord(dr));
			}
			if (cnt > 0)
				cnt = builder.CountPages(select, list.Count);
			return new dolRecord<dorTender>(list.ToArray(), cnt, page);
		}

		private const string SqlGet = "SELECT " + LIST_SELECT + " FROM Tender AS A WHERE (A.ID = @ID)";
		private SqlCommand sqlCmdGet;

		/// <summary>
		/// Returns null when no tender has this ID.
		/// </summary>
		public dorTender Get(SqlDatabaseScope scope, int ID) {
			if (sqlCmdGet == null) {
				sqlCmdGet = scope.Database.GetSqlStringCommand(SqlGet);
				sqlCmdGet.Parameters.Add(new SqlParameter("@ID", SqlDbType.Int));
			}
			scope.Database.SetParamValue(sqlCmdGet, "@ID", ID);
			using (SmartDataReader dr = new SmartDataReader(scope.ExecuteReader(sqlCmdGet), TABLE_NAME))
				return dr.Read() ? ParseRecord(dr) : null;
		}

		private static dorTender ParseRecord(SmartDataReader dr) {
			dorTender dor = new dorTender();
			dor.ID = dr.GetInt32("ID");
			dor.Code = dr.GetString("Code");
			dor.Name = dr.GetString("Description");
			dor.Type = dr.GetEnum<TenderType>("AdditionalDetailType", TenderType.Unknown);
			dor.Inactive = dr.GetBoolean("Inactive");
			return dor;
		}
	}
}
