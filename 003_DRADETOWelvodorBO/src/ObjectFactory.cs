using System;

namespace DRADETO.Welvodor.BO
{
    /// <summary>
    /// Creates objects from a type name (module builders from configuration) and business objects
    /// for a context.
    /// </summary>
    public static class ObjectFactory
    {
        /// <summary>
        /// Creates an object of the named type ("Namespace.Type, Assembly") with its default
        /// constructor; throws when the type cannot be loaded.
        /// </summary>
        public static object GetObject(string type)
        {
            if (string.IsNullOrEmpty(type))
                throw new ArgumentNullException("type");
            return Activator.CreateInstance(Type.GetType(type, true));
        }

        /// <summary>
        /// The context's one instance of the type, created with the context on first use.
        /// </summary>
        public static object GetObject(Type type, IBusinessContext ctx)
        {
            if (type == null)
                throw new ArgumentNullException("type");
            if (ctx == null)
                throw new ArgumentNullException("context");
            return ctx.Cache.Get(type, ctx);
        }

        /// <summary>
        /// A new list object for the context (lists hold their own rows, so they are not shared).
        /// </summary>
        public static T GetObject<T>(IBusinessContext ctx) where T : boBaseList
        {
            if (ctx == null)
                throw new ArgumentNullException("context");
            return (T)Activator.CreateInstance(typeof(T), new object[] { ctx });
        }
    }
}
