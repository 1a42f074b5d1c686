/*
 * Bindable list of login-role items that belong to one boaSysLoginRole. Edits go back through a
 * ListRecordParentProxy delegate that is supplied at construction. AddRec wraps a dor record and
 * its app record in a new borSysLoginRole tied to this list and appends it. Each item's Update
 * calls back into Update here.
 */
using System;
using System.ComponentModel;

using DRADETO.Welvodor.Core;

using RC = DRADETO.Welvodor.Common.ResAppText;

using DRADETO.Welvodor.DB;

namespace DRADETO.Welvodor.BO
{
	//----------------------------------------------------------------------
	// bocSysLoginRole
	//----------------------------------------------------------------------
	public class bocSysLoginRole: BindingList<borSysLoginRole>
	{
		// Properties
		//----------------------------------------------------------------------
		private boaSysLoginRole _parent;
		/// <summary>
		/// Callback that receives an item and a build-mode action given as an int.
		/// </summary>
		private ListRecordParentProxy<borSysLoginRole> _proxy;

		// Construction
		//----------------------------------------------------------------------
		internal bocSysLoginRole(boaSysLoginRole parent, ListRecordParentProxy<borSysLoginRole> proxy)
		{
			// Both references are required, because items reach their login through Login and
			// their edits reach the proxy through Update.
			if (parent == null) throw new ArgumentNullException("parent");
			if (proxy == null) throw new ArgumentNullException("proxy");
			_parent = parent;
			_proxy = proxy;
		}

		// Parent Login
		//----------------------------------------------------------------------
		public boaSysLoginRole Login
		{
			get { return _parent; }
		}

		// Update
		//----------------------------------------------------------------------
		public void Update(borSysLoginRole bor)
		{
			// Forwards the item with xRecordBuildMode.Edit as the action, and the delegate's bool
			// result is discarded.
			_proxy(bor, (int)xRecordBuildMode.Edit);
		}

		// Add
		//----------------------------------------------------------------------
		public virtual borSysLoginRole AddRec(dorSysLoginRole dor, recSysAppRole app)
		{
			// The new item is linked to this list before it is added, so its role lookups and
			// Update work right away.
			borSysLoginRole bor = new borSysLoginRole(this, dor, app);
			Add(bor);
			return bor;
		}
	}

}
