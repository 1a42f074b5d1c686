/*
 * Binding list that keeps a hash of objects by ID beside its visible items, so objects can stay
 * tracked after they leave the view. Filtering and sorting rebuild the visible items from the
 * hash, and change queries read the hash. List notifications are turned into RecordChanged events
 * that carry the record name, ID and field name. A counter suppresses notifications during bulk
 * work.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using DRADETO.Welvodor.DB;

namespace DRADETO.Welvodor.BO
{
	/// <summary>
	/// Carries the kind of change, the record's name, its ID and, for field edits, the property
	/// name.
	/// </summary>
	public class RecordChangedEventArgs : EventArgs
	{
		public readonly RecordChangedType ChangeType;
		public readonly string TableName;
		public readonly int ID;
		public readonly string FieldName;
		public RecordChangedEventArgs(RecordChangedType changeType, string tableName, int id, string fieldName)
		{
			ChangeType = changeType;
			TableName = tableName;
			ID = id;
			FieldName = fieldName;
		}
	}

	public class bocBindingList<B, D> : BindingList<B> where B : borBase<D> where D : dorObject
	{
		/// <summary>
		/// Every inserted object, keyed by ID; a later object with the same ID replaces the earlier
		/// entry.
		/// </summary>
		protected readonly Dictionary<int, B> _hash;
		/// <summary>
		/// 0 notifies normally and 1 silences list events. 2 also skips hashing on insert; Load
		/// sets it while it re-adds objects that are already hashed.
		/// </summary>
		private int _suppressNotify;

		public bocBindingList()
			: base()
		{
			_hash = new Dictionary<int, B>();
			_suppressNotify = 0;
		}

		internal Dictionary<int, B> Hash
		{
			get { return _hash; }
		}

		/// <summary>
		/// Clear empties the hash too, unlike the direct base.ClearItems call in Load.
		/// </summary>
		protected override void ClearItems()
		{
			_hash.Clear();
			base.ClearItems();
		}

		protected override void InsertItem(int index, B bor)
		{
			if (bor == null)
				throw new ArgumentNullException(nameof(bor));
			base.InsertItem(index, bor);
			if (_suppressNotify < 2) // not so extreme
				OnInsertItem(bor);
		}

		protected override void RemoveItem(int index)
		{
			if (index >= 0 && index < Count)
				OnRemoveItem(Items[index]);
			base.RemoveItem(index);
		}

		protected override void SetItem(int index, B bor)
		{
			if (bor == null)
				throw new ArgumentNullException(nameof(bor));
			if (index >= 0 && index < Count)
				OnRemoveItem(Items[index]);
			base.SetItem(index, bor);
			OnInsertItem(bor);
		}

		protected void OnInsertItem(B bor)
		{
			_hash[bor.ID] = bor;
		}

		/// <summary>
		/// Only negative IDs leave the hash on removal, so an object with ID 12 can still be found
		/// through Get and GetItems after it leaves the visible list.
		/// </summary>
		protected void OnRemoveItem(B bor)
		{
			if (bor.ID < 0)
				_hash.Remove(bor.ID);
		}

		/// <summary>
		/// Removes the item from both the hash and the list whatever its ID, without going through
		/// RemoveItem.
		/// </summary>
		public void ClearItem(int index)
		{
			if (index >= 0 && index < Count)
			{
				_hash.Remove(Items[index].ID);
				base.RemoveItem(index);
			}
		}

		/// <summary>
		/// Deleted objects are returned as null, just like unknown IDs.
		/// </summary>
		public virtual B Get(int ID)
		{
			_hash.TryGetValue(ID, out B bor);
			if (bor != null && bor.RecordState == DataRecState.Deleted)
				bor = null;
			return bor;
		}

		public List<B> GetItems()
		{
			var items = new List<B>();
			items.AddRange(_hash.Values);
			items.Sort(CompareByID);
			return items;
		}

		public bool HasChanges()
		{
			foreach (var bor in _hash.Values)
				if (bor.HasChanges())
					return true;
			return false;
		}

		public List<B> GetChanges()
		{
			var list = new List<B>();
			foreach (var bor in _hash.Values)
				if (bor.HasChanges())
					list.Add(bor);
			list.Sort(CompareByID);
			return list;
		}

		/// <summary>
		/// Accepts changes on each changed object and, after the loop, drops from the hash those
		/// that were Deleted, because a Dictionary cannot be modified while it is being enumerated.
		/// </summary>
		public void AcceptChanges()
		{
			var list = new List<B>();
			foreach (var bor in _hash.Values)
			{
				if (bor.HasChanges())
				{
					if (bor.RecordState == DataRecState.Deleted)
						list.Add(bor);
					bor.AcceptChanges();
				}
			}
			foreach (var bor in list)
				_hash.Remove(bor.ID);
		}

		/// <summary>
		/// Items is cast to List&lt;B&gt;; if the cast fails nothing is sorted, but the Reset event
		/// still fires.
		/// </summary>
		public void Sort(Comparison<B> sort)
		{
			Sort(Items as List<B>, sort);
			OnListChanged(new ListChangedEventArgs(ListChangedType.Reset, -1));
		}

		/// <summary>
		/// With no comparison, B's own IComparable&lt;B&gt; order is used when B has one; otherwise
		/// CompareByID is used.
		/// </summary>
		private static void Sort(List<B> list, Comparison<B> sort)
		{
			if (list != null)
			{
				if (sort == null)
				{
					if (typeof(IComparable<B>).IsAssignableFrom(typeof(B)))
						list.Sort();
					else
						list.Sort(CompareByID);
				}
				else
					list.Sort(sort);
			}
		}

		/// <summary>
		/// Returns the first non-deleted match in hash order, which is unsorted; a null predicate
		/// returns any non-deleted object.
		/// </summary>
		public B Find(Predicate<B> find)
		{
			foreach (var bor in _hash.Values)
			{
				if (bor.RecordState != DataRecState.Deleted)
				{
					if (find == null || find(bor))
						return bor;
				}
			}
			return null;
		}

		public B[] Select(Predicate<B> find, Comparison<B> sort)
		{
			var list = new List<B>();
			foreach (var bor in _hash.Values)
			{
				if (bor.RecordState != DataRecState.Deleted)
				{
					if (find == null || find(bor))
						list.Add(bor);
				}
			}
			Sort(list, sort);
			return list.ToArray();
		}

		/// <summary>
		/// With add false the object goes only into the hash, so it stays out of view until Load or
		/// Add brings it in.
		/// </summary>
		internal void LoadItem(B bor, bool add)
		{
			if (bor == null)
				throw new ArgumentNullException(nameof(bor));
			if (add)
				Add(bor);
			else
				_hash[bor.ID] = bor;
		}

		/// <summary>
		/// Rebuilds the visible items from the hash without raising events. The finally block
		/// resets suppression, and then Sort raises a single Reset.
		/// </summary>
		internal void Load(Predicate<B> find, Comparison<B> sort)
		{
			try
			{
				_suppressNotify = 2;
				base.ClearItems();
				foreach (var bor in _hash.Values)
				{
					if (bor.RecordState != DataRecState.Deleted)
					{
						if (find == null || find(bor))
							Add(bor);
					}
				}
			}
			finally
			{
				_suppressNotify = 0;
			}
			Sort(sort);
		}

		public void SuppressNotification()
		{
			_suppressNotify = 1;
		}

		/// <summary>
		/// Ends suppression and raises one Reset so bound views refresh once.
		/// </summary>
		public void ResumeNotification()
		{
			_suppressNotify = 0;
			OnListChanged(new ListChangedEventArgs(ListChangedType.Reset, -1));
		}

		/// <summary>
		/// No events are raised while suppressed. Otherwise ItemChanged and ItemAdded also raise
		/// RecordChanged, with the property name for field changes.
		/// </summary>
		protected override void OnListChanged(ListChangedEventArgs e)
		{
			if (_suppressNotify != 0)
				return;
			base.OnListChanged(e);
			B bor = null;
			switch (e.ListChangedType)
			{
			case ListChangedType.ItemChanged:
				if (e.NewIndex >= 0 && e.NewIndex < Count)
					bor = Items[e.NewIndex];
				if (bor != null)
					NotifyChange(RecordChangedType.RecordChanged, bor.RecordName, bor.ID,
						(e.PropertyDescriptor == null) ? null : e.PropertyDescriptor.Name);
				break;
			case ListChangedType.ItemAdded:
				if (e.NewIndex >= 0 && e.NewIndex < Count)
					bor = Items[e.NewIndex];
				if (bor != null)
					NotifyChange(RecordChangedType.RecordAdded, bor.RecordName, bor.ID, null);
				break;
			}
		}

		public event RecordChangedEventHandler RecordChanged;
		protected virtual void NotifyChange(RecordChangedType changeType, string tableName, int id, string fieldName)
		{
			if (RecordChanged != null)
				RecordChanged(this, new RecordChangedEventArgs(changeType, tableName, id, fieldName));
		}

		/// <summary>
		/// Orders nulls first, then deleted objects by ID, then IDs 0 and up in ascending order,
		/// then negative IDs from -1 downward. For x=-1, y=-5, CompareTo gives 1, and negating it
		/// gives -1, so -1 sorts first.
		/// </summary>
		private static int CompareByID(B x, B y)
		{
			if (x == null) {
				if (y != null)
					return -1;
				return 0;
			}
			else if (y == null)
				return 1;
			if (x.RecordState == DataRecState.Deleted) {
				if (y.RecordState != x.RecordState)
					return -1;
				return x.ID.CompareTo(y.ID);
			}
			else if (y.RecordState == DataRecState.Deleted)
				return 1;
			if (x.ID < 0) {
				if (y.ID >= 0)
					return 1;
				return -x.ID.CompareTo(y.ID);
			}
			else if (y.ID < 0)
				return -1;
			return x.ID.CompareTo(y.ID);
		}
	}
}
