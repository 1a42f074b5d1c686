using System.Collections.Generic;

namespace DRADETO.Welvodor.Common
{
	/// <summary>
	/// A small named cache/pool of objects by key, oldest first. Get reads an entry and leaves it;
	/// Pick takes it out. When full, Add drops the oldest entries first.
	/// </summary>
	public class MiniCache : IMiniCache, IMiniPool
	{
		private readonly List<KeyValuePair<string, object>> _items = new List<KeyValuePair<string, object>>();
		private readonly string _name;
		private readonly int _size;
		private readonly int _shrink;

		/// <param name="name">Cache name.</param>
		/// <param name="size">Number of entries kept.</param>
		/// <param name="shrink">Entries dropped at once when the cache is full (at least one).</param>
		internal MiniCache(string name, int size, int shrink)
		{
			_name = name;
			_size = size;
			_shrink = shrink;
		}

		public string Name { get { return _name; } }

		public int Count { get { lock (_items) { return _items.Count; } } }

		public void Add(string key, object value)
		{
			Add(key, value, true);
		}

		/// <param name="check">When false the size is not checked (the caller has shrunk it).</param>
		public void Add(string key, object value, bool check)
		{
			lock (_items)
			{
				if (check && _items.Count >= _size)
					Shrink(_shrink > 0 ? _shrink : 1);
				_items.Add(new KeyValuePair<string, object>(key, value));
			}
		}

		/// <summary>
		/// The newest entry under key, left in the cache; null when none.
		/// </summary>
		public object Get(string key)
		{
			lock (_items)
			{
				int i = Find(key);
				return i < 0 ? null : _items[i].Value;
			}
		}

		/// <summary>
		/// The newest entry under key, taken out of the pool; null when none.
		/// </summary>
		public object Pick(string key)
		{
			lock (_items)
			{
				int i = Find(key);
				if (i < 0)
					return null;
				object value = _items[i].Value;
				_items.RemoveAt(i);
				return value;
			}
		}

		/// <summary>
		/// Removes every entry under key.
		/// </summary>
		public void Remove(string key)
		{
			lock (_items)
			{
				_items.RemoveAll(p => p.Key == key);
			}
		}

		/// <summary>
		/// Drops the oldest entries so that <paramref name="count"/> more fit in the size.
		/// </summary>
		public void Shrink(int count)
		{
			lock (_items)
			{
				int drop = _items.Count + count - _size;
				if (drop > _items.Count)
					drop = _items.Count;
				if (drop > 0)
					_items.RemoveRange(0, drop);
			}
		}

		public void Flush()
		{
			lock (_items)
			{
				_items.Clear();
			}
		}

		private int Find(string key)
		{
			for (int i = _items.Count - 1; i >= 0; i--)
			{
				if (_items[i].Key == key)
					return i;
			}
			return -1;
		}
	}
}
