using System;

namespace DRADETO.Welvodor.Common
{
    /// <summary>
    /// Defines object passed to clients after successfuly logged in
    /// </summary>
    [Serializable]
    public class ServerDescriptor
    {
        #region Fields
        private ContextDescriptor _contex;
        private LoginDescriptor _login;
        private ModuleDescriptor[] _modules;
        private LicenseDescriptor[] _licenses;
        #endregion
        #region Constructor
        /// <summary>
        /// Context and login are required, but modules may be null and are stored by reference.
        /// </summary>
        public ServerDescriptor(ContextDescriptor contex, LoginDescriptor login, ModuleDescriptor[] modules)
        {
            if (contex == null)
                throw new ArgumentNullException("contex");
            if (login == null)
                throw new ArgumentNullException("login");
            _contex = contex;
            _login = login;
            _modules = modules;
            // No constructor or member shown ever sets the licences, so Licenses always returns
            // null.
            _licenses = null;
        }
        #endregion
        #region Methods

        #endregion
        #region Properties
        /// <summary>
        /// Defines server context including context type
        /// </summary>
        public ContextDescriptor Contex
        {
            get { return _contex; }
        }
        /// <summary>
        /// Defines logged used data
        /// </summary>
        public LoginDescriptor Login
        {
            get { return _login; }
        }
        /// <summary>
        /// Defines server module descriptors
        /// </summary>
        public ModuleDescriptor[] Modules
        {
            get { return _modules; }
        }
        /// <summary>
        /// Defines all licenses acquired and valid for specified module instance
        /// </summary>
        public LicenseDescriptor[] Licenses
        {
            get { return _licenses; }
        }
        #endregion
    }
}
