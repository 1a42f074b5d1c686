/*
 * List that loads records by key or by page and refreshes or drops single rows, using a read-only
 * proxy. Deletes are still posted, with action "D". Each load clears the list only after a result
 * arrives, so a null result leaves the current rows in place.
 */
using System;
using System.Collections.Generic;
using DRADETO.Welvodor.DB;

namespace DRADETO.Welvodor.BO
{
	public abstract class boListView<B, D, A>
		: boListBase<B, D, A> where B : borBaseRO<D> where D : dorObject where A : aoBase
	{
		protected readonly borBaseRO<D>.ProxyRO _proxy;

		public boListView(IBusinessContext ctx)
			:base(ctx)
		{
			_proxy = new borBaseRO<D>.ProxyRO();
		}

		/// <summary>
		/// A null or empty key returns false without a select. Otherwise the key is sent as the
		/// select param with ID 0.
		/// </summary>
		public override bool Load(string key)
		{
			if (string.IsNullOrEmpty(key))
				return false;
			dolRecord<D> rec = SelectRec(0, key);
			if (rec == null)
				return false;
			_list.Clear();
			if (rec.List != null) {
				for (int i = 0; i < rec.List.Length; i++)
					_list.Add(CreateRec(rec.List[i]));
			}
			UpdateState(rec.Pages, rec.CurrentPage);
			return true;
		}

		/// <summary>
		/// The page is negated before it is passed as the ID, so page 3 selects with ID -3.
		/// </summary>
		public override void Load(int page)
		{
			dolRecord<D> rec = SelectRec(-page, null);
			if (rec == null)
				return;
			_list.Clear();
			if (rec.List != null) {
				for (int i = 0; i < rec.List.Length; i++)
					_list.Add(CreateRec(rec.List[i]));
			}
			UpdateState(rec.Pages, rec.CurrentPage);
		}

		/// <summary>
		/// A key of 0 returns false. A key already in the list refreshes that row; otherwise a
		/// record found in the store is appended.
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
		/// When the store no longer returns the record, the row is removed and false is returned.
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
		/// key chooses whether ID is a record ID or a list index; an out-of-range result does
		/// nothing.
		/// </summary>
		public void Delete(int ID, bool key)
		{
			int i = key ? FindIndex(ID) : ID;
			if (i < 0 || i >= _list.Count)
				return;
			Delete(_list[i]);
		}

		/// <summary>
		/// The store delete runs only when RecordIsValid is true; the list removal always runs.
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

		protected virtual void DeleteRec(B bor)
		{
			PostRecord(_proxy.Get(bor), "D");
		}
	}
}
