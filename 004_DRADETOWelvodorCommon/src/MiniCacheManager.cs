using System;

namespace DRADETO.Welvodor.Common
{
	/// <summary>
	/// Makes the named mini caches and their keys.
	/// </summary>
	public static class MiniCacheManager
	{
		public static MiniCache Create(string name, int size, int shrink)
		{
			return new MiniCache(name, size, shrink);
		}

		/// <summary>
		/// Cache key of objects of <paramref name="type"/>.
		/// </summary>
		public static string GetKey(Type type)
		{
			return type.FullName;
		}
	}
}
