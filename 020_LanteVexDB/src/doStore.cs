/*
 * Defines the store record with its embedded address and loads stores either as a full list or as
 * the single row with a given ID. Each row is copied into a new dorStore, and its address and
 * phone columns go into the Address object that every record owns from construction.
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
	public class dorStore : dorBase
	{
		/// <summary>
		/// Starts empty, and every assignment goes through NotNullText before it is stored.
		/// </summary>
		private string _code = String.Empty;

		public string Code {
			get { return _code; }
			set { _code = NotNullText(value); }
		}

		public string Name { get; set; }

		public bool Inactive { get; set; }

		public string Region { get; set; }

		/// <summary>
		/// Created with the record and exposed without a setter, so loaders fill its fields in
		/// place rather than replacing the object.
		/// </summary>
		private recAddress _adrress = new recAddress();
		public recAddress Address {
			get { return _adrress; }
		}
	}

	public class doStore : doBase
	{
		public const string TABLE_NAME = "Store";
		public const int TABLE_ID = 951001008;
		/// <summary>
		/// StoreCode maps to Code.
		/// </summary>
		private const string LIST_SELECT = "A.ID, A.StoreCode, A.Name, A.Region, "
		+ "A.Address1, A.Address2, A.City, A.State, A.Zip, A.Country, "
		+ "A.PhoneNumber, A.FaxNumber"
		;

		/// <summary>
		/// ID &lt;= 0 selects every store under the given query, otherwise only the row with that
		/// ID; a null query defaults to this table with "ID" as argument. The result carries only
		/// the records, with no page count.
		/// </summary>
		public static dolRecord<dorStore> Select(SqlDatabaseScope scope, rrTableQuery query,
		int ID, string param) {
			if (query == null)
				query = new rrTableQuery(TABLE_NAME, "ID");

			List<dorStore> list = new List<dorStore>();
			dorStore dor;

			rrSelectQuery select = new rrSelectQuery(LIST_SELECT);
			TableSelectBuilder builder = new TableSelectBuilder(scope, query, ID);
			if (ID <= 0)
				builder.BuildSelect(select);
			else
				builder.BuildSingle(select, ID);
			using (SmartDataReader dr = new SmartDataReader(scope.Database.ExecuteReader(builder.Command), TABLE_NAME))
				while (dr.Read()) {
					dor = new dorStore();
					dor.ID = dr.GetInt32("ID");
					dor.Code = dr.GetString("StoreCode");
					dor.Name = dr.GetString("Name");
					dor.Region = dr.GetString("Region");
					// addr refers to the record's own Address instance, so setting its fields
					// fills the record directly.
					recAddress addr = dor.Address;
					addr.Address1 = dr.GetString("Address1");
					addr.Address2 = dr.GetString("Address2");
					addr.City = dr.GetString("City");
					addr.State = dr.GetString("State");
					addr.Zip = dr.GetString("Zip");
					addr.Country = dr.GetString("Country");
					addr.Phone = dr.GetString("PhoneNumber");
					addr.Fax = dr.GetString("FaxNumber");
					list.Add(dor);
				}
			return new dolRecord<dorStore>(list.ToArray());
		}
	}
}
