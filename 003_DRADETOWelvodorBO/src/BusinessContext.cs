/*
 * Presents any IBusinessContext behind one concrete class. Each property returns the same property
 * of the context given at construction, and Get hands type requests to ObjectFactory together with
 * that inner context. The wrapper keeps no state beyond that reference, so it always reflects the
 * wrapped context's current values.
 */
using System;
using DRADETO.Welvodor.Common;

namespace DRADETO.Welvodor.BO
{
    /// <summary>
    /// Wraps any business context so business objects see one class; every member forwards to the
    /// wrapped context.
    /// </summary>
    public class BusinessContext : IBusinessContext
    {
        /// <summary>
        /// Set once and never null, since the constructor rejects null; every member reads through
        /// it.
        /// </summary>
        private readonly IBusinessContext _ctx;

        public BusinessContext(IBusinessContext ctx)
        {
            if (ctx == null)
                throw new ArgumentNullException("context");
            _ctx = ctx;
        }

        public IActionManager Proxy
        {
            get { return _ctx.Proxy; }
        }

        public ContextAccessManager Access
        {
            get { return _ctx.Access; }
        }

        public ContextDescriptor Descriptor
        {
            get { return _ctx.Descriptor; }
        }

        public ContextApplicationManager Application
        {
            get { return _ctx.Application; }
        }

        public ContextCacheManager Cache
        {
            get { return _ctx.Cache; }
        }

        public ContextDataManager Storage
        {
            get { return _ctx.Storage; }
        }

        public DictionaryManager Dictionary
        {
            get { return _ctx.Dictionary; }
        }

        public TableSchemaManager TableSchema
        {
            get { return _ctx.TableSchema; }
        }

        public Translate Translate
        {
            get { return _ctx.Translate; }
        }

        /// <summary>
        /// One instance per context, shared with the wrapped context.
        /// </summary>
        public T Get<T>() where T : class
        {
            // The factory is given the inner context, not this wrapper. The cast throws if the
            // factory returns an object that is not a T.
            return (T)ObjectFactory.GetObject(typeof(T), _ctx);
        }
    }
}
