/*
 * Wraps one login record for the login-role editor, exposing its ID, code and name read-only, and
 * owns the collection of that login's application roles. Role changes come back through
 * RoleRequest, which passes edits on to the parent boSysLoginRole and refuses every other action.
 */
using System;

namespace DRADETO.Welvodor.BO
{
	//----------------------------------------------------------------------
	// boaSysLoginRole
	//----------------------------------------------------------------------
	/// <summary>
	/// One login of the login-role editor with its application rows (Roles, the child band).
	/// </summary>
	public class boaSysLoginRole
	{
		private boSysLoginRole _parent;
		private recSysLoginRole _rec;
		private bocSysLoginRole _roles;

		internal boaSysLoginRole(boSysLoginRole parent, recSysLoginRole rec)
		{
			if (parent == null) throw new ArgumentNullException("parent");
			if (rec == null) throw new ArgumentNullException("record");
			_parent = parent;
			_rec = rec;
			_roles = new bocSysLoginRole(this, RoleRequest);
		}

		public boSysLoginRole Parent
		{
			get { return _parent; }
		}

		public int ID
		{
			get { return _rec.ID; }
		}

		public string Code
		{
			get { return _rec.Code; }
		}

		public string Name
		{
			get { return _rec.Name; }
		}

		public bocSysLoginRole Roles
		{
			get { return _roles; }
		}

		private bool RoleRequest(borSysLoginRole bor, int action)
		{
			// Any mode other than Edit returns false without asking the parent.
			if (action != (int)xRecordBuildMode.Edit)
				return false;
			return _parent.UpdateRole(bor);
		}
	}
}
