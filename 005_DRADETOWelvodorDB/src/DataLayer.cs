using System;
using System.IO;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;
using System.Text;

using DRADETO.Welvodor.Common;
using DRADETO.Welvodor.Core;

/*******************************************************************/
namespace DRADETO.Welvodor.DB
{
	/// <summary>
	/// Action entry for administering database
	/// </summary>
	public class DatabaseAdminAction
	{
		#region Public enums ...

		public const int ACTION_NONE = 0;
		public const int ACTION_SCRIPT = 1;
		public const int ACTION_INSTALL = 2;
		public const int ACTION_REMOVE = 3;
		public const int ACTION_UPGRADE = 4;
		#endregion

		/// <summary>
		/// Action enum
		/// </summary>
		private DatabaseAdminActionEnum _action;
		/// <summary>
		/// Action number
		/// </summary>
		private int _number;
		/// <summary>
		/// Action title
		/// </summary>
		private string _title;

		#region Constructor and Properties ...

		/// <summary>
		/// Instantiate
		/// </summary>
		/// <param name="action"></param>
		/// <param name="number"></param>
		/// <param name="title"></param>
		public DatabaseAdminAction(DatabaseAdminActionEnum action, int number, string title)
		{
			_action = action;
			_number = number;
			_title = title;
		}

		/// <summary>
		/// Action enum
		/// </summary>
		public DatabaseAdminActionEnum Action
		{
			get { return _action; }
		}

		/// <summary>
		/// Number
		/// </summary>
		public int Number
		{
			get { return _number; }
		}

		/// <summary>
		/// Title
		/// </summary>
		public string Title
		{
			get { return _title; }
		}
		#endregion

		/// <summary>
		/// Action title string
		/// </summary>
		/// <returns></returns>
		public override string ToString()
		{
			return _title;
		}

		#region Shared methods ...

		/// <summary>
		/// Zero Action
		/// </summary>
		/// <returns></returns>
		public static DatabaseAdminAction GetZeroAction()
		{
			return new DatabaseAdminAction(DatabaseAdminActionEnum.None, ACTION_NONE, ResAppText.Text("TXT_ACTION_NONE"));
		}

		/// <summary>
		/// Script Action
		/// </summary>
		/// <returns></returns>
		public static DatabaseAdminAction GetScriptAction()
		{
			return new DatabaseAdminAction(DatabaseAdminActionEnum.Script, ACTION_SCRIPT, ResAppText.Text("TXT_ACTION_SCRIPT"));
		}

		/// <summary>
		/// Install Action
		/// </summary>
		/// <returns></returns>
		public static DatabaseAdminAction GetInstallAction()
		{
			return new DatabaseAdminAction(DatabaseAdminActionEnum.Install, ACTION_INSTALL, ResAppText.Text("TXT_ACTION_INSTALL"));
		}

		/// <summary>
		/// Remove Action
		/// </summary>
		/// <returns></returns>
		public static DatabaseAdminAction GetRemoveAction()
		{
			return new DatabaseAdminAction(DatabaseAdminActionEnum.Remove, ACTION_REMOVE, ResAppText.Text("TXT_ACTION_REMOVE"));
		}

		/// <summary>
		/// Upgrade Action
		/// </summary>
		/// <returns></returns>
		public static DatabaseAdminAction GetUpgradeAction()
		{
			return new DatabaseAdminAction(DatabaseAdminActionEnum.Upgrade, ACTION_UPGRADE, ResAppText.Text("TXT_ACTION_UPGRADE"));
		}
		#endregion
	}
}

/*******************************************************************/
namespace DRADETO.Welvodor.DB
{
	/// <summary>
	/// Database administration base class
	/// </summary>
	public abstract class DatabaseAdminBase
	{
		/// <summary>
		/// The version key expected to be found in this database
		/// </summary>
		private const int VERSION_KEY = 1;
		#region Private fields ...

		/// <summary>
		/// Target module descriptor
		/// </summary>
		private ModuleDescriptor _module;
		/// <summary>
		/// Required version data
		/// </summary>
		private Version _rversion;
		/// <summary>
		/// Current version data
		/// </summary>
		private Version _cversion;
		/// <summary>
		/// Flag if version been checked at least once
		/// </summary>
		private bool _vchecked;
		#endregion

		#region Constructor and Properties ...

		/// <summary>
		/// Initialize with version info
		/// </summary>
		/// <param name="module"></param>
		/// <param name="version"></param>
		/// <param name="checkver"></param>
		public DatabaseAdminBase(ModuleDescriptor module, Version version, Version checkver)
		{
			if (module == null) throw new ArgumentNullException("module");
			if (version == null) throw new ArgumentNullException("version");

			if (checkver != null)
			{
				// The module's major.minor must equal checkver's, otherwise construction fails.
				// The revision and build parts are ignored.
				if (module.Version.Major != checkver.Major || module.Version.Minor != checkver.Minor)
					throw new ArgumentOutOfRangeException("version");
			}

			_module = module;
			_rversion = version;
			_cversion = null;
			_vchecked = false;
		}

		/// <summary>
		/// Target module
		/// </summary>
		public ModuleDescriptor Module
		{
			get { return _module; }
		}

		/// <summary>
		/// Required target version
		/// </summary>
		public Version RequiredVersion
		{
			get { return _rversion; }
		}

		/// <summary>
		/// Database current version
		/// </summary>
		public Version CurrentVersion
		{
			get { return _cversion; }
		}

		/// <summary>
		/// Version checking state
		/// </summary>
		public bool IsChecked
		{
			get { return _vchecked; }
		}

