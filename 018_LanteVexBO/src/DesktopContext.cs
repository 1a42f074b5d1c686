/*
 * Sets up a desktop session over an RMS SQL database and handles user logon. The constructor opens
 * the database and decides the schema version from which configuration table exists. It then
 * creates the cache, storage, dictionary, schema, command and translation managers, and stores a
 * DescriptorRms for later reads. Proxy and Access are only set by a successful Logon, and until
 * then their getters throw. Both Logon overloads first reset the session and call Clear, then look
 * the user up through the static ContextAccessManagerRms.GetManager. Finally they create a fresh
 * proxy and access manager.
 */
using System;
using System.Net;
using DRADETO.Welvodor.BO;
using DRADETO.Welvodor.Common;
using DRADETO.Welvodor.Core;
using DRADETO.Welvodor.DB;
using LanteVex.DB;
using CYVANO.User.Rules;
using Translate = DRADETO.Welvodor.Common.Translate;

namespace LanteVex.BO
{
   public class DesktopContext : BusinessContextBase, ISessionContext, IContextLogon
   {
      #region Implementation
      /// <summary>
      /// Proxy and access stay null until a Logon succeeds. LoggedIn and the throwing getters rely
      /// on that.
      /// </summary>
      private DatabaseProxy _proxy = null;
      private ContextAccessManagerRms _access = null;
      private SqlDatabase _database = null;
      private ContextCacheManager _cache = null;
      private ContextDataManager _storage = null;
      private DictionaryManager _lookup = null;
      private TableSchemaManager _table = null;
      private DataCommandManager _command = null;
      private MiniCache _ucache = null;
      private Translate _translate = null;
      private ContextDescriptor _descriptor = null;
      public DesktopContext(string connectionString)
      {
         this._database = new SqlDatabase(connectionString);
         SqlDatabaseScope scope = this._database.DefaultScope;

         // Version 2 is chosen when the HQConfiguration table exists, and 1 when only
         // Configuration exists. A database with neither table is rejected before any manager is
         // created.
         int version = 0;

         if (Helper.TableExists(scope, "HQConfiguration"))
         {
            version = 2;
         }
         else if (Helper.TableExists(scope, "Configuration"))
         {
            version = 1;
         }
         else
         {
            throw new Exception(ResAppText.Text("ERR_DATA_INVALID"));
         }

         this._descriptor = new ContextDescriptor(version, "RMS", ContextTypeEnum.Desktop, null);

         //dictionary + table
         this._lookup = new DictionaryManager(this);
         this._table = new TableSchemaManager(this);

         this._cache = new ContextCacheManager(this);
         this._storage = new ContextDataManager(this);

         this._translate = new Translate();
         this._command = new DataCommandManager();
         this._ucache = MiniCacheManager.Create("UCACHE", 20, 10);

         // Only version 2 is treated as HQ. That flag selects how RmsHelper reads the database
         // version and is also stored in the descriptor.
         bool isHQ = (version == 2);
         string dbVersion = RmsHelper.DatabaseVersion(scope, isHQ);

         DescriptorRms desc = new DescriptorRms(isHQ, dbVersion);
         // The descriptor is kept in Storage, where aoCustomer reads it to choose its product
         // flag.
         this._storage.Add(desc);
      }
      #region IContext
      public IActionManager Proxy
      {
         get
         {
            if (this._proxy == null)
            {
               throw new Exception(ResAppText.Text("ERR_INVALID_CONTEX"));
            }
            return this._proxy;
         }
      }
      public ContextAccessManager Access
      {
         get
         {
            if (this._access == null)
            {
               throw new Exception(ResAppText.Text("ERR_INVALID_CONTEX"));
            }
            return this._access;
         }
      }
      public DRADETO.Welvodor.Common.ContextDescriptor Descriptor
      {
         get { return this._descriptor; }
      }
      //IDatabaseContext
      public SqlDatabase Database
      {
         get { return this._database; }
      }
      //IBusinessContext
      public ContextCacheManager Cache
      {
         get { return this._cache; }
      }
      public ContextDataManager Storage
      {
         get { return this._storage; }
      }
      public DictionaryManager Dictionary
      {
         get { return this._lookup; }
      }
      public TableSchemaManager TableSchema
      {
         get { return this._table; }
      }
      //ISessionContext
      public DataCommandManager DataCommand
      {
         get { return this._command; }
      }
      public Translate Translate
      {
         get { return this._translate; }
      }
      public IMiniCache UserCache
      {
         get { return this._ucache; }
      }
      public void Clear()
      {
         // Clear swallows any exception, so a failing manager does not stop a logon. Managers
         // after the failing one are then left uncleared.
         try
         {
            this._ucache.Flush();
            this._command.Clear();
            this._cache.Clear();
            this._storage.Clear();
            this._lookup.Clear();
            this._table.Clear();
         }
         catch { }
      }
      #endregion

