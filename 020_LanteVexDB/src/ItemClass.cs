/*
 * Reads and inserts ItemClass rows. The static Select returns a page of dorItemClassBase records,
 * while the instance methods Get and Insert work with the fuller dorItemClass. Get and Insert
 * build their SqlCommand once and keep it in instance fields, so reusing one doItemClass object
 * reuses the command and its parameters. ParseRecordBase fills the shared columns for both read
 * paths, and ParseRecord adds the extended columns when the result has them.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using DRADETO.Welvodor.DB;
using DRADETO.Welvodor.Common;

namespace LanteVex.DB
{
	/// <summary>
	/// Holds the columns that every ItemClass read fills, and the ones the shorter insert writes.
	/// </summary>
	[Serializable]
	public class dorItemClassBase : dorBase
	{
		private String _ItemLookupCode = String.Empty;
		public String ItemLookupCode { get { return _ItemLookupCode; } set { _ItemLookupCode = NotNullText(value); } }
		public Int32 HQID { get; set; }
		public ItemClassType ClassType;
		public Byte[] TimeStamp { get; set; }
		public String Description { get; set; }
		private Byte _dimensions = 1;
		/// <summary>
		/// A value is stored only if it lies between 1 and 3 and ClassType is already Matrix when
		/// it is assigned; any other value is ignored. For example, assigning 3 while ClassType is
		/// anything other than Matrix leaves the previous value, which is 1 on a new object.
		/// </summary>
		public Byte Dimensions { get { return _dimensions; } set { if (value > 0 && value <= 3 && ClassType == ItemClassType.Matrix) { _dimensions = value; } } }
		public String Title1;
		public String Title2;
		public String Title3;
		public Boolean UseComponentPrice;
	}

	/// <summary>
	/// Adds the columns that ParseRecord fills only when the result contains SubDescription1, and
	/// that Insert writes only for product 1.
	/// </summary>
	[Serializable]
	public class dorItemClass : dorItemClassBase
	{
		public Int32 DepartmentID { get; set; }
		public Int32 CategoryID { get; set; }
		public Decimal Price { get; set; }
		public Decimal Cost { get; set; }
		public String SubDescription1 { get; set; }
		public String SubDescription2 { get; set; }
		public String SubDescription3 { get; set; }
		public Int32 SupplierID;
		public Int32 TaxID;
		public Byte BarcodeFormat;
		public String Notes;
	}

	[Serializable]
	public class doaItemClass : doaBase<dorItemClass>
	{
		public doaItemClass(dorItemClass dor) : base(dor) { }
		public dorItemClassComponentBase[] Component;
	}

	public class doItemClass : doBase
	{
		public const String TABLE_NAME = "ItemClass";
		public const Int32 TABLE_ID = 951001022;

		public override Boolean Cacheable { get { return true; } }

		/// <summary>
		/// The builder is told whether this is a list read (ID &lt;= 0). BuildPaging supplies the
		/// page numbers that the returned dolRecord carries.
		/// </summary>
		public static dolRecord<dorItemClassBase> Select(SqlDatabaseScope scope, rrTableQuery query, Int32 ID, String param)
		{
			List<dorItemClassBase> list = new List<dorItemClassBase>();
			dorItemClassBase dor;

			Int32 currentPageNumber, totalPages;
			rrSelectQuery select = new rrSelectQuery("A.*");
			TableSelectBuilder builder = new TableSelectBuilder(scope, query, (ID <= 0));
			// When BuildPaging fails, the method returns null rather than an empty dolRecord, so
			// callers must check for null.
			if (!builder.BuildPaging(select, ID, param, out currentPageNumber, out totalPages)) { return null; }

			using (SmartDataReader dr = new SmartDataReader(scope.ExecuteReader(builder.Command), TABLE_NAME)) {
				while (dr.Read()) {
					dor = new dorItemClassBase();
					// Only the base columns are parsed even though the query selects A.*, so the
					// list entries are never dorItemClass.
					ParseRecordBase(dr, dor);
					list.Add(dor);
				}
			}

			// A positive page number is replaced by the result of CountPages, which is given the
			// number of rows just read.
			if (currentPageNumber > 0) {
				currentPageNumber = builder.CountPages(select, list.Count);
			}

			return new dolRecord<dorItemClassBase>(list.ToArray(), currentPageNumber, totalPages);
		}

		private SqlCommand sqlCmdGet;
		public dorItemClass Get(SqlDatabaseScope scope, Int32 ID)
		{
			if (sqlCmdGet == null) {
				sqlCmdGet = scope.Database.GetSqlStringCommand("SELECT A.* FROM ItemClass AS A WHERE (A.ID = @ID) ");
				sqlCmdGet.Parameters.AddRange(new SqlParameter[] {
					new SqlParameter("@ID", System.Data.SqlDbType.Int)
				});
			}

			SmartCommand cmd = new SmartCommand(sqlCmdGet);
			// The value is set through the SmartCommand wrapper on the shared command, and the
			// wrapped sqlCmdGet is then executed directly.
			cmd.SetParamValue("@ID", ID);

			dorItemClass dor = null;
			using (SmartDataReader dr = new SmartDataReader(scope.ExecuteReader(sqlCmdGet), TABLE_NAME))
			{
				// Only the first row is read. When no row matches the ID, the method returns null.
				if (dr.Read()) {
					dor = new dorItemClass();
					ParseRecord(dr, dor);
				}
			}

			return dor;
		}

		private static void ParseRecord(SmartDataReader dr, dorItemClass dor)
		{
			ParseRecordBase(dr, dor);
			// SubDescription1 stands in for the whole extended column set. If that column is
			// absent, all the extended fields keep their defaults.
			if (dr.TestColumn("SubDescription1")) {
				dor.SubDescription1 = dr.GetString("SubDescription1");
				dor.SubDescription2 = dr.GetString("SubDescription2");
				dor.SubDescription3 = dr.GetString("SubDescription3");
				dor.Price = dr.GetDecimal("Price");
				dor.Cost = dr.GetDecimal("Cost");

				dor.DepartmentID = dr.GetInt32("DepartmentID");
				dor.CategoryID = dr.GetInt32("CategoryID");
				dor.SupplierID = dr.GetInt32("SupplierID");
				dor.TaxID = dr.GetInt32("TaxID");
				dor.BarcodeFormat = dr.GetByte("BarcodeFormat");
				dor.Notes = dr.GetNullString("Notes");
			}
		}
		private static void ParseRecordBase(SmartDataReader dr, dorItemClassBase dor)
		{
			dor.ID = dr.GetInt32("ID");
			dor.HQID = dr.GetInt32("HQID");

			dor.TimeStamp = dr.GetTimeStamp("DBTimeStamp");
			dor.ItemLookupCode = dr.GetString("ItemLookupCode");
			dor.Description = dr.GetString("Description");
			// Dimensions is set before ClassType is read, so with the setter's rule a value above
			// 1 is kept only if ClassType was already Matrix, as it is (0) on a new record.
			dor.Dimensions = dr.GetByte("Dimensions");
			dor.Title1 = dr.GetString("Title1");
			dor.Title2 = dr.GetString("Title2");
			dor.Title3 = dr.GetString("Title3");

			// ClassType and UseComponentPrice are read only when the ClassType column exists, with
			// Matrix passed to GetEnum as its fallback.
			if (dr.TestColumn("ClassType")) {
				dor.ClassType = dr.GetEnum<ItemClassType>("ClassType", ItemClassType.Matrix);
				dor.UseComponentPrice = dr.GetBoolean("UseComponentPrice");
			}
		}

		/// <summary>
		/// Remembers which product value the cached insert command was built for. Calling Insert
		/// with a different product, such as 1 and then 2, drops the cached command and builds the
		/// one that matches.
		/// </summary>
		private Int32? producti = null;
		private SqlCommand sqlCmdUi;
		public void Insert(SqlDatabaseScope scope, dorItemClass dor, Int32 product)
		{
			if (producti == null || producti.Value != product) {
				producti = product;
				sqlCmdUi = null;
			}

			if (sqlCmdUi == null)
			{
				// Product 1 inserts every column and binds both parameter sets; any other value
				// inserts only the base columns. Both versions write HQID as 0. Their trailing
				// SELECT uses SCOPE_IDENTITY to return the new row's ID and DBTimeStamp.
				switch (product) {
				case 1:
					sqlCmdUi = scope.Database.GetSqlStringCommand(
@"INSERT INTO ItemClass
	(
	HQID,
	ItemLookupCode, Description, ClassType, Dimensions, Title1, Title2, Title3, UseComponentPrice,
	SubDescription1, SubDescription2, SubDescription3, Price, Cost,
	DepartmentID, CategoryID, SupplierID, TaxID, BarcodeFormat, Notes
	)
VALUES (0,
	@ItemLookupCode, @Description, @ClassType, @Dimensions, @Title1, @Title2, @Title3, @UseComponentPrice,
	@SubDescription1, @SubDescription2, @SubDescription3, @Price, @Cost,
	@DepartmentID, @CategoryID, @SupplierID, @TaxID, @BarcodeFormat, @Notes
	);
SELECT ID, DBTimeStamp FROM ItemClass WHERE (ID = SCOPE_IDENTITY())");
					AddUpdateCmdParam(sqlCmdUi);
					AddUpdateCmdParam2(sqlCmdUi);
					break;
				default:
					sqlCmdUi = scope.Database.GetSqlStringCommand(
@"INSERT INTO ItemClass
	(
	HQID,
	ItemLookupCode, Description, ClassType, Dimensions, Title1, Title2, Title3, UseComponentPrice
	)
VALUES (0,
	@ItemLookupCode, @Description, @ClassType, @Dimensions, @Title1, @Title2, @Title3, @UseComponentPrice
	);
SELECT ID, DBTimeStamp FROM ItemClass WHERE (ID = SCOPE_IDENTITY())");
					AddUpdateCmdParam(sqlCmdUi);
					break;
				}
			}

			SmartCommand cmd = new SmartCommand(sqlCmdUi);
			SetUpdateCmdParam(cmd, dor);
			// The second parameter set exists only on the product 1 command, so this check must
			// match the switch above.
			if (product == 1) {
				SetUpdateCmdParam2(cmd, dor);
			}

			using (SmartDataReader dr = new SmartDataReader(scope.ExecuteReader(sqlCmdUi), TABLE_NAME))
			{
				dr.TestConcurrency(true);
				// Copies the generated ID and timestamp back into the record the caller passed in.
				dor.ID = dr.GetInt32("ID");
				dor.TimeStamp = dr.GetTimeStamp("DBTimeStamp");
			}

			dor.AcceptChanges();
		}

		/// <summary>
		/// The names must match the placeholders in both INSERT texts, and the sizes given here
		/// bound the string values that are sent.
		/// </summary>
		private static void AddUpdateCmdParam(SqlCommand cmd)
		{
			cmd.Parameters.AddRange(new SqlParameter[] {
				new SqlParameter("@ItemLookupCode", System.Data.SqlDbType.NVarChar, 25),
				new SqlParameter("@Description", System.Data.SqlDbType.NVarChar, 30),
				new SqlParameter("@ClassType", System.Data.SqlDbType.SmallInt),
				new SqlParameter("@Dimensions", System.Data.SqlDbType.SmallInt),
				new SqlParameter("@Title1", System.Data.SqlDbType.NVarChar, 20),
				new SqlParameter("@Title2", System.Data.SqlDbType.NVarChar, 20),
				new SqlParameter("@Title3", System.Data.SqlDbType.NVarChar, 20),
				new SqlParameter("@UseComponentPrice", System.Data.SqlDbType.Bit)
			});
		}
		/// <summary>
		/// Added only for the product 1 command, whose INSERT uses these extra placeholders.
		/// </summary>
		private static void AddUpdateCmdParam2(SqlCommand cmd)
		{
			cmd.Parameters.AddRange(new SqlParameter[] {
				new SqlParameter("@SubDescription1", System.Data.SqlDbType.NVarChar, 30),
				new SqlParameter("@SubDescription2", System.Data.SqlDbType.NVarChar, 30),
				new SqlParameter("@SubDescription3", System.Data.SqlDbType.NVarChar, 30),
				new SqlParameter("@Price", System.Data.SqlDbType.Money),
				new SqlParameter("@Cost", System.Data.SqlDbType.Money),
				new SqlParameter("@DepartmentID", System.Data.SqlDbType.Int),
				new SqlParameter("@CategoryID", System.Data.SqlDbType.Int),
				new SqlParameter("@SupplierID", System.Data.SqlDbType.Int),
				new SqlParameter("@TaxID", System.Data.SqlDbType.Int),
				new SqlParameter("@BarcodeFormat", System.Data.SqlDbType.TinyInt),
				new SqlParameter("@Notes", System.Data.SqlDbType.NVarChar, Int32.MaxValue)
			});
		}

		private static void SetUpdateCmdParam(SmartCommand cmd, dorItemClass dor)
		{
			cmd.SetParamValue("@ItemLookupCode", dor.ItemLookupCode);
			cmd.SetParamValue("@Description", dor.Description);
			// The enum goes through SetParamEnumValue into a SmallInt parameter.
			cmd.SetParamEnumValue("@ClassType", dor.ClassType);
			cmd.SetParamValue("@Dimensions", dor.Dimensions);
			cmd.SetParamValue("@Title1", dor.Title1);
			cmd.SetParamValue("@Title2", dor.Title2);
			cmd.SetParamValue("@Title3", dor.Title3);
			cmd.SetParamValue("@UseComponentPrice", dor.UseComponentPrice);
		}
		private static void SetUpdateCmdParam2(SmartCommand cmd, dorItemClass dor)
		{
			cmd.SetParamValue("@SubDescription1", dor.SubDescription1);
			cmd.SetParamValue("@SubDescription2", dor.SubDescription2);
			cmd.SetParamValue("@SubDescription3", dor.SubDescription3);
			cmd.SetParamValue("@Price", dor.Price);
			cmd.SetParamValue("@Cost", dor.Cost);

			cmd.SetParamValue("@DepartmentID", dor.DepartmentID);
			cmd.SetParamValue("@CategoryID", dor.CategoryID);
			cmd.SetParamValue("@SupplierID", dor.SupplierID);
			cmd.SetParamValue("@TaxID", dor.TaxID);
			cmd.SetParamValue("@BarcodeFormat", dor.BarcodeFormat);
			// Notes is set with SetParamNullValue, which pairs with GetNullString on the read
			// side.
			cmd.SetParamNullValue("@Notes", dor.Notes);
		}
	}
}
