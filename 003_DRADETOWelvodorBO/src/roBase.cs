/*
 * Base for report objects. A subclass supplies the ID, title, data set, generation step and report
 * descriptor, along with a table view that is fetched once in the constructor and then exposed
 * through TableView. Callers can read the view's filter text, store a sort order number and check
 * AccessOK. The virtual members default to no header, no sort list and granted access.
 * PropertyChanged is declared here, with a NotifyChange helper that raises it.
 */
#region Using Directives

using System.ComponentModel;
using System.Windows.Forms;

using DRADETO.Welvodor.BO;
using DRADETO.Welvodor.DB;
using DRADETO.Welvodor.Common;

#endregion

namespace DRADETO.Welvodor.BO
{
	public abstract class roBase : bcoBase, INotifyPropertyChanged
	{
		//===========================================================================================
		#region Private Class Fields
		//-------------------------------------------------------------------------------------------

		private rrTableView _view;
		/// <summary>
		/// Starts at 0 and is only read or written through SortOrder.
		/// </summary>
		private int _sortorder;

		//-------------------------------------------------------------------------------------------
		#endregion
		//===========================================================================================
		#region Abstract Methods and Properties
		//-------------------------------------------------------------------------------------------

		public abstract int ID { get; }
		public abstract string Title { get; }
		protected abstract rrTableView GetTableView();
		public abstract object Dataset { get; }
		public abstract bool Generate();
		public abstract ReportDescriptor GetReport();

		//-------------------------------------------------------------------------------------------
		#endregion
		//===========================================================================================
		#region Contructors
		//-------------------------------------------------------------------------------------------

		public roBase(IBusinessContext ctx) : base(ctx)
		{
			// GetTableView runs from the base constructor, before the derived constructor body, so
			// an override must not depend on fields that body sets. The result is stored once and
			// may be null.
			_view = this.GetTableView();
		}

		//-------------------------------------------------------------------------------------------
		#endregion Contructors
		//===========================================================================================
		#region	Public Virtual Methods and Properties
		//-------------------------------------------------------------------------------------------

		public rrTableView TableView
		{
			// Returns the view cached at construction; GetTableView is not called again.
			get { return _view; }
		}

		public virtual object Header
		{
			get { return null; }
		}
		
		public virtual string GetFilterText()
		{
			// A null view and an empty filter string both give null, so callers only need to test
			// for one case.
			return (_view != null && !string.IsNullOrEmpty(_view.FilterText)) ? _view.FilterText : null;
		}

		public virtual string[] SortOrderList
		{
			// null means the report offers no sort choices.
			get { return null; }
		}
		
		public int SortOrder
		{
			get { return _sortorder; }
			// The value is not range-checked against SortOrderList, and setting it raises no
			// PropertyChanged.
			set { _sortorder = value; }
		}
		
		public virtual bool AccessOK()
		{
			// Grants access by default; subclasses override this to restrict it.
			return true;
		}

		//-------------------------------------------------------------------------------------------
		#endregion
		//===========================================================================================
		#region IDataBound
		//-------------------------------------------------------------------------------------------

		public event PropertyChangedEventHandler PropertyChanged;

		protected void NotifyChange(string field)
		{
			// The local copy makes sure the delegate checked for null is the one invoked.
			PropertyChangedEventHandler ph = this.PropertyChanged;
			if (ph != null)
				ph(this, new PropertyChangedEventArgs(field));
		}

		//-------------------------------------------------------------------------------------------
		#endregion
		//===========================================================================================
	}
}