      #region IContextLogon
      public bool LogonEnabled
      {
         get { return true; }
      }
      Translate IContextLogon.Translate
      {
         get { return this._translate; }
      }
      public void Logon(NetworkCredential credential)
      {
         if (credential == null)
         {
            throw new ArgumentNullException("credential");
         }

         // Logged-in state is dropped before the user check, so a failed attempt leaves LoggedIn
         // false.
         this._access = null;
         this._proxy = null;
         Clear();

         IRRUserEntry user = null;

         if (this.LogonEnabled)
         {
            IRRUserManager users = ContextAccessManagerRms.GetManager(this);
            if (users != null)
            {
               user = users.Login(credential.UserName, credential.Password);
               if (user != null)
               {
                  // An inactive user is treated the same as a failed password.
                  if (user.Inactive)
                  {
                     user = null;
                  }
               }
            }

            if (user == null)
            {
               throw new PermissionException(ResAppText.Text("ERR_LOGIN_USER"));
            }
         }

         this._proxy = new DatabaseProxy(this);

         this._access = new ContextAccessManagerRms(this);
         // The anonymous admin logon is only reached when LogonEnabled is false, and that getter
         // here returns true.
         if (user == null)
         {
            this._access.Logon(true);
         }
         else
         {
            this._access.Logon(user, credential);
         }

      }
      protected void Logon(int ID, byte type)
      {
         this._access = null;
         this._proxy = null;
         Clear();

         IRRUserEntry user = null;

         //type=0:ID,1:Windows ID,2:PIN,3:SwipeID
         int userID = (type == 0 ? ID : doLoginAlias.Get(Database.DefaultScope, type, ID));
         if (userID != 0)
         {
            IRRUserManager users = ContextAccessManagerRms.GetManager(this);
            if (users != null)
            {
               IRRUserEntry[] list = users.Select();
               if (list != null)
               {
                  // Scans the full user list and stops at the first entry with a matching ID.
                  for (int i = 0; i < list.Length && user == null; i++)
                  {
                     if (list[i].ID == userID)
                     {
                        user = list[i];
                     }
                  }
               }
            }

            if (user != null)
            {
               if (user.Inactive)
               {
                  user = null;
               }
            }
         }

         // Failure throws only for types above 1. Types 0 and 1 fall back to an anonymous
         // non-admin logon instead.
         if (user == null && type > 1)
         {
            throw new PermissionException(ResAppText.Text("ERR_LOGIN_USER"));
         }

         this._proxy = new DatabaseProxy(this);

         this._access = new ContextAccessManagerRms(this);
         if (user == null)
         {
            this._access.Logon(false);
         }
         else
         {
            // No credential is stored here, so IsDirect is false and ChangePassword is refused for
            // this session.
            this._access.Logon(user, null);
         }
      }
      public bool LoggedIn
      {
         // True only after a Logon has set both proxy and access.
         get { return (this._proxy != null && this._access != null); }
      }
      //IBusinessContextBase
      ContextApplicationManager IBusinessContextBase.Application
      {
         get { return base.Application; }
      }
      #endregion
      #endregion

   }
}