		/// <summary>
		/// Installed flag
		/// </summary>
		public bool IsInstalled
		{
			get { return (_cversion != null); }
		}

		/// <summary>
		/// Updated flag
		/// </summary>
		public virtual bool IsUpToDate
		{
			get
			{
				// Only the major version must match. The installed minor version may be equal to
				// or higher than the required one. For example, with 2.3 required, 2.3 and 2.5 are
				// up to date, while 2.1 and 3.0 are not.
				return (_cversion == null) ? false :
					(_cversion.Major == _rversion.Major && _cversion.Minor >= _rversion.Minor);
			}
		}

		/// <summary>
		/// Error Message
		/// </summary>
		public string ErrorMessage
		{
			get
			{
				if (IsInstalled)
					return string.Format(ResAppText.Text("MSG_DATABASE_VER1"), _module.Title, _rversion, _cversion);
				else
					return string.Format(ResAppText.Text("MSG_DATABASE_VER2"), _module.Title);
			}
		}
		#endregion

		/// <summary>
		/// Allowed actions
		/// </summary>
		/// <param name="scope"></param>
		/// <returns></returns>
		public virtual List<DatabaseAdminAction> GetActionList(SqlDatabaseScope scope)
		{
			List<DatabaseAdminAction> li = new List<DatabaseAdminAction>();

			// Re-reads the version on every call, so the list reflects the database as it is now.
			ReadVersion(scope);

			if (!IsUpToDate)
			{
				if (IsInstalled) li.Add(DatabaseAdminAction.GetUpgradeAction());
				else li.Add(DatabaseAdminAction.GetInstallAction());
			}
			else
			{
				li.Add(DatabaseAdminAction.GetZeroAction());
			}

			// Remove is always offered, even when the module is not installed.
			li.Add(DatabaseAdminAction.GetRemoveAction());
			return li;
		}

		/// <summary>
		/// Script for the given action
		/// </summary>
		/// <param name="scope"></param>
		/// <returns></returns>
		public virtual DatabaseAdminScriptBase GetActionScript(SqlDatabaseScope scope, DatabaseAdminActionEnum action)
		{
			ReadVersion(scope);

			switch (action)
			{
				case DatabaseAdminActionEnum.Install:
				case DatabaseAdminActionEnum.Upgrade:
					// Install and Upgrade are treated the same: the script is chosen from the
					// installed state, not from the action asked for. When the module is already
					// up to date, null is returned.
					if (!IsUpToDate)
					{
                        if (IsInstalled) return GetActionScript(scope, DatabaseAdminAction.ACTION_UPGRADE);
                        else return GetActionScript(scope, DatabaseAdminAction.ACTION_INSTALL);
					}
					break;
				case DatabaseAdminActionEnum.Remove:
                    return GetActionScript(scope, DatabaseAdminAction.ACTION_REMOVE);
			}
			return null;
		}

		/// <summary>
		/// Get if database version match
		/// </summary>
		/// <param name="scope"></param>
		/// <returns></returns>
		public bool Check(SqlDatabaseScope scope)
		{
			// The version is read once and then cached. Use ReadVersion to refresh it.
			if (!_vchecked)
				ReadVersion(scope);
			return IsUpToDate;
		}

		#region Abstracts and Virtuals ...

		/// <summary>
		/// Get install, upgrade or remove scripts etc on given number
		/// </summary>
		/// <param name="scope"></param>
		/// <param name="number"></param>
		/// <returns></returns>
		public abstract DatabaseAdminScriptBase GetActionScript(SqlDatabaseScope scope, int number);

		/// <summary>
		/// Read version in given scope, default implemented but can be overriden
		/// </summary>
		/// <param name="scope"></param>
		public virtual void ReadVersion(SqlDatabaseScope scope)
		{
			// The current version is cleared before reading, so a missing or unparseable value
			// leaves the module reported as not installed.
			_vchecked = true;
			VersionRead(null);

			// Exec get version query
			string vers = doSysAppData.ReadSafe(scope, VersionKey);
			if (string.IsNullOrEmpty(vers)) return;
			try
			{
				// Text that Version cannot parse is ignored and counts as not installed.
				VersionRead(new Version(vers));
			}
			catch { }
		}
		#endregion

		#region Protected methods ...

		/// <summary>
		/// Store version
		/// </summary>
		/// <param name="version"></param>
		protected void VersionRead(Version version)
		{
			_cversion = version;
		}

		/// <summary>
		/// Write current required version
		/// </summary>
		/// <param name="scope"></param>
		protected internal void WriteVersion(SqlDatabaseScope scope)
		{
			// Update version key value to current version
			doSysAppData.Update(scope, VersionKey, RequiredVersion.ToString(2), null);
			// Then re-read
			ReadVersion(scope);
		}

		/// <summary>
		/// Remove version
		/// </summary>
		/// <param name="scope"></param>
		protected internal void DeleteVersion(SqlDatabaseScope scope)
		{
			// Delete version
			doSysAppData.Delete(scope, VersionKey);
			// Then re-read
			ReadVersion(scope);
		}

		/// <summary>
		/// Version key calculated
		/// </summary>
		private int VersionKey { get { return ObjectNumber.Create(ObjectNumber.APP_SYSTEM, _module.Number, ObjectNumber.TYPE_INI, VERSION_KEY); } }
		#endregion
	}
}

/*******************************************************************/
namespace DRADETO.Welvodor.DB
{
	/// <summary>
	/// Database admin actions scripts
	/// </summary>
	public class DatabaseAdminScriptBase
	{
		/// <summary>
		/// Target admin
		/// </summary>
		private DatabaseAdminBase _admin;
		/// <summary>
		/// Internal data storage
		/// </summary>
		private List<Stream> _scripts;

