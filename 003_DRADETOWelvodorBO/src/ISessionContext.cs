/*
 * Per-session context that joins the database and business contexts. It adds a DataCommandManager
 * and a per-user IMiniCache.
 */
using DRADETO.Welvodor.Common;
using DRADETO.Welvodor.DB;

namespace DRADETO.Welvodor.BO
{
	//----------------------------------------------------------------------
	// ISessionContext
	//----------------------------------------------------------------------
	public interface ISessionContext : IDatabaseContext, IBusinessContext, IBusinessContextBase
	{
		DataCommandManager DataCommand { get; }
		IMiniCache UserCache { get; }
	}
}
