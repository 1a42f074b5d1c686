using System;

namespace DRADETO.Welvodor.BO
{
    /// <summary>
    /// Base of the concrete contexts: holds the application manager and hands out context-wide
    /// objects through Get.
    /// </summary>
    public abstract class BusinessContextBase
    {
        private ContextApplicationManager _app;

        protected BusinessContextBase()
        {
            _app = new ContextApplicationManager();
        }

        public ContextApplicationManager Application
        {
            get { return _app; }
        }

        /// <summary>
        /// One instance per context, created with the business context on first use.
        /// </summary>
        public T Get<T>() where T : class
        {
            IBusinessContext ctx = this as IBusinessContext;
            if (ctx == null && this is IServiceContext)
                ctx = ((IServiceContext)this).Context;
            if (ctx == null)
                throw new InvalidOperationException("context");
            return (T)ObjectFactory.GetObject(typeof(T), ctx);
        }
    }
}