		/// <summary>
		/// Create
		/// </summary>
		/// <param name="admin"></param>
		public DatabaseAdminScriptBase(DatabaseAdminBase admin)
		{
			if (admin == null) throw new ArgumentNullException("admin");

			_admin = admin;
			_scripts = new List<Stream>();
		}

		/// <summary>
		/// Target admin
		/// </summary>
		public DatabaseAdminBase Admin
		{
			get { return _admin; }
		}

		/// <summary>
		/// Transaction commands
		/// </summary>
		public Stream[] Scripts
		{
			// Returns a copy of the list, but the streams in it are the same instances the script
			// holds.
			get { return _scripts.ToArray(); }
		}

		/// <summary>
		/// Add script from specified dll by name
		/// </summary>
		/// <param name="dll"></param>
		/// <param name="name"></param>
		public void AddScript(Assembly dll, string name)
		{
			// The resource name is the assembly's simple name, a dot, then name. A resource that
			// is not found is skipped without error.
			if (dll != null) AddScript(dll.GetManifestResourceStream(dll.GetName().Name + "." + name));
		}
		/// <summary>
		/// Add script from stream
		/// </summary>
		/// <param name="stream"></param>
		public void AddScript(Stream stream)
		{
			if (stream != null) _scripts.Add(stream);
		}

		/// <summary>
		/// Pre script process
		/// </summary>
		/// <param name="scope"></param>
		public virtual void BeforeExecute(SqlDatabaseScope scope)
		{
		}

		/// <summary>
		/// Post script process
		/// </summary>
		/// <param name="scope"></param>
		public virtual void AfterExecute(SqlDatabaseScope scope)
		{
		}

		/// <summary>
		/// Post script process
		/// </summary>
		/// <param name="scope"></param>
		public virtual void Commit(SqlDatabaseScope scope)
		{
			// By default only the version is refreshed, and nothing is written.
			Admin.ReadVersion(scope);
		}
	}
}

/*******************************************************************/
namespace DRADETO.Welvodor.DB
{
	/// <summary>
	/// Special install scripts 
	/// </summary>
	public class DatabaseAdminScriptInstall : DatabaseAdminScriptBase
	{
		/// <summary>
		/// Create
		/// </summary>
		/// <param name="admin"></param>
		public DatabaseAdminScriptInstall(DatabaseAdminBase admin) : base(admin) { }

		/// <summary>
		/// Post script process
		/// </summary>
		/// <param name="scope"></param>
		public override void Commit(SqlDatabaseScope scope)
		{
			// After the install or upgrade scripts, the required version is stored as the
			// installed one.
			Admin.WriteVersion(scope);
		}
	}

	/// <summary>
	/// Special remove scripts 
	/// </summary>
	public class DatabaseAdminScriptRemove : DatabaseAdminScriptBase
	{
		/// <summary>
		/// Create
		/// </summary>
		/// <param name="admin"></param>
		public DatabaseAdminScriptRemove(DatabaseAdminBase admin) : base(admin) { }

		/// <summary>
		/// Post script process
		/// </summary>
		/// <param name="scope"></param>
		public override void Commit(SqlDatabaseScope scope)
		{
			// After removal, the version entry is deleted, so the module reads as not installed.
			Admin.DeleteVersion(scope);
		}
	}
}

/*******************************************************************/
namespace DRADETO.Welvodor.DB
{
	/// <summary>
	/// Data Factory
	/// </summary>
	public static class DataFactory
	{
		/// <summary>
		/// Create
		/// </summary>
		/// <param name="type"></param>
		/// <returns></returns>
		public static doBase GetObject(Type type)
		{
            // A type that does not derive from doBase yields null instead of an exception.
            return Activator.CreateInstance(type) as doBase;
		}
	}
}

/*******************************************************************/
namespace DRADETO.Welvodor.DB
{
	/// <summary>
	/// Dynamic Data Access Object Object Caching
	/// </summary>
	public class DataCommandManager
	{
		MiniCache _pool;

		/// <summary>
		/// initialize
		/// </summary>
		public DataCommandManager()
		{
			_pool = MiniCacheManager.Create("DOPOOL", 10, 0);
		}

		/// <summary>
		/// Get an Instance of doBase marked for reusable
		/// </summary>
		/// <param name="type"></param>
		/// <returns></returns>
		public doBase Get(Type type)
		{
			string key = MiniCacheManager.GetKey(type);
			// Reuses a pooled instance of the same type when there is one, otherwise creates a new
			// one.
			doBase dob = _pool.Pick(key) as doBase;
			if (dob == null)
			{
				// Create Cacheable DAL object
				dob = DataFactory.GetObject(type);
			}
			return dob;
		}

		/// <summary>
		/// Release a doBase then be reuseable
		/// </summary>
		/// <param name="dob"></param>
		public void Add(doBase dob)
		{
			if (dob == null) return;

			// Release runs before pooling, so the next Get receives an object already reset.
			dob.Release();
			_pool.Add(MiniCacheManager.GetKey(dob.GetType()), dob);
		}

		/// <summary>
		/// Release a doBases then be reuseable
		/// </summary>
		/// <param name="dobs"></param>
		public void Add(doBase[] dobs)
		{
			if (dobs == null) return;

			// Shrinks the pool by the batch size before adding the batch.
			_pool.Shrink(dobs.Length);
			foreach (var dob in dobs)
			{
				dob.Release();
				_pool.Add(MiniCacheManager.GetKey(dob.GetType()), dob, false);
			}
		}

