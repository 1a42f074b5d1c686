/*
 * List of application roles loaded through aoSysAppRole. Load selects every role record and wraps
 * each one in a lorSysAppRole, adding it to HT under its ID and to LS. Select returns the valid
 * roles of one app, optionally preceded by the zero or blank entry. Find matches a role by app and
 * uppercased code, and it does not check validity, so callers such as borSysLoginRole check
 * IsValid themselves.
 */
using System;
using System.Collections.Generic;
using DRADETO.Welvodor.DB;

namespace DRADETO.Welvodor.BO
{
	//----------------------------------------------------------------------
	// loSysAppRole
	//----------------------------------------------------------------------
	public class loSysAppRole:loBase<lorSysAppRole,aoSysAppRole>
	{
		//----------------------------------------------------------------------
		// Constructor
		//----------------------------------------------------------------------
		public loSysAppRole(IBusinessContext ctx)
			:base(ctx)
		{
		}

		//----------------------------------------------------------------------
		// Load
		//----------------------------------------------------------------------
		public override void Load()
		{
			// The base load runs first, and a null select result then adds no roles.
			base.Load();
			dorSysAppRole[] dors = (dorSysAppRole[])BaseSelect(null,null);
			if (dors != null)
			{
				foreach (dorSysAppRole dor in dors)
				{
					lorSysAppRole role = new lorSysAppRole(this, dor);
					HT.Add(role.ID,role);
					LS.Add(role);
				}
			}
		}

		//----------------------------------------------------------------------
		// Construction
		//----------------------------------------------------------------------
		protected override lorSysAppRole CreateRec(int id, string code)
		{
			// Builds a placeholder role from only an ID and a code, through the dummy constructor.
			return new lorSysAppRole(this,id,code);
		}

		//----------------------------------------------------------------------
		// Select
		//----------------------------------------------------------------------
		public lorSysAppRole[] Select(int appid, bool? zero)
		{
			List<lorSysAppRole> list = new List<lorSysAppRole>();
			// A null zero adds no leading entry, true puts _zero first and false puts _blank
			// first. For example, Select(3, false) gives blank followed by app 3's valid roles in
			// load order.
			if (zero != null)
			{
				if (zero == true) list.Add(_zero);
				else list.Add(_blank);
			}
			foreach (lorSysAppRole role in LS)
            {
                if (role.IsValid && role.AppID == appid)
                {
                    list.Add(role);
                }
            }
			return list.ToArray();
		}

		//----------------------------------------------------------------------
		// Find
		//----------------------------------------------------------------------
		public lorSysAppRole Find(int appid, string index)
		{
			if (string.IsNullOrEmpty(index)) return null;
			// Only the search text is uppercased, so a stored code matches only if it is held in
			// upper case. A null or empty code returns null, and the first role with the right app
			// and code wins.
			string key = index.ToUpper();
			foreach (lorSysAppRole role in LS)
			{
				if (role.AppID == appid && role.Code.Equals(key)) return role;
			}
			return null;
		}
	}
}
