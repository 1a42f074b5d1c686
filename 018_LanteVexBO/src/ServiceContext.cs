using System;
using System.Collections.Generic;

using System.Security.Principal;

using DRADETO.Welvodor.Common;
using DRADETO.Welvodor.BO;
using DRADETO.Welvodor.DB;

using LanteVex.DB;

namespace LanteVex.BO
{
    /// <summary>
    /// Global context object for RMS server operations
    /// </summary>
    public class ServiceContext : BusinessContextBase, IServiceContext, IContextManager
    {
        /// <summary>
        /// The database and the managers are shared by every session created from this service.
        /// </summary>
        private SqlDatabase _database;
        private ContextCacheManager _cache;
        private ContextDataManager _storage;
        private DictionaryManager _lookup;
        private TableSchemaManager _table;

        private ContextDescriptor _descriptor;

        private ServiceSessionContext _context;

        private Translate _translate = null;

        /// <summary>
        /// Opens the database and builds the service context.
        /// </summary>
        /// <param name="connectionString">Database connection string.</param>
        public ServiceContext(string connectionString)
        {
            // Create database access object
            this._database = new SqlDatabase(connectionString);

            // Create helper scope
            SqlDatabaseScope sc = _database.DefaultScope;

            // The HQ table is checked first, so a database that has both tables is treated as HQ.
            // With neither table the constructor throws.
            int nt = 0;

            // Assert configuration table
            if (Helper.TableExists(sc, ContextBuilder.HQ_CONFIG_TABLE))
                nt = ContextBuilder.HQ_CTX_NUMBER;
            else if (Helper.TableExists(sc, ContextBuilder.CONFIG_TABLE))
                nt = ContextBuilder.QS_CTX_NUMBER;
            else
                throw new Exception(ResAppText.Text("ERR_DATA_INVALID"));

            // The descriptor must exist before the session is created, because the session
            // forwards Descriptor to this object.
            _descriptor = new ContextDescriptor(nt, "RMS", ContextTypeEnum.Retail, null);

            // Create context object
            _context = new ServiceSessionContext(this);

            // Logon error check
            _context.Logon();

            // Setup managers
            _lookup = new DictionaryManager(_context);
            // The lookup, schema, cache and storage managers are created after the service session
            // has logged on.
            _table = new TableSchemaManager(_context);
            _cache = new ContextCacheManager(_context);
            _storage = new ContextDataManager(_context);

            // Create context descriptor
            DescriptorRms desc = new DescriptorRms(nt == ContextBuilder.HQ_CTX_NUMBER, RmsHelper.DatabaseVersion(sc, nt == ContextBuilder.HQ_CTX_NUMBER));
            // The RMS descriptor is stored last, with its version read from the database for the
            // detected kind. ContextBuilder and ContextHelper read it from storage.
            _storage.Add(desc);
        }

        /// <summary>
        /// Returns the service session context.
        /// </summary>
        public ISessionContext Context
        {
            get
            {
                return _context;
            }
        }

        /// <summary>
        /// Returns globally configured core descriptor of the current context.
        /// </summary>
        public ContextDescriptor Descriptor
        {
            get
            {
                return _descriptor;
            }
        }

        ContextApplicationManager IBusinessContextBase.Application
        {
            get { return base.Application; }
        }

        public IActionManager Proxy
        {
            get
            {
                return _context.Proxy;
            }
        }

        /// <summary>
        /// Returns SQL database object.
        /// </summary>
        public SqlDatabase Database
        {
            get
            {
                return _database;
            }
        }

        /// <summary>
        /// Returns context cache manager.
        /// </summary>
        public ContextCacheManager Cache
        {
            get
            {
                return _cache;
            }
        }

        /// <summary>
        /// Returns context data manager.
        /// </summary>
        public ContextDataManager Storage
        {
            get
            {
                return _storage;
            }
        }

        /// <summary>
        /// Returns context lookup manager.
        /// </summary>
        public DictionaryManager Dictionary
        {
            get
            {
                return _lookup;
            }
        }

        /// <summary>
        /// Returns context schema manager.
        /// </summary>
        public TableSchemaManager TableSchema
        {
            get
            {
                return _table;
            }
        }

        public Translate Translate
        {
            get
            {
                return _translate;
            }
        }

        #region IContextManager

        /// <summary>
        /// Ends current context, clear all data, close database.
        /// </summary>
        public void Clear()
        {
            // Any exception is swallowed. A failing manager stops the remaining managers from
            // being cleared, and nothing reports it.
            try
            {
                _cache.Clear();
                _storage.Clear();
                _lookup.Clear();
                _table.Clear();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Creates a new session context for the given identity.
        /// </summary>
        public ISessionContext GetContext(System.Security.Principal.IIdentity identity, string token)
        {
            // Each call creates a new session that shares this service's database and managers.
            ServiceSessionContext c = new ServiceSessionContext(this);
            c.Logon((identity as WindowsIdentity), token);
            return c;
        }
        #endregion IContextManager
    }
}
