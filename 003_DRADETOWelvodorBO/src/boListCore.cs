/*
 * Holds business objects in a BindingList that is exposed as List and is also enumerable. Lookups
 * scan by ID or KEY, or search by reference.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using DRADETO.Welvodor.DB;

namespace DRADETO.Welvodor.BO
{
	public abstract class boListCore<B, D>
		: boBaseList, IEnumerable<B> where B : borBaseRO<D> where D : dorObject
	{
		protected readonly BindingList<B> _list;

		public boListCore(IBusinessContext ctx)
			:base(ctx)
		{
			_list = new BindingList<B>();
		}

		public override IBindingList List
		{
			get { return _list; }
		}

		public IEnumerator<B> GetEnumerator()
		{
			return _list.GetEnumerator();
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}

		/// <summary>
		/// Linear scan that returns the first match, or -1 when none matches. The KEY overload
		/// works the same way.
		/// </summary>
		public int FindIndex(int ID)
		{
			for (int i = 0; i < _list.Count; i++)
			{
				var bor = _list[i];
				if (bor.ID == ID)
					return i;
			}
			return -1;
		}

		public int FindIndex(string KEY)
		{
			for (int i = 0; i < _list.Count; i++)
			{
				var bor = _list[i];
				if (bor.KEY == KEY)
					return i;
			}
			return -1;
		}

		public int FindIndex(B item)
		{
			return _list.IndexOf(item);
		}

		/// <summary>
		/// Returns null instead of throwing for an index outside 0..Count-1, such as the -1 from a
		/// failed FindIndex.
		/// </summary>
		public B this[int index]
		{
			get
			{
				if (index >= 0 && index < _list.Count)
					return _list[index];
				return null;
			}
		}
	}
}
