/*
 * Serves supplier requests. Select forwards a table query to the supplier data layer. Get resolves
 * an encoded key, or an exact or loose supplier Code, to an ID, then loads that record and wraps
 * it, returning null when either step finds nothing.
 */
using System.Data;
using DRADETO.Welvodor.BO;
using DRADETO.Welvodor.DB;
using DRADETO.Welvodor.Common;
using LanteVex.DB;

namespace LanteVex.BO
{
    #region aoSupplier
	
	/// <summary>
	/// Supplier access object class
	/// </summary>
	public class aoSupplier : aoBase, IActionSelect, IActionGet
	{
		#region initialization
		
		public aoSupplier(ISessionContext ctx) : base(ctx)
		{
		}
		
		#endregion
		
		#region select
		
		public object Select(object query, object rec, string key, string param)
		{
			return doSupplier.Select(this.DefaultScope, (rrTableQuery)query, ParamEncoder.DecodeKey(key), param);
		}
		
		#endregion
		
		#region get
		
		public object Get(string key, string param)
		{
			SqlDatabaseScope scope = this.DefaultScope;
			
            int ID;
            string code;
            // A null result means the code is an encoded ID. Zero means an exact Code match.
            // Anything else means a loose match against the Supplier table.
            int? codeExact = ParamEncoder.EvaluateKey(key, out code);
            if (codeExact == null)
            {
                ID = ParamEncoder.DecodeKey(code);
            }
            else if (codeExact == 0)
            {
                ID = DRADETO.Welvodor.DB.Helper.FindRecordKeyExact(scope, "Supplier", "ID", code, "Code");
            }
            else
            {
                ID = DRADETO.Welvodor.DB.Helper.FindRecordKeyLoose(scope, "Supplier", "ID", code, "Code");
            }

			if (ID == 0)
			{
				return null;
			}
			
			dorSupplier dor = this.DataAccess<doSupplier>().Get(scope, ID);
			if (dor == null)
			{
				return null;
			}
			
			return new doaSupplier(dor);
		}
		
		#endregion
	}
	
	#endregion
}
