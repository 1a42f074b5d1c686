/*
 * Keeps, per context, a table from case-insensitive names to dictionary types and a cache of
 * loaded dictionary objects keyed by type. Register fills the name table. Get or GetTitles builds
 * a dictionary through its one-argument context constructor, calls Load, and caches it when
 * caching is allowed. Reset and Clear drop cached copies, so the next request loads again. Each
 * table is guarded by locking the table itself.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using DRADETO.Welvodor.Common;

namespace DRADETO.Welvodor.BO
{
    /// <summary>
    /// Reference dictionaries of a context: registered by name, loaded on first use and kept
    /// while they are cacheable.
    /// </summary>
    public class DictionaryManager : IContextManager
    {
        private readonly IBusinessContextBase _ctx;
        private readonly Dictionary<string, Type> _names;
        private readonly Dictionary<Type, bdoBase> _cache;

        public DictionaryManager(IBusinessContextBase ctx)
        {
            _ctx = ctx;
            // Names match without regard to case, so registering "Units" and then "UNITS" keeps
            // one entry, holding the later type.
            _names = new Dictionary<string, Type>(StringComparer.OrdinalIgnoreCase);
            _cache = new Dictionary<Type, bdoBase>();
        }

        public void Register(string name, Type type)
        {
            if (string.IsNullOrEmpty(name))
                throw new ArgumentNullException("name");
            if (type == null)
                throw new ArgumentNullException("type");
            lock (_names)
                _names[name] = type;
        }

        public T Get<T>() where T : bdoBase
        {
            return (T)Get(typeof(T));
        }

        public void Reset<T>() where T : bdoBase
        {
            lock (_cache)
                _cache.Remove(typeof(T));
        }

        /// <summary>
        /// Titles of the valid entries of the dictionary registered under the name; null when no
        /// dictionary has that name.
        /// </summary>
        public IListable[] GetTitles(string name)
        {
            Type type;
            if (string.IsNullOrEmpty(name))
                return null;
            lock (_names)
            {
                if (!_names.TryGetValue(name, out type))
                    return null;
            }
            // A registered type that is not enumerable yields null, just like an unknown name.
            IEnumerable dic = Get(type) as IEnumerable;
            if (dic == null)
                return null;
            List<IListable> list = new List<IListable>();
            foreach (object entry in dic)
            {
                IDictionaryEntry rec = entry as IDictionaryEntry;
                if (rec != null && !rec.Inactive)
                    list.Add(rec);
            }
            // An enumerable dictionary with no active entries gives an empty array, not null.
            return list.ToArray();
        }

        public void Clear()
        {
            lock (_cache)
                _cache.Clear();
        }

        private bdoBase Get(Type type)
        {
            bdoBase dic;
            lock (_cache)
            {
                if (_cache.TryGetValue(type, out dic))
                    return dic;
            }
            // The dictionary is built with the manager's own context when that is a business
            // context, else with a service context's Context, else with null.
            IBusinessContext ctx = _ctx as IBusinessContext;
            if (ctx == null && _ctx is IServiceContext)
                ctx = ((IServiceContext)_ctx).Context;
            dic = (bdoBase)Activator.CreateInstance(type, new object[] { ctx });
            dic.Load();
            ICacheable ic = dic as ICacheable;
            // Dictionaries that are not ICacheable are always cached; one whose Cacheable is false
            // is created and loaded anew on every call.
            if (ic == null || ic.Cacheable)
            {
                lock (_cache)
                    _cache[type] = dic;
            }
            return dic;
        }
    }
}
