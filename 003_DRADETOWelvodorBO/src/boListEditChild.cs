/*
 * Binding list of child objects that hands store work to a parent through the proxy's Invoke. The
 * action codes are 0 for resync, 1 for update and 2 for delete.
 */
using System;
using System.ComponentModel;
using DRADETO.Welvodor.DB;

namespace DRADETO.Welvodor.BO
{
	public abstract class boListEditChild<B, D>
		: BindingList<B> where B : borBase<D> where D : dorObject
	{
		protected ListRecordParentProxy<B> _proxy;

		public boListEditChild(ListRecordParentProxy<B> proxy)
		{
			if (proxy == null)
				throw new ArgumentNullException(nameof(proxy));
			_proxy = proxy;
			AddingNew += AddNewRec;
		}

		private void AddNewRec(object sender, AddingNewEventArgs e)
		{
			e.NewObject = CreateRec(null);
		}

		protected abstract B CreateRec(D dor);

		/// <summary>
		/// On success the row at its index is reset. On failure the object is removed if it is
		/// present, and false is returned.
		/// </summary>
		public bool Resync(B bor)
		{
			int i = IndexOf(bor);
			if (_proxy.Invoke(bor, 0)) {
				if (i >= 0)
					ResetItem(i);
				return true;
			}
			if (i >= 0)
				Remove(bor);
			return false;
		}

		public void Update(B bor)
		{
			_proxy.Invoke(bor, 1);
		}

		/// <summary>
		/// The object is removed from the list whatever Invoke returns.
		/// </summary>
		public void Delete(B bor)
		{
			_proxy.Invoke(bor, 2);
			Remove(bor);
		}

		public virtual B AddRec(D dor)
		{
			B bor = CreateRec(dor);
			Add(bor);
			return bor;
		}
	}
}