		/// <summary>
		/// Clear all cached objects
		/// </summary>
		public void Clear()
		{
			_pool.Flush();
		}
	}
}

/*******************************************************************/
namespace DRADETO.Welvodor.DB
{
	/// <summary>
	/// Data Access Object Base
	/// </summary>
	public class doBase
	{
        /// <summary>
        /// Thread lock object
        /// </summary>
        protected object lockobj = new object();

		/// <summary>
		/// To release DAL to reuseable state if Cacheable implemented
		/// </summary>
		public virtual void Release()
		{
		}

		/// <summary>
		/// Flag DAL designed for content reusuable
		/// </summary>
		public virtual bool Cacheable
		{
			get { return false; }
		}
	}
}

/*******************************************************************/
namespace DRADETO.Welvodor.DB
{
	/// <summary>
	/// Data Record Object, extend recObject with dorObject record layout
	/// </summary>
	[Serializable]
	public abstract class dorObject : recObject
	{
		/// <summary>
		/// Data Rec State
		/// </summary>
		private DataRecState _recState;

		/// <summary>
		/// Data Rec param
		/// </summary>
		private int _recParam;

		/// <summary>
		/// Initializer
		/// </summary>
		public dorObject() { }

		/// <summary>
		/// Initializer
		/// </summary>
		public dorObject(DataRecState recState)
		{
			_recState = recState;
		}

		/// <summary>
		/// Recstate
		/// </summary>
		public DataRecState RecState
		{
			get { return _recState; }
			set { _recState = value; }
		}

		/// <summary>
		/// To detect if clean fresh data
		/// </summary>
		/// <returns></returns>
		public bool HasChanges()
		{
			// RecStates Unchanged: = 0
			return (_recState == DataRecState.Unchanged) ? false : (_recState != DataRecState.Detached);
		}

		/// <summary>
		/// Register change, data queued for action (update) 
		/// </summary>
		public void RegisterChange()
		{
			RegisterChange(0);
		}

		/// <summary>
		/// Register changes to mark a specific bit param
		/// </summary>
		/// <param name="bit"></param>
		public void RegisterChange(int bit)
		{
			// Mark param
			SetParam(bit);

			// detecting import record or dataset
			if (_recState == DataRecState.Unchanged)
				_recState = DataRecState.Modified;
		}

		/// <summary>
		/// Accept changes, data updated (update) 
		/// </summary>
		public void AcceptChanges()
		{
			_recState = DataRecState.Unchanged;
			// Clears all change bits together with the state.
			_recParam = 0;
		}

		/// <summary>
		/// Reset changes state manually (handle with care)
		/// </summary>
		/// <param name="state"></param>
		public void ResetChanges(DataRecState state)
		{
			_recState = state;
			_recParam = 0;
		}

		/// <summary>
		/// Mark a specified bit as known change info
		/// </summary>
		/// <param name="bit"></param>
		public void SetParam(int bit)
		{
			SetParam(bit, true);
		}

		/// <summary>
		/// set or reset bit
		/// </summary>
		/// <param name="bit"></param>
		/// <param name="val"></param>
		public void SetParam(int bit, bool val)
		{
			// Bits outside 0 to 31 are ignored without error.
			if (bit < 0 || bit >= 32) return;

			if (val) _recParam |= (1 << bit);
			else _recParam &= ~(1 << bit);
		}

		/// <summary>
		/// Get marked state of specified bit
		/// </summary>
		/// <param name="bit"></param>
		/// <returns>True if the specified bit marked as known change</returns>
		public bool GetParam(int bit)
		{
			// A bit outside 0 to 31 always reads as not set.
			if (bit < 0 || bit >= 32) return false;

			return ((_recParam & (1 << bit)) != 0);
		}

		/// <summary>
		/// Clone
		/// </summary>
		/// <returns></returns>
		public object Clone()
		{
			return ObjectEncoder.Clone(this);
		}
	}
}

/*******************************************************************/
namespace DRADETO.Welvodor.DB
{
	/// <summary>
	/// Data Record with primary key
	/// </summary>
	[Serializable]
	public class dorBase : dorObject, IRecord
	{
		private int _id;

		#region Expose Properties ...

		/// <summary>
		/// Primary Key
		/// </summary>
		public int ID
		{
			get { return _id; }
			set { _id = value; }
		}

		#endregion

		#region Shared compare ...

		/// <summary>
		/// Two data rec IComparable implementation
		/// </summary>
		public static int Compare(dorBase x, dorBase y)
		{
			// Null check Type 1
			if (x == null) return (y == null) ? 0 : -1;
			// Null check Type 2
			if (y == null) return 1;
			// Delete signatures
			if (x.RecState == DataRecState.Deleted)
			{
				// Not equal and first objs go down
				if (y.RecState != x.RecState) return -1;
				else return x.ID.CompareTo(y.ID);
			}
			else if (y.RecState == DataRecState.Deleted)
			{
				return 1;
			}
			// temp new Type
			else if (x.ID < 0)
			{
				// First obj going down
				if (y.ID >= 0) return 1;
				else return -(x.ID.CompareTo(y.ID));
			}
			else if (y.ID < 0)
			{
				// Second obj going up
				return -1;
			}

			// Compare Unique ID
			return x.ID.CompareTo(y.ID);
		}
		#endregion
	}

}

/*******************************************************************/
namespace DRADETO.Welvodor.DB
{
	/// <summary>
	/// Data Lookup Record
	/// </summary>
	[Serializable]
	public class dorBaseLookup : dorBase
	{
		private string _code = string.Empty;
		private string _name = string.Empty;
		private string _extcode = string.Empty;

