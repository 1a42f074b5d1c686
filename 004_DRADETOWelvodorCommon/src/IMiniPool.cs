/*
 * String-keyed object pool whose retrieval method is Pick rather than Get.
 */
namespace DRADETO.Welvodor.Common
{
	public interface IMiniPool
	{
		void Add(string key, object value);
		void Remove(string key);
		object Pick(string key);
	}
}
