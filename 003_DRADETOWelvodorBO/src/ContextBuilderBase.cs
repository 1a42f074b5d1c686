using System;
using DRADETO.Welvodor.Common;

namespace DRADETO.Welvodor.BO
{
    /// <summary>
    /// Helpers for module context builders: register the module and its access application on the
    /// context's application manager.
    /// </summary>
    public abstract class ContextBuilderBase
    {
        protected void RegisterAccess(IBusinessContext ctx, int appid)
        {
            if (ctx == null)
                throw new ArgumentNullException("context");
            ctx.Application.AddAccess(appid);
        }

        protected void RegisterModule(IBusinessContext ctx, ModuleDescriptor module)
        {
            if (ctx == null)
                throw new ArgumentNullException("context");
            if (module == null)
                throw new ArgumentNullException("module");
            ctx.Application.AddModule(module);
        }
    }
}
