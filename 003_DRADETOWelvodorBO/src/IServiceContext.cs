/*
 * Service-level context that combines database and business context members. It exposes the
 * current session context and builds a session context from an identity and a token.
 */
using System.Security.Principal;
using DRADETO.Welvodor.DB;

namespace DRADETO.Welvodor.BO
{
	//----------------------------------------------------------------------
	// IServiceContext
	//----------------------------------------------------------------------

	public interface IServiceContext : IDatabaseContext, IBusinessContextBase
	{
		ISessionContext Context { get; }
		ISessionContext GetContext(IIdentity identity, string token);
	}
}