		#region Expose Properties ...

		/// <summary>
		/// Code
		/// </summary>
		public string Code
		{
			get { return _code; }
			set { _code = base.NotNullCode(value); }
		}

		/// <summary>
		/// Name
		/// </summary>
		public string Name
		{
			get { return _name; }
			set { _name = base.NotNullText(value); }
		}

		/// <summary>
		/// ExtCode
		/// </summary>
		public string ExtCode
		{
			get { return _extcode; }
			set { _extcode = base.NotNullText(value); }
		}

		#endregion
	}
}

/*******************************************************************/
namespace DRADETO.Welvodor.DB
{
	/// <summary>
	/// Data Access Object Abstract
	/// </summary>
	/// <typeparam name="D"></typeparam>
	[Serializable]
	public abstract class doaBase<D> where D : dorBase
	{
		private D _rec;

		/// <summary>
		/// Initialize with data record
		/// </summary>
		/// <param name="rec"></param>
		public doaBase(D rec)
		{
			if (rec == null) throw new ArgumentNullException("record");
			_rec = rec;
		}

		/// <summary>
		/// Data record
		/// </summary>
		public D REC { get { return _rec; } }
	}
}

/*******************************************************************/
namespace DRADETO.Welvodor.DB
{
	/// <summary>
	/// Helper and automation methods
	/// </summary>
	public static class Helper
	{
		/// <summary>
		/// Primary Key field name
		/// </summary>
		private const string PRIMARY_KEY = "ID";

		#region Testers ...

		/// <summary>
		/// Check given connection state
		/// </summary>
		/// <param name="connectionString"></param>
		/// <returns></returns>
		public static bool CheckConnection(string connectionString)
		{
			return CheckConnection(connectionString, null);
		}

		/// <summary>
		/// Check given connection state
		/// </summary>
		/// <param name="connectionString"></param>
		/// <returns></returns>
		public static bool CheckConnection(string connectionString, string tableName)
		{
			bool ret = false;
			try
			{
				if (string.IsNullOrEmpty(tableName)) TestConnection(connectionString);
				else TestConnection(connectionString, tableName);
				ret = true;
			}
			catch { }
			return ret;
		}

		/// <summary>
		/// Test given connection string returns Sql server version is success
		/// </summary>
		/// <param name="connectionString"></param>
		/// <returns></returns>
		public static string TestConnection(string connectionString)
		{
			using (SqlConnection cnn = new SqlConnection())
			{
				cnn.ConnectionString = connectionString;
				cnn.Open();

				using (SqlCommand cmd = new SqlCommand())
				{
					cmd.Connection = cnn;
					cmd.CommandType = CommandType.Text;
					cmd.CommandText = "SELECT SERVERPROPERTY('productversion')";
					return Convert.ToString(cmd.ExecuteScalar());
				}
			}
		}

		/// <summary>
		/// Test given connection string returns connection is success
		/// </summary>
		/// <param name="connectionString"></param>
		/// <param name="tableName"></param>
		public static void TestConnection(string connectionString, string tableName)
		{
			if (string.IsNullOrEmpty(tableName)) throw new ArgumentNullException("tableName");
			using (SqlConnection cnn = new SqlConnection())
			{
				cnn.ConnectionString = connectionString;
				cnn.Open();

				using (SqlCommand cmd = new SqlCommand())
				{
					cmd.Connection = cnn;
					cmd.CommandType = CommandType.Text;
					cmd.CommandText = "Select TOP 1 * From " + SQLQuery.WrapTableName(tableName);
					cmd.ExecuteNonQuery();
				}
			}
		}

		/// <summary>
		/// Test given table is exists in the database
		/// </summary>
		/// <param name="scope"></param>
		/// <param name="tableName"></param>
		/// <returns>True if table exists</returns>
		public static bool TableExists(ISqlDatabaseScope scope, string tableName)
		{
			// object_id with the IsUserTable check makes views and other objects count as missing.
			string sql = string.Format("Select ID from sysobjects where id = object_id(N'{0}') and OBJECTPROPERTY(id, N'IsUserTable') = 1",
				SQLQuery.WrapTableName(tableName));
			object id = scope.ExecuteScalar(CommandType.Text, sql);
			return (id != null);
		}

		/// <summary>
		/// Test unique code, return true if success (not dupilicated)
		/// </summary>
		/// <param name="scope"></param>
		/// <param name="tableName"></param>
		/// <param name="tableField"></param>
        /// <param name="Code"></param>
		/// <param name="ID"></param>
		/// <returns></returns>
		public static bool CheckUniqueCode(ISqlDatabaseScope scope, string tableName, string tableField, string Code, int ID, SqlParamValue[] filters)
		{
		    SqlCommand cmd = scope.Database.GetSqlStringCommand();
            scope.Database.AddParameter(cmd, "@Code", Code);
            scope.Database.AddParameter(cmd, "@ID", ID);
            StringBuilder sql = new StringBuilder();
			// Excluding the record's own ID lets an existing record keep its code when saved. A
			// new record with ID 0 is compared against every row, apart from any row whose ID is
			// 0.
			sql.AppendFormat("SELECT TOP 1 ID FROM {0} WHERE ({1} = @Code) AND (ID <> @ID) ", SQLQuery.WrapTableName(tableName), tableField);
            if (filters != null)
            {
                foreach (SqlParamValue param in filters)
                {
                    // Each filter becomes an equality test whose parameter name matches the column
                    // name. Filter names are copied into the SQL as they are written.
                    sql.AppendFormat("AND ({0} = @{0}) ", param.Name);
                    scope.Database.AddParameter(cmd, param);
                }
            }
            cmd.CommandText = sql.ToString();

            // A null scalar means no other row holds the code, so the code is unique.
            return (scope.ExecuteScalar(cmd) == null);
		}

