/*
 * Lookup item for one application role that reads its ID, code, name, inactive flag and app ID
 * from a dorSysAppRole record. Loaded roles wrap a record read from the database, while
 * placeholder roles get a fresh record holding only an ID and a code.
 */
using System;
using DRADETO.Welvodor.DB;

namespace DRADETO.Welvodor.BO
{
	//----------------------------------------------------------------------
	// lorSysAppRole
	//----------------------------------------------------------------------
    public class lorSysAppRole:lorBase
	{
		private loSysAppRole _parent;
		private dorSysAppRole _dor;

		// Construction
		//----------------------------------------------------------------------
		// dor dummy constructor
		//----------------------------------------------------------------------
		internal lorSysAppRole(loSysAppRole parent, int id, string code)
		{
			if (parent == null) throw new ArgumentNullException("parent");
			_parent = parent;
			// A fresh record stands in for a loaded one, so the properties below read placeholders
			// the same way.
			_dor = new dorSysAppRole();
			((dorBase)_dor).ID = id;
			_dor.Code = code;
			// A placeholder is active only for ID 0 and inactive for any other ID, so (0, code)
			// gives an active entry and (9, code) an inactive one.
			_dor.Inactive = (id == 0) ? false : true;
		}

		//----------------------------------------------------------------------
		// Constructor
		//----------------------------------------------------------------------
		internal lorSysAppRole(loSysAppRole parent, dorSysAppRole dor)
		{
			if (parent == null) throw new ArgumentNullException("parent");
			if (dor == null) throw new ArgumentNullException("record");
			_parent = parent;
			// The loaded record is kept as given, so the properties read its values directly.
			_dor = dor;
		}

		//----------------------------------------------------------------------
		// Record ID
		//----------------------------------------------------------------------
		public override int ID
		{
			// The ID is read through a dorBase cast, the same way the placeholder constructor sets
			// it.
			get { return ((dorBase)_dor).ID; }
		}

		//----------------------------------------------------------------------
		// Record Code
		//----------------------------------------------------------------------
		public override string Code
		{
			get { return _dor.Code; }
		}

		//----------------------------------------------------------------------
		// Record Name
		//----------------------------------------------------------------------
		public override string Name
		{
			get { return _dor.Name; }
		}

		//----------------------------------------------------------------------
		// Inactive
		//----------------------------------------------------------------------
		public override bool Inactive
		{
			get { return _dor.Inactive; }
		}

		//----------------------------------------------------------------------
		// AppID
		//----------------------------------------------------------------------
		public int AppID
		{
			// AppID ties the role to one application, and loSysAppRole's Select and Find filter on
			// it.
			get { return _dor.AppID; }
		}
	}
}
