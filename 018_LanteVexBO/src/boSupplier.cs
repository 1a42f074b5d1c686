/*
 * Loads one supplier as a borSupplier. It encodes the ID or code, plus a view-mode parameter,
 * calls the supplier access object through GetRecord, and returns null when no record comes back.
 */
using DRADETO.Welvodor.BO;
using DRADETO.Welvodor.DB;
using DRADETO.Welvodor.Core;
using DRADETO.Welvodor.Common;
using LanteVex.Common;
using LanteVex.DB;

namespace LanteVex.BO
{
    #region boSupplier
	
	/// <summary>
	/// Supplier business object class
	/// </summary>
	public class boSupplier : boBaseRecord<aoSupplier>
    {
		public readonly ContextHelper CH;
		
		#region initialization
		
		public boSupplier(IBusinessContext ctx) : base(ctx)
		{
			CH = new ContextHelper(this.Context);
		}
		
		public borSupplier Get(int ID, borSupplierViewMode mode)
        {
			doaSupplier doa = (doaSupplier)this.GetRecord(ParamEncoder.EncodeKey(ID), EncodeViewMode(mode));
			if (doa == null || doa.REC == null)
			{
				return null;
			}

			return new borSupplier(this, doa, mode);
		}
		
		public borSupplier Get(string key, bool exact, borSupplierViewMode mode)
        {
			// When exact is false, the access object falls back to its loose Code lookup.
			doaSupplier doa = (doaSupplier)this.GetRecord(ParamEncoder.EncodeKey(key, exact), EncodeViewMode(mode));
			if (doa == null || doa.REC == null)
			{
				return null;
			}

			return new borSupplier(this, doa, mode);
		}
		
		#endregion

		#region support

		private string EncodeViewMode(borSupplierViewMode mode)
        {
			// The parameter is "V" by default and "VF" for Full mode.
			string par = "V";
			if (mode == borSupplierViewMode.Full)
			{
				par += "F";
			}
			return par;
		}
		
		#endregion
	}
	
	#endregion
}
