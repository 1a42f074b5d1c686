/*
 * Maps rows of the Item table to dorItemBase and dorItem records and writes dorItem records back.
 * The static Select overloads build their SQL per call from the LIST_SELECT column lists, passing
 * it through TableSelectBuilder, while instance methods build each single-row or write command on
 * first use and keep it in a field for later calls. Every read passes through ParseRecordBase, and
 * full records add ParseRecord and, when requested, ParseRelation. Writes go through Update, which
 * chooses Insert, Modify or Test from the record state, and both write commands take their shared
 * parameters from AddUpdateCmdParam and SetUpdateCmdParam. Throughout, product > 0 swaps the
 * Inactive column for an inverted Active column and shifts four sale dates between local time and
 * UTC.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using LanteVex.Common;
using DRADETO.Welvodor.DB;

namespace LanteVex.DB
{
	/// <summary>
	/// Static methods hold no state and run a new command on each call, while instance methods
	/// reuse the SqlCommand fields below. Callers that want cached commands must keep one instance.
	/// </summary>
	public class doItem : doBase
	{
		/// <summary>
		/// Passed as the table name to every SmartDataReader this class opens.
		/// </summary>
		public const string TABLE_NAME = "Item";
		public const int TABLE_ID = 951001020;
		
		/// <summary>
		/// Base column list read by ParseRecordBase. It ends before the activity column, because
		/// each caller appends ", A.Active" or ", A.Inactive" depending on product.
		/// </summary>
		private const string LIST_SELECT1 = "A.ID AS ID, A.HQID, A.LastUpdated, A.ItemLookupCode, A.Description, A.BinLocation, A.SubDescription1, A.SubDescription2, A.SubDescription3, A.ItemType, A.Price, A.Cost, A.Quantity, A.QuantityCommitted, A.DepartmentID, A.CategoryID";
		/// <summary>
		/// Continues the column list with the fields ParseRecord reads after the base ones. It
		/// starts with a comma, so it must be appended after LIST_SELECT1 plus the activity column.
		/// </summary>
		private const string LIST_SELECT2 = ", A.ExtendedDescription, A.UnitOfMeasure, A.MessageID, A.SubCategoryID, A.SupplierID, A.TaxID, A.QuantityDiscountID, A.PriceA, A.PriceB, A.PriceC, A.PriceLowerBound, A.PriceUpperBound, A.MSRP, A.BuydownPrice, A.BuydownQuantity, A.LastCost, A.ReplacementCost, A.ReorderPoint, A.RestockLevel, A.Weight, A.TareWeight, A.TareWeightPercent, A.TagAlongItem, A.TagAlongQuantity, A.ParentItem, A.ParentQuantity, A.BarcodeFormat, A.SaleType, A.SalePrice, A.SaleStartDate, A.SaleEndDate, A.SaleScheduleID, A.BlockSalesType, A.BlockSalesScheduleID, A.BlockSalesReason, A.BlockSalesAfterDate, A.BlockSalesBeforeDate, A.CommissionMode, A.CommissionAmount, A.CommissionMaximum, A.CommissionPercentProfit, A.CommissionPercentSale, A.SerialNumberCount, A.Taxable, A.PriceMustBeEntered, A.QuantityEntryNotAllowed, A.FoodStampable, A.ItemNotDiscountable, A.WebItem, A.DoNotOrder, A.Consignment, A.UsuallyShip, A.Notes, A.PictureName, A.DateCreated, A.LastSold, A.LastReceived, A.LastCounted, A.DBTimeStamp";
		/// <summary>
		/// Aliased columns from the relation joins. ParseRelation reads them by these alias names,
		/// so renaming an alias here means changing that method too.
		/// </summary>
		private const string LIST_SELECT3 = ", S.Code AS SupplierCode, TI.ItemLookupCode AS TagAlongCode, PI.ItemLookupCode AS ParentCode, IM.Title AS MessageCode, QD.ID AS QuantityDiscountItem";

		/// <summary>
		/// Each command field is created on the first call of its method and reused afterwards with
		/// only parameter values changed. Its SQL text, including the Active/Inactive choice, is
		/// therefore fixed by the product value of that first call.
		/// </summary>
		private SqlCommand sqlCmdGet;
		private SqlCommand sqlCmdGetB1;
		private SqlCommand sqlCmdGetB2;
		private SqlCommand sqlCmdGetRel;
		private SqlCommand sqlCmdUt;
		private SqlCommand sqlCmdUi;
		private SqlCommand sqlCmdUm;
		
		/// <summary>
		/// Always reports true to the base class's Cacheable property.
		/// </summary>
		public override bool Cacheable 
		{
			get {return true;}
		}
		
		/// <summary>
		/// Returns one page of base records with paging data. If BuildPaging refuses the request,
		/// the method returns null instead of an empty result.
		/// </summary>
		public static dolRecord<dorItemBase> Select(SqlDatabaseScope scope, rrTableQuery query, int ID, string param, int product)
		{
			List<dorItemBase> list = new List<dorItemBase>();
			dorItemBase dor;
			int pagesize, pageid;

			// Column list for this select: the base columns plus Active when product > 0,
			// otherwise plus Inactive, so that ParseRecordBase finds the column it expects.
			rrSelectQuery sq = new rrSelectQuery(LIST_SELECT1 + (product > 0 ? ", A.Active" : ", A.Inactive"));
			// The third argument is ID <= 0 here, whereas the non-paged overloads always pass
			// true.
			TableSelectBuilder tb = new TableSelectBuilder(scope, query, ID <= 0);

			// BuildPaging fills pagesize and pageid as out values. A false result ends the call
			// before any query runs.
			if(!tb.BuildPaging(sq, ID, param, out pagesize, out pageid))
				return null;

			using (SmartDataReader dr = new SmartDataReader(scope.ExecuteReader(tb.Command), TABLE_NAME))
			{
				while(dr.Read())
				{
					dor = new dorItemBase();
					ParseRecordBase(dr, dor, product);
					
					list.Add(dor);
				}
			}
			
			// Only a positive page size triggers the page count. CountPages receives the number of
			// rows actually read, and its result replaces pagesize in the returned dolRecord.
			if(pagesize > 0)
				pagesize = tb.CountPages(sq, list.Count);

			return new dolRecord<dorItemBase> (list.ToArray(), pagesize, pageid);
		}
		
		/// <summary>
		/// Passing null as the last argument binds to the params array itself, so the full overload
		/// receives a null parameter array and a null filter.
		/// </summary>
		public static dorItemBase[] Select(SqlDatabaseScope scope, rrTableQuery query, int product)
		{
			return Select(scope, query, product, null, null);
		}

		/// <summary>
		/// Returns every matching row as a base record with no paging. The filter and its
		/// parameters are handed to rrSelectQuery unchanged.
		/// </summary>
		public static dorItemBase[] Select(SqlDatabaseScope scope, rrTableQuery query, int product, string filter, params SqlParamValue[] parameters)
		{
			List<dorItemBase> list = new List<dorItemBase>();
			dorItemBase dor;

			rrSelectQuery sq = new rrSelectQuery(LIST_SELECT1 + (product > 0 ? ", A.Active" : ", A.Inactive"));
			sq.Filter = filter;
			sq.Parameters = parameters;

			// The builder is always created with true here, unlike the paged overload, which
			// passes ID <= 0.
			TableSelectBuilder tb = new TableSelectBuilder(scope, query, true);
			tb.BuildSelect(sq);

			using (SmartDataReader dr = new SmartDataReader(scope.ExecuteReader(tb.Command), TABLE_NAME))
			{
				while(dr.Read())
				{
					dor = new dorItemBase();
					ParseRecordBase(dr, dor, product);
					
					list.Add(dor);
				}
			}
			
			return list.ToArray();
		}

		/// <summary>
		/// Passes a null filter and a null params array to the full overload, in the same way as
		/// the base-record overload above.
		/// </summary>
		public static dorItem[] Select(SqlDatabaseScope scope, rrTableQuery query, int product, bool relation)
		{
			return Select(scope, query, product, relation, null, null);
		}

		/// <summary>
		/// Returns full dorItem records. When relation is true, one joined query also fills the
		/// lookup codes, so no FillRelation call per row is needed.
		/// </summary>
		public static dorItem[] Select(SqlDatabaseScope scope, rrTableQuery query, int product, bool relation, string filter, params SqlParamValue[] parameters)
		{
			List<dorItem> list = new List<dorItem>();
			dorItem dor;

			rrSelectQuery sq = new rrSelectQuery(LIST_SELECT1 + (product > 0 ? ", A.Active" : ", A.Inactive") + LIST_SELECT2);
			sq.Filter = filter;
			sq.Parameters = parameters;

			// The extra columns, the joins and the Related string are added only together.
			// LIST_SELECT3 names tables S, TI, PI, IM and QD that exist only through this Join
			// text.
			if(relation)
			{
				sq.Select += LIST_SELECT3;
				// Item is joined twice, under TI and PI, to fetch the lookup codes of the
				// tag-along and parent items. LEFT OUTER joins keep items with no match, leaving
				// those columns NULL. QD matches only discount rows with Type 0.
				sq.Join = "LEFT OUTER JOIN Supplier AS S ON A.SupplierID = S.ID LEFT OUTER JOIN Item AS TI ON A.TagAlongItem = TI.ID LEFT OUTER JOIN Item AS PI ON A.ParentItem = PI.ID LEFT OUTER JOIN ItemMessage AS IM ON A.MessageID = IM.ID LEFT OUTER JOIN QuantityDiscount AS QD ON A.QuantityDiscountID = QD.ID AND QD.Type = 0";
				// Pairs of table name and foreign-key column are handed to rrSelectQuery as text.
				// QuantityDiscount is not listed, although it is joined.
				sq.Related = "Supplier:SupplierID;Item:TagAlongItem;Item:ParentItem;ItemMessage:MessageID";
			}

			TableSelectBuilder tb = new TableSelectBuilder(scope, query, true);
			tb.BuildSelect(sq);

			using (SmartDataReader dr = new SmartDataReader(scope.ExecuteReader(tb.Command), TABLE_NAME))
			{
				while(dr.Read())
				{
					dor = new dorItem();
					// ParseRecord runs before ParseRelation. ParseRelation passes the IDs that
					// ParseRecord set to GetLookup, and may overwrite QuantityDiscountID.
					ParseRecord(dr, dor, product);

					if(relation)
						ParseRelation(dr, dor);
					
					list.Add(dor);
				}
			}
			
			return list.ToArray();
		}
		
		/// <summary>
		/// Reads one full record by primary key, or returns null when no row matches. Relation
		/// codes are not filled here; FillRelation does that as a separate query.
		/// </summary>
		public dorItem Get(SqlDatabaseScope scope, int ID, int product)
		{
			// The column list is written out inline rather than taken from LIST_SELECT1 and
			// LIST_SELECT2. Any column added to those constants must also be added here for
			// ParseRecord to find it.
			if(this.sqlCmdGet == null)
			{
				this.sqlCmdGet = scope.Database.GetSqlStringCommand("SELECT A.ID AS ID, A.HQID, A.LastUpdated, A.ItemLookupCode, A.Description, A.BinLocation, A.SubDescription1, A.SubDescription2, A.SubDescription3, A.ItemType, A.Price, A.Cost, A.Quantity, A.QuantityCommitted, A.DepartmentID, A.CategoryID" + (product > 0 ? ", A.Active" : ", A.Inactive") + ", A.ExtendedDescription, A.UnitOfMeasure, A.MessageID, A.SubCategoryID, A.SupplierID, A.TaxID, A.QuantityDiscountID, A.PriceA, A.PriceB, A.PriceC, A.PriceLowerBound, A.PriceUpperBound, A.MSRP, A.BuydownPrice, A.BuydownQuantity, A.LastCost, A.ReplacementCost, A.ReorderPoint, A.RestockLevel, A.Weight, A.TareWeight, A.TareWeightPercent, A.TagAlongItem, A.TagAlongQuantity, A.ParentItem, A.ParentQuantity, A.BarcodeFormat, A.SaleType, A.SalePrice, A.SaleStartDate, A.SaleEndDate, A.SaleScheduleID, A.BlockSalesType, A.BlockSalesScheduleID, A.BlockSalesReason, A.BlockSalesAfterDate, A.BlockSalesBeforeDate, A.CommissionMode, A.CommissionAmount, A.CommissionMaximum, A.CommissionPercentProfit, A.CommissionPercentSale, A.SerialNumberCount, A.Taxable, A.PriceMustBeEntered, A.QuantityEntryNotAllowed, A.FoodStampable, A.ItemNotDiscountable, A.WebItem, A.DoNotOrder, A.Consignment, A.UsuallyShip, A.Notes, A.PictureName, A.DateCreated, A.LastSold, A.LastReceived, A.LastCounted, A.DBTimeStamp FROM Item AS A WHERE (A.ID = @ID) ");
				this.sqlCmdGet.Parameters.AddRange(new SqlParameter[]{new SqlParameter("@ID", System.Data.SqlDbType.Int)});
			}

			// Only the parameter value changes between calls, because the command text and the
			// parameter collection were built once.
			scope.Database.SetParamValue(this.sqlCmdGet, "@ID", ID);
			
			dorItem dor = null;
		
			using (SmartDataReader dr = new SmartDataReader(scope.ExecuteReader(this.sqlCmdGet), TABLE_NAME))
			{
				// Only the first row is read. The WHERE clause on the primary key allows at most
				// one row.
				if(dr.Read())
				{
					dor = new dorItem();
					ParseRecord(dr, dor, product);
				}
			}
			
			return dor;
		}

		/// <summary>
		/// Fills the relation fields of an already loaded record. It issues its own query keyed by
		/// dor.ID, using the same joins as the relation branch of Select.
		/// </summary>
		public void FillRelation(SqlDatabaseScope scope, dorItem dor)
		{
			if(this.sqlCmdGetRel == null)
			{
				this.sqlCmdGetRel = scope.Database.GetSqlStringCommand("SELECT A.ID , S.Code AS SupplierCode, TI.ItemLookupCode AS TagAlongCode, PI.ItemLookupCode AS ParentCode, IM.Title AS MessageCode, QD.ID AS QuantityDiscountItem FROM Item AS A LEFT OUTER JOIN Supplier AS S ON A.SupplierID = S.ID LEFT OUTER JOIN Item AS TI ON A.TagAlongItem = TI.ID LEFT OUTER JOIN Item AS PI ON A.ParentItem = PI.ID LEFT OUTER JOIN ItemMessage AS IM ON A.MessageID = IM.ID LEFT OUTER JOIN QuantityDiscount AS QD ON A.QuantityDiscountID = QD.ID AND QD.Type = 0 WHERE (A.ID = @ID) ");
				this.sqlCmdGetRel.Parameters.AddRange(new SqlParameter[]{new SqlParameter("@ID", System.Data.SqlDbType.Int)});
			}

			// The ID comes from the record itself, so dor must already hold a database ID, for
			// example one returned by Get or set after Insert.
			scope.Database.SetParamValue(this.sqlCmdGetRel, "@ID", dor.ID);

			using (SmartDataReader dr = new SmartDataReader(scope.ExecuteReader(this.sqlCmdGetRel), TABLE_NAME))
			{
				// If no row has that ID, dor is left as it was.
				if(dr.Read())
					ParseRelation(dr, dor);
			}
		}

		/// <summary>
		/// Reads only the base columns by numeric ID, or returns null when no row matches. It uses
		/// its own cached command, separate from the one Get uses.
		/// </summary>
		public dorItemBase GetBase(SqlDatabaseScope scope, int ID, int product)
		{
			if(this.sqlCmdGetB1 == null)
			{
				this.sqlCmdGetB1 = scope.Database.GetSqlStringCommand("SELECT A.ID AS ID, A.HQID, A.LastUpdated, A.ItemLookupCode, A.Description, A.BinLocation, A.SubDescription1, A.SubDescription2, A.SubDescription3, A.ItemType, A.Price, A.Cost, A.Quantity, A.QuantityCommitted, A.DepartmentID, A.CategoryID" + (product > 0 ? ", A.Active" : ", A.Inactive") + " FROM Item AS A WHERE (A.ID = @ID) ");
				this.sqlCmdGetB1.Parameters.AddRange(new SqlParameter[]{new SqlParameter("@ID", System.Data.SqlDbType.Int)});
			}

			scope.Database.SetParamValue(this.sqlCmdGetB1, "@ID", ID);
			
			dorItemBase dor = null;
		
			using (SmartDataReader dr = new SmartDataReader(scope.ExecuteReader(this.sqlCmdGetB1), TABLE_NAME))
			{
				if(dr.Read())
				{
					dor = new dorItemBase();
					ParseRecordBase(dr, dor, product);
				}
			}
			
			return dor;
		}

		/// <summary>
		/// Same as the other GetBase overload, but it matches on ItemLookupCode instead of ID. It
		/// uses a third cached command.
		/// </summary>
		public dorItemBase GetBase(SqlDatabaseScope scope, string ID, int product)
		{
			if(this.sqlCmdGetB2 == null)
			{
				this.sqlCmdGetB2 = scope.Database.GetSqlStringCommand("SELECT A.ID AS ID, A.HQID, A.LastUpdated, A.ItemLookupCode, A.Description, A.BinLocation, A.SubDescription1, A.SubDescription2, A.SubDescription3, A.ItemType, A.Price, A.Cost, A.Quantity, A.QuantityCommitted, A.DepartmentID, A.CategoryID" + (product > 0 ? ", A.Active" : ", A.Inactive") + " FROM Item AS A WHERE (A.ItemLookupCode = @ID) ");
				// The parameter is NVarChar(25), the same size AddUpdateCmdParam gives
				// @ItemLookupCode for writes.
				this.sqlCmdGetB2.Parameters.AddRange(new SqlParameter[]{new SqlParameter("@ID", System.Data.SqlDbType.NVarChar, 25)});
			}

			scope.Database.SetParamValue(this.sqlCmdGetB2, "@ID", ID);
			
			dorItemBase dor = null;
		
			using (SmartDataReader dr = new SmartDataReader(scope.ExecuteReader(this.sqlCmdGetB2), TABLE_NAME))
			{
				if(dr.Read())
				{
					dor = new dorItemBase();
					ParseRecordBase(dr, dor, product);
				}
			}
			
			return dor;
		}

		/// <summary>
		/// Fills the fields shared by both record types from the current row. The row must contain
		/// the LIST_SELECT1 columns plus either Active or Inactive, matching product.
		/// </summary>
		private static void ParseRecordBase(SmartDataReader dr, dorItemBase dor, int product)
		{
			dor.ID = dr.GetInt32("ID");
			dor.HQID = dr.GetInt32("HQID");
			dor.LastUpdated = dr.GetDateTime("LastUpdated");
			dor.ItemLookupCode = dr.GetString("ItemLookupCode");
			dor.Description = dr.GetString("Description");
			dor.BinLocation = dr.GetString("BinLocation");
			dor.SubDescription1 = dr.GetString("SubDescription1");
			dor.SubDescription2 = dr.GetString("SubDescription2");
			dor.SubDescription3 = dr.GetString("SubDescription3");
			// An ItemType value is read with ItemType.Standard as the default argument to GetEnum.
			dor.ItemType = dr.GetEnum<ItemType>("ItemType", ItemType.Standard);

			// Inactive is always stored in the record's own sense. With product > 0, the row's
			// Active value is inverted: Active = true gives Inactive = false.
			if(product > 0)
				dor.Inactive = !dr.GetBoolean("Active");
			else
				dor.Inactive = dr.GetBoolean("Inactive");

			dor.Price = dr.GetDecimal("Price");
			dor.Cost = dr.GetDecimal("Cost");
			dor.Quantity = dr.GetDouble("Quantity");
			dor.QuantityCommitted = dr.GetDouble("QuantityCommitted");
			dor.DepartmentID = dr.GetInt32("DepartmentID");
			dor.CategoryID = dr.GetInt32("CategoryID");
		}

		/// <summary>
		/// Fills the base fields first, then every column of LIST_SELECT2. The row must therefore
		/// have both column sets, as in Get's query or the full Select.
		/// </summary>
		private static void ParseRecord(SmartDataReader dr, dorItem dor, int product)
		{
			ParseRecordBase(dr, dor, product);

			dor.ExtendedDescription = dr.GetString("ExtendedDescription");
			dor.UnitOfMeasure = dr.GetString("UnitOfMeasure");
			dor.MessageID = dr.GetInt32("MessageID");
			dor.SubCategoryID = dr.GetInt32("SubCategoryID");
			dor.SupplierID = dr.GetInt32("SupplierID");
			dor.TaxID = dr.GetInt32("TaxID");
			dor.QuantityDiscountID = dr.GetInt32("QuantityDiscountID");
			dor.PriceA = dr.GetDecimal("PriceA");
			dor.PriceB = dr.GetDecimal("PriceB");
			dor.PriceC = dr.GetDecimal("PriceC");
			dor.PriceLowerBound = dr.GetDecimal("PriceLowerBound");
			dor.PriceUpperBound = dr.GetDecimal("PriceUpperBound");
			dor.MSRP = dr.GetDecimal("MSRP");
			dor.BuydownPrice = dr.GetDecimal("BuydownPrice");
			dor.BuydownQuantity = dr.GetDouble("BuydownQuantity");
			dor.LastCost = dr.GetDecimal("LastCost");
			dor.ReplacementCost = dr.GetDecimal("ReplacementCost");
			dor.ReorderPoint = dr.GetDouble("ReorderPoint");
			dor.RestockLevel = dr.GetDouble("RestockLevel");
			dor.Weight = dr.GetDouble("Weight");
			dor.TareWeight = dr.GetDouble("TareWeight");
			dor.TareWeightPercent = dr.GetDouble("TareWeightPercent");
			dor.TagAlongItem = dr.GetInt32("TagAlongItem");
			dor.TagAlongQuantity = dr.GetDouble("TagAlongQuantity");
			dor.ParentItem = dr.GetInt32("ParentItem");
			dor.ParentQuantity = dr.GetDouble("ParentQuantity");
			dor.BarcodeFormat = dr.GetByte("BarcodeFormat");
			dor.SaleType = dr.GetEnum<ItemSaleType>("SaleType", ItemSaleType.None);
			dor.SalePrice = dr.GetDecimal("SalePrice");
			// These dates and the Last* dates use GetNullDateTime, so they stay nullable on the
			// record. DateCreated and LastUpdated are read as plain DateTime.
			dor.SaleStartDate = dr.GetNullDateTime("SaleStartDate");
			dor.SaleEndDate = dr.GetNullDateTime("SaleEndDate");
			dor.SaleScheduleID = dr.GetInt32("SaleScheduleID");
			dor.BlockSalesType = dr.GetEnum<ItemBlockSalesType>("BlockSalesType", ItemBlockSalesType.None);
			dor.BlockSalesBeforeDate = dr.GetNullDateTime("BlockSalesBeforeDate");
			dor.BlockSalesAfterDate = dr.GetNullDateTime("BlockSalesAfterDate");
			dor.BlockSalesScheduleID = dr.GetInt32("BlockSalesScheduleID");
			dor.BlockSalesReason = dr.GetString("BlockSalesReason");
			dor.CommissionMode = dr.GetEnum<ItemCommissionMode>("CommissionMode", ItemCommissionMode.None);
			dor.CommissionAmount = dr.GetDecimal("CommissionAmount");
			dor.CommissionMaximum = dr.GetDecimal("CommissionMaximum");
			dor.CommissionPercentProfit = dr.GetSingle("CommissionPercentProfit");
			dor.CommissionPercentSale = dr.GetSingle("CommissionPercentSale");
			dor.SerialNumberCount = dr.GetByte("SerialNumberCount");
			dor.Taxable = dr.GetBoolean("Taxable");
			dor.PriceMustBeEntered = dr.GetBoolean("PriceMustBeEntered");
			dor.QuantityEntryNotAllowed = dr.GetBoolean("QuantityEntryNotAllowed");
			dor.FoodStampable = dr.GetBoolean("FoodStampable");
			dor.ItemNotDiscountable = dr.GetBoolean("ItemNotDiscountable");
			dor.WebItem = dr.GetBoolean("WebItem");
			dor.DoNotOrder = dr.GetBoolean("DoNotOrder");
			dor.Consignment = dr.GetBoolean("Consignment");
			dor.UsuallyShip = dr.GetString("UsuallyShip");
			dor.Notes = dr.GetNullString("Notes");
			dor.PictureName = dr.GetString("PictureName");
			dor.DateCreated = dr.GetDateTime("DateCreated");
			dor.LastSold = dr.GetNullDateTime("LastSold");
			dor.LastCounted = dr.GetNullDateTime("LastCounted");
			dor.LastReceived = dr.GetNullDateTime("LastReceived");
			// The DBTimeStamp column is read into TimeStamp. The concurrency checks in Test and
			// Modify use LastUpdated instead.
			dor.TimeStamp = dr.GetTimeStamp("DBTimeStamp");

			// With product > 0, only these four sale and block-sales dates are shifted with
			// ToLocalTime. SetUpdateCmdParam applies ToUniversalTime to the same four on write, so
			// the two methods must change together.
			if(product > 0)
			{
				if(dor.SaleStartDate != null)
					dor.SaleStartDate = dor.SaleStartDate.Value.ToLocalTime();

				if(dor.SaleEndDate != null)
					dor.SaleEndDate = dor.SaleEndDate.Value.ToLocalTime();

				if(dor.BlockSalesBeforeDate != null)
					dor.BlockSalesBeforeDate = dor.BlockSalesBeforeDate.Value.ToLocalTime();

				if(dor.BlockSalesAfterDate != null)
					dor.BlockSalesAfterDate = dor.BlockSalesAfterDate.Value.ToLocalTime();
			}
		}

		/// <summary>
		/// Reads the aliased columns of the relation joins. It needs the foreign-key IDs already
		/// set by ParseRecord, because each GetLookup call receives the matching ID.
		/// </summary>
		private static void ParseRelation(SmartDataReader dr, dorItem dor)
		{
			dor.SupplierCode = dr.GetLookup("SupplierCode", dor.SupplierID);
			dor.TagAlongCode = dr.GetLookup("TagAlongCode", dor.TagAlongItem);
			dor.ParentCode = dr.GetLookup("ParentCode", dor.ParentItem);
			dor.MessageCode = dr.GetLookup("MessageCode", dor.MessageID);
			// QuantityDiscountItem holds QD.ID, the discount ID confirmed by the join with Type 0.
			dor.QuantityDiscountItem = dr.GetInt32("QuantityDiscountItem");

			// A nonzero QuantityDiscountItem turns QuantityDiscountID into the marker -1.
			// SetUpdateCmdParam then writes QuantityDiscountItem instead. Example: a row with
			// QuantityDiscountID 7 that joins a Type 0 discount gives QuantityDiscountItem 7 and
			// QuantityDiscountID -1, and a later save writes 7 again.
			if(dor.QuantityDiscountItem != 0)
				dor.QuantityDiscountID = -1;
		}

		/// <summary>
		/// Dispatches on the record's RecState. Insert and Modify save the record, and Unmodified
		/// only runs the optional timestamp check when test is true. Any other state passes through
		/// the switch without writing anything.
		/// </summary>
		public void Update(SqlDatabaseScope scope, dorItem dor, DateTime timestamp, bool test, bool concurrency, int product)
		{
			switch(dor.RecState)
			{
				case DataRecState.Insert:
					Insert(scope, dor, timestamp, product);
					return;
					
				case DataRecState.Modify:
					Modify(scope, dor, timestamp, concurrency, product);
					return;
					
				// An unmodified record is never written. It is only checked against the database
				// when test is true.
				case DataRecState.Unmodified:
					if(test)
						Test(scope, dor);

					return;
			}
		}

		/// <summary>
		/// Looks for the row with this ID whose LastUpdated still equals the record's value. The
		/// reader's TestConcurrency call then handles the result of that lookup.
		/// </summary>
		public void Test(SqlDatabaseScope scope, dorItem dor)
		{
			if(this.sqlCmdUt == null)
			{
				// The comparison is on LastUpdated, the value that Insert and Modify refresh after
				// each write, not on the DBTimeStamp column.
				this.sqlCmdUt = scope.Database.GetSqlStringCommand("SELECT ID FROM Item WHERE (ID = @ID) AND (LastUpdated = @TimeStamp) ");
				this.sqlCmdUt.Parameters.AddRange(new SqlParameter[]{new SqlParameter("@ID", System.Data.SqlDbType.Int), new SqlParameter("@TimeStamp", System.Data.SqlDbType.DateTime)});
			}
			
			SmartCommand cmd = new SmartCommand(this.sqlCmdUt);
			cmd.SetParamValue("@ID", dor.ID);
			cmd.SetParamValue("@TimeStamp", dor.LastUpdated);

			// The command executed is the cached sqlCmdUt, after its parameter values were set
			// through the SmartCommand wrapper built around it.
			using (SmartDataReader dr = new SmartDataReader(scope.ExecuteReader(this.sqlCmdUt), TABLE_NAME))
			{
				dr.TestConcurrency();
			}
		}

		/// <summary>
		/// Inserts the record and then copies the new ID and LastUpdated back into it. Insert
		/// always writes 0 for HQID, Quantity, QuantityCommitted and LastCost, whatever the record
		/// holds.
		/// </summary>
		public void Insert(SqlDatabaseScope scope, dorItem dor, DateTime timestamp, int product)
		{
			if(this.sqlCmdUi == null)
			{
				// The batch inserts the row and then selects it by SCOPE_IDENTITY(), which is how
				// the database-generated ID is read back in the same round trip. The last column
				// is Active or Inactive, but it is always fed by the @Inactive parameter.
				this.sqlCmdUi = scope.Database.GetSqlStringCommand("INSERT INTO Item ( HQID, LastUpdated, ItemLookupCode, Description, BinLocation, SubDescription1, SubDescription2, SubDescription3, ItemType, Price, Cost, Quantity, QuantityCommitted, DepartmentID, CategoryID, ExtendedDescription, UnitOfMeasure, MessageID, SubCategoryID, SupplierID, TaxID, QuantityDiscountID, PriceA, PriceB, PriceC, PriceLowerBound, PriceUpperBound, MSRP, BuydownPrice, BuydownQuantity, LastCost, ReplacementCost, ReorderPoint, RestockLevel, Weight, TareWeight, TareWeightPercent, TagAlongItem, TagAlongQuantity, ParentItem, ParentQuantity, BarcodeFormat, SaleType, SalePrice, SaleStartDate, SaleEndDate, SaleScheduleID, BlockSalesType, BlockSalesScheduleID, BlockSalesReason, BlockSalesAfterDate, BlockSalesBeforeDate, CommissionMode, CommissionAmount, CommissionMaximum, CommissionPercentProfit, CommissionPercentSale, SerialNumberCount, Taxable, PriceMustBeEntered, QuantityEntryNotAllowed, FoodStampable, ItemNotDiscountable, WebItem, DoNotOrder, Consignment, UsuallyShip, Notes, PictureName, DateCreated, " + (product > 0 ? "Active" : "Inactive") + ") VALUES (0, @LastUpdated, @ItemLookupCode, @Description, @BinLocation, @SubDescription1, @SubDescription2, @SubDescription3, @ItemType, @Price, @Cost, 0, 0, @DepartmentID, @CategoryID, @ExtendedDescription, @UnitOfMeasure, @MessageID, @SubCategoryID, @SupplierID, @TaxID, @QuantityDiscountID, @PriceA, @PriceB, @PriceC, @PriceLowerBound, @PriceUpperBound, @MSRP, @BuydownPrice, @BuydownQuantity, 0, @ReplacementCost, @ReorderPoint, @RestockLevel, @Weight, @TareWeight, @TareWeightPercent, @TagAlongItem, @TagAlongQuantity, @ParentItem, @ParentQuantity, @BarcodeFormat, @SaleType, @SalePrice, @SaleStartDate, @SaleEndDate, @SaleScheduleID, @BlockSalesType, @BlockSalesScheduleID, @BlockSalesReason, @BlockSalesAfterDate, @BlockSalesBeforeDate, @CommissionMode, @CommissionAmount, @CommissionMaximum, @CommissionPercentProfit, @CommissionPercentSale, @SerialNumberCount, @Taxable, @PriceMustBeEntered, @QuantityEntryNotAllowed, @FoodStampable, @ItemNotDiscountable, @WebItem, @DoNotOrder, @Consignment, @UsuallyShip, @Notes, @PictureName, @DateCreated, @Inactive); SELECT ID, LastUpdated FROM Item WHERE (ID = SCOPE_IDENTITY())");
				// Only the insert-specific parameters are added here. All other @names in the
				// statement come from AddUpdateCmdParam, so a column added to the SQL needs a
				// matching parameter there.
				this.sqlCmdUi.Parameters.AddRange(new SqlParameter[]{new SqlParameter("@LastUpdated", System.Data.SqlDbType.DateTime), new SqlParameter("@DateCreated", System.Data.SqlDbType.DateTime)});
				AddUpdateCmdParam(this.sqlCmdUi, product);
			}
			
			SmartCommand cmd = new SmartCommand(this.sqlCmdUi);
			cmd.SetParamValue("@LastUpdated", timestamp);
			cmd.SetParamValue("@DateCreated", timestamp);

			SetUpdateCmdParam(cmd, dor, product);

			// TestConcurrency(true) is called on the reader before ID and LastUpdated are read
			// from the row returned by the trailing SELECT.
			using (SmartDataReader dr = new SmartDataReader(scope.ExecuteReader(this.sqlCmdUi), TABLE_NAME))
			{
				dr.TestConcurrency(true);
				dor.ID = dr.GetInt32("ID");
				dor.LastUpdated = dr.GetDateTime("LastUpdated");
			}
			
			// Changes are accepted only after the new ID and LastUpdated are stored on the record.
			// An exception before this point leaves the record's state unchanged.
			dor.AcceptChanges();
		}

		/// <summary>
		/// Updates every writable column of the row with this ID and then reads back the new
		/// LastUpdated. The concurrency flag decides whether the old LastUpdated must still match.
		/// </summary>
		public void Modify(SqlDatabaseScope scope, dorItem dor, DateTime timestamp, bool concurrency, int product)
		{
			if(this.sqlCmdUm == null)
			{
				// The WHERE clause uses IsNull(@TimeStamp, LastUpdated). When @TimeStamp is NULL,
				// LastUpdated is compared with itself and the match depends on ID alone. Quantity,
				// QuantityCommitted, LastCost, HQID and DateCreated are not in the SET list, so
				// Modify leaves them untouched.
				this.sqlCmdUm = scope.Database.GetSqlStringCommand("UPDATE Item SET LastUpdated = @LastUpdated, ItemLookupCode = @ItemLookupCode, Description = @Description, BinLocation = @BinLocation, SubDescription1 = @SubDescription1, SubDescription2 = @SubDescription2, SubDescription3 = @SubDescription3, ItemType = @ItemType, Price = @Price, Cost = @Cost, DepartmentID = @DepartmentID, CategoryID = @CategoryID, ExtendedDescription = @ExtendedDescription, UnitOfMeasure = @UnitOfMeasure, MessageID = @MessageID, SubCategoryID = @SubCategoryID, SupplierID = @SupplierID, TaxID = @TaxID, QuantityDiscountID = @QuantityDiscountID, PriceA = @PriceA, PriceB = @PriceB, PriceC = @PriceC, PriceLowerBound = @PriceLowerBound, PriceUpperBound = @PriceUpperBound, MSRP = @MSRP, BuydownPrice = @BuydownPrice, BuydownQuantity = @BuydownQuantity, ReplacementCost = @ReplacementCost, ReorderPoint = @ReorderPoint, RestockLevel = @RestockLevel, Weight = @Weight, TareWeight = @TareWeight, TareWeightPercent = @TareWeightPercent, TagAlongItem = @TagAlongItem, TagAlongQuantity = @TagAlongQuantity, ParentItem = @ParentItem, ParentQuantity = @ParentQuantity, BarcodeFormat = @BarcodeFormat, SaleType = @SaleType, SalePrice = @SalePrice, SaleStartDate = @SaleStartDate, SaleEndDate = @SaleEndDate, SaleScheduleID = @SaleScheduleID, BlockSalesType = @BlockSalesType, BlockSalesScheduleID = @BlockSalesScheduleID, BlockSalesReason = @BlockSalesReason, BlockSalesAfterDate = @BlockSalesAfterDate, BlockSalesBeforeDate = @BlockSalesBeforeDate, CommissionMode = @CommissionMode, CommissionAmount = @CommissionAmount, CommissionMaximum = @CommissionMaximum, CommissionPercentProfit = @CommissionPercentProfit, CommissionPercentSale = @CommissionPercentSale, SerialNumberCount = @SerialNumberCount, Taxable = @Taxable, PriceMustBeEntered = @PriceMustBeEntered, QuantityEntryNotAllowed = @QuantityEntryNotAllowed, FoodStampable = @FoodStampable, ItemNotDiscountable = @ItemNotDiscountable, WebItem = @WebItem, DoNotOrder = @DoNotOrder, Consignment = @Consignment, UsuallyShip = @UsuallyShip, Notes = @Notes, PictureName = @PictureName, " + (product > 0 ? "Active" : "Inactive") + " = @Inactive WHERE (ID = @ID) AND (LastUpdated = IsNull(@TimeStamp, LastUpdated)); SELECT LastUpdated FROM Item WHERE (ID = @ID)");
				this.sqlCmdUm.Parameters.AddRange(new SqlParameter[]{new SqlParameter("@ID", System.Data.SqlDbType.Int), new SqlParameter("@TimeStamp", System.Data.SqlDbType.DateTime), new SqlParameter("@LastUpdated", System.Data.SqlDbType.DateTime)});
				AddUpdateCmdParam(this.sqlCmdUm, product);
			}

			// tmpTimestamp stays null unless concurrency is requested. It then carries the
			// LastUpdated value the record was loaded with.
			DateTime? tmpTimestamp = null;

			if(concurrency)
				tmpTimestamp = dor.LastUpdated;
			
			SmartCommand cmd = new SmartCommand(this.sqlCmdUm);
			cmd.SetParamValue("@ID", dor.ID);
			// SetParamNullValue is used because tmpTimestamp is nullable. A null here is what
			// leaves the timestamp test to the IsNull fallback.
			cmd.SetParamNullValue("@TimeStamp", tmpTimestamp);
			cmd.SetParamValue("@LastUpdated", timestamp);

			SetUpdateCmdParam(cmd, dor, product);

			using (SmartDataReader dr = new SmartDataReader(scope.ExecuteReader(this.sqlCmdUm), TABLE_NAME))
			{
				// The trailing SELECT reads LastUpdated by ID alone, so it returns the row whether
				// or not the UPDATE matched. TestConcurrency(true) is called before that value is
				// copied into the record.
				dr.TestConcurrency(true);
				dor.LastUpdated = dr.GetDateTime("LastUpdated");
			}
			
			dor.AcceptChanges();
		}
		
		private static void AddUpdateCmdParam(SqlCommand cmd, int product)
		{
			cmd.Parameters.AddRange(new SqlParameter[]
			{new SqlParameter("@ItemLookupCode", System.Data.SqlDbType.NVarChar, 25),
			new SqlParameter("@Description", System.Data.SqlDbType.NVarChar, 30),
			new SqlParameter("@BinLocation", System.Data.SqlDbType.NVarChar, 20),
			new SqlParameter("@SubDescription1", System.Data.SqlDbType.NVarChar, 30),
			new SqlParameter("@SubDescription2", System.Data.SqlDbType.NVarChar, 30),
			new SqlParameter("@SubDescription3", System.Data.SqlDbType.NVarChar, 30),
			new SqlParameter("@ItemType", System.Data.SqlDbType.SmallInt),
			new SqlParameter("@Inactive", System.Data.SqlDbType.Bit),
			new SqlParameter("@Price", System.Data.SqlDbType.Money),
			new SqlParameter("@Cost", System.Data.SqlDbType.Money),
			new SqlParameter("@DepartmentID", System.Data.SqlDbType.Int),
			new SqlParameter("@CategoryID", System.Data.SqlDbType.Int),
			new SqlParameter("@ExtendedDescription", System.Data.SqlDbType.NVarChar, int.MaxValue),
			new SqlParameter("@UnitOfMeasure", System.Data.SqlDbType.NVarChar, 4),
			new SqlParameter("@MessageID", System.Data.SqlDbType.Int),
			new SqlParameter("@SubCategoryID", System.Data.SqlDbType.Int),
			new SqlParameter("@SupplierID", System.Data.SqlDbType.Int),
			new SqlParameter("@TaxID", System.Data.SqlDbType.Int),
			new SqlParameter("@QuantityDiscountID", System.Data.SqlDbType.Int),
			new SqlParameter("@PriceA", System.Data.SqlDbType.Money),
			new SqlParameter("@PriceB", System.Data.SqlDbType.Money),
			new SqlParameter("@PriceC", System.Data.SqlDbType.Money),
			new SqlParameter("@PriceLowerBound", System.Data.SqlDbType.Money),
			new SqlParameter("@PriceUpperBound", System.Data.SqlDbType.Money),
			new SqlParameter("@MSRP", System.Data.SqlDbType.Money),
			new SqlParameter("@BuydownPrice", System.Data.SqlDbType.Money),
			new SqlParameter("@BuydownQuantity", System.Data.SqlDbType.Float),
			new SqlParameter("@ReplacementCost", System.Data.SqlDbType.Money),
			new SqlParameter("@ReorderPoint", System.Data.SqlDbType.Float),
			new SqlParameter("@RestockLevel", System.Data.SqlDbType.Float),
			new SqlParameter("@Weight", System.Data.SqlDbType.Float),
			new SqlParameter("@TareWeight", System.Data.SqlDbType.Float),
			new SqlParameter("@TareWeightPercent", System.Data.SqlDbType.Float),
			new SqlParameter("@TagAlongItem", System.Data.SqlDbType.Int),
			new SqlParameter("@TagAlongQuantity", System.Data.SqlDbType.Float),
			new SqlParameter("@ParentItem", System.Data.SqlDbType.Int),
			new SqlParameter("@ParentQuantity", System.Data.SqlDbType.Float),
			new SqlParameter("@BarcodeFormat", System.Data.SqlDbType.TinyInt),
			new SqlParameter("@SaleType", System.Data.SqlDbType.SmallInt),
			new SqlParameter("@SalePrice", System.Data.SqlDbType.Money),
			new SqlParameter("@SaleStartDate", System.Data.SqlDbType.DateTime),
			new SqlParameter("@SaleEndDate", System.Data.SqlDbType.DateTime),
			new SqlParameter("@SaleScheduleID", System.Data.SqlDbType.Int),
			new SqlParameter("@BlockSalesType", System.Data.SqlDbType.SmallInt),
			new SqlParameter("@BlockSalesBeforeDate", System.Data.SqlDbType.DateTime),
			new SqlParameter("@BlockSalesAfterDate", System.Data.SqlDbType.DateTime),
			new SqlParameter("@BlockSalesScheduleID", System.Data.SqlDbType.Int),
			new SqlParameter("@BlockSalesReason", System.Data.SqlDbType.NVarChar, 30),
			new SqlParameter("@CommissionMode", System.Data.SqlDbType.SmallInt),
			new SqlParameter("@CommissionAmount", System.Data.SqlDbType.Money),
			new SqlParameter("@CommissionMaximum", System.Data.SqlDbType.Money),
			new SqlParameter("@CommissionPercentProfit", System.Data.SqlDbType.Real),
			new SqlParameter("@CommissionPercentSale", System.Data.SqlDbType.Real),
			new SqlParameter("@SerialNumberCount", System.Data.SqlDbType.Int),
			new SqlParameter("@Taxable", System.Data.SqlDbType.Bit),
			new SqlParameter("@PriceMustBeEntered", System.Data.SqlDbType.Bit),
			new SqlParameter("@QuantityEntryNotAllowed", System.Data.SqlDbType.Bit),
			new SqlParameter("@FoodStampable", System.Data.SqlDbType.Bit),
			new SqlParameter("@ItemNotDiscountable", System.Data.SqlDbType.Bit),
			new SqlParameter("@WebItem", System.Data.SqlDbType.Bit),
			new SqlParameter("@DoNotOrder", System.Data.SqlDbType.Bit),
			new SqlParameter("@Consignment", System.Data.SqlDbType.Bit),
			new SqlParameter("@UsuallyShip", System.Data.SqlDbType.NVarChar, 255),
			new SqlParameter("@Notes", System.Data.SqlDbType.NVarChar, int.MaxValue),
			new SqlParameter("@PictureName", System.Data.SqlDbType.NVarChar, 50),
			});
		}
		
		/// <summary>
		/// Copies the record's fields into the shared parameters by name, so the order of the calls
		/// does not matter. The product value must equal the one used when the command was built,
		/// or the activity flag and dates are converted the wrong way.
		/// </summary>
		private static void SetUpdateCmdParam(SmartCommand cmd, dorItem dor, int product)
		{
			cmd.SetParamValue("@ItemLookupCode", dor.ItemLookupCode);
			cmd.SetParamValue("@Description", dor.Description);
			cmd.SetParamValue("@BinLocation", dor.BinLocation);
			cmd.SetParamValue("@SubDescription1", dor.SubDescription1);
			cmd.SetParamValue("@SubDescription2", dor.SubDescription2);
			cmd.SetParamValue("@SubDescription3", dor.SubDescription3);
			cmd.SetParamEnumValue("@ItemType", dor.ItemType);

			// This mirrors ParseRecordBase. With product > 0 the parameter feeds the Active
			// column, so the record's Inactive is inverted: Inactive = true gives Active = false.
			if(product > 0)
				cmd.SetParamValue("@Inactive", !dor.Inactive);
			else
				cmd.SetParamValue("@Inactive", dor.Inactive);

			cmd.SetParamValue("@Price", dor.Price);
			cmd.SetParamValue("@Cost", dor.Cost);
			cmd.SetParamValue("@DepartmentID", dor.DepartmentID);
			cmd.SetParamValue("@CategoryID", dor.CategoryID);
			cmd.SetParamValue("@ExtendedDescription", dor.ExtendedDescription);
			cmd.SetParamValue("@UnitOfMeasure", dor.UnitOfMeasure);
			cmd.SetParamValue("@MessageID", dor.MessageID);
			cmd.SetParamValue("@SubCategoryID", dor.SubCategoryID);
			cmd.SetParamValue("@SupplierID", dor.SupplierID);
			cmd.SetParamValue("@TaxID", dor.TaxID);

			// The marker -1 set by ParseRelation means the discount ID is taken from
			// QuantityDiscountItem. Any other value, including 0, is written as it is.
			if(dor.QuantityDiscountID == -1)
				cmd.SetParamValue("@QuantityDiscountID", dor.QuantityDiscountItem);
			else
				cmd.SetParamValue("@QuantityDiscountID", dor.QuantityDiscountID);

			cmd.SetParamValue("@PriceA", dor.PriceA);
			cmd.SetParamValue("@PriceB", dor.PriceB);
			cmd.SetParamValue("@PriceC", dor.PriceC);
			cmd.SetParamValue("@PriceLowerBound", dor.PriceLowerBound);
			cmd.SetParamValue("@PriceUpperBound", dor.PriceUpperBound);
			cmd.SetParamValue("@MSRP", dor.MSRP);
			cmd.SetParamValue("@BuydownPrice", dor.BuydownPrice);
			cmd.SetParamValue("@BuydownQuantity", dor.BuydownQuantity);
			cmd.SetParamValue("@ReplacementCost", dor.ReplacementCost);
			cmd.SetParamValue("@ReorderPoint", dor.ReorderPoint);
			cmd.SetParamValue("@RestockLevel", dor.RestockLevel);
			cmd.SetParamValue("@Weight", dor.Weight);
			cmd.SetParamValue("@TareWeight", dor.TareWeight);
			cmd.SetParamValue("@TareWeightPercent", dor.TareWeightPercent);
			cmd.SetParamValue("@TagAlongItem", dor.TagAlongItem);
			cmd.SetParamValue("@TagAlongQuantity", dor.TagAlongQuantity);
			cmd.SetParamValue("@ParentItem", dor.ParentItem);
			cmd.SetParamValue("@ParentQuantity", dor.ParentQuantity);
			cmd.SetParamValue("@BarcodeFormat", dor.BarcodeFormat);
			cmd.SetParamEnumValue("@SaleType", dor.SaleType);
			cmd.SetParamValue("@SalePrice", dor.SalePrice);
			cmd.SetParamValue("@SaleScheduleID", dor.SaleScheduleID);
			cmd.SetParamEnumValue("@BlockSalesType", dor.BlockSalesType);
			cmd.SetParamValue("@BlockSalesScheduleID", dor.BlockSalesScheduleID);
			cmd.SetParamValue("@BlockSalesReason", dor.BlockSalesReason);
			cmd.SetParamEnumValue("@CommissionMode", dor.CommissionMode);
			cmd.SetParamValue("@CommissionAmount", dor.CommissionAmount);
			cmd.SetParamValue("@CommissionMaximum", dor.CommissionMaximum);
			cmd.SetParamValue("@CommissionPercentProfit", dor.CommissionPercentProfit);
			cmd.SetParamValue("@CommissionPercentSale", dor.CommissionPercentSale);

			// With product > 0, the four dates are shifted with ToUniversalTime, reversing the
			// ToLocalTime step in ParseRecord. Null dates pass through unchanged, because the
			// ternary returns the original null.
			if(product > 0)
			{
				cmd.SetParamNullValue("@SaleStartDate", dor.SaleStartDate != null ? dor.SaleStartDate.Value.ToUniversalTime() : dor.SaleStartDate);
				cmd.SetParamNullValue("@SaleEndDate", dor.SaleEndDate != null ? dor.SaleEndDate.Value.ToUniversalTime() : dor.SaleEndDate);
				cmd.SetParamNullValue("@BlockSalesBeforeDate", dor.BlockSalesBeforeDate != null ? dor.BlockSalesBeforeDate.Value.ToUniversalTime() : dor.BlockSalesBeforeDate);
				cmd.SetParamNullValue("@BlockSalesAfterDate", dor.BlockSalesAfterDate != null ? dor.BlockSalesAfterDate.Value.ToUniversalTime() : dor.BlockSalesAfterDate);
			}
			else
			{
				// Without product > 0, no time conversion is made in either direction, on read or
				// on write.
				cmd.SetParamNullValue("@SaleStartDate", dor.SaleStartDate);
				cmd.SetParamNullValue("@SaleEndDate", dor.SaleEndDate);
				cmd.SetParamNullValue("@BlockSalesBeforeDate", dor.BlockSalesBeforeDate);
				cmd.SetParamNullValue("@BlockSalesAfterDate", dor.BlockSalesAfterDate);
			}

			cmd.SetParamValue("@SerialNumberCount", dor.SerialNumberCount);
			cmd.SetParamValue("@Taxable", dor.Taxable);
			cmd.SetParamValue("@PriceMustBeEntered", dor.PriceMustBeEntered);
			cmd.SetParamValue("@QuantityEntryNotAllowed", dor.QuantityEntryNotAllowed);
			cmd.SetParamValue("@FoodStampable", dor.FoodStampable);
			cmd.SetParamValue("@ItemNotDiscountable", dor.ItemNotDiscountable);
			cmd.SetParamValue("@WebItem", dor.WebItem);
			cmd.SetParamValue("@DoNotOrder", dor.DoNotOrder);
			cmd.SetParamValue("@Consignment", dor.Consignment);
			cmd.SetParamValue("@UsuallyShip", dor.UsuallyShip);
			// Notes is set through SetParamNullValue, matching the GetNullString call that reads
			// it. The other strings use SetParamValue.
			cmd.SetParamNullValue("@Notes", dor.Notes);
			cmd.SetParamValue("@PictureName", dor.PictureName);
		}
	}
}
