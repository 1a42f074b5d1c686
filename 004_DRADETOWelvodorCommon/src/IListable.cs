/*
 * Record shapes for lists and lookups; IListLookupable adds a group and a blocked flag to lookup
 * code and name.
 */
namespace DRADETO.Welvodor.Common
{
	public interface IListLookupable : ILookupable, IRecord
	{
		string LookupGroup { get; }
		bool LookupBlocked { get; }
	}

	public interface IListable : IRecord
	{
		string Title { get; }
	}

	public interface ILookupable : IRecord
	{
		string LookupCode { get; }
		string LookupName { get; }
	}
}
