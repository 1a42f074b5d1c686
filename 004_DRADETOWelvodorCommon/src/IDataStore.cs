/*
 * String-keyed object store with add, remove and lookup, shaped like IMiniCache.
 */
namespace DRADETO.Welvodor.Common
{
	public interface IDataStore
	{
		void Add(string key, object value);
		void Remove(string key);
		object Get(string key);
	}
}
