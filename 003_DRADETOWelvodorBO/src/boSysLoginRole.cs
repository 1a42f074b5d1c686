using System;
using System.Collections.Generic;
using System.ComponentModel;
using DRADETO.Welvodor.DB;

namespace DRADETO.Welvodor.BO
{
	//----------------------------------------------------------------------
	// boSysLoginRole
	//----------------------------------------------------------------------
	/// <summary>
	/// Login-role editor: the logins (band 0) each with one row per application (band 1) holding
	/// the login's role in that application. Edited rows are saved one at a time.
	/// </summary>
	public class boSysLoginRole : boBaseList
	{
		private BindingList<boaSysLoginRole> _list;
		private recSysAppRole[] _apps;
		private recSysLoginRole[] _logins;
		private loSysAppRole _roles;
		private borBase<dorSysLoginRole>.Proxy _proxy;

		public boSysLoginRole(IBusinessContext ctx)
			: base(ctx)
		{
			_list = new BindingList<boaSysLoginRole>();
			_proxy = new borBase<dorSysLoginRole>.Proxy();
		}

		protected override rrTable GetTable()
		{
			return TableSchema.Blank("LoginRole", "Code");
		}

		public override IBindingList List
		{
			get { return _list; }
		}

		/// <summary>
		/// Role dictionary of all applications, loaded by Init.
		/// </summary>
		public loSysAppRole Roles
		{
			get { return _roles; }
		}

		public void Init(recSysAppRole[] apps, recSysLoginRole[] logins)
		{
			_apps = apps ?? new recSysAppRole[0];
			_logins = logins ?? new recSysLoginRole[0];
			Load(0);
		}

		/// <summary>
		/// Reloads the roles and every login's rows; a login without a stored row for an
		/// application gets an empty row (role 0).
		/// </summary>
		public override void Load(int page)
		{
			_roles = new loSysAppRole(Context);
			_roles.Load();
			dorSysLoginRole[] rows = (dorSysLoginRole[])Context.Proxy.Select(
				Context, typeof(aoSysLoginRole), null, null, null, null);
			_list.Clear();
			foreach (recSysLoginRole login in _logins)
			{
				boaSysLoginRole boa = new boaSysLoginRole(this, login);
				foreach (recSysAppRole app in _apps)
				{
					dorSysLoginRole dor = null;
					if (rows != null)
						dor = Array.Find(rows, r => r.LoginID == login.ID && r.AppID == app.ID);
					if (dor == null)
						dor = new dorSysLoginRole() { LoginID = login.ID, AppID = app.ID };
					boa.Roles.AddRec(dor, app);
				}
				_list.Add(boa);
			}
			UpdateState(0, 0);
		}

		/// <summary>
		/// Saves one edited row; a row without changes is not posted.
		/// </summary>
		internal bool UpdateRole(borSysLoginRole bor)
		{
			if (bor == null)
				throw new ArgumentNullException("bor");
			if (!bor.HasChanges())
				return false;
			_proxy.BeforeUpdate(bor);
			Context.Proxy.Post(Context, typeof(aoSysLoginRole),
				new dorSysLoginRole[] { _proxy.Pack(bor) }, null, ActionCommand.UPDATE);
			bor.AcceptChanges();
			return true;
		}
	}
}
