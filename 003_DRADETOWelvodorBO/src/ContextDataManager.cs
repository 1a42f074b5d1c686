using System;
using System.Collections.Generic;
using DRADETO.Welvodor.Common;

namespace DRADETO.Welvodor.BO
{
    /// <summary>
    /// Context storage: extensions added by the builders, and data objects loaded on demand and
    /// kept under their [Number] until Reset or Clear.
    /// </summary>
    public class ContextDataManager : IContextManager
    {
        private readonly IBusinessContextBase _ctx;
        private readonly Dictionary<Type, ContextDataExtension> _ext;
        private readonly Dictionary<int, bdoBase> _data;

        public ContextDataManager(IBusinessContextBase ctx)
        {
            _ctx = ctx;
            _ext = new Dictionary<Type, ContextDataExtension>();
            _data = new Dictionary<int, bdoBase>();
        }

        public void Add(ContextDataExtension ext)
        {
            if (ext == null)
                throw new ArgumentNullException("ext");
            lock (_ext)
                _ext[ext.GetType()] = ext;
        }

        /// <summary>
        /// The extension of the type, or null when none was added.
        /// </summary>
        public T Read<T>() where T : ContextDataExtension
        {
            ContextDataExtension ext;
            lock (_ext)
                _ext.TryGetValue(typeof(T), out ext);
            return (T)ext;
        }

        /// <summary>
        /// The loaded object of the type; it is created and loaded on first use and kept under the
        /// number of its [Number] attribute.
        /// </summary>
        public T Get<T>() where T : bdoBase
        {
            int key = GetKey(typeof(T));
            bdoBase obj;
            lock (_data)
            {
                if (_data.TryGetValue(key, out obj))
                    return (T)obj;
            }
            IBusinessContext ctx = _ctx as IBusinessContext;
            if (ctx == null && _ctx is IServiceContext)
                ctx = ((IServiceContext)_ctx).Context;
            obj = (T)Activator.CreateInstance(typeof(T), new object[] { ctx });
            obj.Load();
            lock (_data)
                _data[key] = obj;
            return (T)obj;
        }

        /// <summary>
        /// Drops the object kept under the number, so the next Get loads it again.
        /// </summary>
        public void Reset(int key)
        {
            lock (_data)
                _data.Remove(key);
        }

        /// <summary>
        /// Drops the loaded objects; added extensions stay.
        /// </summary>
        public void Clear()
        {
            lock (_data)
                _data.Clear();
        }

        private static int GetKey(Type type)
        {
            NumberAttribute na = (NumberAttribute)Attribute.GetCustomAttribute(type, typeof(NumberAttribute), false);
            if (na == null)
                throw new ArgumentException(type.FullName);
            return na.Number;
        }
    }
}