		/// <summary>
		/// Error handler for unique code
		/// </summary>
		/// <param name="tableField"></param>
		/// <param name="Code"></param>
		public static void ErrorUniqueCode(string tableField, string Code)
		{
			// No duplicated code for tablename, error.
			throw new DatabaseException(ResAppText.ErrorRecNotUnique(tableField, Code));
		}

		/// <summary>
		/// Unique code tester, error when duplicate
		/// </summary>
		/// <param name="scope"></param>
		/// <param name="tableName"></param>
		/// <param name="tableField"></param>
		/// <param name="Code"></param>
		/// <param name="ID"></param>
		public static void TestUniqueCode(ISqlDatabaseScope scope, string tableName, string tableField, string tableCaption, string Code, int ID, SqlParamValue[] filters)
		{
			if (!CheckUniqueCode(scope, tableName, tableField, Code, ID, filters))
				ErrorUniqueCode(string.IsNullOrEmpty(tableCaption) ? tableField : tableCaption, Code);
		}

		/// <summary>
		/// Check if given record data is referenced in anywheres in the database
		/// </summary>
		/// <param name="scope">current scope</param>
		/// <param name="tableName">data record table name to test</param>
		/// <param name="ID">data record / key id</param>
		/// <returns>true if no reference exists</returns>
        public static bool CheckTableRelation(ISqlDatabaseScope scope, string tableName, SqlParamValue[] filters, int ID, params string[] fields)
		{
			// With no reference fields given, the record counts as unreferenced.
			if (fields == null || fields.Length == 0) return true;

            SqlCommand cmd = scope.Database.GetSqlStringCommand();
            scope.Database.AddParameter(cmd, "@ID", ID);
            StringBuilder sql = new StringBuilder();
			sql.AppendFormat("SELECT TOP 1 * FROM {0} WHERE (", SQLQuery.WrapTableName(tableName));
			for (int i = 0; i < fields.Length; i++)
			{
                if (i != 0) sql.Append(" OR ");
				// Any listed field holding the ID counts as a reference. The filters are ANDed
				// onto the whole OR group.
				sql.AppendFormat("[{0}] = @ID", fields[i]);
			}
            sql.Append(")");
            if (filters != null)
            {
                foreach (SqlParamValue param in filters)
                {
                    sql.AppendFormat(" AND ({0} = @{0})", param.Name);
                    scope.Database.AddParameter(cmd, param);
                }
            }
			cmd.CommandText = sql.ToString();

            using (SqlDataReader dr = scope.ExecuteReader(cmd))
			{
				return (!dr.HasRows);
			}
		}

		/// <summary>
		/// Error handler for table relation
		/// </summary>
		/// <param name="tableName"></param>
		/// <param name="tableKey"></param>
		/// <param name="refTableName"></param>
		public static void ErrorTableRelation(string tableName, string tableKey, string refTableName)
		{
			throw new DatabaseException(ResAppText.ErrorRecReference(tableName, tableKey, refTableName));
		}

		/// <summary>
		/// Test if given reference object is exists in database
		/// </summary>
		/// <param name="scope"></param>
		/// <param name="tableName"></param>
		/// <param name="filters"></param>
		/// <returns></returns>
		public static bool CheckRecordExists(ISqlDatabaseScope scope, string tableName, SqlParamValue[] filters)
		{
            SqlCommand cmd = scope.Database.GetSqlStringCommand();
			int pid = 0;
            StringBuilder sql = new StringBuilder();
			sql.AppendFormat("SELECT TOP 1 * FROM {0} ", SQLQuery.WrapTableName(tableName));
            if (filters != null)
            {
                foreach (SqlParamValue param in filters)
                {
                    // The first filter opens the WHERE clause and the rest are joined with AND.
                    // With no filters, the check passes if the table holds any row at all.
                    if (pid == 0) sql.Append("WHERE ");
                    else sql.Append("AND ");
                    sql.AppendFormat("({0} = @{0}) ", param.Name);
                    scope.Database.AddParameter(cmd, param);
                    pid++;
                }
            }
			cmd.CommandText = sql.ToString();

            using (SqlDataReader dr = scope.ExecuteReader(cmd))
			{
				return (dr.HasRows);
			}
		}
		#endregion

		#region Finders ...

		/// <summary>
		/// Find a record key from juicy but less accurate value string 
		/// </summary>
		/// <param name="scope"></param>
		/// <param name="tableName"></param>
		/// <param name="value"></param>
		/// <param name="fields"></param>
		/// <returns></returns>
		public static int FindRecordKey(ISqlDatabaseScope scope, string tableName, string value, bool exact, params string[] fields)
		{
			// No fields means nothing to search, so the result is 0, the same as not found.
			if (fields == null || fields.Length == 0) return 0;

			int id = 0;
			// Exact mode looks only at the first field.
			if (exact) id = FindRecordKeyExact(scope, tableName, PRIMARY_KEY, value, fields[0]);
			else
			{

				// Tries each field in turn and stops at the first field that yields a single
				// unambiguous match.
				for (int i = 0; i < fields.Length && id == 0; i++)
					id = FindRecordKeyLoose(scope, tableName, PRIMARY_KEY, value, fields[i]);
			}
			return id;
		}

