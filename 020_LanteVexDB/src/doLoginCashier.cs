using System;
using System.Collections.Generic;

using DRADETO.Welvodor.DB;

namespace LanteVex.DB
{
	/// <summary>
	/// Cashiers with their login mapping: RR_LoginAlias rows of type 1 (cashier ID). Databases of
	/// version 3 on keep cashiers as Employee rows named in PosUser instead of the Cashier table.
	/// </summary>
	public class doLoginCashier : doBase
	{
		public const string TABLE_NAME = "Cashier";
		private const string LIST_SELECT = "A.ID, A.Number, A.Name, A.Telephone, A.EmailAddress, L.LoginID";
		private const string LIST_SELECT3 = "A.ID, A.Number, P.FirstName + ' ' + P.LastName AS Name, P.Telephone, P.EmailAddress, L.LoginID";
		private const string LIST_JOIN = " LEFT OUTER JOIN RR_LoginAlias AS L ON L.Type = 1 AND L.ID = A.ID ";
		private const string LIST_JOIN3 = " INNER JOIN PosUser AS P ON P.ID = A.ID" + LIST_JOIN;

		/// <summary>
		/// A non-positive ID lists every cashier, a positive ID reads one.
		/// </summary>
		public static dolRecord<dorLoginCashier> Select(SqlDatabaseScope scope, rrTableQuery query, int ID, bool v3) {
			if (query == null)
				query = new rrTableQuery(TABLE_NAME, "ID", "Number");

			rrSelectQuery select = v3 ? new rrSelectQuery(LIST_SELECT3, LIST_JOIN3, null) : new rrSelectQuery(LIST_SELECT, LIST_JOIN, null);
			TableSelectBuilder builder = new TableSelectBuilder(scope, query, ID);
			if (v3)
				builder.Table = "Employee";
			if (ID <= 0)
				builder.BuildSelect(select);
			else
				builder.BuildSingle(select, ID);

			List<dorLoginCashier> list = new List<dorLoginCashier>();
			using (SmartDataReader dr = new SmartDataReader(scope.ExecuteReader(builder.Command), TABLE_NAME)) {
				while (dr.Read()) {
					dorLoginCashier dor = new dorLoginCashier();
					dor.ID = dr.GetInt32("ID");
					dor.Number = dr.GetString("Number");
					dor.Name = dr.GetString("Name");
					dor.Telephone = dr.GetString("Telephone");
					dor.EmailAddress = dr.GetString("EmailAddress");
					dor.LoginID = dr.GetInt32("LoginID");
					list.Add(dor);
				}
			}
			return new dolRecord<dorLoginCashier>(list.ToArray());
		}
	}
}
