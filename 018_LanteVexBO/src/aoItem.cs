/*
 * Serves item requests for the session. Select forwards a table query to the item data layer. Get
 * resolves an encoded key, or an exact or loose lookup code, to an item ID, trying Item and then
 * Alias, and wraps the loaded record. Post runs an update or a delete inside one transaction.
 * Updates are validated first: the lookup code is checked for uniqueness, and a missing supplier
 * link is added. Every data call passes Product, which is derived from the stored descriptor
 * number.
 */
using System;
using System.Data;
using DRADETO.Welvodor.BO;
using DRADETO.Welvodor.DB;
using DRADETO.Welvodor.Common;
using LanteVex.DB;
using LanteVex.Common;

namespace LanteVex.BO
{
    #region aoItem
	
	/// <summary>
	/// Item access object class
	/// </summary>
	public class aoItem : aoBase, IActionSelect, IActionGet, IActionPost
	{
		#region initialization
		
		public aoItem(ISessionContext ctx) : base(ctx)
		{
		}
		
		#endregion
		
		#region select
		
		public object Select(object query, object rec, string key, string param)
		{
			return doItem.Select(this.DefaultScope, (rrTableQuery)query, ParamEncoder.DecodeKey(key), param, this.Product);
		}
		
		#endregion
		
		#region get
		
		public object Get(string key, string param)
		{
			SqlDatabaseScope scope = this.DefaultScope;

            int ID;
            string code;
            // EvaluateKey splits the key into three cases. Null means the code is an encoded ID.
            // Zero asks for an exact match on the code. Any other value asks for a loose match.
            int? codeExact = ParamEncoder.EvaluateKey(key, out code);
            if (codeExact == null)
            {
                ID = ParamEncoder.DecodeKey(code);
            }
            else if (codeExact == 0)
            {
                ID = DRADETO.Welvodor.DB.Helper.FindRecordKeyExact(scope, "Item", "ID", code, "ItemLookupCode");
                // If no Item carries the code, Alias is searched next, and its ItemID column
                // supplies the item's ID.
                if (ID == 0)
                    ID = DRADETO.Welvodor.DB.Helper.FindRecordKeyExact(scope, "Alias", "ItemID", code, "Alias");
            }
            else
            {
                ID = DRADETO.Welvodor.DB.Helper.FindRecordKeyLoose(scope, "Item", "ID", code, "ItemLookupCode");
                if (ID == 0)
                    ID = DRADETO.Welvodor.DB.Helper.FindRecordKeyLoose(scope, "Alias", "ItemID", code, "Alias");
            }

			// An ID of zero means nothing matched, so null is returned without reading a record.
			if (ID == 0)
			{
				return null;
			}
			
			dorItem dor = this.DataAccess<doItem>().Get(scope, ID, this.Product);
			if (dor == null)
			{
				return null;
			}
			
			return new doaItem(dor);
		}
		
		#endregion
		
		#region post
		
		public object Post(object rec, string key, string param)
		{
			if (rec == null)
            {
				throw new ArgumentNullException("record");
            }
			
			doaItem output = null;
			
			using (SqlDatabaseScope scope = this.BeginTran())
			{
				// An empty or null key selects an update of a doaItem. Any other key treats rec as
				// a dorItemBase to delete, so callers must pass the matching type or the cast
				// throws.
				if (String.IsNullOrEmpty(key))
				{
					output = this.UpdateRecord(scope, (doaItem)rec);
				}
				else
				{
					this.DeleteRecord(scope, (dorItemBase)rec);
				}
			
				// The commit runs only if no exception was thrown. Leaving the using block without
				// a commit ends the transaction scope without committing it.
				scope.Commit();
			}
			
			// After a delete, output is still null, so only an update returns the record.
			return output;
		}
		
		private void DeleteRecord(SqlDatabaseScope scope, dorItemBase dor)
		{
			if (dor == null)
            {
                throw new ArgumentNullException("record");
            }
		}
		
		private doaItem UpdateRecord(SqlDatabaseScope scope, doaItem doa)
		{
			if (doa == null || doa.REC == null)
            {
                throw new ArgumentNullException("record");
            }
			
			// Validation runs inside the same transaction as the update, so a supplier link
			// inserted here is committed or dropped together with the item.
			ValidateRecord(scope, doa.REC);
			this.DataAccess<doItem>().Update(scope, doa.REC, DateTime.Now, false, true, this.Product);
			
			return doa;
		}
		
		private void ValidateRecord(SqlDatabaseScope scope, dorItem dor)
		{
			if (dor == null)
            {
                throw new ArgumentNullException("record");
            }
			
			// The code must be unique across all three tables. In Item, the record's own ID is
			// passed so the row does not collide with itself. ItemClass and Alias pass 0, so any
			// match there counts as a clash.
			if (dor.GetParam(1))
			{
				string fieldName = rhItem.Field.ItemLookupCode;
				
				//require unique name in Item
				DRADETO.Welvodor.DB.Helper.TestUniqueCode(scope, "Item", "ItemLookupCode", fieldName, dor.ItemLookupCode, dor.ID, null);
				//require unique name in ItemClass
				DRADETO.Welvodor.DB.Helper.TestUniqueCode(scope, "ItemClass", "ItemLookupCode", fieldName, dor.ItemLookupCode, 0, null);
				//require unique name in Alias
				DRADETO.Welvodor.DB.Helper.TestUniqueCode(scope, "Alias", "Alias", fieldName, dor.ItemLookupCode, 0, null);
			}
			
			// If this item and supplier pair has no supplier list row yet, one is created that
			// holds only the two IDs.
			if (dor.GetParam(2) && dor.SupplierID != 0)
			{
				dorSupplierList sup = this.DataAccess<doSupplierList>().Get(scope, dor.ID, dor.SupplierID);
				if (sup == null)
				{
					sup = new dorSupplierList();
					sup.ItemID = dor.ID;
					sup.SupplierID = dor.SupplierID;
					this.DataAccess<doSupplierList>().Insert(scope, sup);
				}
			}
		}
		
		#endregion
		
		/// <summary>
		/// Public entry for callers that already hold a scope. Unlike Post, it lets the caller
		/// choose the test and concurrency flags.
		/// </summary>
		public void Update(SqlDatabaseScope scope, dorItem dor, bool test, bool concurrency)
        {
            this.ValidateRecord(scope, dor);
			this.DataAccess<doItem>().Update(scope, dor, DateTime.Now, test, concurrency, this.Product);
        }
		
		private int Product
		{
            // Maps the descriptor number to 0 or 1. For example, a Number of 2 gives 0, and a
            // Number of 3 or 5 gives 1.
            get { return ((BusinessContext)this.Context).Storage.Read<DescriptorRms>().Number < 3 ? 0 : 1; }
		}
	}
	
	#endregion
}
