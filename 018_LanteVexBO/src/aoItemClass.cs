/*
 * Serves item class requests. Select forwards a table query to the item class data layer. Get
 * turns an encoded key, or an exact or loose ItemLookupCode, into an ID, then loads that record
 * and wraps it, returning null when nothing is found.
 */
using System.Data;
using DRADETO.Welvodor.BO;
using DRADETO.Welvodor.DB;
using DRADETO.Welvodor.Common;
using LanteVex.DB;

namespace LanteVex.BO
{
    #region aoItemClass
	
	/// <summary>
	/// Item class access object class
	/// </summary>
	public class aoItemClass : aoBase, IActionSelect, IActionGet
	{
		#region initialization
		
		public aoItemClass(ISessionContext ctx) : base(ctx)
		{
		}
		
		#endregion
		
		#region select
		
		public object Select(object query, object rec, string key, string param)
		{
			return doItemClass.Select(this.DefaultScope, (rrTableQuery)query, ParamEncoder.DecodeKey(key), param);
		}
		
		#endregion
		
		#region get
		
		public object Get(string key, string param)
		{
			SqlDatabaseScope scope = this.DefaultScope;
			
			int ID;
            string code;
            // A null result means the code is an encoded ID. Zero means an exact ItemLookupCode
            // match. Anything else means a loose match. Unlike items, aliases are not searched.
            int? codeExact = ParamEncoder.EvaluateKey(key, out code);
            if (codeExact == null)
            {
                ID = ParamEncoder.DecodeKey(code);
            }
            else if (codeExact == 0)
            {
                ID = DRADETO.Welvodor.DB.Helper.FindRecordKeyExact(scope, "ItemClass", "ID", code, "ItemLookupCode");
            }
            else
            {
                ID = DRADETO.Welvodor.DB.Helper.FindRecordKeyLoose(scope, "ItemClass", "ID", code, "ItemLookupCode");
            }

			if (ID == 0)
			{
				return null;
			}
			
			dorItemClass dor = this.DataAccess<doItemClass>().Get(scope, ID);
			if (dor == null)
			{
				return null;
			}
			
			return new doaItemClass(dor);
		}
		
		#endregion
	}
	
	#endregion
}
