/*
 * Editable item for one login's role in one application. It wraps a dorSysLoginRole record (REC)
 * together with the app record. The role is chosen by ID or by code and checked against the
 * application-role list, which is reached through the parent list's login. The role's ID is stored
 * as RoleID on the record, and the role itself is cached in _role for code and name lookups.
 * Update hands the item to the parent list, which passes it to its proxy in Edit mode.
 */
using System;
using System.ComponentModel;

using DRADETO.Welvodor.Common;
using DRADETO.Welvodor.Core;

using DRADETO.Welvodor.DB;

using RC = DRADETO.Welvodor.Common.ResAppText;

namespace DRADETO.Welvodor.BO
{
	//----------------------------------------------------------------------
	// borSysLoginRole
	//----------------------------------------------------------------------
	public class borSysLoginRole : borBase<dorSysLoginRole>, IRecordUpdate
    {
		/// <summary>
		/// Owning list, which is also the route to the app role list and the target of Update.
		/// </summary>
		private bocSysLoginRole _parent;
		/// <summary>
		/// App record that supplies Name, and it may be null because the constructor does not check
		/// it.
		/// </summary>
		private recSysAppRole _app;
		/// <summary>
		/// Cached role matching REC.RoleID. Role fills it lazily, and RecordBuild clears it when it
		/// no longer matches.
		/// </summary>
		private lorSysAppRole _role;

		// Construction
		//----------------------------------------------------------------------
		// Constructor
		//----------------------------------------------------------------------
		internal borSysLoginRole(bocSysLoginRole parent, dorSysLoginRole record, recSysAppRole app)
		{
			// Parent and record are required but app may be null. The fields are set before
			// RecordInit runs.
			if (parent == null) throw new ArgumentNullException("parent");
			if (record == null) throw new ArgumentNullException("record");
			_parent = parent;
			_app = app;
			RecordInit(record);
		}

		//----------------------------------------------------------------------
		// Private: AppRoles
		//----------------------------------------------------------------------
		private loSysAppRole AppRoles
		{
			// Walks from the list to its login, and from the login's Parent to that parent's Roles
			// list.
			get { return _parent.Login.Parent.Roles; }
		}

		//----------------------------------------------------------------------
		// RecordBuild
		//----------------------------------------------------------------------
		protected override void RecordBuild()
		{
			if (_role != null)
			{
				// Drops the cached role when RoleID is 0 or no longer matches it, so the next Role
				// read looks it up again. For example, a cached ID of 5 with a record now at 7
				// clears the cache.
				if (REC.RoleID == 0 || REC.RoleID != _role.ID) _role = null;
			}
		}

		//----------------------------------------------------------------------
		// RecordList
		//----------------------------------------------------------------------
		protected override IBindingList RecordList
		{
			get { return _parent; }
		}

		//----------------------------------------------------------------------
		// ID
		//----------------------------------------------------------------------
		public override int ID
		{
			// The item's ID is the record's AppID, not a role ID.
			get { return REC.AppID; }
		}

		//----------------------------------------------------------------------
		// Name
		//----------------------------------------------------------------------
		public string Name
		{
			get
			{
				if (_app != null) return _app.Name;
				return null;
			}
		}

		//======================================================================
		// RoleID
		//======================================================================
		public int RoleID
		{
			get { return REC.RoleID; }
			set
			{
				lorSysAppRole role = null;
				// A value of 0 clears the role without validation. Any other ID must name a valid
				// role of this item's app, so a role from another app throws a
				// ValidationException.
				if (value != 0)
				{
					role = AppRoles[value];
					if (role == null || !role.IsValid || role.AppID != REC.AppID)
						throw new ValidationException(RC.ValueInvalid(rhAppRole.TableName,rhSysRecord.Field.ID,value));
		        }
				SetRole(role);
			}
		}

		//======================================================================
		// RoleCode
		//======================================================================
		public string RoleCode
		{
			get
			{
				if (REC.RoleID != 0)
				{
					// A non-zero RoleID whose role cannot be found gives an empty string, not
					// null.
					return Role != null ? Role.Code : string.Empty;
				}
				return string.Empty;
			}
			set
			{
				lorSysAppRole role = null;
				if (!string.IsNullOrEmpty(value))
				{
					// The lookup uses this item's app and the code, which Find uppercases, and an
					// empty code clears the role.
					role = AppRoles.Find(REC.AppID,value);
					if (role == null || !role.IsValid)
						throw new ValidationException(RC.ValueInvalid(rhAppRole.TableName,rhSysLookup.Field.Code,value));
				}
				SetRole(role);
			}
		}

		//======================================================================
		// RoleName
		//======================================================================
		public string RoleName
		{
			get
			{
				if (REC.RoleID != 0)
				{
					// Unlike RoleCode, a missing role or a zero RoleID returns null here.
					return Role != null ? Role.Name : null;
				}
				return null;
			}
		}

		//======================================================================
		// Role
		//======================================================================
		private lorSysAppRole Role
		{
			get
			{
				// Looks the role up lazily by REC.RoleID. If the indexer returns null, _role stays
				// null and the lookup repeats on the next read.
				if (_role == null) 	_role = AppRoles[REC.RoleID];
				return _role;
			}
		}

		private void SetRole(lorSysAppRole role)
		{
			_role = role;
			// The cache, the record field and the change notice are updated together so the stored
			// ID and cached role stay in step, and a null role stores 0.
			REC.RoleID = role == null ? 0 : role.ID;
			RegisterChange("RoleID");
		}

		//======================================================================
		// UPDATE
		//======================================================================
		public void Update()
		{
			// Passes this item to the parent list, which forwards it to its proxy with the Edit
			// action.
			_parent.Update(this);
		}
	}
}
