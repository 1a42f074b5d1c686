/*
 * Record contract for login entries, on top of IRecord, that exposes a code, a name and an
 * inactive flag.
 */
using DRADETO.Welvodor.Common;

namespace DRADETO.Welvodor.BO
{
	//----------------------------------------------------------------------
	// ISysLoginRecord
	//----------------------------------------------------------------------
	public interface ISysLoginRecord : IRecord
	{
		string Code { get; }
		string Name { get; }
		bool Inactive { get; }
	}
}