		/// <summary>
		/// Find a record key from a specified value string index
		/// </summary>
		/// <param name="scope"></param>
		/// <param name="tableName"></param>
		/// <param name="key"></param>
		/// <param name="value"></param>
		/// <param name="field"></param>
		/// <returns></returns>
		public static int FindRecordKeyExact(ISqlDatabaseScope scope, string tableName, string key, string value, string field)
		{
			// An empty or null value is treated as not found, and no query runs.
			if (string.IsNullOrEmpty(value)) return 0;

			// SQL
            SqlCommand cmd = scope.Database.GetSqlStringCommand();
			cmd.CommandText = string.Format("SELECT TOP 1 {2} FROM {0} WHERE ({1} = @Val)", SQLQuery.WrapTableName(tableName), field, key);
            scope.Database.AddParameter(cmd, "@Val", value);

			object dob = scope.ExecuteScalar(cmd);
			// Takes the first matching row's key. If several rows share the value, which one comes
			// back is not defined.
			if (dob != null) return Convert.ToInt32(dob);
			return 0;
		}

		/// <summary>
		/// Find a record key from a specified loose value string index, 
		/// it is error if more than 1 possible match
		/// </summary>
		/// <param name="scope"></param>
		/// <param name="tableName"></param>
		/// <param name="key"></param>
		/// <param name="value"></param>
		/// <param name="field"></param>
		/// <returns></returns>
		public static int FindRecordKeyLoose(ISqlDatabaseScope scope, string tableName, string key, string value, string field)
		{
			if (string.IsNullOrEmpty(value)) return 0;

			// SQL
            SqlCommand cmd = scope.Database.GetSqlStringCommand();
            // TOP 2 is enough to tell one match from several. A second row clears the result to 0,
            // so an ambiguous prefix counts the same as no match.
            cmd.CommandText = string.Format("SELECT TOP 2 {2} FROM {0} WHERE ({1} LIKE @Val)", SQLQuery.WrapTableName(tableName), field, key);
            // The value is a prefix match: "AB" finds "ABC" and "ABD". A '%' or '_' inside the
            // value also acts as a LIKE wildcard.
            scope.Database.AddParameter(cmd, "@Val", value + '%');

			int p_ID = 0;
			bool moreThan = false;

			using (IDataReader dr = scope.ExecuteReader(cmd))
			{
				while (dr.Read())
				{
					// more than one match is ambiguous
					if (moreThan) p_ID = 0;
					else p_ID = dr.GetInt32(0);
					moreThan = true;
				}
			}
			return p_ID;
		}
		#endregion

		#region Number Helpers ...

		/// <summary>
		/// Get number from number series table (Update LastUsed with begin serializable)
		/// </summary>
		/// <param name="ID"></param>
		/// <returns></returns>
		public static string GetNextNumber(ISqlDatabaseScope scope, int ID)
		{
			// Sequential read
			string tableName = Helper.GetSysTableName(scope, "NumberSeries");
            SqlCommand cmd;
			// The Actual Document No
			string result = null;
			int p_LU = 0;

			// An ID of 0, an unknown ID or an inactive series gives null, and no row is updated.
			if (ID != 0)
			{
                // Reads the row under UPDLOCK and SERIALIZABLE hints so that, inside the caller's
                // transaction, the row stays locked until the UPDATE below writes the new
                // LastUsed. Two callers drawing from the same series therefore cannot read the
                // same value and hand out the same number.
                cmd = scope.Database.GetSqlStringCommand("SELECT Prefix, NoOfDigit, LastUsed FROM " + tableName + " WITH (UPDLOCK, SERIALIZABLE) WHERE (ID = @ID) AND (Inactive = 0)");
                scope.Database.AddParameter(cmd, "@ID", ID);
                using (SqlDataReader dr = scope.ExecuteReader(cmd))
                {
                    if (dr.Read())
                    {
                        // Get Reader Value
                        string prefix = dr.GetString(0);
                        byte noOfDigit = dr.GetByte(1);
                        // The next number is LastUsed plus one. With prefix "INV ", NoOfDigit 5
                        // and LastUsed 41, the result is "INV00042": the prefix is trimmed and the
                        // number is zero-padded to five digits. A number with more digits than
                        // NoOfDigit is written in full, not cut.
                        p_LU = dr.GetInt32(2) + 1;

                        // Compose Next Document No
                        result = prefix.Trim() + p_LU.ToString(new string(Convert.ToChar("0"), noOfDigit));
                    }
                }

                // Update Serial Index
                if (result != null)
                {
                    // Runs only when a number was composed, so LastUsed moves only for an active
                    // series that was actually read.
                    cmd = scope.Database.GetSqlStringCommand("UPDATE " + tableName + " SET LastUsed = @LU WHERE (ID = @ID)");
                    scope.Database.AddParameter(cmd, "@ID", ID);
                    scope.Database.AddParameter(cmd, "@LU", p_LU);
                    scope.ExecuteNonQuery(cmd);
                }
			}

			return result;
		}
		#endregion

		#region Common auxiliary or temporary tables ...

		/// <summary>
		/// Prepare temporary storage scope
		/// </summary>
		/// <param name="scope"></param>
		public static void CreateTempTable(ISqlDatabaseScope scope, string tableName)
		{
			CreateTempTable(scope, tableName, "ID int NOT NULL");
		}

		/// <summary>
		/// Prepare temporary storage scope
		/// </summary>
		/// <param name="scope"></param>
		/// <param name="columns"></param>
		public static void CreateTempTable(ISqlDatabaseScope scope, string tableName, string columns)
		{
			// Truncates the table if it already exists on this connection, otherwise creates it.
			// Calling this twice leaves an empty table instead of raising an error.
			string sql = string.Format("IF object_id('tempdb..#{0}') IS NOT NULL TRUNCATE TABLE #{0} ELSE CREATE TABLE #{0} ({1})", tableName, columns);
			scope.ExecuteNonQuery(CommandType.Text, sql);
		}

