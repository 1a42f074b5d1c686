using System;
using System.Collections.Generic;

namespace DRADETO.Welvodor.BO
{
    /// <summary>
    /// Context-wide objects (settings, helpers, business objects) kept by type.
    /// </summary>
    public class ContextCacheManager : IContextManager
    {
        private readonly IBusinessContextBase _ctx;
        private readonly Dictionary<Type, object> _cache;

        public ContextCacheManager(IBusinessContextBase ctx)
        {
            _ctx = ctx;
            _cache = new Dictionary<Type, object>();
        }

        /// <summary>
        /// Returns the kept object of the type, creating it with the business context first.
        /// </summary>
        public object Get(Type type, IBusinessContext ctx)
        {
            object obj;
            lock (_cache)
            {
                if (!_cache.TryGetValue(type, out obj))
                {
                    obj = Activator.CreateInstance(type, new object[] { ctx });
                    _cache[type] = obj;
                }
            }
            return obj;
        }

        public void Clear()
        {
            lock (_cache)
                _cache.Clear();
        }
    }
}
