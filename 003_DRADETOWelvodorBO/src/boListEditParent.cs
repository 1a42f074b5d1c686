/*
 * Editable list of parent objects, each with child objects, filled from one select that returns
 * parents in List and children in List2. Children are attached to parents by GetParentKey. Child
 * requests come back through ChildReqHandler, which resyncs, updates or deletes the child using
 * the second proxy and the param "1". Every post goes through PostRecord, which calls ListChanged
 * afterwards.
 */
using System;
using System.Collections.Generic;
using DRADETO.Welvodor.DB;

namespace DRADETO.Welvodor.BO
{
	public abstract class boListEditParent<B, D, B2, D2, A>
		: boListCore<B, D>
		where B : borBase<D> where D : dorObject
		where B2 : borBase<D2> where D2 : dorObject
		where A : aoBase
	{
		protected readonly borBase<D>.Proxy _proxy;
		protected readonly borBase<D2>.Proxy _proxy2;

		public boListEditParent(IBusinessContext ctx)
			: base(ctx)
		{
			_proxy = new borBase<D>.Proxy();
			_proxy2 = new borBase<D2>.Proxy();
			_list.AddingNew += AddingNew;
		}

		private void AddingNew(object sender, System.ComponentModel.AddingNewEventArgs e)
		{
			e.NewObject = CreateRec(null);
		}

		/// <summary>
		/// Parents are indexed by ID as they are added; hash.Add throws on a duplicate ID.
		/// </summary>
		public override void Load(int page)
		{
			_list.Clear();
			var hash = new Dictionary<int, B>();
			var rec = SelectRec(0, null);
			B cur = null;
			if (rec != null && rec.List != null) {
				D2 dor;
				int key;
				for (int i = 0; i < rec.List.Length; i++)
				{
					cur = CreateRec(rec.List[i]);
					hash.Add(cur.ID, cur);
					_list.Add(cur);
				}
				// cur starts as the last parent added and is replaced only when a child's key
				// differs from it, so for children keyed 5,5,7 the hash is searched at most twice.
				// Children whose key matches no parent are dropped.
				if (rec.List2 != null) {
					for (int i = 0; i < rec.List2.Length; i++) {
						dor = rec.List2[i];
						key = GetParentKey(dor);
						if (cur == null || cur.ID != key) {
							// recs are sorted in DB, so this is expected to be rare
							if (hash.ContainsKey(key))
								cur = hash[key];
							else
								cur = null;
						}
						if (cur != null)
							AddChildRec(cur, dor);
					}
				}
			}
		}

		/// <summary>
		/// The old children are cleared before the parent is reloaded, and then children are
		/// re-added from List2. If the store no longer returns the parent, it is removed from the
		/// list.
		/// </summary>
		public bool Resync(B bor)
		{
			if (bor == null)
				throw new ArgumentNullException(nameof(bor));
			int i = _list.IndexOf(bor);
			dolRecord<D, D2> rec = SelectRec(bor.ID, null);
			if (rec != null && rec.List != null && rec.List.Length > 0)
			{
				ResetChildren(bor);
				_proxy.Load(bor, rec.List[0]);
				if (rec.List2 != null) {
					for (int j = 0; j < rec.List2.Length; j++)
						AddChildRec(bor, rec.List2[j]);
				}
				if (i >= 0)
					_list.ResetItem(i);
				return true;
			}
			if (i >= 0)
				_list.Remove(bor);
			return false;
		}

		public void Update(B bor)
		{
			if (bor == null)
				throw new ArgumentNullException(nameof(bor));
			_proxy.BeforeUpdate(bor);
			UpdateRec(bor);
		}

		public void Delete(B bor)
		{
			if (bor == null)
				throw new ArgumentNullException(nameof(bor));
			if(bor.RecordIsValid) {
				_proxy.BeforeDelete(bor);
				DeleteRec(bor);
				_proxy.Delete(bor);
			}
			_list.Remove(bor);
		}

		protected abstract B CreateRec(D dor);
		protected abstract void ResetChildren(B bor);
		protected abstract B2 AddChildRec(B bor, D2 dor);
		protected abstract int GetParentKey(D2 dor);

		protected virtual dolRecord<D, D2> SelectRec(int ID, string param)
		{
			return (dolRecord<D, D2>)GetList(null, ID, param);
		}

		protected virtual void UpdateRec(B bor)
		{
			_proxy.Load(bor, (D)PostRecord(_proxy.Pack(bor), null, null));
		}

		protected virtual void DeleteRec(B bor)
		{
			PostRecord(_proxy.Get(bor), "D", null);
		}

		/// <summary>
		/// Action 0, 1 or 2 maps to resync, update or delete; any other value returns false.
		/// </summary>
		protected bool ChildReqHandler(B2 bor, int action)
		{
			if (bor == null)
				throw new ArgumentNullException(nameof(bor));
			switch (action) { // bmReqXxxx values
			case 0: return ResyncChild(bor);
			case 1: return UpdateChild(bor);
			case 2: return DeleteChild(bor);
			}
			return false;
		}

		/// <summary>
		/// Selects by the child's ID with param "1" and loads the first List2 entry; returns false
		/// if none came back.
		/// </summary>
		private bool ResyncChild(B2 bor)
		{
			var rec = SelectRec(bor.ID, "1");
			if (rec != null && rec.List2 != null && rec.List2.Length > 0) {
				_proxy2.Load(bor, rec.List2[0]);
				return true;
			}
			return false;
		}

		/// <summary>
		/// Returns true even when the child was not valid and nothing was posted.
		/// </summary>
		private bool DeleteChild(B2 bor)
		{
			if(bor.RecordIsValid) {
				_proxy2.BeforeDelete(bor);
				DeleteChildRec(bor);
				_proxy2.Delete(bor);
			}
			return true;
		}

		private bool UpdateChild(B2 bor)
		{
			_proxy2.BeforeUpdate(bor);
			UpdateChildRec(bor);
			return true;
		}

		protected virtual void UpdateChildRec(B2 bor)
		{
			_proxy2.Load(bor, (D2)PostRecord(_proxy2.Pack(bor), null, "1"));
		}

		protected virtual void DeleteChildRec(B2 bor)
		{
			PostRecord(_proxy2.Get(bor), "D", "1");
		}

		/// <summary>
		/// Always uses View.Query, with ID encoded by ParamEncoder.EncodeKey.
		/// </summary>
		protected object GetList(object rec, int ID, string param)
		{
			return Context.Proxy.Select(
				Context, typeof(A), View.Query, rec, ParamEncoder.EncodeKey(ID), param);
		}

		protected object PostRecord(object rec, string action, string param)
		{
			object newRec = Context.Proxy.Post(Context, typeof(A), rec, action, param);
			ListChanged();
			return newRec;
		}

		protected virtual void ListChanged()
		{ }
	}
}
