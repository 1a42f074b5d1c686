/*
 * Reads the Configuration table into two plain records: company name, address and VAT details, and
 * store settings. Each method builds a fresh command on every call and reads only the first row.
 * If the table has no row, the caller receives a new record with its defaults.
 */
using System;
using System.Text;
using DRADETO.Welvodor.DB;

namespace LanteVex.DB
{
	[Serializable]
	public class recCompanyInformation : DRADETO.Welvodor.Common.recObject
	{
		public String Name { get; set; }
		/// <summary>
		/// Created along with the record and exposed without a setter, so readers fill this object
		/// in place rather than replacing it.
		/// </summary>
		private DRADETO.Welvodor.Common.recAddress _adrress = new DRADETO.Welvodor.Common.recAddress();
		public DRADETO.Welvodor.Common.recAddress Address { get { return _adrress; } }

		public String VATRegNumber { get; set; }
		public String VATDetailID { get; set; }
	}

	[Serializable]
	public class recStoreConfiguration : DRADETO.Welvodor.Common.recObject
	{
		public Int32 StoreID { get; set; }
        public CostUpdateMethodEnum CostUpdateMethod { get; set; }

		public TaxSystemEnum TaxSystem { get; set; }
		/// <summary>
		/// The four Options values are copied as raw integers, with no interpretation here.
		/// </summary>
		public Int32 Options { get; set; }
		public Int32 Options2 { get; set; }
		public Int32 Options3 { get; set; }
		public Int32 Options4 { get; set; }
	}

	public class doConfiguration : doBase
	{
		public static recCompanyInformation GetCompanyInformation(SqlDatabaseScope scope)
		{
			System.Data.SqlClient.SqlCommand sqlCmd = scope.Database.GetSqlStringCommand(
				@"SELECT StoreName, StoreAddress1, StoreAddress2, StoreCity, StoreState, StoreZip, StoreCountry,
	StorePhone, StoreFax, StoreEmail, TaxSystem, VATRegistrationNumber, VATDetailID
	FROM Configuration");

			SmartDataReader dr;
			recCompanyInformation rec = new recCompanyInformation();
			using (dr = new SmartDataReader(scope.ExecuteReader(sqlCmd))) {
				if (dr.Read()) {
					rec.Name = dr.GetString("StoreName");
					// adr refers to the same object as rec.Address, so each assignment below lands
					// in the returned record.
					DRADETO.Welvodor.Common.recAddress adr = rec.Address;
					adr.Address1 = dr.GetString("StoreAddress1");
					adr.Address2 = dr.GetString("StoreAddress2");
					adr.City = dr.GetString("StoreCity");
					adr.State = dr.GetString("StoreState");
					adr.Zip = dr.GetString("StoreZip");
					adr.Country = dr.GetString("StoreCountry");
					adr.Phone = dr.GetString("StorePhone");
					adr.Fax = dr.GetString("StoreFax");
					adr.EMail = dr.GetString("StoreEmail");

					// The VAT fields are read only when the TaxSystem column holds 2; otherwise
					// they stay null.
					if (dr.GetInt32("TaxSystem") == 2) {
						rec.VATRegNumber = dr.GetString("VATRegistrationNumber");
						rec.VATDetailID = dr.GetString("VATDetailID");
					}
				}
			}

			return rec;
		}

		public static recStoreConfiguration GetStoreConfiguration(SqlDatabaseScope scope)
		{
			System.Data.SqlClient.SqlCommand sqlCmd = scope.Database.GetSqlStringCommand(
				@"SELECT StoreID, CostUpdateMethod, TaxSystem, Options, Options2, Options3, Options4
	FROM Configuration");

			SmartDataReader dr;
			recStoreConfiguration rec = new recStoreConfiguration();
			using (dr = new SmartDataReader(scope.ExecuteReader(sqlCmd))) {
				if (dr.Read()) {
					rec.StoreID = dr.GetInt32("StoreID");
                    // None is passed to GetEnum as the fallback for both enum columns.
                    rec.CostUpdateMethod = dr.GetEnum<CostUpdateMethodEnum>("CostUpdateMethod", CostUpdateMethodEnum.None);
					rec.TaxSystem = dr.GetEnum<TaxSystemEnum>("TaxSystem", TaxSystemEnum.None);
					rec.Options = dr.GetInt32("Options");
					rec.Options2 = dr.GetInt32("Options2");
					rec.Options3 = dr.GetInt32("Options3");
					rec.Options4 = dr.GetInt32("Options4");
				}
			}

			return rec;
		}
	}
}
