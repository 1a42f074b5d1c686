/*
 * Editable list that loads a page of records into business objects and keeps each one in step with
 * the store. Load, Resync, Update and Delete go through the virtual SelectRec, UpdateRec and
 * DeleteRec, which call GetList and PostRecord. The proxy loads, packs and deletes the objects.
 * Rows added through the binding list come from CreateRec(null).
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using DRADETO.Welvodor.DB;

namespace DRADETO.Welvodor.BO
{
	public abstract class boListEdit<B, D, A>
		: boListBase<B, D, A> where B : borBase<D> where D : dorObject where A : aoBase
	{
		protected readonly borBase<D>.Proxy _proxy;

		public boListEdit(IBusinessContext ctx)
			: base(ctx)
		{
			_proxy = new borBase<D>.Proxy();
			_list.AddingNew += AddingNew;
		}

		private void AddingNew(object sender, AddingNewEventArgs e)
		{
			e.NewObject = CreateRec(null);
		}

		/// <summary>
		/// The page number is passed to SelectRec as its ID argument. State is updated only when a
		/// result came back.
		/// </summary>
		public override void Load(int page)
		{
			_list.Clear();
			dolRecord<D> rec = SelectRec(page, null);
			if (rec != null && rec.List != null) {
				for (int i = 0; i < rec.List.Length; i++)
					_list.Add(CreateRec(rec.List[i]));
			}
			if (rec != null)
				UpdateState(rec.Pages, rec.CurrentPage);
		}

		/// <summary>
		/// A key of 0 returns false. A key already in the list refreshes that row; otherwise a
		/// record found in the store is appended as a new row.
		/// </summary>
		public override bool Resync(int key)
		{
			if (key == 0)
				return false;
			int i = FindIndex(key);
			if (i >= 0)
				return Resync(_list[i]);
			dolRecord<D> rec = SelectRec(key, null);
			if (rec != null && rec.List != null && rec.List.Length > 0)
			{
				_list.Add(CreateRec(rec.List[0]));
				return true;
			}
			return false;
		}

		/// <summary>
		/// Refetches by the object's ID. When the store has no such record, the object is dropped
		/// from the list and false is returned.
		/// </summary>
		public bool Resync(B bor)
		{
			if (bor == null)
				throw new ArgumentNullException(nameof(bor));
			int i = FindIndex(bor);
			dolRecord<D> rec = SelectRec(bor.ID, null);
			if (rec != null && rec.List != null && rec.List.Length > 0)
			{
				_proxy.Load(bor, rec.List[0]);
				if (i >= 0)
					_list.ResetItem(i);
				return true;
			}
			if (i >= 0)
				_list.Remove(bor);
			return false;
		}

		/// <summary>
		/// With key true, ID is a record ID looked up by FindIndex; with key false, it is a list
		/// index. An out-of-range result does nothing.
		/// </summary>
		public void Update(int ID, bool key)
		{
			int i = key ? FindIndex(ID) : ID;
			if (i < 0 || i >= _list.Count)
				return;
			Update(_list[i]);
		}

		public void Update(B bor)
		{
			if (bor == null)
				throw new ArgumentNullException(nameof(bor));
			_proxy.BeforeUpdate(bor);
			UpdateRec(bor);
		}

		public void Delete(int ID, bool key)
		{
			int i = key ? FindIndex(ID) : ID;
			if (i < 0 || i >= _list.Count)
				return;
			Delete(_list[i]);
		}

		/// <summary>
		/// Only objects with RecordIsValid are deleted in the store; the object is removed from the
		/// list either way.
		/// </summary>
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

		protected virtual dolRecord<D> SelectRec(int ID, string param)
		{
			return GetList(View.Query, null, ID, param);
		}

		/// <summary>
		/// Packs the object, posts it, and reloads the object from the returned record.
		/// </summary>
		protected virtual void UpdateRec(B bor)
		{
			_proxy.Load(bor, PostRecord(_proxy.Pack(bor), null));
		}

		protected virtual void DeleteRec(B bor)
		{
			PostRecord(_proxy.Get(bor), "D");
		}
	}
}
