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
    /// Per-session context. The database, managers and descriptor are forwarded to the
    /// ServiceContext. The command manager, user cache, proxy and access manager belong to each
    /// session.
    /// </summary>
    public class ServiceSessionContext : ISessionContext
    {
        private DatabaseProxy _proxy;
        private ContextAccessManagerRms _access;

        private ServiceContext _service;
        private DataCommandManager _command;

        private MiniCache _ucache;
        private Translate _translate;


        public ServiceSessionContext(ServiceContext service)
        {
            if (service == null)
                throw new ArgumentNullException("service");

            _service = service;
            _command = new DataCommandManager();
            // Creates the user cache named "UCACHE" with the values 20 and 10.
            _ucache = MiniCacheManager.Create("UCACHE", 20, 10);
        }

        public IActionManager Proxy
        {
            get
            {
                // Proxy and Access both throw until a Logon has completed.
                if (_proxy == null)
                    throw new Exception(ResAppText.Text("ERR_INVALID_CONTEX"));
                return _proxy;
            }
        }

        public ContextAccessManager Access
        {
            get
            {
                if (_access == null)
                    throw new Exception(ResAppText.Text("ERR_INVALID_CONTEX"));
                return _access;
            }
        }

        public ServiceContext Service
        {
            get
            {
                return _service;
            }
        }

        #region ISessionContext

        public ContextApplicationManager Application
        {
            get { return _service.Application; }
        }

        /// <summary>
        /// Returns context descriptor.
        /// </summary>
        public ContextDescriptor Descriptor
        {
            get
            {
                return _service.Descriptor;
            }
        }

        /// <summary>
        /// Returns SQL database object.
        /// </summary>
        public SqlDatabase Database
        {
            get
            {
                return _service.Database;
            }
        }

        /// <summary>
        /// Returns context cache manager.
        /// </summary>
        public ContextCacheManager Cache
        {
            get
            {
                return _service.Cache;
            }
        }

        /// <summary>
        /// Returns context data manager.
        /// </summary>
        public ContextDataManager Storage
        {
            get
            {
                return _service.Storage;
            }
        }

        /// <summary>
        /// Returns context lookup manager.
        /// </summary>
        public DictionaryManager Dictionary
        {
            get
            {
                return _service.Dictionary;
            }
        }

        /// <summary>
        /// Returns context schema manager.
        /// </summary>
        public TableSchemaManager TableSchema
        {
            get
            {
                return _service.TableSchema;
            }
        }

        /// <summary>
        /// Returns context data command manager.
        /// </summary>
        public DataCommandManager DataCommand
        {
            get
            {
                return _command;
            }
        }

        /// <summary>
        /// Returns context user cache.
        /// </summary>
        public IMiniCache UserCache
        {
            get
            {
                return _ucache;
            }
        }

        /// <summary>
        /// Returns context global resources manager.
        /// </summary>
        public Translate Translate
        {
            get
            {
                return _translate;
            }
        }
        #endregion ISessionContext

        /// <summary>
        /// Clears current session variables.
        /// </summary>
        public void Clear()
        {
            // Exceptions are swallowed, and a failed flush skips clearing the commands.
            try
            {
                _ucache.Flush();
                _command.Clear();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Logs on the service worker user.
        /// </summary>
        internal void Logon()
        {
            // Clear existing context (if any)
            _access = null;
            // Proxy and access are dropped before anything else is done. If the re-logon fails,
            // the session then throws on use instead of keeping the old logon.
            _proxy = null;
            Clear();

            // v2009 Create worker user
            _proxy = new DatabaseProxy(this);

            // Create access agent
            _access = new ContextAccessManagerRms(this);

            // Logon
            _access.Logon(true);
        }

        /// <summary>
        /// Requires a non-null identity. The remaining logon steps are the same as the worker
        /// logon.
        /// </summary>
        internal void Logon(WindowsIdentity identity, string token)
        {
            if (identity == null)
                throw new ArgumentNullException("identity");

            // Clear existing context (if any)
            _access = null;
            _proxy = null;
            Clear();

            // v2009 Create worker user
            _proxy = new DatabaseProxy(this);

            // Create access agent
            _access = new ContextAccessManagerRms(this);

            // Logon
            _access.Logon(true);
        }
    }
}
