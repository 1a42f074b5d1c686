/*
 * Models suppliers and their per-item supply terms and loads supplier rows. The paged Select
 * returns dorSupplierBase records, while Get returns a single dorSupplier by ID through a cached
 * command; both hand each row to ParseRecordBase, which fills the base fields and the embedded
 * address. doaSupplier wraps a dorSupplier through its doaBase base, and dorSupplierList holds an
 * item's supplier terms with no loader here.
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
	public class dorSupplierBase : dorBase
	{
		private string _code = String.Empty;

		public string Code {
			get { return _code; }
			set { _code = NotNullText(value); }
		}

		public int HQID { get; set; }

		public DateTime LastUpdated { get; set; }

		public string Name { get; set; }

		public string Contact { get; set; }

		public int CurrencyID { get; set; }

		private recAddress _adrress = new recAddress();
		public recAddress Address {
			get { return _adrress; }
		}
	}

    [Serializable()]
    public class dorSupplier : dorSupplierBase { }

	[Serializable()]
	public class doaSupplier : doaBase<dorSupplier>
	{
		public doaSupplier(dorSupplier dor)
			: base(dor) {
		}
	}

	public class doSupplier : doBase
	{
		public const string TABLE_NAME = "Supplier";
		public const int TABLE_ID = 951001050;
		/// <summary>
		/// Shared by the paged Select and SqlGet; SupplierName and ContactName fill Name and
		/// Contact in ParseRecordBase.
		/// </summary>
		private const string LIST_SELECT1 = "A.ID, A.HQID, A.LastUpdated, A.Code, A.SupplierName, A.ContactName, A.CurrencyID, "
		+ "A.Address1, A.Address2, A.City, A.State, A.Zip, A.Country, A.PhoneNumber, A.FaxNumber, A.EmailAddress"
		;

		/// <summary>
		/// The query goes to the builder as given, with no default and no TestName call. ID &lt;= 0
		/// marks a list query; null is returned when BuildPaging rejects the request, and a
		/// positive count is recomputed by CountPages from the rows read.
		/// </summary>
		public static dolRecord<dorSupplierBase> Select(SqlDatabaseScope scope, rrTableQuery query,
		int ID, string param) {
			List<dorSupplierBase> list = new List<dorSupplierBase>();
			dorSupplierBase dor;
			int cnt, page;

			rrSelectQuery select = new rrSelectQuery(LIST_SELECT1);
			TableSelectBuilder builder = new TableSelectBuilder(scope, query, ID <= 0);
			if (!builder.BuildPaging(select, ID, param, out cnt, out page))
				return null;
			using (SmartDataReader dr = new SmartDataReader(scope.ExecuteReader(builder.Command), TABLE_NAME)) {
				while (dr.Read()) {
					dor = new dorSupplierBase();
					doSupplier.ParseRecordBase(dr, dor);
					list.Add(dor);
				}
			}
			if (cnt > 0)
				cnt = builder.CountPages(select, list.Count);
			return new dolRecord<dorSupplierBase>(list.ToArray(), cnt, page);
		}

		#region doSupplier Members

		private const string SqlGet = "SELECT "
		+ LIST_SELECT1
		+ " FROM Supplier AS A"
		+ " WHERE (A.ID = @ID)";
		/// <summary>
		/// Built on the first Get call and reused by later calls on this instance.
		/// </summary>
		private SqlCommand sqlCmdGet;

		/// <summary>
		/// Returns the first matching row as a dorSupplier, or null when no row has that ID.
		/// </summary>
		public dorSupplier Get(SqlDatabaseScope scope, int ID) {
			if (sqlCmdGet == null) {
				sqlCmdGet = scope.Database.GetSqlStringCommand(SqlGet);
				sqlCmdGet.Parameters.AddRange(new SqlParameter[] {
					new SqlParameter("@ID", SqlDbType.Int)
				});
			}
			scope.Database.SetParamValue(sqlCmdGet, "@ID", ID);
			dorSupplier dor = null;
			using (SmartDataReader dr = new SmartDataReader(scope.ExecuteReader(sqlCmdGet), TABLE_NAME)) if (dr.Read()) {
				dor = new dorSupplier();
				ParseRecordBase(dr, dor);
			}
			return dor;
		}

		/// <summary>
		/// Takes the base type so the same mapping fills both dorSupplierBase and dorSupplier
		/// records.
		/// </summary>
		private static void ParseRecordBase(SmartDataReader dr, dorSupplierBase dor) {
			dor.ID = dr.GetInt32("ID");
			dor.HQID = dr.GetInt32("HQID");
			dor.LastUpdated = dr.GetDateTime("LastUpdated");
			dor.Code = dr.GetString("Code");
			dor.Name = dr.GetString("SupplierName");
			dor.Contact = dr.GetString("ContactName");
			dor.CurrencyID = dr.GetInt32("CurrencyID");
			recAddress addr = dor.Address;
			addr.Address1 = dr.GetString("Address1");
			addr.Address2 = dr.GetString("Address2");
			addr.City = dr.GetString("City");
			addr.State = dr.GetString("State");
			addr.Zip = dr.GetString("Zip");
			addr.Country = dr.GetString("Country");
			addr.Phone = dr.GetString("PhoneNumber");
			addr.Fax = dr.GetString("FaxNumber");
			addr.EMail = dr.GetString("EmailAddress");
		}

        #endregion
	}

	[Serializable()]
	public class dorSupplierList : dorBase
	{
		public int ItemID { get; set; }

		public int SupplierID { get; set; }

		public string ReorderNumber { get; set; }

		public int MasterPackQuantity { get; set; }

		public double MinimumOrder { get; set; }

		public decimal Cost { get; set; }

		public double TaxRate { get; set; }

		public byte[] TimeStamp;
	}
}
