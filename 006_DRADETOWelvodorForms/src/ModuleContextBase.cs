using System;

using DRADETO.Welvodor.BO;
using DRADETO.Welvodor.Common;
using DRADETO.Welvodor.DB;

namespace DRADETO.Welvodor.Forms
{
  /// <summary>
  /// Module context base
  /// </summary>
  public abstract class ModuleContextBase : IModuleContext
  {
    IModuleManager _manager;

    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="manager"></param>
    public ModuleContextBase(IModuleManager manager)
    {
      if (manager == null)
        throw new ArgumentNullException("manager");

      if (manager.Context == null)
        throw new ArgumentNullException("context");

      _manager = manager;
    }

    /// <summary>
    /// Get module descriptor
    /// </summary>
    public abstract ModuleDescriptor Descriptor { get; }

    /// <summary>
    /// Execute 
    /// </summary>
    /// <param name="key">Module key</param>
    /// <param name="param">Extra param</param>
    public abstract void Execute(string key, string param);

    /// <summary>
    /// Get applications
    /// </summary>
    /// <returns></returns>
    public abstract ModuleAppBase[] GetApplications();

    /// <summary>
    /// Get module context (base virtual, remote only)
    /// </summary>
    protected virtual IBusinessContext moduleContext
    {
      // A non-null value marks the module as remote and replaces the manager's context everywhere
      // in this class.
      get { return null; }
    }

    /// <summary>
    /// Application manager
    /// </summary>
    public IModuleManager Manager
    {
      get { return _manager; }
    }

    /// <summary>
    /// Context
    /// </summary>
    public IBusinessContext Context
    {
      get
      {
        if (moduleContext != null)
          return moduleContext;
            
        return _manager.Context;
      }
    }

    /// <summary>
    /// Settings
    /// </summary>
    public SettingsFile Settings
    {
      get { return _manager.Settings; }
    }

    /// <summary>
    /// Form settings
    /// </summary>
    public FormSettings FormData
    {
      get { return _manager.FormData; }
    }

    /// <summary>
    /// Fault
    /// </summary>
    public ModuleContextFault Fault { get; set; }
  
    /// <summary>
    /// Is remote
    /// </summary>
    public bool IsRemote
    {
      // True only when a derived class supplies its own context.
      get { return (!(moduleContext == null)); }
    }

    /// <summary>
    /// Validate
    /// </summary>
    /// <returns></returns>
    public virtual bool Validate()
    {
      // Any fault, whatever its source, makes the module invalid.
      return (Fault == null);
    }

    /// <summary>
    /// Initialize
    /// </summary>
    public virtual void Initialize()
    {
    }

    /// <summary>
    /// Used by LicenseContext
    /// </summary>
    public virtual ModuleLicense License
    {
      get { return null; }
    }

    /// <summary>
    /// Used by LicenseContext
    /// </summary>
    /// <returns></returns>
    public virtual DatabaseAdminBase GetDatabaseAdmin()
    {
      return null;
    }

    /// <summary>
    /// Lookup rule
    /// </summary>
    public ILookupFormRule LookupRule
    {
      get { return _manager.LookupForm.DefaultRule; }
    }

    /// <summary>
    /// Lookup table code (optional implementation)
    /// </summary>
    /// <param name="table"></param>
    /// <param name="subtype"></param>
    /// <param name="rule"></param>
    /// <param name="code"></param>
    /// <returns></returns>
    public virtual ILookupable LookupTable(string table, int subtype, ILookupFormRule rule, string code)
    {
      return null;
    }

    /// <summary>
    /// Clear
    /// </summary>
    public virtual void Clear()
    {
      if (moduleContext == null)
        return;

      // Only contexts that also implement IContextManager are cleared; the manager's shared
      // context is never touched.
      IContextManager mc = moduleContext as IContextManager;
      if (mc != null)
        mc.Clear();
    }

    /// <summary>
    /// Close 
    /// </summary>
    public virtual void Close()
    {
      if (moduleContext == null)
        return;

      // Close reaches only remote contexts that implement IRemoteContextManager.
      IRemoteContextManager mc = moduleContext as IRemoteContextManager;
      if (mc != null)
        mc.Close();
    }

    /// <summary>
    /// Query interface (optional implementation)
    /// </summary>
    /// <typeparam name="T"></typeparam>
    /// <returns></returns>
    public virtual T QueryInterface<T>() where T : class
    {
      return null;
    }
  }
}
