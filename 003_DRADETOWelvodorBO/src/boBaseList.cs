/*
 * Keeps a view over the table that GetTable supplies and tracks how the last fetch went. Derived
 * loaders report each result through UpdateState, which sets State, Pages and CurrentPage for
 * callers to read. Prepare enables the schema's indexes on the view's table only when the view
 * caps its record count.
 */
using System;
using System.ComponentModel;
using DRADETO.Welvodor.DB;

namespace DRADETO.Welvodor.BO
{
	public abstract class boBaseList
		: boBaseContainer
	{
		private rrTableView _view;
		private ListLoadState _state;
		private int _pages, _cpage;

		protected abstract rrTable GetTable();

		public abstract IBindingList List { get; }
		public abstract void Load(int page);

		public boBaseList(IBusinessContext ctx)
			:base(ctx)
		{
			_view = new rrTableView(GetTable());
			_state = ListLoadState.Complete;
			_pages = 0; _cpage = 0;
		}

		public rrTableView View
		{
			get { return _view; }
		}

		public ListLoadState State
		{
			get { return _state; }
		}

		public int Pages
		{
			get { return _pages; }
		}

		public int CurrentPage
		{
			get { return _cpage; }
		}

		public virtual bool Load(string key)
		{
			return false;
		}

		public virtual bool Resync(int key)
		{
			return false;
		}

		public void Prepare()
		{
			if (View.MaxRecords > 0)
				Context.TableSchema.EnableIndexes(View.Table);
		}

		/// <summary>
		/// A nonzero pages value means paged mode: a negative count keeps the previous Pages but
		/// still stores the current page. With zero, for example MaxRecords 100 and 100 items
		/// loaded, the state is Partial; 99 items, or no cap, gives Complete.
		/// </summary>
		protected void UpdateState(int pages, int current)
		{
			if (pages != 0)
			{ // set state to page
				_state = ListLoadState.Page;
				if (pages > 0) // could be negative!
					_pages = pages;
				_cpage = current;
			}
			else
			{ // determine complete/partial
				if (View.MaxRecords <= 0 || List.Count < View.MaxRecords)
					_state = ListLoadState.Complete;
				else
					_state = ListLoadState.Partial;
				_pages = 0; _cpage = 0;
			}
		}
	}
}
