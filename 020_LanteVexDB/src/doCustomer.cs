/*
 * Maps rows of the host's Customer table into dorCustomerBase records for lists and dorCustomer
 * records for a single full read. The column list is assembled from string constants: LIST_SELECT
 * always, LIST_SELECT3 when product is above zero, and GET_SELECT only for the single read.
 * ParseRecordBase fills the shared columns for both paths. It must get the same product switch
 * that built the SELECT, or it would ask for Active and AllowPurchaseOnAccount columns the query
 * never returned.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;

using DRADETO.Welvodor.DB;
using DRADETO.Welvodor.Common;

namespace LanteVex.DB
{
	/// <summary>
	/// Read-only access to Customer. Product 1 (database version 3 on) also reads the Active and
	/// AllowPurchaseOnAccount columns, which older databases lack; product 0 reads every customer
	/// as active.
	/// </summary>
	public class doCustomer : doBase
	{
		public const string TABLE_NAME = "Customer";
		/// <summary>
		/// Columns carry the alias A, which Get declares as Customer AS A in its FROM clause.
		/// </summary>
		private const string LIST_SELECT = "A.ID, A.HQID, A.LastUpdated, A.AccountNumber, A.AccountTypeID, A.CreditLimit, "
		+ "A.AccountBalance, A.Company, A.Title, A.FirstName, A.LastName, A.Address, A.Address2, A.City, A.State, A.Zip, "
		+ "A.Country, A.PhoneNumber, A.FaxNumber, A.EmailAddress";
		/// <summary>
		/// Starts with a comma so it can be appended straight after LIST_SELECT; GET_SELECT is
		/// written the same way.
		/// </summary>
		private const string LIST_SELECT3 = ", A.Active, A.AllowPurchaseOnAccount";
		private const string GET_SELECT = ", A.PriceLevel, A.CurrentDiscount, A.PrimaryShipToID, A.ShippingServiceID, A.CashierID, "
		+ "A.SalesRepID, A.GlobalCustomer, A.AssessFinanceCharges, A.LimitPurchase, A.LayawayCustomer, A.Employee, A.TaxExempt, "
		+ "A.TaxNumber, A.Notes, A.AccountOpened, A.LastClosingBalance, A.TotalSales, A.TotalSavings, A.TotalVisits, A.LastVisit, "
		+ "A.LastStartingDate, A.LastClosingDate, A.CustomText1, A.CustomText2, A.CustomText3, A.CustomText4, A.CustomText5, "
		+ "A.CustomNumber1, A.CustomNumber2, A.CustomNumber3, A.CustomNumber4, A.CustomNumber5, "
		+ "A.CustomDate1, A.CustomDate2, A.CustomDate3, A.CustomDate4, A.CustomDate5";

		/// <summary>
		/// A non-positive ID asks for a list (paged by param when given), a positive ID for one
		/// record. Returns null when BuildPaging rejects the request.
		/// </summary>
		public static dolRecord<dorCustomerBase> Select(SqlDatabaseScope scope, rrTableQuery query,
		int ID, int product, string param) {
			// A missing query is replaced by one built for this table from ID and AccountNumber. A
			// supplied one is checked first with TestName against the table name.
			if (query == null)
				query = new rrTableQuery(TABLE_NAME, "ID", "AccountNumber");
			else
				query.TestName(TABLE_NAME);

			List<dorCustomerBase> list = new List<dorCustomerBase>();
			int cnt, page;

			// Product 1 or above selects 22 columns, the 20 of LIST_SELECT plus Active and
			// AllowPurchaseOnAccount; product 0 or below selects only the 20.
			rrSelectQuery select = new rrSelectQuery(product > 0 ? LIST_SELECT + LIST_SELECT3 : LIST_SELECT);
			TableSelectBuilder builder = new TableSelectBuilder(scope, query, ID <= 0);
			if (!builder.BuildPaging(select, ID, param, out cnt, out page))
				return null;
			using (SmartDataReader dr = new SmartDataReader(scope.ExecuteReader(builder.Command), TABLE_NAME)) {
				while (dr.Read()) {
					dorCustomerBase dor = new dorCustomerBase();
					ParseRecordBase(dr, dor, product);
					list.Add(dor);
				}
			}
			// The page count is recomputed only when BuildPaging reported a positive count;
			// otherwise it is passed on as it came back.
			if (cnt > 0)
				cnt = builder.CountPages(select, list.Count);
			return new dolRecord<dorCustomerBase>(list.ToArray(), cnt, page);
		}

		private SqlCommand[] sqlCmdGet = new SqlCommand[2];

		/// <summary>
		/// Returns null when no customer has this ID.
		/// </summary>
		public dorCustomer Get(SqlDatabaseScope scope, int ID, int product) {
			// Any product above zero maps to 1, so products 1 and 3 share the same cached command.
			int p = product > 0 ? 1 : 0;
			if (sqlCmdGet[p] == null) {
				sqlCmdGet[p] = scope.Database.GetSqlStringCommand("SELECT " + LIST_SELECT + (p > 0 ? LIST_SELECT3 : "")
					+ GET_SELECT + " FROM Customer AS A WHERE (A.ID = @ID)");
				sqlCmdGet[p].Parameters.Add(new SqlParameter("@ID", SqlDbType.Int));
			}
			scope.Database.SetParamValue(sqlCmdGet[p], "@ID", ID);
			dorCustomer dor = null;
			// Only the first row is read; with no row, dor stays null.
			using (SmartDataReader dr = new SmartDataReader(scope.ExecuteReader(sqlCmdGet[p]), TABLE_NAME)) if (dr.Read()) {
				dor = new dorCustomer();
				// p is passed rather than product so that the parse matches the cached command
				// chosen above.
				ParseRecordBase(dr, dor, p);
				dor.PriceLevel = dr.GetEnum<CustomerPriceLevel>("PriceLevel", CustomerPriceLevel.Standard);
				dor.CurrentDiscount = dr.GetSingle("CurrentDiscount");
				dor.PrimaryShipToID = dr.GetInt32("PrimaryShipToID");
				dor.ShippingServiceID = dr.GetInt32("ShippingServiceID");
				dor.CashierID = dr.GetInt32("CashierID");
				dor.SalesRepID = dr.GetInt32("SalesRepID");
				dor.GlobalCustomer = dr.GetBoolean("GlobalCustomer");
				dor.AssessFinanceCharges = dr.GetBoolean("AssessFinanceCharges");
				dor.LimitPurchase = dr.GetBoolean("LimitPurchase");
				dor.LayawayCustomer = dr.GetBoolean("LayawayCustomer");
				dor.Employee = dr.GetBoolean("Employee");
				dor.TaxExempt = dr.GetBoolean("TaxExempt");
				dor.TaxNumber = dr.GetString("TaxNumber");
				dor.Notes = dr.GetString("Notes");
				// A NULL AccountOpened becomes DateTime.MinValue, while LastVisit and the other
				// date fields below keep null.
				dor.AccountOpened = dr.GetNullDateTime("AccountOpened") ?? DateTime.MinValue;
				dor.LastClosingBalance = dr.GetDecimal("LastClosingBalance");
				dor.TotalSales = dr.GetDecimal("TotalSales");
				dor.TotalSavings = dr.GetDecimal("TotalSavings");
				dor.TotalVisits = dr.GetInt32("TotalVisits");
				dor.LastVisit = dr.GetNullDateTime("LastVisit");
				dor.LastStartingDate = dr.GetNullDateTime("LastStartingDate");
				dor.LastClosingDate = dr.GetNullDateTime("LastClosingDate");
				dor.CustomText1 = dr.GetString("CustomText1");
				dor.CustomText2 = dr.GetString("CustomText2");
				dor.CustomText3 = dr.GetString("CustomText3");
				dor.CustomText4 = dr.GetString("CustomText4");
				dor.CustomText5 = dr.GetString("CustomText5");
				dor.CustomNumber1 = dr.GetDouble("CustomNumber1");
				dor.CustomNumber2 = dr.GetDouble("CustomNumber2");
				dor.CustomNumber3 = dr.GetDouble("CustomNumber3");
				dor.CustomNumber4 = dr.GetDouble("CustomNumber4");
				dor.CustomNumber5 = dr.GetDouble("CustomNumber5");
				dor.CustomDate1 = dr.GetNullDateTime("CustomDate1");
				dor.CustomDate2 = dr.GetNullDateTime("CustomDate2");
				dor.CustomDate3 = dr.GetNullDateTime("CustomDate3");
				dor.CustomDate4 = dr.GetNullDateTime("CustomDate4");
				dor.CustomDate5 = dr.GetNullDateTime("CustomDate5");
			}
			return dor;
		}

		private static void ParseRecordBase(SmartDataReader dr, dorCustomerBase dor, int product) {
			dor.ID = dr.GetInt32("ID");
			dor.HQID = dr.GetInt32("HQID");
			// A NULL LastUpdated likewise becomes DateTime.MinValue.
			dor.LastUpdated = dr.GetNullDateTime("LastUpdated") ?? DateTime.MinValue;
			dor.AccountNumber = dr.GetString("AccountNumber");
			dor.AccountTypeID = dr.GetInt32("AccountTypeID");
			dor.CreditLimit = dr.GetDecimal("CreditLimit");
			dor.AccountBalance = dr.GetDecimal("AccountBalance");
			dor.Company = dr.GetString("Company");
			dor.DetailName.Title = dr.GetString("Title");
			dor.DetailName.First = dr.GetString("FirstName");
			dor.DetailName.Last = dr.GetString("LastName");
			recAddress addr = dor.Address;
			addr.Address1 = dr.GetString("Address");
			addr.Address2 = dr.GetString("Address2");
			addr.City = dr.GetString("City");
			addr.State = dr.GetString("State");
			addr.Zip = dr.GetString("Zip");
			addr.Country = dr.GetString("Country");
			addr.Phone = dr.GetString("PhoneNumber");
			addr.Fax = dr.GetString("FaxNumber");
			addr.EMail = dr.GetString("EmailAddress");
			// For product 0 or below these columns were never selected, so both flags are set to
			// true without touching the reader.
			dor.Active = product > 0 ? dr.GetBoolean("Active") : true;
			dor.AllowPurchaseOnAccount = product > 0 ? dr.GetBoolean("AllowPurchaseOnAccount") : true;
		}
	}
}
