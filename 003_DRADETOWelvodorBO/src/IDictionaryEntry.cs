/*
 * Record contract for reference dictionary entries. It combines the record, list and lookup roles
 * and adds a code, a name and an inactive flag.
 */
using DRADETO.Welvodor.Common;

namespace DRADETO.Welvodor.BO
{
	//----------------------------------------------------------------------
	// IDictionaryEntry
	//----------------------------------------------------------------------
	public interface IDictionaryEntry : IRecord, IListable, IListLookupable, ILookupable
	{
		string Code { get; }
		string Name { get; }
		bool Inactive { get; }
	}
}