		/// <summary>
		/// Remove temporary storage scope
		/// </summary>
		/// <param name="scope"></param>
		public static void DropTempTable(ISqlDatabaseScope scope, string tableName)
		{
			// Dropping a table that does not exist does nothing.
			string sql = string.Format("IF object_id('tempdb..#{0}') IS NOT NULL DROP TABLE #{0}", tableName);
			scope.ExecuteNonQuery(CommandType.Text, sql);
		}
		#endregion

		#region Database mappers ...

		/// <summary>
		/// Get shared system table name
		/// </summary>
		/// <param name="table"></param>
		/// <returns></returns>
		public static string GetSysTableName(ISqlDatabaseScope scope, string table)
		{
            // The scope is not used, so the name is always the table name with the prefix "RR_".
            return "RR_" + table;
		}
		#endregion
	}

}

/*******************************************************************/
namespace DRADETO.Welvodor.DB
{
	/// <summary>
	/// List of data records with pagination support
	/// </summary>
	/// <typeparam name="T"></typeparam>
	[Serializable]
	public class dolRecord<T> where T : dorObject
	{
		private T[] _list;
		private int _pages = 0;
		private int _cpage = 0;

		/// <summary>
		/// Constructor to stor data records
		/// </summary>
		/// <param name="list"></param>
		public dolRecord(T[] list)
		{
			if (list == null) throw new ArgumentNullException("list");
			_list = list;
		}

		/// <summary>
		/// Constructor to stor data records with paginations information
		/// </summary>
		/// <param name="list"></param>
		/// <param name="pages"></param>
		/// <param name="cpage"></param>
		public dolRecord(T[] list, int pages, int cpage)
			: this(list)
		{
			_pages = pages;
			// The current page is kept only when paging is on and cpage is positive. Otherwise it
			// stays 0.
			if (pages != 0 && cpage > 0) _cpage = cpage;
		}

		/// <summary>
		/// Records
		/// </summary>
		public T[] List
		{
			get { return _list; }
		}

		/// <summary>
		/// Number of pages, 0 indicate no pagination
		/// </summary>
		public int Pages
		{
			get { return _pages; }
		}

		/// <summary>
		/// Current page
		/// </summary>
		public int CurrentPage
		{
			get { return _cpage; }
		}
	}
}

/*******************************************************************/
namespace DRADETO.Welvodor.DB
{
	/// <summary>
	/// Multiple set of list of data records with pagination support
	/// </summary>
	/// <typeparam name="T">Set 1</typeparam>
	/// <typeparam name="U">Set 2</typeparam>
	[Serializable]
	public class dolRecord<T, U>
		where T : dorObject
		where U : dorObject
	{
		private T[] _list;
		private U[] _list2;
		private int _pages = 0;
		private int _cpage = 0;

		/// <summary>
		/// Constructor to stor data records
		/// </summary>
		/// <param name="list"></param>
		public dolRecord(T[] list, U[] list2)
		{
			// One of the two lists may be null, but not both.
			if (list == null && list2 == null) throw new ArgumentNullException("list");
			_list = list;
			_list2 = list2;
		}

		/// <summary>
		/// Constructor to stor data records with paginations information
		/// </summary>
		/// <param name="list"></param>
		/// <param name="pages"></param>
		/// <param name="cpage"></param>
		public dolRecord(T[] list, U[] list2, int pages, int cpage)
			: this(list, list2)
		{
			_pages = pages;
			// Same rule as the single list: the current page is kept only when paging is on and
			// cpage is positive.
			if (pages != 0 && cpage > 0) _cpage = cpage;
		}

		/// <summary>
		/// Array of T
		/// </summary>
		public T[] List
		{
			get { return _list; }
		}

		/// <summary>
		/// Array of U
		/// </summary>
		public U[] List2
		{
			get { return _list2; }
		}

		/// <summary>
		/// Number of pages, 0 indicate no pagination
		/// </summary>
		public int Pages
		{
			get { return _pages; }
		}

		/// <summary>
		/// Current page
		/// </summary>
		public int CurrentPage
		{
			get { return _cpage; }
		}
	}
}

/*******************************************************************/
namespace DRADETO.Welvodor.DB
{
	/// <summary>
	/// Query generator tools
	/// </summary>
	public static class SQLQuery
	{
		/// <summary>
		/// Table name as used in queries
		/// </summary>
		/// <param name="name"></param>
		/// <returns></returns>
		public static string WrapTableName(string name)
		{
			// Returns the name unchanged. Callers that build SQL with it get the name exactly as
			// they passed it.
			return name;
		}

		/// <summary>
		/// Build field sort order using DbEntry set
		/// </summary>
		/// <param name="entries"></param>
		/// <returns></returns>
		public static string BuildOrder(rrQueryOrderEntrySql[] entries)
		{
			// A null entries array gives null, while an empty array gives an empty string.
			if (entries == null) return null;

			StringBuilder sb = new StringBuilder();
			foreach (rrQueryOrderEntrySql e in entries)
			{
				if (sb.Length > 0) sb.Append(", ");

				// An alias column is written bare. Any other column is qualified with A, so the
				// query this order is used in must alias its main table as A.
				if (e.Alias)
					sb.AppendFormat("[{0}]", e.Column);
				else
					sb.AppendFormat("A.[{0}]", e.Column);

				if (e.Descending) sb.Append(" DESC");
			}
			return sb.ToString();
		}
	}
}
