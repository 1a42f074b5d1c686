using System;

using DRADETO.Welvodor.BO;
using DRADETO.Welvodor.Common;

namespace DRADETO.Welvodor.Forms
{
  /// <summary>
  /// Module context default (used for client app)
  /// </summary>
  public class ModuleContextDefault : IModuleContext
  {
    private IModuleManager _manager;

    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="manager"></param>
    public ModuleContextDefault(IModuleManager manager)
    {
      // The manager and its Context are both checked here, so the properties below can use them
      // without null checks.
      if (manager == null)
        throw new ArgumentNullException("manager");

      if (manager.Context == null)
        throw new ArgumentNullException("context");

      _manager = manager;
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
      get { return _manager.Context; }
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

    public ModuleDescriptor Descriptor
    {
      // The default context has no descriptor, is never remote, ignores Execute and supports no
      // table lookups or interfaces.
      get { return null; }
    }

    public bool IsRemote
    {
      get { return false; }
    }

    public void Execute(string key, string param)
    {
    }

    public ILookupFormRule LookupRule
    {
      get { return _manager.LookupForm.DefaultRule; }
    }

    public ILookupable LookupTable(string table, int subtype, ILookupFormRule rule, string code)
    {
      return null;
    }

    /// <summary>
    /// Query interface
    /// </summary>
    /// <typeparam name="T"></typeparam>
    /// <returns></returns>
    public T QueryInterface<T>() where T : class
    {
      return null;
    }
  }
}
