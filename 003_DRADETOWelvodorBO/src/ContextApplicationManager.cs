using System.Collections.Generic;
using DRADETO.Welvodor.Common;

namespace DRADETO.Welvodor.BO
{
    /// <summary>
    /// Modules, access applications and module licences registered on a context by its builders.
    /// </summary>
    public class ContextApplicationManager
    {
        private readonly SortedList<int, ModuleDescriptor> _modules;
        private readonly List<int> _access;
        private readonly LicenseList _licenses;

        public ContextApplicationManager()
        {
            _modules = new SortedList<int, ModuleDescriptor>();
            _access = new List<int>();
            _licenses = new LicenseList();
        }

        /// <summary>
        /// Licences by module number; a module without a licence has no entry, and reads as null.
        /// </summary>
        public LicenseList Licenses
        {
            get { return _licenses; }
        }

        internal void AddAccess(int appid)
        {
            if (!_access.Contains(appid))
                _access.Add(appid);
        }

        internal void AddModule(ModuleDescriptor module)
        {
            _modules[module.Key] = module;
        }

        public class LicenseList : Dictionary<int, ModuleLicense>
        {
            public new ModuleLicense this[int module]
            {
                get { ModuleLicense license; return TryGetValue(module, out license) ? license : null; }
                set { base[module] = value; }
            }
        }
    }
}
